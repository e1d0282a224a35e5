/*
 * Builds creditor or debtor reports from the shared OLE DB connection and shows them as HTML in an
 * embedded browser, from which they can be printed, saved as PDF or exported to Excel. The
 * constructor fixes the document type, which sets the window title, the one-character code `chr`
 * that is spliced into the queries, and one column label. Load fills the filter and sort lists and
 * then applies any saved sort and hidden-column settings, keyed by the window title. Each report
 * run opens the main connection, reads rows into `columns` and `items`, closes the connection and
 * renders the HTML. The Excel export reads those same lists, so it always reflects the last report
 * run.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using PersianDateUtils;
using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    public class CreDebReportForm : ValdaLor.Forms.LocalForm
    {
        #region Definitions
        /// <summary>
        /// Header texts of the last report built, in display order. Both Show methods replace this
        /// list, and the Excel export reads it.
        /// </summary>
        private List<string> columns;
        /// <summary>
        /// One string array per report row, with entries aligned by position to `columns`.
        /// </summary>
        private List<string[]> items;
        /// <summary>
        /// Set once in the constructor. GetReportTitle reads it to choose the subtitle prefix.
        /// </summary>
        private ValdaLor.Code.DocTypes DocumentType = 0;

        /// <summary>
        /// Pairs a database id with its display text. ToString returns Label, so the combo boxes
        /// display the text while SelectedItem can be cast back to recover Id. Entry 0 of each
        /// combo is a plain string, and that is why the casts are guarded by SelectedIndex &gt; 0.
        /// </summary>
        struct LookupItem
        {
            public int Id;
            public string Label;
            public override string ToString()
            {
                return Label;
            }
        }

        /// <summary>
        /// Receives every account entry that getCmdReports_SelectedIndexChanged loads into cmdCOA.
        /// </summary>
        List<LookupItem> Customers = new List<LookupItem>();
        /// <summary>
        /// A code inserted between query fragments in GetFromClause and in the summary query. It
        /// starts as a single quote, and the constructor sets it to "2" for creditor and "1" for
        /// debtor.
        /// </summary>
        string chr = "'";

        private bool level1Ascending = true;
        private bool level2Ascending = true;

        /// <summary>
        /// The setter also swaps cmdAsc1's arrow image and tooltip. Assigning the property rather
        /// than the backing field keeps the button in step with the sort direction that
        /// getSortString uses.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return level1Ascending;
            }
            set
            {
                level1Ascending = value;
                cmdAsc1.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(cmdAsc1, value ? Strings.GetString2(1942778350 ^ 1942797378) : Strings.GetString2(1257761383 ^ 1257711581));
            }
        }

        /// <summary>
        /// Same as Level1Ascending, but drives cmdAsc2 and the second ORDER BY term.
        /// </summary>
        protected bool Level2Ascending
        {
            get
            {
                return level2Ascending;
            }
            set
            {
                level2Ascending = value;
                cmdAsc2.Image = value ? global::TelnoVik.Properties.Resources.up_1_16 : global::TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(cmdAsc2, value ? Strings.GetString2(-1441687334 << 5 ^ 1110693612) : Strings.GetString2(120645507 >> 3 ^ 15126858));
            }
        }

        /// <summary>
        /// Holds toolTip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton btnPageSetup;
        private System.Windows.Forms.ToolStripButton btnPrintPreview;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnShowReport;
        private System.Windows.Forms.ToolStripComboBox cmdPaperSize;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.WebBrowser HtmlView;
        private System.Windows.Forms.ToolStripButton btnSaveExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel lblCOA;
        private System.Windows.Forms.ToolStripLabel lblFrom;
        private System.Windows.Forms.ToolStripLabel lblTo;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmdCOA;
        private System.Windows.Forms.ToolStripButton btnSavePdf;
        private System.Windows.Forms.ToolStripLabel lblDates;
        private System.Windows.Forms.ToolStripComboBox cmdDates;
        private System.Windows.Forms.ToolStripLabel lblReportType;
        private System.Windows.Forms.ToolStripComboBox cmdReportType;
        private ValdaLor.ToolStripEasyDateTime txtFrom;
        private ValdaLor.ToolStripEasyDateTime txtTo;
        private System.Windows.Forms.ToolStripButton pnlAdv;
        private System.Windows.Forms.ToolStripLabel lblReports;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cmbReports;
        private System.Windows.Forms.ToolStripButton btnToggleFilters;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripButton setSelectAll;
        private System.Windows.Forms.ToolStripButton setUnSelectAll;
        private System.Windows.Forms.ToolStripButton setDefaultAll;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.ToolStripButton btnDef;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button cmdAsc2;
        private System.Windows.Forms.ComboBox comboBoxSort1;
        private System.Windows.Forms.ComboBox comboBoxSort2;
        private System.Windows.Forms.Button cmdAsc1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox fieldsCL;
        #endregion

        #region Ctor
        /// <summary>
        /// Creates the controls before anything else, because the later steps restyle fieldsCL and
        /// read the font helpers on controls that InitializeComponent builds.
        /// </summary>
        public CreDebReportForm(ValdaLor.Code.DocTypes fm)
        {
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // fieldsCL is passed by reference, so the helper may change or replace the column list
            // before it is used below.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref fieldsCL);
            btnShow.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;

            DocumentType = fm;
            // Creditor and Debtor each set a distinct Text, and that text is also the key for the
            // saved sort and column settings, so each type keeps its own settings. Item 2 is
            // renamed here, before Load copies the items into the sort combos, so those combos
            // show the new label.
            if (fm == ValdaLor.Code.DocTypes.Creditor)
            {
                this.Text = "گزارش بستانکار";
                chr = "2";
                fieldsCL.Items[2] = "شماره فاکتور فروش";
            }
            else if (fm == ValdaLor.Code.DocTypes.Debtor)
            {
                this.Text = "گزارش بدهکار";
                chr = "1";
                fieldsCL.Items[2] = "شماره حواله انبار";
            }

        }
        #endregion

        #region CreDebReportForm_Load

        /// <summary>
        /// The order of steps matters. The date and paper defaults come first, then the column and
        /// sort lists, then the account groups, and the saved settings last, because LoadCustomSort
        /// looks entries up in the lists filled here.
        /// </summary>
        private void CreDebReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes cmdDates_SelectedIndexChanged do nothing, so the one-month range set
            // just below stays in place.
            cmdDates.SelectedIndex = 0;
            // PaperSize 1 selects entry 1, which the Show methods turn into bl = false. Any value
            // other than 1 or 2 leaves no paper size selected.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                cmdPaperSize.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                cmdPaperSize.SelectedIndex = 0;

            cmdReportType.SelectedIndex = 0;
            txtFrom.Value = DateTime.Today.AddMonths(-1);
            txtTo.Value = DateTime.Today;

            // DateLanguage 1 switches both date pickers away from the Persian format.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                txtFrom.UsePersianFormat = false;
                txtTo.UsePersianFormat = false;
            }


            // Every column starts checked. Column 0, the row number, is left out of the sort
            // combos, so combo index i matches fieldsCL index i + 1. For example, fieldsCL item 3
            // is combo entry 2.
            for (int i = 0; i < fieldsCL.Items.Count; i++)
            {
                fieldsCL.SetItemChecked(i, true);

                if (i != 0)
                {
                    comboBoxSort1.Items.Add(fieldsCL.Items[i]);
                    comboBoxSort2.Items.Add(fieldsCL.Items[i]);
                }
            }

            // Entry 0 is a placeholder meaning "all account numbers of all persons". Every handler
            // treats only an index above 0 as a real group filter.
            cmbReports.Items.Add("همه شماره حسابهای همه اشخاص");
            ValdaLor.Code.Utils.OpenConnection();
            // Column 0 is cast straight to int, so the Class table's ID must come back as an
            // integer, or the cast throws.
            OleDbDataReader dr = new OleDbCommand("select  ID,Title from  Class  ", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                LookupItem cus = new LookupItem();
                cus.Id = (int)dr[0];
                cus.Label = dr[1].ToString();

                cmbReports.Items.Add(cus);
            }
            dr.Close();

            ValdaLor.Classes.CustomSort sort = ValdaLor.Classes.CustomSort.Get(this.Text);
            var sortShow = ValdaLor.Classes.CustomShow.GetList(this.Text);

            DatabaseHelper.MainConnection.Close();
            // Moving from no selection to index 0 raises getCmdReports_SelectedIndexChanged. That
            // handler opens its own connection and fills cmdCOA with every account.
            cmbReports.SelectedIndex = 0;

            LoadCustomSort(sort, sortShow);
        }

        /// <summary>
        /// The defaults select combo entries 1 and 2, which are fieldsCL items 2 and 3, both
        /// ascending. A saved name that is no longer in the list keeps the default, but its saved
        /// direction is still applied. Hidden columns are unchecked only when the saved row has
        /// UseCustomShow set.
        /// </summary>
        private void LoadCustomSort(ValdaLor.Classes.CustomSort sort, List<ValdaLor.Classes.CustomShow> showCols)
        {
            int Visitor = 1, Debt = 2;
            bool Asc1 = true, Asc2 = true;

            if (sort != null)
            {
                // The match is on the exact text. If a saved name was stored with a different
                // label, for example one changed by the constructor, it is not found.
                int i = comboBoxSort1.Items.IndexOf(sort.Level1Name);
                if (i >= 0)
                    Visitor = i;
                Asc1 = sort.Level1Asc;

                i = comboBoxSort2.Items.IndexOf(sort.Level2Name);
                if (i >= 0)
                    Debt = i;
                Asc2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (var sh in showCols)
                    {
                        i = fieldsCL.Items.IndexOf(sh.ColumnNameFa);
                        if (i >= 0)
                        {
                            fieldsCL.SetItemChecked(i, false);
                        }
                    }
                }
            }
            // The direction is applied through the properties so that the arrow icons refresh as
            // well.
            comboBoxSort1.SelectedIndex = Visitor;
            Level1Ascending = Asc1;
            comboBoxSort2.SelectedIndex = Debt;
            Level2Ascending = Asc2;
        }
        #endregion

        #region method
        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. A suffix starting at "(" is cut off
        /// together with the character before it: "Balance (X)" has "(" at 8, so Substring(0, 7)
        /// gives "Balance". A name that GetFinanceFiled cannot map gives "", and that level is
        /// skipped. With both levels mapped and level 2 descending, the result is "order by A,B
        /// Desc".
        /// </summary>
        private string getSortString()
        {
            string s1 = comboBoxSort1.Text;
            string s2 = comboBoxSort2.Text;
            int idx = s1.IndexOf("(");
            if (idx > 0)
                s1 = s1.Substring(0, idx - 1);
            idx = s2.IndexOf("(");
            if (idx > 0)
                s2 = s2.Substring(0, idx - 1);

            string sort1 = GetFinanceFiled(s1);
            string sort2 = GetFinanceFiled(s2);

            if (sort1 == "" && sort2 == "")
                return "";

            string str = "order by ";
            if (sort1 != "")
            {
                str += sort1;
                if (!Level1Ascending)
                    str += " Desc";
            }
            if (sort1 != "" && sort2 != "")
            {
                str += ",";
            }
            if (sort2 != "")
            {
                str += sort2;
                if (!Level2Ascending)
                    str += " Desc";
            }


            return str;
        }

        /// <summary>
        /// The print, preview and page setup dialogs all act on whatever HTML HtmlView currently
        /// holds.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            HtmlView.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            HtmlView.ShowPrintPreviewDialog();
        }

        private void btnOpenPageSetup_Click(object sender, EventArgs e)
        {
            HtmlView.ShowPageSetupDialog();
        }

        /// <summary>
        /// Picks the builder from the report type. Any index other than 0 or 1 does nothing. Ctrl+R
        /// also comes through here.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            if (cmdReportType.SelectedIndex == 0)
                ShowCustomerTransactions();
            else if (cmdReportType.SelectedIndex == 1)
                ShowFinancialSummary();
        }

        /// <summary>
        /// Builds the detailed transaction listing from the checked columns and the chosen sort,
        /// adding a balance total in the footer when the balance column is shown.
        /// </summary>
        private void ShowCustomerTransactions()
        {
            int l = fieldsCL.CheckedItems.Count;
            if (l == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("حداقل انتخاب یک ستون الزامی می باشد", "توجه", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            DateTime? Date1 = txtFrom.Value;
            DateTime? Date2 = txtTo.Value;

            columns = new List<string>();
            items = new List<string[]>();
            string type = "";
            string type2 = "";
            // Index 0 is the "all" placeholder, so no group filter is added. If the cast fails,
            // the catch leaves both fragments empty and the report runs unfiltered.
            if (cmbReports.SelectedIndex > 0)
            {
                try
                {
                    LookupItem item = (LookupItem)cmbReports.SelectedItem;
                    type = " And Ref1=" + item.Id.ToString() + " ";
                    // `type` is the SQL filter on Ref1. `type2` is only spliced into the subtitle
                    // text, never into the query.
                    type2 = " And Title='" + item.Label;
                }
                catch
                {
                }
            }

            string type3 = "";
            string type4 = "";
            if (cmdCOA.SelectedIndex > 0)
            {
                try
                {
                    LookupItem item = (LookupItem)cmdCOA.SelectedItem;
                    type3 = " And Ref2=" + item.Id.ToString() + " ";
                    type4 = " And D.Ref2='" + item.Label;
                }
                catch
                {
                }
            }


            // The subtitle is the type title, then any group and account text, then the from and
            // to dates in Persian digits. A missing date simply leaves its part out.
            string Subtitle = GetReportTitle() + type2 + type4;
            if (Date1.HasValue)
            {
                Subtitle += " از تاریخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date1.Value));
            }
            if (Date2.HasValue)
            {
                Subtitle += " تا تاریخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date2.Value));
            }

            // Footer row: the word "total" in cell 0 and the balance sum in cell 1, filled after
            // the loop.
            string[] totalValues = { "جمع", "" };
            // Paper size entry 1 passes false to the builder. Any other selection, including none,
            // passes true.
            bool bl = true;
            if (cmdPaperSize.SelectedIndex == 1)
                bl = false;

            // CheckedItems keeps list order, so the headers come out in the same order as the
            // compacted values built below.
            foreach (var item in fieldsCL.CheckedItems)
                columns.Add(item.ToString());
            ValdaLor.Code.Utils.OpenConnection();
            // The query text is the select part, the FROM clause, the WHERE part, the Ref1 and
            // Ref2 filters, the remaining text and then the ORDER BY. GetDateCmd also receives the
            // two nullable date bounds.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(Strings.GetString2(890639164 >> 2 ^ 223079289) + GetFromClause() + Strings.GetString2(-625316183 ^ -625737357) + type + type3 + Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605567764) + getSortString(), Strings.GetString2(-130134246 >> 4 ^ -7601907), Date1, Date2).ExecuteReader();

            double dMTot = 0;
            int i2 = 0;
            while (dr.Read())
            {
                i2++;
                int k = 0;
                // Filled in fieldsCL order with one value per list item, which is 10 as laid out
                // in InitializeComponent. vals[j] must stay in line with item j, so any column
                // added to the list needs a value at the same position here.
                string[] vals = new string[fieldsCL.Items.Count];
                vals[k++] = i2.ToString();
                // The value is parsed from its string form with the current culture. A null field
                // becomes "", which DateTime.Parse rejects with an exception.
                vals[k++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(dr["DocDate"].ToString()));
                vals[k++] = dr["DocNo"].ToString();
                vals[k++] = PersianDateHelper.LocalizeDate(DateTime.Parse(dr[Strings.GetString2(-566376396 ^ -567136824)].ToString()));
                vals[k++] = PersianDateHelper.FormatDateString(DateTime.Parse(dr[Strings.GetString2(-702945589 ^ -703201059)].ToString()));
                vals[k++] = dr[Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355697826)].ToString();
                vals[k++] = dr[Strings.GetString2(-702945589 ^ -703582033)].ToString();
                vals[k++] = dr[Strings.GetString2(594645269 >> 2 ^ 148080571)].ToString();
                vals[k++] = dr[Strings.GetString2(1243953438 ^ 1244323146)].ToString();
                vals[k++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(-1087557395 ^ -215485804 ^ 1275406071)].ToString()), true);

                // Keeps only the checked positions. With items 0, 2 and 9 checked, vals2 becomes
                // {vals[0], vals[2], vals[9]}.
                int i = 0;
                string[] vals2 = new string[columns.Count];

                for (int j = 0; j < fieldsCL.Items.Count; j++)
                {
                    if (fieldsCL.GetItemChecked(j))
                    {
                        vals2[i] = vals[j];
                        i++;
                    }
                }
                items.Add(vals2);
                // The Balance total adds up every row, whether or not its column is shown.
                dMTot += double.Parse(dr["Balance"].ToString());
            }

            //------- قراردادن مانده حساب در آخر گزارش ----------
            if (fieldsCL.GetItemChecked(fieldsCL.Items.Count - 1) && l > 1)
                totalValues[1] = ValdaLor.Code.Utils.ToNumberString(dMTot, true);
            else
                totalValues = null;
            // The reader is closed before the shared connection.
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            HtmlView.Refresh();
            HtmlView.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Subtitle, columns, items, totalValues, bl, null);
        }

        /// <summary>
        /// Builds the per-account summary with three fixed columns: row number, one text field and
        /// an amount with a footer total. It ignores the column checkboxes and the sort combos,
        /// whose panel is disabled in this mode.
        /// </summary>
        private void ShowFinancialSummary()
        {
            columns = new List<string>();
            items = new List<string[]>();
            DateTime? Date1 = txtFrom.Value;
            DateTime? Date2 = txtTo.Value;

            string type = "";
            string type2 = "";
            if (cmbReports.SelectedIndex > 0)
            {
                try
                {
                    LookupItem item = (LookupItem)cmbReports.SelectedItem;
                    // The tab inside this fragment is ordinary whitespace to the SQL parser.
                    type = " and 	 Ref1=" + item.Id.ToString() + " ";
                    type2 = " and Title='" + item.Label;
                }
                catch
                {
                }
            }

            string type3 = "";
            string type4 = "";
            if (cmdCOA.SelectedIndex > 0)
            {
                try
                {
                    LookupItem item = (LookupItem)cmdCOA.SelectedItem;
                    type3 = " and Ref2=" + item.Id.ToString() + " ";
                    type4 = " and D.Ref2='" + item.Label;
                }
                catch
                {
                }
            }

            bool bl = true;
            if (cmdPaperSize.SelectedIndex == 1)
                bl = false;

            string Subtitle = GetReportTitle() + "شماره حساب:" + type2 + type4;
            if (Date1.HasValue)
            {
                Subtitle += " از تاریخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date1.Value));
            }
            if (Date2.HasValue)
            {
                Subtitle += " تا تاریخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date2.Value));
            }

            // Two-cell footer. Cell 1 is overwritten with the sum after the loop.
            string[] totalValues = { Strings.GetString2(-1601749776 ^ -1361259728 ^ 240492140), Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571519169) };

            ValdaLor.Code.Utils.OpenConnection();
            // `chr` is inserted several times in the query and is also prefixed to the second
            // argument of GetDateCmd, so the type code reaches both.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(Strings.GetString2(120645507 >> 3 ^ 15332558) + chr + Strings.GetString2(-395201980 << 6 ^ 476281338) + chr + Strings.GetString2(1751747483 ^ 1751402201) + chr + Strings.GetString2(1208235251 ^ 1208737191) + type + type3 + Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043685915) + chr + Strings.GetString2(~1362406075 ^ -1362840950), chr + Strings.GetString2(-832621652 ^ -833200630), Date1, Date2).ExecuteReader();

            columns.Add("ردیف");
            columns.Add(Strings.GetString2(-1087557395 ^ -215485804 ^ 1275635661));
            // The third header wraps the current currency name between two fixed texts.
            columns.Add(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235970952) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.GetString2(2104703635 ^ 2104692023));

            double dTotal = 0;
            int row = 0;
            while (dr.Read())
            {
                row++;
                // Three values, matching the three headers added above, so the copy into vals2 is
                // one to one.
                string[] vals = new string[3];
                vals[0] = row.ToString();
                vals[1] = dr[Strings.GetString2(817955613 ^ 818046525)].ToString();
                vals[2] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(1496851848 ^ 1496826464)].ToString()), true);

                int k = 0;
                string[] vals2 = new string[columns.Count];
                for (int j = 0; j < 3; j++)
                {
                    vals2[k] = vals[j];
                    k++;
                }
                items.Add(vals2);
                // The running total reads its field again with double.Parse. A field that is not
                // numeric throws and aborts the report.
                dTotal += double.Parse(dr[Strings.GetString2(7287340 ^ 6346180)].ToString());
            }
            // The footer total is set even when no rows are read, in which case dTotal stays 0.
            totalValues[1] = ValdaLor.Code.Utils.ToNumberString(dTotal, true);
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            HtmlView.Refresh();
            HtmlView.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Subtitle, columns, items, totalValues, bl, null);
        }

        /// <summary>
        /// The export writes the stored lists, not the HTML, so it holds the columns and rows of
        /// the last report run. Nothing is written unless the dialog returns OK.
        /// </summary>
        private void btnSaveExcel_Click(object sender, EventArgs e)
        {
            if (HtmlView.DocumentText == "" || columns.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("گزارشی برای نمایش وجود ندارد", "توجه", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog2.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog2.FileName, columns, items);
            }
        }

        /// <summary>
        /// Only an empty DocumentText is refused. Otherwise the helper receives the browser itself.
        /// </summary>
        private void btnSavePdf_Click(object sender, EventArgs e)
        {
            if (HtmlView.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("گزارشی برای نمایش وجود ندارد", "توجه", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(HtmlView);
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are. Any other preset starts both bounds at today and
        /// lets SetDates adjust them by reference before they are copied into the pickers.
        /// </summary>
        private void cmdDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmdDates.SelectedIndex > 0)
            {
                DateTime? D1 = DateTime.Today;
                DateTime? D2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmdDates.SelectedIndex, ref D1, ref D2);
                txtFrom.Value = D1;
                txtTo.Value = D2;
            }
        }

        /// <summary>
        /// Both modes keep the group and account filters enabled. Only the side panel with column
        /// and sort choices is switched off for the summary.
        /// </summary>
        private void cmdReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmdReportType.SelectedIndex == 0)
            {
                cmdCOA.Enabled = cmbReports.Enabled = true;
                splitContainer1.Panel1.Enabled = true;
            }
            else if (cmdReportType.SelectedIndex == 1)
            {
                cmdCOA.Enabled = cmbReports.Enabled = true;
                splitContainer1.Panel1.Enabled = false;
            }
        }

        /// <summary>
        /// Collapses or restores the side panel and flips the arrow icon to match.
        /// </summary>
        private void pnlAdv_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                pnlAdv.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                pnlAdv.Image = global::TelnoVik.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Returns "" for any type other than Creditor or Debtor, which leaves the subtitle without
        /// a prefix.
        /// </summary>
        private string GetReportTitle()
        {
            string title = "";
            if (DocumentType == ValdaLor.Code.DocTypes.Creditor)
                title = Strings.GetString2(1297863508 ^ 1297234502);
            else if (DocumentType == ValdaLor.Code.DocTypes.Debtor)
                title = Strings.GetString2(-1161429406 >> 1 ^ -580184073);
            return title;
        }

        /// <summary>
        /// Nine fragments joined with `chr` between them, so the type code appears eight times.
        /// Only the transaction query uses this.
        /// </summary>
        private string GetFromClause()
        {
            return Strings.GetString2(-484252410 ^ -483586174) + chr
                + Strings.GetString2(1051817594 << 4 ^ -350712550) + chr
                + Strings.GetString2(443561907 ^ 444587173) + chr
                + Strings.GetString2(1076887155 ^ 1075844357) + chr
                + Strings.GetString2(-426321768 ^ -426167042) + chr
                + Strings.GetString2(1257761383 ^ 1257768671) + chr
                + Strings.GetString2(1844724841 ^ 1843718707) + chr
                + Strings.GetString2(973781915 ^ 973424819) + chr
                + Strings.GetString2(~1745065628 ^ -1745643069);
        }

        /// <summary>
        /// Rebuilds the account list whenever the group changes. Entry 0 is the "all" placeholder,
        /// and only a real group adds an ID condition to the query.
        /// </summary>
        private void getCmdReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = "";
            if (cmbReports.SelectedIndex > 0)
            {
                try
                {
                    LookupItem item = (LookupItem)cmbReports.SelectedItem;
                    name = " and ID=" + item.Id.ToString() + " ";
                }
                catch
                {
                }
            }
            cmdCOA.Items.Clear();
            cmdCOA.Items.Add("همه");
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(Strings.GetString2(594645269 >> 2 ^ 148084525) + name + Strings.GetString2(1614549262 ^ 1614013752), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                LookupItem cus = new LookupItem();
                // The id field is cast straight to int, so it must come back as an integer.
                cus.Id = (int)dr[Strings.GetString2(-1500320458 ^ -1500447212)];
                cus.Label = dr[Strings.GetString2(1243953438 ^ 1244027966)].ToString();
                // When ShowMobile is 2 and the tested field is not empty, the label gets a " - "
                // suffix taken from the reader.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dr[Strings.GetString2(523185688 ^ 523059104)].ToString() != "")
                {
                    cus.Label += " - " + dr[Strings.GetString2(-2104748461 ^ -2104621077)].ToString();
                }
                Customers.Add(cus);
                cmdCOA.Items.Add(cus);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Resets the account filter to "all" after every reload.
            cmdCOA.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts work even when a child
        /// control has focus. Ctrl with R, P, Q, X or T runs show, print, preview, Excel or PDF.
        /// </summary>
        private void CreDebReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                btnShow_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                HtmlView.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                HtmlView.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                btnSaveExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btnSavePdf_Click(sender, e);
        }

        /// <summary>
        /// Shows or hides the filter strip and flips the arrow to match.
        /// </summary>
        private void btnToggleFilters_Click(object sender, EventArgs e)
        {
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnToggleFilters.Image = global::TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnToggleFilters.Image = global::TelnoVik.Properties.Resources.up_1_16;
            }
        }

        private void setSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fieldsCL.Items.Count; i++)
            {
                fieldsCL.SetItemChecked(i, true);
            }
        }

        private void setUnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < fieldsCL.Items.Count; i++)
            {
                fieldsCL.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved column choice: every column is checked first, then each stored hidden
        /// name is unchecked. The sort settings are left unchanged.
        /// </summary>
        private void setDefaultAll_Click(object sender, EventArgs e)
        {
            var sortShow = ValdaLor.Classes.CustomShow.GetList(this.Text);

            for (int i = 0; i < fieldsCL.Items.Count; i++)
            {
                fieldsCL.SetItemChecked(i, true);
            }

            foreach (var sh in sortShow)
            {
                int i = fieldsCL.Items.IndexOf(sh.ColumnNameFa);
                if (i >= 0)
                {
                    fieldsCL.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        /// Goes through the property so the icon and tooltip follow the new direction.
        /// </summary>
        private void cmdAsc2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        private void cmdAsc1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        /// <summary>
        /// Saves the current sort and column choice under the window title, inserting a row the
        /// first time and updating it by its existing ID afterwards. The combo texts are stored
        /// rather than their indices, because LoadCustomSort matches them by text. UseCustomShow is
        /// always set, so the unchecked list saved next is applied on the next load.
        /// </summary>
        private void btnDef_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort customSortRow = ValdaLor.Classes.CustomSort.Get(this.Text);

            ValdaLor.Classes.CustomSort sort = new ValdaLor.Classes.CustomSort(0,this.Text)
            {
                Level1Name = comboBoxSort1.Text,
                Level1Asc = Level1Ascending,

                Level2Name = comboBoxSort2.Text,
                Level2Asc = Level2Ascending,

                UseCustomShow = true
            };

            if (customSortRow == null)
                sort.ID = ValdaLor.Classes.CustomSort.Insert(sort);
            else
            {
                sort.ID = customSortRow.ID;
                ValdaLor.Classes.CustomSort.Update(sort);
            }

            List<ValdaLor.Classes.CustomShow> showCols = new List<ValdaLor.Classes.CustomShow>();

            // Every unchecked column is stored as hidden, and InsertGroup receives the whole list
            // for this title. The cast requires each item to be a string.
            for (int i = 0; i < fieldsCL.Items.Count; i++)
            {
                if (!fieldsCL.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow showRow = new ValdaLor.Classes.CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)fieldsCL.Items[i]
                    };
                    showCols.Add(showRow);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, showCols);
            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات با موفقیت ثبت شد", "توجه", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }
        #endregion
        
        #region کدهای سازگار سازی با متن های فارسی جدید
        /// <summary>
        /// Maps a displayed column name to the SQL sort expression used in ORDER BY, returning ""
        /// for names it does not know. "عطف سند" expands to two columns, "FN,SN", so a Desc added
        /// by getSortString applies only to SN. Two different names map to the same expression.
        /// </summary>
        public static string GetFinanceFiled(string name)
        {
            string result = "";
            if (name == "سند حسابداری")
                result = Strings.GetString2(-715086434 ^ -715099302);
            else if (name == "مانده حساب")
                result = "Credit-Debit";
            else if (name == Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685754078))
                result = Strings.GetString2(-699391404 ^ -698367550);
            else if (name == Strings.GetString2(718239629 ^ 718250197))
                result = Strings.GetString2(1893170179 ^ 1893244789);
            else if (name == "چک و فیش")
                result = "Detail1";
            else if (name == "عطف سند")
                result = "FN,SN";
            else if (name == Strings.GetString2(989523572 >> 3 ^ 122680276))
                result = Strings.GetString2(-699391404 ^ -698367550);
            else if (name == Strings.GetString2(872718484 ^ 872719450))
                result = Strings.GetString2(844478017 << 6 ^ -1788709444);
            else if (name == "جزئیات")
                result = "Detail2";
            else if (name == "حسابها")
                result = "COATitle";

            return result;
        }

        #endregion

        /// <summary>
        /// Disposes the tooltip container, then lets the base form release its own resources.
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
        /// Lays out the two toolbars, the side panel and the browser, and wires every event
        /// handler. The ten fieldsCL entries set here must stay in the order that
        /// ShowCustomerTransactions fills its values, and KeyPreview is enabled so that
        /// CreDebReportForm_KeyDown receives the shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreDebReportForm));
            this.btnPageSetup = new System.Windows.Forms.ToolStripButton();
            this.btnPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdPaperSize = new System.Windows.Forms.ToolStripComboBox();
            this.btnShowReport = new System.Windows.Forms.ToolStripButton();
            this.btnSaveExcel = new System.Windows.Forms.ToolStripButton();
            this.btnSavePdf = new System.Windows.Forms.ToolStripButton();
            this.btnToggleFilters = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.fieldsCL = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdAsc2 = new System.Windows.Forms.Button();
            this.comboBoxSort1 = new System.Windows.Forms.ComboBox();
            this.comboBoxSort2 = new System.Windows.Forms.ComboBox();
            this.cmdAsc1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.setSelectAll = new System.Windows.Forms.ToolStripButton();
            this.setUnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.setDefaultAll = new System.Windows.Forms.ToolStripButton();
            this.btnDef = new System.Windows.Forms.ToolStripButton();
            this.HtmlView = new System.Windows.Forms.WebBrowser();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.pnlAdv = new System.Windows.Forms.ToolStripButton();
            this.lblReportType = new System.Windows.Forms.ToolStripLabel();
            this.cmdReportType = new System.Windows.Forms.ToolStripComboBox();
            this.lblReports = new System.Windows.Forms.ToolStripLabel();
            this.cmbReports = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblCOA = new System.Windows.Forms.ToolStripLabel();
            this.cmdCOA = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblFrom = new System.Windows.Forms.ToolStripLabel();
            this.txtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblTo = new System.Windows.Forms.ToolStripLabel();
            this.txtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblDates = new System.Windows.Forms.ToolStripLabel();
            this.cmdDates = new System.Windows.Forms.ToolStripComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = global::TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new System.Drawing.Size(101, 22);
            this.btnPageSetup.Text = Strings.GetString2(-101133407 ^ -101447187);
            this.btnPageSetup.Click += new System.EventHandler(this.btnOpenPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = global::TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new System.Drawing.Size(87, 22);
            this.btnPrintPreview.Text = Strings.GetString2(1139403553 ^ 1139093807);
            this.btnPrintPreview.ToolTipText = Strings.GetString2(-157420375 ^ -158257523);
            this.btnPrintPreview.Click += new System.EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::TelnoVik.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(49, 22);
            this.btnPrint.Text = Strings.GetString2(~1478348767 ^ -1477540206);
            this.btnPrint.ToolTipText = Strings.GetString2(1916253098 ^ 1916470550);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font(Strings.GetString2(-1749757769 ^ -1749757135), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnPrintPreview,
            this.btnPageSetup,
            this.toolStripSeparator1,
            this.cmdPaperSize,
            this.btnShowReport,
            this.btnSaveExcel,
            this.btnSavePdf,
            this.btnToggleFilters});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1234, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = Strings.GetString2(1573173967 ^ 1573128923);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdPaperSize
            // 
            this.cmdPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdPaperSize.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmdPaperSize.Font = new System.Drawing.Font(Strings.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPaperSize.Items.AddRange(new object[] {
            Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086096117),
            Strings.GetString2(973781915 ^ 973774181)});
            this.cmdPaperSize.Name = "cmdPaperSize";
            this.cmdPaperSize.Size = new System.Drawing.Size(75, 25);
            // 
            // btnShowReport
            // 
            this.btnShowReport.Image = global::TelnoVik.Properties.Resources.Report_16;
            this.btnShowReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(60, 22);
            this.btnShowReport.Text = Strings.GetString2(1751747483 ^ 1751494961);
            this.btnShowReport.ToolTipText = Strings.GetString2(-1601474887 ^ -1601926013);
            this.btnShowReport.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSaveExcel
            // 
            this.btnSaveExcel.Image = global::TelnoVik.Properties.Resources.Excel_16;
            this.btnSaveExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveExcel.Name = "btnSaveExcel";
            this.btnSaveExcel.Size = new System.Drawing.Size(102, 22);
            this.btnSaveExcel.Text = Strings.GetString2(-2029386765 ^ -2029657687);
            this.btnSaveExcel.ToolTipText = Strings.GetString2(-1283141262 ^ -1282723062);
            this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
            // 
            // btnSavePdf
            // 
            this.btnSavePdf.Image = global::TelnoVik.Properties.Resources.Pdf_16;
            this.btnSavePdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSavePdf.Name = "btnSavePdf";
            this.btnSavePdf.Size = new System.Drawing.Size(92, 22);
            this.btnSavePdf.Text = Strings.GetString2(-2060120776 ^ -2059806808);
            this.btnSavePdf.ToolTipText = Strings.GetString2(228108386 ^ 227832526);
            this.btnSavePdf.Click += new System.EventHandler(this.btnSavePdf_Click);
            // 
            // btnToggleFilters
            // 
            this.btnToggleFilters.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnToggleFilters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnToggleFilters.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.btnToggleFilters.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnToggleFilters.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnToggleFilters.Name = "btnToggleFilters";
            this.btnToggleFilters.Size = new System.Drawing.Size(23, 22);
            this.btnToggleFilters.Click += new System.EventHandler(this.btnToggleFilters_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 50);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.fieldsCL);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btnShow);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.HtmlView);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.Size = new System.Drawing.Size(1234, 361);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 10;
            // 
            // fieldsCL
            // 
            this.fieldsCL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldsCL.FormattingEnabled = true;
            this.fieldsCL.Items.AddRange(new object[] {
            Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811512119),
            Strings.GetString2(1893170179 ^ 1893182299),
            Strings.GetString2(-295551850 ^ -294791108),
            Strings.GetString2(1474545509 ^ -936097339 ^ -1613264274),
            Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2039094297),
            Strings.GetString2(-1601474887 ^ -1601675481),
            Strings.GetString2(-1747812338 ^ -1747870194),
            Strings.GetString2(1163050068 ^ 1163029506),
            Strings.GetString2(890639164 >> 2 ^ 222734699),
            Strings.GetString2(~1449846254 ^ -1449440109)});
            this.fieldsCL.Location = new System.Drawing.Point(0, 171);
            this.fieldsCL.Name = "fieldsCL";
            this.fieldsCL.Size = new System.Drawing.Size(200, 168);
            this.fieldsCL.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 111);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = Strings.GetString2(1076887155 ^ 1075847547);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cmdAsc2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSort1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxSort2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmdAsc1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font(Strings.GetString2(1051817594 << 4 ^ -350788570), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // cmdAsc2
            // 
            this.cmdAsc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAsc2.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.cmdAsc2.Location = new System.Drawing.Point(1, 59);
            this.cmdAsc2.Margin = new System.Windows.Forms.Padding(1);
            this.cmdAsc2.Name = "cmdAsc2";
            this.cmdAsc2.Size = new System.Drawing.Size(48, 28);
            this.cmdAsc2.TabIndex = 32;
            this.cmdAsc2.UseVisualStyleBackColor = true;
            this.cmdAsc2.Click += new System.EventHandler(this.cmdAsc2_Click);
            // 
            // comboBoxSort1
            // 
            this.comboBoxSort1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSort1.DropDownHeight = 300;
            this.comboBoxSort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSort1.DropDownWidth = 142;
            this.comboBoxSort1.FormattingEnabled = true;
            this.comboBoxSort1.IntegralHeight = false;
            this.comboBoxSort1.Location = new System.Drawing.Point(51, 29);
            this.comboBoxSort1.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSort1.Name = "comboBoxSort1";
            this.comboBoxSort1.Size = new System.Drawing.Size(142, 22);
            this.comboBoxSort1.TabIndex = 30;
            // 
            // comboBoxSort2
            // 
            this.comboBoxSort2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSort2.DropDownHeight = 300;
            this.comboBoxSort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSort2.FormattingEnabled = true;
            this.comboBoxSort2.IntegralHeight = false;
            this.comboBoxSort2.Location = new System.Drawing.Point(51, 59);
            this.comboBoxSort2.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxSort2.Name = "comboBoxSort2";
            this.comboBoxSort2.Size = new System.Drawing.Size(142, 22);
            this.comboBoxSort2.TabIndex = 29;
            // 
            // cmdAsc1
            // 
            this.cmdAsc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAsc1.Image = global::TelnoVik.Properties.Resources.up_1_16;
            this.cmdAsc1.Location = new System.Drawing.Point(1, 29);
            this.cmdAsc1.Margin = new System.Windows.Forms.Padding(1);
            this.cmdAsc1.Name = "cmdAsc1";
            this.cmdAsc1.Size = new System.Drawing.Size(48, 28);
            this.cmdAsc1.TabIndex = 31;
            this.cmdAsc1.UseVisualStyleBackColor = true;
            this.cmdAsc1.Click += new System.EventHandler(this.cmdAsc1_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(53, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 25);
            this.label1.TabIndex = 34;
            this.label1.Text = Strings.GetString2(844478017 << 6 ^ -1788719226);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(1, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 23);
            this.label2.TabIndex = 35;
            this.label2.Text = Strings.GetString2(102677060 >> 1 ^ 50365178);
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnShow
            // 
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShow.Image = global::TelnoVik.Properties.Resources.Report_48;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(0, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(200, 60);
            this.btnShow.TabIndex = 24;
            this.btnShow.Text = Strings.GetString2(1751747483 ^ 1751542589);
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setSelectAll,
            this.setUnSelectAll,
            this.setDefaultAll,
            this.btnDef});
            this.statusStrip1.Location = new System.Drawing.Point(0, 339);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(200, 22);
            this.statusStrip1.TabIndex = 20;
            this.statusStrip1.Text = Strings.GetString2(1485183426 ^ 1485208076);
            // 
            // setSelectAll
            // 
            this.setSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setSelectAll.Image = global::TelnoVik.Properties.Resources.SelectAll_16;
            this.setSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setSelectAll.Name = "setSelectAll";
            this.setSelectAll.Size = new System.Drawing.Size(23, 20);
            this.setSelectAll.ToolTipText = Strings.GetString2(-500968699 ^ -500975845);
            this.setSelectAll.Click += new System.EventHandler(this.setSelectAll_Click);
            // 
            // setUnSelectAll
            // 
            this.setUnSelectAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setUnSelectAll.Image = global::TelnoVik.Properties.Resources.DeselectAll_16;
            this.setUnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setUnSelectAll.Name = "setUnSelectAll";
            this.setUnSelectAll.Size = new System.Drawing.Size(23, 20);
            this.setUnSelectAll.ToolTipText = Strings.GetString2(594645269 >> 2 ^ 148635691);
            this.setUnSelectAll.Click += new System.EventHandler(this.setUnSelectAll_Click);
            // 
            // setDefaultAll
            // 
            this.setDefaultAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setDefaultAll.Image = global::TelnoVik.Properties.Resources.SelectDefault_16;
            this.setDefaultAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setDefaultAll.Name = "setDefaultAll";
            this.setDefaultAll.Size = new System.Drawing.Size(23, 20);
            this.setDefaultAll.ToolTipText = Strings.GetString2(1314539880 ^ 1314555516);
            this.setDefaultAll.Click += new System.EventHandler(this.setDefaultAll_Click);
            // 
            // btnDef
            // 
            this.btnDef.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnDef.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDef.Image = global::TelnoVik.Properties.Resources.Save_16;
            this.btnDef.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDef.Name = "btnDef";
            this.btnDef.Size = new System.Drawing.Size(23, 20);
            this.btnDef.ToolTipText = Strings.GetString2(-2029386765 ^ -2029657385);
            this.btnDef.Click += new System.EventHandler(this.btnDef_Click);
            // 
            // HtmlView
            // 
            this.HtmlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HtmlView.Location = new System.Drawing.Point(0, 0);
            this.HtmlView.MinimumSize = new System.Drawing.Size(20, 20);
            this.HtmlView.Name = "HtmlView";
            this.HtmlView.Size = new System.Drawing.Size(1030, 361);
            this.HtmlView.TabIndex = 9;
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.FileName = Strings.GetString2(-1900315197 ^ -1900764937);
            this.saveFileDialog2.Filter = Strings.GetString2(-1073899485 ^ -1073938085);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font(Strings.GetString2(523185688 ^ 523185566), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pnlAdv,
            this.lblReportType,
            this.cmdReportType,
            this.lblReports,
            this.cmbReports,
            this.lblCOA,
            this.cmdCOA,
            this.lblFrom,
            this.txtFrom,
            this.lblTo,
            this.txtTo,
            this.lblDates,
            this.cmdDates});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1234, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = Strings.GetString2(1716354657 ^ 1716374659);
            // 
            // pnlAdv
            // 
            this.pnlAdv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pnlAdv.Image = global::TelnoVik.Properties.Resources.Right_1_16;
            this.pnlAdv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pnlAdv.Name = "pnlAdv";
            this.pnlAdv.Size = new System.Drawing.Size(23, 22);
            this.pnlAdv.Click += new System.EventHandler(this.pnlAdv_Click);
            // 
            // lblReportType
            // 
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 22);
            this.lblReportType.Text = Strings.GetString2(1208235251 ^ 1208735107);
            // 
            // cmdReportType
            // 
            this.cmdReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdReportType.DropDownWidth = 100;
            this.cmdReportType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmdReportType.Font = new System.Drawing.Font(Strings.GetString2(844478017 << 6 ^ -1787980858), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdReportType.Items.AddRange(new object[] {
            Strings.GetString2(341681863 ^ 340939333),
            Strings.GetString2(1844724841 ^ 1845211379)});
            this.cmdReportType.Name = "cmdReportType";
            this.cmdReportType.Size = new System.Drawing.Size(125, 25);
            this.cmdReportType.SelectedIndexChanged += new System.EventHandler(this.cmdReportType_SelectedIndexChanged);
            // 
            // lblReports
            // 
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(78, 22);
            this.lblReports.Text = Strings.GetString2(1663592410 ^ 1663271738);
            // 
            // cmbReports
            // 
            this.cmbReports.DropDownHeight = 300;
            this.cmbReports.DropDownWidth = 150;
            this.cmbReports.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbReports.Font = new System.Drawing.Font(Strings.GetString2(206248768 ^ 206248134), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReports.HighlightMatches = false;
            this.cmbReports.IntegralHeight = false;
            this.cmbReports.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmbReports.Name = "cmbReports";
            this.cmbReports.Size = new System.Drawing.Size(121, 25);
            this.cmbReports.SelectedIndexChanged += new System.EventHandler(this.getCmdReports_SelectedIndexChanged);
            // 
            // lblCOA
            // 
            this.lblCOA.Name = "lblCOA";
            this.lblCOA.Size = new System.Drawing.Size(45, 22);
            this.lblCOA.Text = Strings.GetString2(443561907 ^ 444370749);
            // 
            // cmdCOA
            // 
            this.cmdCOA.DropDownHeight = 300;
            this.cmdCOA.DropDownWidth = 250;
            this.cmdCOA.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmdCOA.Font = new System.Drawing.Font(Strings.GetString2(~-642583602 ^ 642584503), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCOA.HighlightMatches = false;
            this.cmdCOA.IntegralHeight = false;
            this.cmdCOA.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cmdCOA.Name = "cmdCOA";
            this.cmdCOA.Size = new System.Drawing.Size(121, 25);
            // 
            // lblFrom
            // 
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(44, 22);
            this.lblFrom.Text = Strings.GetString2(~-642583602 ^ 641808073);
            // 
            // txtFrom
            // 
            this.txtFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrom.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFrom.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtFrom.Font = new System.Drawing.Font(Strings.GetString2(1663592410 ^ 1663591516), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrom.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFrom.Size = new System.Drawing.Size(100, 22);
            this.txtFrom.UsePersianFormat = true;
            // 
            // lblTo
            // 
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(44, 22);
            this.lblTo.Text = Strings.GetString2(-58935414 ^ -59732860);
            // 
            // txtTo
            // 
            this.txtTo.BackColor = System.Drawing.SystemColors.Window;
            this.txtTo.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTo.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtTo.Font = new System.Drawing.Font(Strings.GetString2(-295551850 ^ -295551216), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTo.Name = "txtTo";
            this.txtTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTo.Size = new System.Drawing.Size(100, 22);
            this.txtTo.UsePersianFormat = true;
            // 
            // lblDates
            // 
            this.lblDates.Name = "lblDates";
            this.lblDates.Size = new System.Drawing.Size(61, 22);
            this.lblDates.Text = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432720475);
            // 
            // cmdDates
            // 
            this.cmdDates.AutoSize = false;
            this.cmdDates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdDates.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmdDates.Font = new System.Drawing.Font(Strings.GetString2(-1263446301 ^ -1263446683), 9F);
            this.cmdDates.Items.AddRange(new object[] {
            Strings.GetString2(7287340 ^ 6494258),
            Strings.GetString2(~1745065628 ^ -1745861811),
            Strings.GetString2(-1392940562 << 6 ^ 1045844418),
            Strings.GetString2(-500968699 ^ -500172451),
            Strings.GetString2(-484252410 ^ -483471510),
            Strings.GetString2(-144061167 ^ -144316527),
            Strings.GetString2(1844724841 ^ 1844997885),
            Strings.GetString2(783123034 ^ 782346482)});
            this.cmdDates.Name = "cmdDates";
            this.cmdDates.Size = new System.Drawing.Size(80, 22);
            this.cmdDates.SelectedIndexChanged += new System.EventHandler(this.cmdDates_SelectedIndexChanged);
            // 
            // CreDebReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1234, 411);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "CreDebReportForm";
            this.Text = Strings.GetString2(1844724841 ^ 1845341359);
            this.Load += new System.EventHandler(this.CreDebReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreDebReportForm_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
