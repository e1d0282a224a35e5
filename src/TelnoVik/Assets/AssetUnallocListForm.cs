using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Assets
{
    // Stops here: the table of asset returns (and what the two ints select) is named only behind hidden strings.
    public class AssetUnallocListForm : LocalForm
    {
        public AssetUnallocListForm(int id, int mode)
        {
            Name = "AssetUnallocListForm";
            ClientSize = new Size(640, 400);
            ControlTools.SetFormFont(this);
        }
    }
}
