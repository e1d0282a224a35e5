using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The banks (table Banks, as ReturnAddForm reads them).
    /// </summary>
    public class AllBankListForm : NameListForm
    {
        public AllBankListForm() : base("AllBankListForm", "Banks", "BankID", "BankName") { }
    }
}
