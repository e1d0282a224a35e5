using ValdaLor.Forms;

namespace TelnoVik.Backup
{
    public class NewYearForm : LocalForm
    {
        // Stops here: what a new fiscal year carries over (tables, balances) appears nowhere in the code.
        public NewYearForm() { Name = "NewYearForm"; }
    }
}
