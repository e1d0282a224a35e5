using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The print page of MainSettingsForm.</summary>
    public class PrintSettings : UserControl
    {
        // The page's content is not in the repository, so Init has nothing to load.
        public void Init() { }
    }
}
