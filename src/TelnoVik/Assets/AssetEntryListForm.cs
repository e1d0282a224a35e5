using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Assets
{
    // Stops here: the table of asset entries is named only in hidden SQL.
    public class AssetEntryListForm : LocalForm
    {
        public AssetEntryListForm()
        {
            Name = "AssetEntryListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
