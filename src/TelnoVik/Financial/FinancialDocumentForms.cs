using ValdaLor.Code;

namespace TelnoVik.Financial
{
    // The document kinds FinancialListForm opens: each is FinancialAddForm, or for a group of
    // persons CreditorAddGroupForm, with its DocTypes value.
    public class ReceiveAddForm : FinancialAddForm
    {
        /// <summary>
        /// Each subclass only fixes its DocTypes value and passes id and mode on unchanged.
        /// </summary>
        public ReceiveAddForm(int id, string mode) : base(DocTypes.Received, id, mode) { }
    }
    public class PayAddForm : FinancialAddForm
    {
        public PayAddForm(int id, string mode) : base(DocTypes.Pay, id, mode) { }
        /// <summary>
        /// Only the pay document has this overload. It takes a person, an amount and a description
        /// in place of a mode.
        /// </summary>
        public PayAddForm(int id, int personId, double value, string description) : base(DocTypes.Pay, id, personId, value, description) { }
    }
    public class WageAddForm : FinancialAddForm
    {
        public WageAddForm(int id, string mode) : base(DocTypes.Wage, id, mode) { }
    }
    public class FundAddForm : FinancialAddForm
    {
        public FundAddForm(int id, string mode) : base(DocTypes.Fund, id, mode) { }
    }
    public class HarvestAddForm : FinancialAddForm
    {
        public HarvestAddForm(int id, string mode) : base(DocTypes.Harvest, id, mode) { }
    }
    public class IncomeAddForm : FinancialAddForm
    {
        public IncomeAddForm(int id, string mode) : base(DocTypes.Income, id, mode) { }
    }
    public class CostAddForm : FinancialAddForm
    {
        public CostAddForm(int id, string mode) : base(DocTypes.Cost, id, mode) { }
    }
    public class CreditorAddForm : FinancialAddForm
    {
        public CreditorAddForm(int id, string mode) : base(DocTypes.Creditor, id, mode) { }
    }
    public class DebtorAddForm : FinancialAddForm
    {
        public DebtorAddForm(int id, string mode) : base(DocTypes.Debtor, id, mode) { }
    }
    public class ReceiveAddGroupForm : CreditorAddGroupForm
    {
        /// <summary>
        /// The group forms take no id or mode. They only fix the DocTypes value passed to
        /// CreditorAddGroupForm.
        /// </summary>
        public ReceiveAddGroupForm() : base(DocTypes.Received) { }
    }
    public class PayAddGroupForm : CreditorAddGroupForm
    {
        public PayAddGroupForm() : base(DocTypes.Pay) { }
    }
    public class WageAddGroupForm : CreditorAddGroupForm
    {
        public WageAddGroupForm() : base(DocTypes.Wage) { }
    }
    public class FundAddGroupForm : CreditorAddGroupForm
    {
        public FundAddGroupForm() : base(DocTypes.Fund) { }
    }
    public class HarvestAddGroupForm : CreditorAddGroupForm
    {
        public HarvestAddGroupForm() : base(DocTypes.Harvest) { }
    }
    public class DebtorAddGroupForm : CreditorAddGroupForm
    {
        public DebtorAddGroupForm() : base(DocTypes.Debtor) { }
    }
}
