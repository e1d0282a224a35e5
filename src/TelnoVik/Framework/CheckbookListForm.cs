using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    public class CheckbookListForm : LocalForm
    {
        // Stops here: the window opens empty; the database has no checkbook table for Check.CheckbookID to point into.
        public CheckbookListForm() { Name = "CheckbookListForm"; }
    }
}
