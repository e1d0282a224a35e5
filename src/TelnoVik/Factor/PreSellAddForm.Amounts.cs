using System;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TelnoVik.Factor
{
    /// <summary>
    /// PreSellAddForm
    /// </summary>
    public partial class PreSellAddForm : ValdaLor.Forms.LocalForm
    {
        private void CalculateAmounts(object sender, EventArgs e)
        {
            double Num = 0;
            if (double.TryParse(quantityBox.Text, out Num) && double.TryParse(amountBox.Text, out Num))
            {
                try
                {
                    totalBox.Text = (double.Parse(quantityBox.Text) * double.Parse(amountBox.Text)).ToString();
                }
                catch { }
            }
            if (double.TryParse(quantityBox.Text, out Num))
            {
                try
                {
                    // The discount percent is reset to 100 whenever the quantity parses, and this
                    // happens before the lookup below. If no product is selected, index -1 throws
                    // and the catch swallows it, but the reset still stands.
                    discountPercentBox.Text = "100";
                    unitTotalBox.Text = (double.Parse(quantityBox.Text) * productRecords[productCombo.SelectedIndex].Integral).ToString();
                }
                catch
                { }
            }
            // Parse below is only reached when TryParse has accepted the same text. Both use the
            // current culture, so the separators match. The value left in Num is discarded.
            if (double.TryParse(quantityBox.Text, out Num) && double.TryParse(commissionPercentBox.Text, out Num) && double.TryParse(unitTotalBox.Text, out Num))
            {
                try
                {
                    double Positionz = double.Parse(commissionPercentBox.Text);
                    // The commission base is the line total minus the unit total. For example,
                    // quantity 3, price 10 and unit total 6 give 24, and a 5 percent rate then
                    // gives 1.2.
                    double Prints = double.Parse(quantityBox.Text) * double.Parse(amountBox.Text) - double.Parse(unitTotalBox.Text);
                    commissionBox.Text = (Prints * Positionz / 100).ToString();
                }
                catch { }
            }
        }

        private void CalculateTotal(object sender, EventArgs e)
        {
            double Num = 0;
            try
            {
                if (double.TryParse(quantityBox.Text, out Num) && double.TryParse(amountBox.Text, out Num))
                {
                    totalBox.Text = (double.Parse(quantityBox.Text) * double.Parse(amountBox.Text)).ToString();
                }
            }
            catch { }
        }

        private void CalculateBalance(object sender, EventArgs e)
        {
            double Num = 0;
            if (double.TryParse(totalBox.Text, out Num) && double.TryParse(unitTotalBox.Text, out Num) && double.TryParse(commissionBox.Text, out Num))
            {
                try
                {
                    // The balance is the total, minus the unit total, plus the commission.
                    balanceBox.Text = (double.Parse(totalBox.Text) - double.Parse(unitTotalBox.Text) + double.Parse(commissionBox.Text)).ToString();
                }
                catch
                { }
            }
        }

        private void CalculateDiscountAmount(object sender, EventArgs e)
        {
            double Num = 0;
            double Num1 = 0;
            try
            {
                Num = double.Parse(discountPercentBox.Text);
                if (Num > 100)
                {
                    // A percent above 100 is capped, so 120 counts as 100. With a non-negative
                    // line total, the unit total then never exceeds quantity times price.
                    Num = 100;
                }
                Num1 = double.Parse(quantityBox.Text) * double.Parse(amountBox.Text);
            }
            catch { }
            // If any parse fails, Num or Num1 stays 0, so this writes "0" rather than leaving the
            // old value.
            unitTotalBox.Text = (Num1 * Num / 100).ToString();
        }


        /// <summary> 
        /// 查看价格
        /// </summary>
        private void ShowPriceButton_Click(object sender, System.EventArgs e)
        {
            // Checked first because SelectedIndex is -1 when nothing is selected, and indexing
            // productRecords with it would throw.
            if (productCombo.SelectedIndex < 0)
            {
                MessageBoxFa.Show("请先选择商品。", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPriceForm(this.productRecords[productCombo.SelectedIndex].Id).ShowDialog();
        }

        /// <summary> 
        /// 查看档案
        /// </summary>
        private void ShowPersonButton_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 with no customer, which would make the customerList lookup
            // throw.
            if (customerCombo.SelectedIndex < 0)
            {
                MessageBoxFa.Show("请先选择客户。", "提示", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new ShowPersonForm(customerList[customerCombo.SelectedIndex].Id).ShowDialog();
        }

        private void UpdateShowPersonButton(object sender, System.EventArgs e)
        {
            // The button stays disabled unless a customer is selected.
            reportButton.Enabled = false;
            if (customerCombo.SelectedIndex >= 0)
            {
                reportButton.Enabled = true;
            }
        }

        private void CalculateCommission(object sender, EventArgs e)
        {

            double Num = 0;
            double Num1 = 0;
            try
            {
                Num = double.Parse(commissionPercentBox.Text);
                Num1 = double.Parse(quantityBox.Text) * double.Parse(amountBox.Text) - double.Parse(unitTotalBox.Text);
            }
            catch
            {
            }
            // As with the discount, a failed parse leaves a factor at 0 and the commission shows
            // "0".
            commissionBox.Text = (Num1 * Num / 100).ToString();
        }

        private void FillNoteFromProduct(object sender, System.EventArgs e)
        {
            if (productCombo.SelectedIndex < 0)
            {
                MessageBoxFa.Show("请先选择商品.", "错误", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            noteTextBox.Text = productRecords[productCombo.SelectedIndex].AdName;
        }

    }
}
