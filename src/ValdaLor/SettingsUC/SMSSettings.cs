using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>The SMS page of MainSettingsForm.</summary>
    public class SMSSettings : UserControl
    {
        // The program gives the page no content, so Init has nothing to load.
        public void Init() { }
    }
}
