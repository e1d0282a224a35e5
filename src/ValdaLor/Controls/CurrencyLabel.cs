using System.Windows.Forms;

namespace ValdaLor.Controls {
    /// <summary>
    /// A label for an amount's unit. It shows the currency chosen in the settings (Currency, set
    /// when DisplayInfo is read) where its text is left empty or names a currency, and keeps any
    /// other unit its form gives it (hours, days).
    /// </summary>
    public class CurrencyLabel : Label {
        public static string Currency = "";

        public override string Text {
            get {
                string text = base.Text;
                bool currencyText = text == "" || text == "تومان" || text == "ریال" || text == "元" || text.StartsWith("currencyLabel");
                return currencyText && Currency != "" ? Currency : text;
            }
            set { base.Text = value; }
        }
    }
}
