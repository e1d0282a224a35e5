using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// The products held in each store, opened from MainForm (one instance).
    /// </summary>
    public class StoreProductListForm : LocalForm
    {
        public StoreProductListForm()
        {
            Name = "StoreProductListForm";
            ClientSize = new Size(700, 400);
            // The list stops here: the table of the stock per store is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
