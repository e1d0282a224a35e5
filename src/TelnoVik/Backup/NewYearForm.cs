using ValdaLor.Forms;

namespace TelnoVik.Backup
{
    public class NewYearForm : LocalForm
    {
        // Stops here: the window opens empty and carries no tables or balances into a new fiscal year.
        public NewYearForm() { Name = "NewYearForm"; }
    }
}
