using System.Drawing;
using ValdaLor.Forms;

namespace TelnoVik.Report
{
    /// <summary>The value of the stock at the products' prices.</summary>
    public class ProductPriceInvReportForm : LocalForm
    {
        public ProductPriceInvReportForm()
        {
            Name = "ProductPriceInvReportForm";
            ClientSize = new Size(720, 420);
            // Stops here: the window opens empty; it reads no stock counts or prices of the
            // products.
        }
    }
}
