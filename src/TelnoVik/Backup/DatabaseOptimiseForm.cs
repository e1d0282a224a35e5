using ValdaLor.Forms;

namespace TelnoVik.Backup
{
    public class DatabaseOptimiseForm : LocalForm
    {
        // Stops here: the program names no way to compact its Access file, and its texts are hidden.
        public DatabaseOptimiseForm() { Name = "DatabaseOptimiseForm"; }
    }
}
