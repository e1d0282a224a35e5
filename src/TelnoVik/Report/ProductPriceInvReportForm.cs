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
            // Stops here: the stock count and price columns of the products (Products / kala) are
            // seen nowhere in a form this report could read.
        }
    }
}
