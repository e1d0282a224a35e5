using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// Sends a typed amount to the default card terminal and shows the terminal's answer.
    /// </summary>
    public class PosPriceForm : LocalForm
    {
        private readonly NumericTextBox amountBox = new NumericTextBox { AcceptNegative = false, Left = 100, Top = 12, Width = 200 };
        private readonly Button sendButton = new Button { Text = "ارسال", Left = 12, Top = 10, Width = 80 };
        private readonly Label resultLabel = new Label { Left = 12, Top = 45, Width = 288, Height = 40 };

        public PosPriceForm()
        {
            Name = "PosPriceForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(312, 95);
            Controls.AddRange(new Control[] { amountBox, sendButton, resultLabel });
            AcceptButton = sendButton;
            ControlTools.SetFormFont(this);
            sendButton.Click += Send;
        }

        private void Send(object sender, EventArgs e)
        {
            if (amountBox.GetValue() <= 0) return;
            // As the invoice screens do: a copy of the default terminal gets the handler.
            Pos pos = Pos.CreateCopy();
            sendButton.Enabled = false;
            resultLabel.Text = "";
            pos.ResultReceived += res => BeginInvoke(new Action(() => { resultLabel.Text = res; sendButton.Enabled = true; }));
            pos.PosSend(amountBox.GetValue());
        }
    }
}
