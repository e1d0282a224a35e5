namespace ValdaLor.Code
{
    // Document kinds. 0 stays free: a docType of 0 means "not set" (ImportFromaoice.cs).
    public enum DocTypes
    {
        Factor = 1,
        SellFactor,
        BuyFactor,
        PreSellFactor,
        ReturnFactor,
        BackFactor,
        PurchaseReturnFactor,
        Debtor,
        Creditor,
        Received,
        Rec,
        Pay,
        Cost,
        Income,
        Harvest,
        Fund,
        Wage,
        Enter,
        Exit,
        InBack,
        OutBack,
        InEftetah,
        OutEftetah,
        Follow,
        Request,
        Workflow,
        BuyCheck,
        SellCheck,
        Transfer,
        Dealing,
        Loan,
        LoanDetail,
        Salary
    }

    public enum PrintTypes
    {
        A4 = 1,
        A5,
        Thermal,
        Wide
    }

    public enum FinanceTypes
    {
        Received = 1,
        Pay,
        BuyCheck,
        SellCheck,
        Transfer,
        Dealing,
        PayLoan,
        ReceivedLoan,
        Harvest,
        Fund,
        Cost,
        Income,
        Wage
    }

    // Values of DisplayInfo.DateLanguage: 1 is the Gregorian calendar, 2 (the default) Persian.
    public static class DateTypes
    {
        public const int Miladi = 1;
        public const int pcPersian = 1;
    }

    // The kind of person a financial list is narrowed to; None lists them all.
    public static class InOutTypes
    {
        public const int None = 0;
    }

    // One column a list can be sorted by: its caption, its field and the default direction.
    public class SortItem
    {
        public string Title;
        public string Field;
        public bool Ascending;

        public SortItem(string title, string field, bool ascending)
        {
            Title = title;
            Field = field;
            Ascending = ascending;
        }
    }
}
