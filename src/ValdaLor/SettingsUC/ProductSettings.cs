using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    // The settings pages that SoftwareSetup.AddSettingsTabs adds for numbering patterns, network,
    // the tax office (Movadian) and price barcodes. The program gives them no content, so
    // each page is empty: Init has nothing to load.

    public class PatternSettings : UserControl
    {
        public void Init() { }
    }

    public class NetworkSettings : UserControl
    {
        public void Init() { }
    }

    public class MovadianSettings : UserControl
    {
        public void Init() { }
    }

    public class PriceBarcodeSettings : UserControl
    {
        public void Init() { }
    }
}
