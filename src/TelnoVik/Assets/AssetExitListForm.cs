using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Assets
{
    // Stops here: the table of asset exits (and what id selects) is named only behind hidden strings.
    public class AssetExitListForm : LocalForm
    {
        public AssetExitListForm(int id)
        {
            Name = "AssetExitListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
