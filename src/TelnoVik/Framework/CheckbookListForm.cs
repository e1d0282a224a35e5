using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    public class CheckbookListForm : LocalForm
    {
        // Stops here: the checkbook table (Check.CheckbookID points into it) is named nowhere in the code.
        public CheckbookListForm() { Name = "CheckbookListForm"; }
    }
}
