using ValdaLor.Forms;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// The workshops (table AS_EmployeeWorkshop, as SalaryPrintForm reads them by WorkshopID).
    /// </summary>
    public class WorkshopListForm : NameListForm
    {
        public WorkshopListForm() : base("WorkshopListForm", "AS_EmployeeWorkshop", "ID", "Title") { }
    }
}
