using ValdaLor.Forms;

namespace ValdaLor.Forms
{
    public class MainToolsForm : LocalForm
    {
        // Stops here: which tools this window holds appears nowhere in the code.
        public MainToolsForm() { Name = "MainToolsForm"; }
    }
}
