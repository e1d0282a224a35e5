using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.Payment
{
    /// <summary>
    /// The payments (PaymentDisketForm exports one), opened from MainForm (one instance).
    /// </summary>
    public class PaymentListForm : LocalForm
    {
        public PaymentListForm()
        {
            Name = "PaymentListForm";
            ClientSize = new Size(500, 380);
            // The list stops here: the payment table is named only behind hidden strings (PaymentDisketForm reads it so).
            ControlTools.SetFormFont(this);
        }
    }
}
