/*
 * Builds a report as an HTML table in the embedded browser from rows read over the OLE DB
 * connection, then lets the user print, preview, export it to Excel or PDF. Load presets the paper
 * size, the date range and the grouping choice; the view button picks one of two report layouts by
 * the grouping combo. Both layouts fill the shared colTitles and rowValues fields, which the Excel
 * export later reads, so a view must run before an export. The query text is assembled per
 * selected software and run through Utils.GetDateCmd with the two optional dates.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using ValdaLor.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using PersianDateUtils;
using Core.Shared;
using ReportBuilder4;
using Launcher2;
using TelnoVik.Properties;

namespace TelnoVik.Dafater
{
    public partial class TarazAzmayeshiReportForm : LocalForm
    {

        /// <summary>
        /// InitializeComponent must run first so the controls exist before SetFormFont is applied
        /// to the form.
        /// </summary>
        public TarazAzmayeshiReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        #region "Private Variable"
        /// <summary>
        /// Column headers of the last built report; stays null until a view runs and is replaced on
        /// each view.
        /// </summary>
        private List<string> colTitles;
        /// <summary>
        /// One string array per data row of the last built report, in read order; these exact
        /// arrays go to the Excel export.
        /// </summary>
        private List<string[]> rowValues;
        private List<string[]> rowValues1;
        #endregion


        /// <summary>
        /// Runs after InitializeComponent has wired the event handlers, so the selections made here
        /// fire their change handlers.
        /// </summary>
        private void TarazAzmayeshiReportForm_Load(object sender, EventArgs e)
        {
            #region "PaperSize"
            // PaperSize 1 selects index 1, which later turns page breaks off; 2 selects index 0.
            // Any other value leaves no selection, so page breaks stay on.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPaperSize.SelectedIndex = 0;
            }
            #endregion
            #region "toolBarBem"
            // This fires cmbDates_SelectedIndexChanged, which calls Utils.SetDates with 3 and
            // fills both date pickers before the form is shown.
            cmbDates.SelectedIndex = 3;
            #endregion
            #region "DateLanguage"
            // Only value 1 switches both pickers away from the Persian format set in the designer.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dftFromDate.UsePersianFormat = false;
                dftToDate.UsePersianFormat = false;
            }
            #endregion
            #region "cmbGroupBy"
            cmbGroupBy.SelectedIndex = 0;
            #endregion
        }

        /// <summary>
        /// All three print actions act on the browser's current document, so they print whatever
        /// report was last viewed.
        /// </summary>
        private void btnPrintSetup_Click(object sender, EventArgs e) { wbrLedger.ShowPrintDialog(); }
        private void toolStrip1_Preview_Click(object sender, EventArgs e) { wbrLedger.ShowPrintPreviewDialog(); }
        private void toolStrip1_Setup_Click(object sender, EventArgs e) { wbrLedger.ShowPageSetupDialog(); }

        /// <summary>
        /// Index 0 gives the four-column layout; every other index, including -1, gives the
        /// six-column layout.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            if (cmbGroupBy.SelectedIndex == 0)
            {
                btnViewSubSidery1();
            }
            else
            {
                btnViewSubSidery2();
            }
        }

        /// <summary>
        /// Four-column layout: row number, the GlobalMessageError012 field, and the
        /// GlobalMessageError015 balance split into two amount columns by sign.
        /// </summary>
        private void btnViewSubSidery1()
        {
            colTitles = new List<string>();
            rowValues = new List<string[]>();
            rowValues1 = new List<string[]>();

            DateTime? fromdate = dftFromDate.Value;
            DateTime? todate = dftToDate.Value;

            // Each date is appended only when set, after its own resource text, as a localized
            // date in Persian digits; the result is the first argument to the table builder.
            string defaultSQL = Resources.GlobalMessageError006;
            if (fromdate != null)
            {
                defaultSQL += Resources.GlobalMessageError003 + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromdate.Value));
            }

            if (todate != null)
            {
                defaultSQL += Resources.GlobalMessageError004 + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(todate.Value));
            }
            // The footer has five cells; cell 0 is a resource label, and this layout fills only
            // cells 1 and 2, leaving the rest empty.
            string[] totalSum = new string[5] { Resources.GlobalMessageError022, "", "", "", "" };

            // Paper index 1 disables page breaks; index 0 or no selection keeps them.
            bool IsPageBreak = true;
            if (cmbPaperSize.SelectedIndex == 1)
            {
                IsPageBreak = false;
            }

            Utils.OpenConnection();
            // The same query and date parameters serve both layouts; only the columns read from
            // each row differ.
            OleDbDataReader objRd = Utils.GetDateCmd(QuryShowTarazAzmayeshi(), Resources.GlobalMessageError027, fromdate, todate).ExecuteReader();
            double sum = 0;
            double sumNegative = 0;

            colTitles.Add(Resources.FormPayInvoiceMessageError009);
            colTitles.Add(Resources.QDate);
            colTitles.Add(Resources.GlobalMessageError020 + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            colTitles.Add(Resources.GlobalMessageError021 + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            // Running row number, so the first row shows 1.
            int x = 0;
            while (objRd.Read())
            {
                x = x + 1;
                string[] Values = new string[4];
                Values[0] = x.ToString();
                Values[1] = objRd[Resources.GlobalMessageError012].ToString();
                if (Double.Parse(objRd[Resources.GlobalMessageError015].ToString()) < 0)
                {
                    Values[2] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError015].ToString()) * -1, true);
                    Values[3] = Utils.ToNumberString(0, true);
                    sumNegative = sumNegative - Double.Parse(objRd[Resources.GlobalMessageError015].ToString());
                }
                else
                {
                    Values[2] = Utils.ToNumberString(0, true);
                    Values[3] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError015].ToString()), true);
                    // Non-negative balances are summed here and negatives, made positive, are
                    // summed separately. Rows -250 and 400 give 250 and 400 in the footer cells.
                    sum = sum + Double.Parse(objRd[Resources.GlobalMessageError015].ToString());
                }

                // A new array is added per row, so each row in rowValues is its own array.
                string[] Rows = new string[4];
                for (int i = 0; i < 4; i++)
                {
                    Rows[i] = Values[i];
                }
                rowValues.Add(Rows);
            }
            // The reader is closed before the shared connection so the connection is free for the
            // next view.
            objRd.Close();
            DatabaseHelper.MainConnection.Close();
            totalSum[1] = Utils.ToNumberString(sumNegative, true);
            totalSum[2] = Utils.ToNumberString(sum, true);

            wbrLedger.Refresh();
            // The footer cells land in the builder's footer row; in the returned HTML every
            // GlobalMessageError019 text is replaced by a string-table entry before display.
            wbrLedger.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(defaultSQL, colTitles, rowValues, totalSum, IsPageBreak, null).Replace(Resources.GlobalMessageError019, StringTable.StringTable.GetString2(1916762));
        }

        /// <summary>
        /// Six-column layout: adds the GlobalMessageError013 and GlobalMessageError014 turnover
        /// columns before the two sign-split balance columns.
        /// </summary>
        private void btnViewSubSidery2()
        {
            colTitles = new List<string>();
            rowValues = new List<string[]>();
            rowValues1 = new List<string[]>();

            DateTime? fromdate = dftFromDate.Value;
            DateTime? todate = dftToDate.Value;

            string defaultSQL = Resources.GlobalMessageError017;
            if (fromdate != null)
            {
                defaultSQL += Resources.GlobalMessageError003 + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromdate.Value));
            }
            if (todate != null)
            {
                defaultSQL += Resources.GlobalMessageError004 + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(todate.Value));
            }
            // All four footer cells after the label are filled in this layout: turnovers in 1 and
            // 2, balances in 3 and 4.
            string[] totalSum = new string[5] { Resources.GlobalMessageError022, "", "", "", "" };

            bool IsPageBreak = true;
            if (cmbPaperSize.SelectedIndex == 1)
            {
                IsPageBreak = false;
            }

            Utils.OpenConnection();
            OleDbDataReader objRd = Utils.GetDateCmd(QuryShowTarazAzmayeshi(), Resources.GlobalMessageError027, fromdate, todate).ExecuteReader();
            double sumDebtor = 0;
            double sumCreditor = 0;
            double sum = 0;
            double sumNegative = 0;

            colTitles.Add(Resources.FormPayInvoiceMessageError009);
            colTitles.Add(Resources.QDate);
            colTitles.Add(StringTable.StringTable.GetString2(1916938) + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            colTitles.Add(StringTable.StringTable.GetString2(1916968) + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            colTitles.Add(Resources.GlobalMessageError020 + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            colTitles.Add(Resources.GlobalMessageError021 + CurrencyLabel.Currency + Resources.GlobalMessageError023);
            int x = 0;
            while (objRd.Read())
            {
                x = x + 1;
                string[] Values = new string[6];
                Values[0] = x.ToString();
                Values[1] = objRd[Resources.GlobalMessageError012].ToString();
                // The turnover columns are shown as read, with no sign split.
                Values[2] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError013].ToString()), true);
                Values[3] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError014].ToString()), true);
                if (Double.Parse(objRd[Resources.GlobalMessageError015].ToString()) < 0)
                {
                    Values[4] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError015].ToString()) * -1, true);
                    Values[5] = Utils.ToNumberString(0, true);
                    sumNegative = sumNegative - Double.Parse(objRd[Resources.GlobalMessageError015].ToString());
                }
                else
                {
                    Values[4] = Utils.ToNumberString(0, true);
                    Values[5] = Utils.ToNumberString(Double.Parse(objRd[Resources.GlobalMessageError015].ToString()), true);
                    sum = sum + Double.Parse(objRd[Resources.GlobalMessageError015].ToString());
                }
                string[] Rows = new string[6];
                for (int i = 0; i < 6; i++)
                {
                    Rows[i] = Values[i];
                }
                rowValues.Add(Rows);

                // The turnover totals add every row's two turnover values whatever the sign of the
                // balance. Balance footer cell 3 gets the negatives made positive and cell 4 the non-negative sum.
                sumDebtor = sumDebtor + Double.Parse(objRd[Resources.GlobalMessageError013].ToString());
                sumCreditor = sumCreditor + Double.Parse(objRd[Resources.GlobalMessageError014].ToString());
            }
            objRd.Close();
            DatabaseHelper.MainConnection.Close();
            // Example: rows with turnovers 100/350 and 600/200 give 700 in cell 1 and 550 in cell
            // 2.
            totalSum[1] = Utils.ToNumberString(sumDebtor, true);
            totalSum[2] = Utils.ToNumberString(sumCreditor, true);
            totalSum[3] = Utils.ToNumberString(sumNegative, true);
            totalSum[4] = Utils.ToNumberString(sum, true);

            wbrLedger.Refresh();
            wbrLedger.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(defaultSQL, colTitles, rowValues, totalSum, IsPageBreak, null).Replace(Resources.GlobalMessageError019, StringTable.StringTable.GetString2(1916762));
        }

        /// <summary>
        /// Exports colTitles and rowValues, not the HTML, so the footer totals built only inside
        /// the view methods are not in the file.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // An empty document ends the check first, so colTitles.Count is not read while it is
            // still null in that case.
            if (wbrLedger.DocumentText.Length == 0 || colTitles.Count == 0)
            {
                MessageBoxFa.Show(Resources.GlobalMessageError008, Resources.GlobalMessageError010, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Cancelling the dialog writes nothing.
            if (saveExcelDialog.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(saveExcelDialog.FileName, colTitles, rowValues);
        }

        private void btnPdf_Click(object sender, EventArgs e)
        {
            // Exports the browser itself, so the PDF holds the rendered page including the footer.
            if (wbrLedger.DocumentText.Length == 0)
            {
                MessageBoxFa.Show(Resources.GlobalMessageError007, Resources.GlobalMessageError010, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbrLedger);
        }

        /// <summary>
        /// Index 0 leaves both pickers as they are; any higher index starts both dates at today and
        /// lets Utils.SetDates adjust them by reference before they are written back.
        /// </summary>
        private void cmbDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDates.SelectedIndex > 0)
            {
                DateTime? fromdate = new DateTime?(DateTime.Today);
                DateTime? todate = new DateTime?(DateTime.Today);
                Utils.SetDates(cmbDates.SelectedIndex,ref fromdate,ref todate);
                dftFromDate.Value = fromdate;
                dftToDate.Value = todate;
            }
        }

        /// <summary>
        /// The CompanyType value is inserted twice between string-table fragments, then suffixes
        /// are added by software in a fixed order with GlobalMessageError005 always last.
        /// </summary>
        private string QuryShowTarazAzmayeshi()
        {
            string StrQry = StringTable.StringTable.GetString2(1917046) + Utils.DisplayData.CompanyType + StringTable.StringTable.GetString2(1930908) + Utils.DisplayData.CompanyType + StringTable.StringTable.GetString2(1931660);
            // Finance gets only the last suffix; Loan gets 001; AS gets 011, 001 and 002; any
            // other software gets 011.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Finance && SoftwareSetup.SelectedSoftware != Constants.Softwares.Loan)
            {
                StrQry += Resources.GlobalMessageError011;
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                StrQry += Resources.GlobalMessageError001;
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                StrQry += Resources.GlobalMessageError002;
            }
            StrQry += Resources.GlobalMessageError005;
            return StrQry;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even when a child control has focus;
        /// each match returns so only one action runs.
        /// </summary>
        private void TarazAzmayeshiReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                // KeyEventArgs derives from EventArgs, so the click handlers can be reused as they
                // are.
                btnView_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                wbrLedger.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                wbrLedger.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                btnExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                btnPdf_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// Toggles the second toolbar with the date and grouping controls; the arrow icon shows up
        /// while it is visible and down while it is hidden.
        /// </summary>
        private void toolStripbtnHideUnHide_Click(object sender, EventArgs e)
        {
            if (tlsExtraItem.Visible)
            {
                tlsExtraItem.Visible = false;
                toolStripbtnHideUnHide.Image = Properties.Resources.down_1_16;
            }
            else
            {
                tlsExtraItem.Visible = true;
                toolStripbtnHideUnHide.Image = Properties.Resources.up_1_16;
            }
        }
    }
}
