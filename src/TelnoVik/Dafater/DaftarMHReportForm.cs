/*
 * Shows one account's ledger, or every account's, over a date range as an HTML table with a
 * running balance, inside a WebBrowser, and can print it or export it to Excel or PDF. On load the
 * form fills the account combo from the database and, if it was given a customer id, selects that
 * account and builds the report at once. ShowReport does the work in order: it builds the filter
 * pieces, optionally reads an opening balance, reads the posting rows, and keeps three totals
 * while it adds rows. It then passes columns, rows, footer and opening row to
 * PrintDocumentBuilder. The cols and rows fields keep the last report's data so the Excel export
 * can reuse it without querying again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using DailyLedger;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TelnoVik.Properties;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

namespace TelnoVik.Dafater
{
    public class DaftarMHReportForm : LocalForm
    {
        #region Variables

        /// <summary>
        /// Combo item for one account; ToString returns Title so the combo shows the account name
        /// while the id stays available when an item is selected.
        /// </summary>
        private struct ReportItem
        {
            public int CustomerID;
            public string Title;
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Column headers of the last built report; null until ShowReport first runs, and read by
        /// the Excel export.
        /// </summary>
        private List<string> cols;
        /// <summary>
        /// Body rows of the last built report, eight cells each; the opening row and footer are not
        /// in this list.
        /// </summary>
        private List<string[]> rows;
        /// <summary>
        /// Same accounts as the combo items, kept so Load can find one by CustomerID.
        /// </summary>
        private readonly List<ReportItem> hesabs = new List<ReportItem>();
        /// <summary>
        /// Customer id passed by the caller; -1 means nothing is preselected and no report is built
        /// on load.
        /// </summary>
        private int buyer;

        #endregion Variables

        #region Constructors

        public DaftarMHReportForm(int bID)
        {
            InitializeComponent();
            buyer = bID;
            // Runs after InitializeComponent so the font is applied to controls that already
            // exist.
            ControlTools.SetFormFont(this);
        }

        #endregion Constructors

        private void DaftarMHReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 leaves the dates alone, because the SelectedIndexChanged handler only acts
            // on indexes above 0.
            cbhSearch.SelectedIndex = 0;
            // PaperSize 1 selects combo index 1, which makes ShowReport pass isCredit = false; 2
            // selects index 0. Any other value leaves cbSize with no selection, and isCredit then
            // stays true.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cbSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cbSize.SelectedIndex = 0;
            }
            // Default range is one month back to today; a preselected buyer replaces these dates
            // below through cbhSearch.
            dpkFE.Value = DateTime.Today.AddMonths(-1);
            dpkTE.Value = DateTime.Today;
            
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dpkFE.UsePersianFormat = false;
                dpkTE.UsePersianFormat = false;
            }
            
            // Index 0 of cbHesab is this string, not a ReportItem, so ShowReport treats an index
            // of 0 or less as all accounts and casts only above 0.
            cbHesab.Items.Add(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045798552));
            Utils.OpenConnection();
            OleDbCommand cmd;
            cmd = new OleDbCommand(StringTable.StringTable.GetString2(-702945589 ^ -702906257), DatabaseHelper.MainConnection);
            OleDbDataReader r = cmd.ExecuteReader();
            // Each row becomes one ReportItem, added both to hesabs and to the combo, so the two
            // lists keep the same order after the placeholder.
            while (r.Read())
            {
                ReportItem h;
                h = new ReportItem();
                h.CustomerID = (int)r[StringTable.StringTable.GetString2(172830038 ^ 172799048)];
                h.Title = r[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179528923)].ToString();
                hesabs.Add(h);
                cbHesab.Items.Add(h);
            }
            r.Close();
            DatabaseHelper.MainConnection.Close();

            if (buyer != -1)
            {
                // Setting index 7, the last of the eight period entries, fires
                // cbhSearch_SelectedIndexChanged, which sets both date pickers before the report
                // runs.
                cbhSearch.SelectedIndex = 7;
                // List.Find returns a default ReportItem when no id matches.
                cbHesab.SelectedItem = hesabs.Find(a => a.CustomerID == buyer);
                ShowReport();
            }
            else
            {
                cbHesab.SelectedIndex = 0;
            }
        }

        #region Toolbar

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintDialog();
        }

        private void tsbPrintPreview_Click(object sender, EventArgs e)
        {
            wbReport.ShowPrintPreviewDialog();
        }

        private void tsbPageSetup_Click(object sender, EventArgs e)
        {
            wbReport.ShowPageSetupDialog();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        /// <summary>
        /// Rebuilds cols and rows from scratch on each call, so refresh, Ctrl+R and the preselected
        /// load all replace the previous report completely.
        /// </summary>
        private void ShowReport()
        {
            cols = new List<string>();
            rows = new List<string[]>();

            // The picker values are nullable; a null bound is left out of the title, and fromDate
            // also controls whether the opening-balance query gets its date clauses and parameter.
            DateTime? fromDate = dpkFE.Value;
            DateTime? toDate = dpkTE.Value;
            string hesab = "";
            string hesabTitle = "";
            string hesabFilter = "";
            string hesabFilter2 = "";
            string hesabFilter3 = "";
            string hesabFilter4 = "";
            // The five strings stay empty for all accounts, so each concatenation below adds only
            // its fixed text and no id filter.
            if (cbHesab.SelectedIndex > 0)
            {
                try
                {
                    ReportItem h = (ReportItem)cbHesab.SelectedItem;
                    // Each filter is fixed string-table text around the account id, in the forms
                    // the different queries below need.
                    hesab = StringTable.StringTable.GetString2(1358075176 ^ 1357082380) + h.CustomerID.ToString() + StringTable.StringTable.GetString2(-699391404 ^ -699287476);
                    hesabFilter = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437486347) + h.CustomerID.ToString() + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613359944);
                    hesabFilter2 = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223641165) + h.CustomerID.ToString();
                    hesabFilter3 = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1837697746) + h.CustomerID.ToString() + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110606168);
                    hesabFilter4 = StringTable.StringTable.GetString2(1844724841 ^ 1843772985) + h.CustomerID.ToString() + StringTable.StringTable.GetString2(341681863 ^ 341589215);
                    hesabTitle = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446350308) + h.Title;
                }
                catch
                {
                }
            }
            string title = StringTable.StringTable.GetString2(872718484 ^ 874045884) + hesabTitle;
            if (fromDate != null)
            {
                title += StringTable.StringTable.GetString2(-1105059125 ^ -1104296151) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
            }
            if (toDate != null)
            {
                title += StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178805885) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
            }

            // Footer row: a label cell, then the debit total, credit total, balance label and
            // absolute balance, filled in after the rows are read.
            string[] row = new string[5]
            {
                StringTable.StringTable.GetString2(-1900315197 ^ -1900739851),
                "",
                "",
                "",
                ""
            };

            // Opening-balance row: a label, a direction label and an absolute amount; set to null
            // when the checkbox is off.
            string[] openingRow = new string[3]
            {
                StringTable.StringTable.GetString2(-566376396 ^ -568227464),
                "",
                ""
            };

            bool isCredit = true;
            if (cbSize.SelectedIndex == 1)
            {
                isCredit = false;
            }

            Utils.OpenConnection();
            double total = 0;
            // When checked, one aggregate query gives the balance before the range, which becomes
            // the opening row and the starting point of the running balance.
            if (chbInsClients.Checked)
            {
                string balanceQuery = StringTable.StringTable.GetString2(1942778350 ^ 1943023756) + hesabFilter2;
                if (fromDate != null)
                {
                    balanceQuery = balanceQuery
                        + StringTable.StringTable.GetString2(1893170179 ^ 1892368019) + hesabFilter
                        + StringTable.StringTable.GetString2(120645507 >> 3 ^ 16408386) + hesabFilter
                        + StringTable.StringTable.GetString2(1573173967 ^ 1574501905) + hesabFilter
                        + StringTable.StringTable.GetString2(523185688 ^ 523462674) + hesabFilter
                        + StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355997020) + hesabFilter
                        + StringTable.StringTable.GetString2(-1283141262 ^ -1281844968) + hesabFilter
                        + StringTable.StringTable.GetString2(1243953438 ^ 1245278336) + hesabFilter3
                        + StringTable.StringTable.GetString2(443561907 ^ 443317609) + hesabFilter4
                        + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200411437);
                    // The extra clauses depend on the installed software type; AS takes all three
                    // groups, Accounting and AccountingPlus only the first, and Loan only the
                    // second.
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                    {
                        balanceQuery = balanceQuery + StringTable.StringTable.GetString2(-500968699 ^ -499146921) + hesabFilter + StringTable.StringTable.GetString2(690454965 << 6 ^ 1241260152) + hesabFilter + StringTable.StringTable.GetString2(872718484 ^ 874049114);
                    }
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                    {
                        balanceQuery = balanceQuery + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685483852) + hesabFilter + StringTable.StringTable.GetString2(-844885141 ^ -843562017) + hesabFilter + StringTable.StringTable.GetString2(-1073899485 ^ -1075721561);
                    }
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                    {
                        balanceQuery = balanceQuery + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1614029748) + hesabFilter + StringTable.StringTable.GetString2(-426321768 ^ -427127984);
                    }
                }
                balanceQuery += StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1436803879);

                var cmd2 = new OleDbCommand(balanceQuery, DatabaseHelper.MainConnection);
                // The date parameter is added only when the date clauses were added, so the
                // parameter count matches the query text.
                if (fromDate != null)
                {
                    cmd2.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973810705), fromDate.Value);
                }

                OleDbDataReader r2 = cmd2.ExecuteReader();
                if (r2.HasRows)
                {
                    r2.Read();
                    // An empty aggregate reads back as DBNull, whose ToString is empty, so total
                    // stays 0 instead of failing in double.Parse.
                    if (r2[StringTable.StringTable.GetString2(-1283141262 ^ -1283006544)].ToString() != "")
                    {
                        total = double.Parse(r2[StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228239008)].ToString());
                    }
                }

                // The reader is closed before the next command runs on the same connection,
                // because an OleDb connection allows only one open reader.
                r2.Close();
                string NewDescription = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485679499);
                // The sign picks the label and the amount is shown as absolute; for example total
                // = -350 gives the second label and 350, and 0 keeps the first label.
                double val = total;
                if (val < 0)
                {
                    NewDescription = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240492060);
                    val *= -1;
                }
                else if (val > 0)
                {
                    NewDescription = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178810409);
                }
                openingRow[1] = NewDescription;
                openingRow[2] = Utils.ToNumberString(val, true);
            }
            else
            {
                openingRow = null;
            }

            // The posting query is put together the same way as the balance query:
            // software-specific parts, then the account filter.
            string query = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233332484);
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                query += StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571310864);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                query += StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1721986310);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                query += StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363806559);
            }
            query = query + StringTable.StringTable.GetString2(~1478348767 ^ -1477415676) + hesab + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123241772);

            // Utils.GetDateCmd receives the query, a string-table value and both nullable bounds,
            // and returns the command that reads the rows.
            OleDbDataReader r = Utils.GetDateCmd(query, StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578155925), fromDate, toDate).ExecuteReader();
            double aBid = 0.0;
            double deBid = 0.0;
            double deaBid = 0.0;
            // Eight headers, matching the eight cells of each row2; three of them include the
            // currency label.
            cols.Add(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606243008));
            cols.Add(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580715521));
            cols.Add(StringTable.StringTable.GetString2(-1263446301 ^ -1263667729));
            cols.Add(StringTable.StringTable.GetString2(1409158987 ^ 1409104037));
            cols.Add(StringTable.StringTable.GetString2(1757446115 ^ 1758513457) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(~797863334 ^ -797858307));
            cols.Add(StringTable.StringTable.GetString2(-566376396 ^ -567443758) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1358075176 ^ 1358078604));
            cols.Add(StringTable.StringTable.GetString2(-1707147642 ^ -1708832578));
            cols.Add(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433935897) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1984767224 ^ 1984762716));
            // The opening balance seeds the running balance, and its absolute value goes to the
            // debit total if negative or to the credit total otherwise. Example: total -100 gives
            // aBid -100 and deBid 100; a later non-flagged row of 250 gives aBid 150 and deaBid
            // 250.
            aBid += total;
            if (total < 0)
            {
                deBid += total * -1;
            }
            else
            {
                deaBid += total;
            }
            
            int index = 0;
            while (r.Read())
            {
                // The flag from LedgerPosting decides the side: flagged rows fill cell 4 and lower
                // the balance, others fill cell 5 and raise it.
                bool isDepositor = LedgerPosting.GetFlag(int.Parse(r[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570425797)].ToString()));
                string itemHesab = "";
                // Only the all-accounts report adds the account to each description, since a
                // single-account report already names it in the title.
                if (cbHesab.SelectedIndex <= 0)
                {
                    itemHesab = StringTable.StringTable.GetString2(-2104748461 ^ -2104748573) + r[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208870840)].ToString();
                }
                string part3Value = "";
                // The optional parts are wrapped in fixed text only when their column is
                // non-empty, so blank values add nothing to the description.
                if (r[StringTable.StringTable.GetString2(872718484 ^ 873731992)].ToString() != "")
                {
                    part3Value = StringTable.StringTable.GetString2(-399707475 << 1 ^ -800916892) + r[StringTable.StringTable.GetString2(-2060120776 ^ -2061125068)].ToString() + StringTable.StringTable.GetString2(1942778350 ^ 1942767178);
                }
                string part4Value = "";
                if (r[StringTable.StringTable.GetString2(690454965 << 6 ^ 1240521306)].ToString() != "")
                {
                    part4Value = StringTable.StringTable.GetString2(1243953438 ^ 1245587030) + r[StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433477445)].ToString() + StringTable.StringTable.GetString2(960977845 ^ 960982033);
                }
                index++;
                string[] row2 = new string[8];
                row2[0] = index.ToString();
                // The date column is parsed from its text and shown as a localized date.
                row2[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(r[StringTable.StringTable.GetString2(650809123 >> 3 ^ 80340650)].ToString()));
                row2[2] = LedgerPosting.BuildCodeLabel(int.Parse(r[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1837647386)].ToString()), int.Parse(r[StringTable.StringTable.GetString2(523185688 ^ 524261700)].ToString()));
                row2[3] = r[StringTable.StringTable.GetString2(-1749757769 ^ -1750085681)].ToString() + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039507459) + r[StringTable.StringTable.GetString2(-1283141262 ^ -1282120146)].ToString() + itemHesab + StringTable.StringTable.GetString2(2104703635 ^ 2104703267) + r[StringTable.StringTable.GetString2(-970542865 ^ -969537639)].ToString() + part3Value + part4Value;
                if (isDepositor)
                {
                    row2[4] = Utils.ToNumberString(double.Parse(r[StringTable.StringTable.GetString2(594645269 >> 2 ^ 147641281)].ToString()), true);
                    row2[5] = Utils.ToNumberString(0.0, true);
                    aBid -= double.Parse(r[StringTable.StringTable.GetString2(-715086434 ^ -714075622)].ToString());
                    deBid += double.Parse(r[StringTable.StringTable.GetString2(1663592410 ^ 1664667742)].ToString());
                }
                else
                {
                    row2[4] = Utils.ToNumberString(0.0, true);
                    row2[5] = Utils.ToNumberString(double.Parse(r[StringTable.StringTable.GetString2(1844724841 ^ 1843721197)].ToString()), true);
                    aBid += double.Parse(r[StringTable.StringTable.GetString2(1080837847 ^ 1081930067)].ToString());
                    deaBid += double.Parse(r[StringTable.StringTable.GetString2(-1749757769 ^ -1750833357)].ToString());
                }
                // Cells 6 and 7 show the running balance after this row, as a sign label and an
                // absolute amount; zero gets its own label.
                if (aBid < 0.0)
                {
                    row2[6] = StringTable.StringTable.GetString2(~797863334 ^ -796925051);
                    row2[7] = Utils.ToNumberString(aBid * -1.0, true);
                }
                else if (aBid > 0.0)
                {
                    row2[6] = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234242730);
                    row2[7] = Utils.ToNumberString(aBid, true);
                }
                else
                {
                    row2[6] = StringTable.StringTable.GetString2(783123034 ^ 783133414);
                    row2[7] = Utils.ToNumberString(0.0, true);
                }
                // The finished row is copied into a new array before it is stored.
                string[] row3 = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    row3[i] = row2[i];
                }
                rows.Add(row3);
            }

            r.Close();
            DatabaseHelper.MainConnection.Close();
            // The final balance gets the same sign-to-label rule as the rows, and aBid is made
            // absolute for the footer.
            string ty = StringTable.StringTable.GetString2(-144061167 ^ -144054867);
            if (aBid < 0.0)
            {
                ty = StringTable.StringTable.GetString2(-500968699 ^ -500325671);
                aBid *= -1.0;
            }
            else if (aBid > 0.0)
            {
                ty = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17627266);
            }

            row[1] = Utils.ToNumberString(deBid, true);
            row[2] = Utils.ToNumberString(deaBid, true);
            row[3] = ty;
            row[4] = Utils.ToNumberString(aBid, true);
            // The browser is refreshed and then given the new HTML; openingRow may be null when
            // the opening balance is turned off.
            wbReport.Refresh();
            wbReport.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(title, cols, rows, row, isCredit, openingRow);
        }

        private void tsbExcel_Click(object sender, EventArgs e)
        {
            // The export uses cols and rows, not the HTML, so the opening row and the footer
            // totals are not written to the file.
            if (wbReport.DocumentText == "" || cols.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17626642), StringTable.StringTable.GetString2(973781915 ^ 973746877), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (saveExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveExcel.FileName, cols, rows);
            }
        }

        private void tsbExportPdf_Click(object sender, EventArgs e)
        {
            // PDF export works from the rendered browser content, so it needs a report that has
            // already been built.
            if (wbReport.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1844724841 ^ 1845009681), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613297786), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                Utils.ExportPdf(wbReport);
            }
        }

        private void cbhSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 keeps the manual dates; other indexes let Utils.SetDates overwrite both
            // pickers, which are seeded with today first.
            if (cbhSearch.SelectedIndex > 0)
            {
                DateTime? f = DateTime.Today;
                DateTime? t = DateTime.Today;
                Utils.SetDates(cbhSearch.SelectedIndex, ref f, ref t);
                dpkFE.Value = f;
                dpkTE.Value = t;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form even while a toolbar control
        /// has focus; Ctrl+X and Ctrl+T call the button handlers directly.
        /// </summary>
        private void DaftarMHReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                wbReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                wbReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                tsbExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                tsbExportPdf_Click(sender, e);
            }
        }

        private void tsbFilter_Click(object sender, EventArgs e)
        {
            // Toggles the filter bar and swaps the arrow image to match its new state.
            if (tsFilter.Visible)
            {
                tsFilter.Visible = false;
                tsbFilter.Image = Resources.down_1_16;
            }
            else
            {
                tsFilter.Visible = true;
                tsbFilter.Image = Resources.up_1_16;
            }
        }

        #endregion Toolbar

        #region Designer

        private IContainer components;
        private ToolStripButton tsbPageSetup;
        private ToolStripButton tsbPrintPreview;
        private ToolStripButton tsbPrint;
        private ToolStrip tsMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbRefresh;
        private ToolStripComboBox cbSize;
        private ToolStripButton tsbExcel;
        private SaveFileDialog saveExcel;
        private ToolStrip tsFilter;
        private ToolStripLabel lblHesab;
        private ToolStripLabel lblFrom;
        private ToolStripLabel lblTo;
        private EasyCompletionToolStripComboBox cbHesab;
        private WebBrowser wbReport;
        private ToolStripButton tsbExportPdf;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cbhSearch;
        private ToolStripEasyDateTime dpkFE;
        private ToolStripEasyDateTime dpkTE;
        private ToolStripCheckBox chbInsClients;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbFilter;

        /// <summary>
        /// Disposes designer components only when called from Dispose and not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both toolbars and the browser and wires every event handler; the report checkbox
        /// starts checked, cbhSearch gets eight period entries, and the accounts are added to
        /// cbHesab later, in Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DaftarMHReportForm));
            tsbPageSetup = new ToolStripButton();
            tsbPrintPreview = new ToolStripButton();
            tsbPrint = new ToolStripButton();
            tsMain = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cbSize = new ToolStripComboBox();
            tsbRefresh = new ToolStripButton();
            tsbExcel = new ToolStripButton();
            tsbExportPdf = new ToolStripButton();
            tsbFilter = new ToolStripButton();
            saveExcel = new SaveFileDialog();
            tsFilter = new ToolStrip();
            lblHesab = new ToolStripLabel();
            cbHesab = new EasyCompletionToolStripComboBox();
            chbInsClients = new ToolStripCheckBox();
            toolStripSeparator2 = new ToolStripSeparator();
            lblFrom = new ToolStripLabel();
            dpkFE = new ToolStripEasyDateTime();
            lblTo = new ToolStripLabel();
            dpkTE = new ToolStripEasyDateTime();
            lblPeriod = new ToolStripLabel();
            cbhSearch = new ToolStripComboBox();
            wbReport = new WebBrowser();
            tsMain.SuspendLayout();
            tsFilter.SuspendLayout();
            SuspendLayout();
            // 
            // tsbPageSetup
            // 
            tsbPageSetup.Image = Resources.PrintSetup_16;
            tsbPageSetup.ImageTransparentColor = Color.Magenta;
            tsbPageSetup.Name = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468961909);
            tsbPageSetup.Size = new Size(101, 22);
            tsbPageSetup.Text = StringTable.StringTable.GetString2(1133865176 ^ 1134146196);
            tsbPageSetup.Click += new EventHandler(tsbPageSetup_Click);
            // 
            // tsbPrintPreview
            // 
            tsbPrintPreview.Image = Resources.PrintPreview_16;
            tsbPrintPreview.ImageTransparentColor = Color.Magenta;
            tsbPrintPreview.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236689306);
            tsbPrintPreview.Size = new Size(87, 22);
            tsbPrintPreview.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144224956);
            tsbPrintPreview.ToolTipText = StringTable.StringTable.GetString2(-699391404 ^ -698550160);
            tsbPrintPreview.Click += new EventHandler(tsbPrintPreview_Click);
            // 
            // tsbPrint
            // 
            tsbPrint.Image = Resources.Print_16;
            tsbPrint.ImageTransparentColor = Color.Magenta;
            tsbPrint.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496644714);
            tsbPrint.Size = new Size(49, 22);
            tsbPrint.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227811024);
            tsbPrint.ToolTipText = StringTable.StringTable.GetString2(-1617412706 ^ -1617655006);
            tsbPrint.Click += new EventHandler(tsbPrint_Click);
            // 
            // tsMain
            // 
            tsMain.Font = new Font(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355717600), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tsMain.Items.AddRange(new ToolStripItem[] { tsbPrint, tsbPrintPreview, tsbPageSetup, toolStripSeparator1, cbSize, tsbRefresh, tsbExcel, tsbExportPdf, tsbFilter });
            tsMain.Location = new Point(0, 0);
            tsMain.Name = StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163004992);
            tsMain.Size = new Size(1081, 25);
            tsMain.TabIndex = 7;
            tsMain.Text = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355688050);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable.StringTable.GetString2(1473887095 ^ 1473616003);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cbSize
            // 
            cbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSize.FlatStyle = FlatStyle.Standard;
            cbSize.Font = new Font(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606248806), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbSize.Items.AddRange(new object[] { StringTable.StringTable.GetString2(960977845 ^ 960987011), StringTable.StringTable.GetString2(-2060120776 ^ -2060112954) });
            cbSize.Name = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81103756);
            cbSize.Size = new Size(75, 25);
            // 
            // tsbRefresh
            // 
            tsbRefresh.Image = Resources.Report_16;
            tsbRefresh.ImageTransparentColor = Color.Magenta;
            tsbRefresh.Name = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756567617);
            tsbRefresh.Size = new Size(60, 22);
            tsbRefresh.Text = StringTable.StringTable.GetString2(~830851839 ^ -831123542);
            tsbRefresh.ToolTipText = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81179614);
            tsbRefresh.Click += new EventHandler(tsbRefresh_Click);
            // 
            // tsbExcel
            // 
            tsbExcel.Image = Resources.Excel_16;
            tsbExcel.ImageTransparentColor = Color.Magenta;
            tsbExcel.Name = StringTable.StringTable.GetString2(-1617412706 ^ -1617707838);
            tsbExcel.Size = new Size(102, 22);
            tsbExcel.Text = StringTable.StringTable.GetString2(1893170179 ^ 1893244505);
            tsbExcel.ToolTipText = StringTable.StringTable.GetString2(~1745065628 ^ -1745646821);
            tsbExcel.Click += new EventHandler(tsbExcel_Click);
            // 
            // tsbExportPdf
            // 
            tsbExportPdf.Image = Resources.Pdf_16;
            tsbExportPdf.ImageTransparentColor = Color.Magenta;
            tsbExportPdf.Name = StringTable.StringTable.GetString2(1358075176 ^ 1358501566);
            tsbExportPdf.Size = new Size(92, 22);
            tsbExportPdf.Text = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579983967);
            tsbExportPdf.ToolTipText = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469012941);
            tsbExportPdf.Click += new EventHandler(tsbExportPdf_Click);
            // 
            // tsbFilter
            // 
            tsbFilter.Alignment = ToolStripItemAlignment.Right;
            tsbFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbFilter.Image = Resources.up_1_16;
            tsbFilter.ImageScaling = ToolStripItemImageScaling.None;
            tsbFilter.ImageTransparentColor = Color.Magenta;
            tsbFilter.Name = StringTable.StringTable.GetString2(-484252410 ^ -483827862);
            tsbFilter.Size = new Size(23, 22);
            tsbFilter.Click += new EventHandler(tsbFilter_Click);
            // 
            // saveExcel
            // 
            saveExcel.FileName = StringTable.StringTable.GetString2(~-642583602 ^ 641913093);
            saveExcel.Filter = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438071984);
            // 
            // tsFilter
            // 
            tsFilter.Font = new Font(StringTable.StringTable.GetString2(1409158987 ^ 1409158349), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tsFilter.Items.AddRange(new ToolStripItem[] { lblHesab, cbHesab, chbInsClients, toolStripSeparator2, lblFrom, dpkFE, lblTo, dpkTE, lblPeriod, cbhSearch });
            tsFilter.Location = new Point(0, 25);
            tsFilter.Name = StringTable.StringTable.GetString2(-484252410 ^ -484288540);
            tsFilter.Size = new Size(1081, 25);
            tsFilter.TabIndex = 10;
            tsFilter.Text = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81388294);
            // 
            // lblHesab
            // 
            lblHesab.Name = StringTable.StringTable.GetString2(1080837847 ^ 1080057989);
            lblHesab.Size = new Size(46, 22);
            lblHesab.Text = StringTable.StringTable.GetString2(1893170179 ^ 1892143501);
            // 
            // cbHesab
            // 
            cbHesab.DropDownWidth = 200;
            cbHesab.FlatStyle = FlatStyle.Standard;
            cbHesab.Font = new Font(StringTable.StringTable.GetString2(1314539880 ^ 1314540270), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cbHesab.HighlightMatches = false;
            cbHesab.MatchingMethod = StringMatchingMethod.UseRegexs;
            cbHesab.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209884112);
            cbHesab.Size = new Size(200, 25);
            // 
            // chbInsClients
            // 
            chbInsClients.BackColor = Color.Transparent;
            chbInsClients.Checked = true;
            chbInsClients.CheckState = CheckState.Checked;
            chbInsClients.Font = new Font(StringTable.StringTable.GetString2(~1745065628 ^ -1745065243), 9f);
            chbInsClients.Margin = new Padding(0, 1, 5, 2);
            chbInsClients.Name = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62279565);
            chbInsClients.Size = new Size(127, 22);
            chbInsClients.Text = StringTable.StringTable.GetString2(-970542865 ^ -969272357);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045846514);
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lblFrom
            // 
            lblFrom.Name = StringTable.StringTable.GetString2(1716354657 ^ 1715558173);
            lblFrom.Size = new Size(44, 22);
            lblFrom.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572403016);
            // 
            // dpkFE
            // 
            dpkFE.BackColor = SystemColors.Window;
            dpkFE.CalendarRightToLeft = RightToLeft.Yes;
            dpkFE.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dpkFE.Font = new Font(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029387659), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dpkFE.ForeColor = SystemColors.WindowText;
            dpkFE.Name = StringTable.StringTable.GetString2(-500968699 ^ -500183857);
            dpkFE.RightToLeft = RightToLeft.No;
            dpkFE.Size = new Size(100, 22);
            dpkFE.UsePersianFormat = true;
            // 
            // lblTo
            // 
            lblTo.Name = StringTable.StringTable.GetString2(121189729 ^ 120924873);
            lblTo.Size = new Size(44, 22);
            lblTo.Text = StringTable.StringTable.GetString2(1757446115 ^ 1758217453);
            // 
            // dpkTE
            // 
            dpkTE.BackColor = SystemColors.Window;
            dpkTE.CalendarRightToLeft = RightToLeft.Yes;
            dpkTE.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dpkTE.Font = new Font(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123544602), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dpkTE.ForeColor = SystemColors.WindowText;
            dpkTE.Name = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15348992);
            dpkTE.RightToLeft = RightToLeft.No;
            dpkTE.Size = new Size(100, 22);
            dpkTE.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            lblPeriod.Name = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756668821);
            lblPeriod.Size = new Size(61, 22);
            lblPeriod.Text = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492937459);
            // 
            // cbhSearch
            // 
            cbhSearch.AutoSize = false;
            cbhSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            cbhSearch.FlatStyle = FlatStyle.Standard;
            cbhSearch.Font = new Font(StringTable.StringTable.GetString2(-1900315197 ^ -1900315067), 9f);
            cbhSearch.Items.AddRange(new object[]
            {
                StringTable.StringTable.GetString2(-844885141 ^ -844613259),
                StringTable.StringTable.GetString2(1473887095 ^ 1473614169),
                StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445324456),
                StringTable.StringTable.GetString2(341681863 ^ 340888735),
                StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111437612),
                StringTable.StringTable.GetString2(844479089 ^ 844730609),
                StringTable.StringTable.GetString2(-832621652 ^ -833414856),
                StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111437800)
            });
            cbhSearch.Name = StringTable.StringTable.GetString2(7287340 ^ 6494444);
            cbhSearch.Size = new Size(80, 22);
            cbhSearch.SelectedIndexChanged += new EventHandler(cbhSearch_SelectedIndexChanged);
            // 
            // wbReport
            // 
            wbReport.Dock = DockStyle.Fill;
            wbReport.Location = new Point(0, 50);
            wbReport.MinimumSize = new Size(20, 20);
            wbReport.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179479853);
            wbReport.Size = new Size(1081, 324);
            wbReport.TabIndex = 11;
            // 
            // DaftarMHReportForm
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1081, 374);
            Controls.Add(wbReport);
            Controls.Add(tsFilter);
            Controls.Add(tsMain);
            Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(~1745065628 ^ -1745040397));
            KeyPreview = true;
            Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046016112);
            Text = StringTable.StringTable.GetString2(1314539880 ^ 1313270334);
            Load += new EventHandler(DaftarMHReportForm_Load);
            KeyDown += new KeyEventHandler(DaftarMHReportForm_KeyDown);
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            tsFilter.ResumeLayout(false);
            tsFilter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
