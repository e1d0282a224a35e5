using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The print page of MainSettingsForm.</summary>
    public class PrintSettings : UserControl
    {
        // The program gives the page no content, so Init has nothing to load.
        public void Init() { }
    }
}
