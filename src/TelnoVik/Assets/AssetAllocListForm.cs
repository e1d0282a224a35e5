using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Assets
{
    // Stops here: the table of asset allocations (and what id selects) is named only behind hidden strings.
    public class AssetAllocListForm : LocalForm
    {
        public AssetAllocListForm(int id)
        {
            Name = "AssetAllocListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
