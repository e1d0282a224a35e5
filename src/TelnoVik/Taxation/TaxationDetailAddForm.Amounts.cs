/*
 * Event handlers for a taxation detail entry form that load amounts from the database and add up
 * its amount boxes. FillFromDatabase reads the report rows for the chosen category, activity and
 * period, sums them by account code and writes the sums into the form's text boxes. The three Sum
 * handlers then parse those boxes and others, treating empty text as zero. The text boxes are the
 * only state these methods share. GrandTotalBox is correct only after SumAllAmounts has refreshed
 * TotalAmountBox, because SumTotalAmounts adds OtherAmountBox to whatever text TotalAmountBox
 * holds.
 */
namespace TelnoVik.Taxation
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using ValdaLor;
    using System.Data.OleDb;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using Core.Shared;

    public partial class TaxationDetailAddForm : LocalForm
    {
        void FillFromDatabase(object sender, EventArgs e)
        {
            // Both combo boxes must have a selection before querying; otherwise an information
            // message is shown and nothing is read or changed.
            if (AccountComboBox.SelectedIndex == -1)
            {
                MessageBoxFa.Show("لطفا نوع اظهارنامه را انتخاب نمایید", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (ItemComboBox.SelectedIndex == -1)
            {
                MessageBoxFa.Show("لطفا سال را انتخاب نمایید", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // flage turns true on the first row read and then serves two purposes: it limits
            // reading remain to that first row, and it tells whether any row matched at all.
            bool flage = false;
            // The selected item's Index becomes the taxationCategory filter value.
            int taxationCategory = ((TaxNameItem)ItemComboBox.SelectedItem).Index;
            double allRevenues = 0,taxedRevenues=0, deductRevenues = 0, deliveryCosts = 0, exemptRevenues = 0, salesCosts = 0, lossIncurred = 0, incomeTaxRights = 0, productDivest = 0,
                cvtRevenues = 0, remain = 0;

            string query = "select * from qryTaxationReport where taxationCategory=@taxationCategory and titleNature = @activity and yearTitle = @taxationPeriod";
            // OleDb binds parameters by position, so the three AddWithValue calls must stay in the
            // same order as the placeholders in the query text.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand(query, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue("taxationCategory", taxationCategory);
            command.Parameters.AddWithValue("activity", NameComboBox.Text);
            // The period is the one-based month as two digits, for example SelectedIndex 0 gives
            // "01" and 11 gives "12".
            command.Parameters.AddWithValue("taxationPeriod", (MonthComboBox.SelectedIndex + 1).ToString("00"));


            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // isIncome must convert to the text "True" or "False" for bool.Parse; income and
                // non-income rows are sorted into different sets of totals.
                if (bool.Parse(reader["isIncome"].ToString()))
                {
                    // Codes are matched by substring and in this order, so a levelCode containing
                    // several of these codes is counted only under the first test that matches.
                    if (reader["levelCode"].ToString().Contains("1320808"))
                    {
                        deliveryCosts += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320806"))
                    {
                        exemptRevenues += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320810"))
                    {
                        incomeTaxRights += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320828"))
                    {
                        deductRevenues += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320826"))
                    {
                        cvtRevenues += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320834"))
                    {
                        productDivest += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains(StringTable.StringTable.GetString2(211028)))
                    {
                        taxedRevenues += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else
                    {
                        // Income rows whose levelCode matches none of the codes above all add into
                        // allRevenues.
                        allRevenues += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                }
                else
                {
                    // Non-income rows count only under these two codes; any other non-income row
                    // is read but adds to no total.
                    if (reader["levelCode"].ToString().Contains("1320802"))
                    {
                        salesCosts += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                    else if (reader["levelCode"].ToString().Contains("1320804"))
                    {
                        lossIncurred += double.Parse(reader["valueOfCurrentPeriod"].ToString());
                    }
                }


                if (!flage)
                {
                    // remain is taken from the first row only; later rows do not change it.
                    remain = double.Parse(reader["remain"].ToString());
                }
                flage = true;
            }
            // The reader is closed before the connection is closed.
            reader.Close();

            DatabaseHelper.MainConnection.Close();

            // Boxes are overwritten only when at least one row came back; with no rows the earlier
            // values stay and a not-found message is shown instead.
            if (flage)
            {
                // Each sum goes to a fixed box; the Sum handlers below later read several of these
                // boxes back as numbers.
                OtherAmountBox.Text = allRevenues.ToString();
                GrossAmountBox.Text = deliveryCosts.ToString();
                ImportAmountBox.Text = incomeTaxRights.ToString();
                CreditBox.Text = exemptRevenues.ToString();
                ExcludedAmountBox.Text = deductRevenues.ToString();
                NonDeductibleAmountBox.Text = cvtRevenues.ToString();
                DeductibleAmountBox.Text = productDivest.ToString();
                CarryoverBox.Text = taxedRevenues.ToString();
                NoteBox.Text = salesCosts.ToString();
                ExtraBox.Text = lossIncurred.ToString();
                DateBox.Text = remain.ToString();
                MessageBoxFa.Show("عملیات با موفقیت به اتمام رسید", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            MessageBoxFa.Show("اطلاعاتی با مشخصات وارد شده یافت نگردید", "گزارش", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        void SumSecondaryAmounts(object sender, EventArgs e)
        {
            // The local name aside, this is ExtraBox plus NoteBox, for example "200" and "" give
            // 200. Only exactly empty text counts as zero; any other text goes through
            // double.Parse.
            double cvtRevenues = 0;
            if (ExtraBox.Text != "")
                cvtRevenues += double.Parse(ExtraBox.Text);
            if (NoteBox.Text != "")
                cvtRevenues += double.Parse(NoteBox.Text);
            // The same total is written into two boxes.
            otherTotalBox.Text = SecondaryTotalBox.Text = cvtRevenues.ToString();
        }
        void SumAllAmounts(object sender, EventArgs e)
        {
            // Nineteen boxes are added together, each treated as zero when its text is empty.
            // OtherAmountBox is not among them; SumTotalAmounts adds it separately.
            double s = 0;
            if (BaseAmountBox.Text != "")
            {
                s += double.Parse(BaseAmountBox.Text);
            }
            if (TaxRateBox.Text != "")
            {
                s += double.Parse(TaxRateBox.Text);
            }
            if (RentAmountBox.Text != "")
            {
                s += double.Parse(RentAmountBox.Text);
            }
            if (RoyaltyAmountBox.Text != "")
            {
                s += double.Parse(RoyaltyAmountBox.Text);
            }
            if (DividendAmountBox.Text != "")
            {
                s += double.Parse(DividendAmountBox.Text);
            }
            if (DeductionBox.Text != "")
            {
                s += double.Parse(DeductionBox.Text);
            }
            if (GrossAmountBox.Text != "")
            {
                s += double.Parse(GrossAmountBox.Text);
            }
            if (PenaltyBox.Text != "")
            {
                s += double.Parse(PenaltyBox.Text);
            }
            if (CreditBox.Text != "")
            {
                s += double.Parse(CreditBox.Text);
            }
            if (ImportAmountBox.Text != "")
            {
                s += double.Parse(ImportAmountBox.Text);
            }
            if (PaymentBox.Text != "")
            {
                s += double.Parse(PaymentBox.Text);
            }
            if (AdjustmentAmountBox.Text != "")
            {
                s += double.Parse(AdjustmentAmountBox.Text);
            }
            if (ExcludedAmountBox.Text != "")
            {
                s += double.Parse(ExcludedAmountBox.Text);
            }
            if (NonDeductibleAmountBox.Text != "")
            {
                s += double.Parse(NonDeductibleAmountBox.Text);
            }
            if (ArrearsBox.Text != "")
            {
                s += double.Parse(ArrearsBox.Text);
            }
            if (AdjustmentBox.Text != "")
            {
                s += double.Parse(AdjustmentBox.Text);
            }
            if (DeductibleAmountBox.Text != "")
            {
                s += double.Parse(DeductibleAmountBox.Text);
            }
            if (CarryoverBox.Text != "")
            {
                s += double.Parse(CarryoverBox.Text);
            }
            if (CapitalAmountBox.Text != "")
            {
                s += double.Parse(CapitalAmountBox.Text);
            }
            // SumTotalAmounts reads this result back from the box, so it must be written before
            // the grand total is computed.
            TotalAmountBox.Text = s.ToString();
        }
        void SumTotalAmounts(object sender, EventArgs e)
        {
            // GrandTotalBox equals OtherAmountBox plus TotalAmountBox, for example 1500 and 2500
            // give 4000; an empty box counts as zero.
            double remain = 0;
            if (OtherAmountBox.Text != "")
                remain += double.Parse(OtherAmountBox.Text);
            if (TotalAmountBox.Text != "")
                remain += double.Parse(TotalAmountBox.Text);
            GrandTotalBox.Text = remain.ToString();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the form holds no designer components, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call is still made when disposing is false, so the form's own cleanup
            // always runs.
            base.Dispose(disposing);
        }
    }
}
