/*
 * Builds a production profit report as an HTML table in the embedded browser, for one form
 * identified by the ID and name given to the constructor. The report is grouped either by worker
 * or by the other grouping, picked in cmbGroup. Load restores the saved column visibility and
 * two-level sort, then runs the first build. Each build runs a query whose ORDER BY comes from the
 * two level combos and their direction flags. It projects the rows onto the checked columns and
 * stores titles and rows in fields, which the Excel export reads. Saved sort and hidden-column
 * settings are keyed by the form's Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ReportBuilder4;

namespace TelnoVik.Report
{
    /// <summary>
    /// Report window: the checked list picks the visible columns, the two level combos and their
    /// direction buttons pick the ordering, and the browser shows the result.
    /// </summary>
    public class ProfitManufactureReportForm : LocalForm
    {
        IContainer components;
        ToolStripButton btnPageSetup;
        ToolStripButton btnWPreView;
        ToolStripButton btnWPrint;
        ToolStrip toolStrip;
        ToolStripSeparator toolStripSeparator3;
        ToolStripButton btnRefresh;
        ToolStripComboBox cmbPaper;
        ToolStripButton btnExcelExport;
        SaveFileDialog saveFileDialogExcel;
        ToolStripButton btnPdfExport;
        ToolStrip toolStripFilter;
        ToolStripLabel tlblDateRange;
        ToolStripLabel tlblDateRange2;
        ToolStripLabel tlblShown;
        ToolStripComboBox cmbShowBy;
        SplitContainer splitContainer;
        WebBrowser wbMain;
        CheckedListBox chlstVisitors;
        ToolStripEasyDateTime dtpStartDate;
        ToolStripEasyDateTime dtpEndDate;
        /// <summary>
        /// Column headers of the last successful build, one per checked column, in list order; the
        /// Excel export reuses them.
        /// </summary>
        List<string> Titles;
        /// <summary>
        /// Rows of the last build, each already cut down to the checked columns, so every array has
        /// Titles.Count entries.
        /// </summary>
        List<string[]> dgData;
        /// <summary>
        /// ID of the form whose report is shown; it is concatenated into both query texts.
        /// </summary>
        int myFormID;
        StatusStrip statusStrip1;
        ToolStripButton btnFirst;
        ToolStripButton btnPrevious;
        ToolStripButton btnNext;
        Button btnReport;
        ToolStripButton btnLast;
        ToolStripButton btnToggle;
        ToolStripButton btnFilter;
        ToolStripLabel tlblGroup;
        ToolStripComboBox cmbGroup;
        ToolStripCheckBox chkMerge;
        ToolStripSeparator toolStripSeparator1;
        private ToolTip toolTip1;
        private GroupBox gbFilter;
        /// <summary>
        /// Sort direction of the first level; the setter also swaps the button image and tooltip,
        /// so direction and icon always change together.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return _asc1;
            }
            set
            {
                _asc1 = value;
                // True shows the up arrow and leaves the ORDER BY term without " desc"; false adds
                // " desc".
                if (value)
                    btnAsc1.Image = TelnoVik.Properties.Resources.up_1_16;
                else
                    btnAsc1.Image = TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnAsc1, value ? "زیاد به کم" : "کم به زیاد");
            }
        }

        /// <summary>
        /// Same contract as Asc1, for the second sort level and btnAsc2.
        /// </summary>
        protected bool Asc2
        {
            get
            {
                return _asc2;
            }
            set
            {
                _asc2 = value;
                if (value)
                    btnAsc2.Image = TelnoVik.Properties.Resources.up_1_16;
                else
                    btnAsc2.Image = TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(btnAsc2, value ? "زیاد به کم" : "کم به زیاد");
            }
        }

        TableLayoutPanel tableLayoutPanel1;
        Button btnAsc1;
        ComboBox cmbLevel1;
        ComboBox cmbLevel2;
        Button btnAsc2;
        Label label3;
        Label label4;
        string myFormName = "";
        /// <summary>
        /// Both directions start true, which matches the up arrows the designer puts on both
        /// buttons.
        /// </summary>
        bool _asc1 = true;
        bool _asc2 = true;
        /// <summary>
        /// InitializeComponent must run first, because the font calls and the currency edit of the
        /// column list work on controls it creates.
        /// </summary>
        public ProfitManufactureReportForm(int fID, string fName)
        {
            InitializeComponent();
            myFormID = fID;
            myFormName = fName;

            ControlTools.SetFormFont(this);
            btnReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
            // The column list is passed by ref, so the helper may change it or replace it.
            Utils.EditCheckedListCurrency(ref chlstVisitors);
        }

        /// <summary>
        /// Setting cmbGroup to 1 fires cmbGroup_SelectedIndexChanged, which enables the date
        /// controls and fills the level combos. Load then clears and refills those combos with its
        /// own skip rule, and SetCustomShow later picks their selection.
        /// </summary>
        void ProfitManufactureReportForm_Load(object sender, EventArgs e)
        {
            cmbGroup.SelectedIndex = 1;
            cmbShowBy.SelectedIndex = 0;
            // PaperSize 1 selects paper index 1, which later makes the builds pass false as their
            // layout flag. PaperSize 2 selects index 0; any other value leaves no selection.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cmbPaper.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cmbPaper.SelectedIndex = 0;
            }
            cmbLevel1.Items.Clear();
            cmbLevel2.Items.Clear();
            // Every column is checked first, so that SetCustomShow only has to uncheck the saved
            // hidden ones.
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                chlstVisitors.SetItemChecked(i, true);
                // Worker grouping offers every column except the first as a sort level. The other
                // grouping also skips items 7 and 9, so the combo indexes no longer match the
                // checklist indexes.
                if (cmbGroup.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cmbLevel1.Items.Add(chlstVisitors.Items[i]);
                        cmbLevel2.Items.Add(chlstVisitors.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9)
                        continue;

                    cmbLevel1.Items.Add(chlstVisitors.Items[i]);
                    cmbLevel2.Items.Add(chlstVisitors.Items[i]);
                }
            }

            dtpStartDate.Value = DateTime.Today.AddYears(-1);
            dtpEndDate.Value = DateTime.Today;

            if (Utils.DisplayData.DateLanguage == 1)
            {
                dtpStartDate.UsePersianFormat = false;
                dtpEndDate.UsePersianFormat = false;
            }
            // The settings are read on an explicitly opened connection, which is closed again
            // before the first build opens its own.
            Utils.OpenConnection();
            CustomSort sort = CustomSort.Get(this.Text);
            List<CustomShow> cs = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();

            SetCustomShow(sort, cs);

            // Builds the first report right away, with the restored columns and sort.
            btnRefresh_Click(sender, e);
        }

        /// <summary>
        /// Applies saved settings. Defaults are level indexes 1 and 2, both ascending. A saved
        /// level name not found in its combo keeps that default. Columns are unchecked only when a
        /// saved sort exists and its UseCustomShow is set, so hidden-column entries without a sort
        /// row are ignored.
        /// </summary>
        void SetCustomShow(CustomSort sort, List<CustomShow> cs)
        {
            int l1 = 1;
            int l2 = 2;
            bool c1 = true;
            bool c2 = true;

            if (sort != null)
            {
                int index = cmbLevel1.Items.IndexOf((object)sort.Level1Name);
                if (index >= 0)
                    l1 = index;

                c1 = sort.Level1Asc;

                index = cmbLevel2.Items.IndexOf((object)sort.Level2Name);
                if (index >= 0)
                    l2 = index;

                c2 = sort.Level2Asc;

                if (sort.UseCustomShow)
                {
                    foreach (CustomShow item in cs)
                    {
                        index = chlstVisitors.Items.IndexOf((object)item.ColumnNameFa);
                        if (index >= 0)
                            chlstVisitors.SetItemChecked(index, false);
                    }
                }
            }

            // Setting the indexes and then the Asc properties also refreshes both direction
            // buttons.
            cmbLevel1.SelectedIndex = l1;
            Asc1 = c1;
            cmbLevel2.SelectedIndex = l2;
            Asc2 = c2;
        }

        /// <summary>
        /// Builds the ORDER BY suffix for the worker query. Each combo's text is trimmed before the
        /// marker literal. When the marker is at index 7, Substring(0, 6) keeps only the text
        /// before it and also drops the one character in front of it. A marker at index 0 is left
        /// in place.
        /// </summary>
        string GetLevel()
        {
            string level1 = cmbLevel1.Text;
            string level2 = cmbLevel2.Text;

            int index = level1.IndexOf("جالی");
            if (index > 0)
                level1 = level1.Substring(0, index - 1);

            index = level2.IndexOf("جالی");
            if (index > 0)
                level2 = level2.Substring(0, index - 1);

            // Both mappings use exact string equality. A name with no mapping yields "", and that
            // level is then left out of the clause.
            string l1 = GetLevel(level1);
            string l2 = GetLevel(level2);

            // When chkMerge is checked, the merge mapping replaces the plain mapping for both
            // levels.
            if (chkMerge.Checked)
            {
                l1 = GetLevelMerge(level1);
                l2 = GetLevelMerge(level2);
            }

            // With both levels unmapped, no ORDER BY is added at all. With only level 1 mapped and
            // Asc1 false, the result is " Order By <expr1> desc".
            if (l1 == "" && l2 == "")
                return "";

            string ret = " Order By ";

            if (l1 != "")
            {
                ret += l1;
                if (!Asc1)
                    ret += " desc";
            }
            if (l1 != "" && l2 != "")
                ret += " , ";

            if (l2 != "")
            {
                ret += l2;
                if (!Asc2)
                    ret += " desc";
            }

            return ret;
        }

        /// <summary>
        /// Same clause-building as GetLevel(), but it uses the mapping for the other grouping and
        /// does not depend on chkMerge; GetCaterial appends its result.
        /// </summary>
        string GetLevelMer()
        {
            string level1 = cmbLevel1.Text;
            string level2 = cmbLevel2.Text;

            int index = level1.IndexOf("جالی");
            if (index > 0)
                level1 = level1.Substring(0, index - 1);

            index = level2.IndexOf("جالی");
            if (index > 0)
                level2 = level2.Substring(0, index - 1);

            string l1 = GetLevelCat(level1);
            string l2 = GetLevelCat(level2);
            if (l1 == "" && l2 == "")
                return "";

            string ret = " Order By ";

            if (l1 != "")
            {
                ret += l1;
                if (!Asc1)
                    ret += " desc";
            }
            if (l1 != "" && l2 != "")
                ret += " , ";

            if (l2 != "")
            {
                ret += l2;
                if (!Asc2)
                    ret += " desc";
            }

            return ret;
        }

        void btnWPreView_Click(object sender, EventArgs e)
        {
            wbMain.ShowPrintPreviewDialog();
        }

        void btnWPrint_Click(object sender, EventArgs e)
        {
            wbMain.ShowPrintDialog();
        }

        void btnPageSetup_Click(object sender, EventArgs e)
        {
            wbMain.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar button, the large report button and Ctrl+R; cmbGroup index 0
        /// builds the worker report, and any other index builds the other grouping.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            if (cmbGroup.SelectedIndex == 0)
                BuildEmployee();
            else
                BuildCat();
        }

        /// <summary>
        /// Worker report. The layout flag is false only for paper index 1. No dates are passed to
        /// GetDateCmd, because this grouping disables the date pickers. With no checked columns it
        /// shows a message and returns before Titles and dgData are replaced, so the previous data
        /// stays for export.
        /// </summary>
        void BuildEmployee()
        {
            bool l = true;

            if (cmbPaper.SelectedIndex == 1)
                l = false;

            if (chlstVisitors.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون قابل" + Environment.NewLine + "نمایش انتخاب نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Titles = new List<string>();
            dgData = new List<string[]>();
            string BtitleName = "گزارش سود تولید به تفکیک کارگر پروفرم " + myFormName;

            string[] s = new string[2];
            s[0] = "جمع کل سود";
            s[1] = "";

            foreach (object o in chlstVisitors.CheckedItems)
                Titles.Add(o.ToString());

            Utils.OpenConnection();
            // The second argument is the fixed name ordering passed with the query; the ORDER BY
            // from GetLevel() is already inside the query text.
            var reader = Utils.GetDateCmd(GetInvoiceEmployee(), " order by ifnull(FirstName,'') + ' '+ ifnull(LastName,'')", null, null).ExecuteReader();

            double total = 0;
            int i = 0;
            try
            {
            while (reader.Read())
            {
                i++;
                // The full row is sized to the checklist's item count, and slots 0 to 9 are filled
                // in checklist order; slot 0 is the running row number.
                string[] d = new string[chlstVisitors.Items.Count];
                d[0] = i.ToString();
                d[1] = reader["FirstName"].ToString();
                d[2] = reader["LastName"].ToString();
                d[3] = reader["dkey"].ToString();
                d[4] = reader["akey"].ToString();
                d[5] = reader["DetailsCode"].ToString();
                d[6] = reader["CloseDate"].ToString();
                // These parses have no guard, so an empty or non-numeric value throws out of the
                // build. The finally block still closes the reader and connection.
                d[7] = Utils.ToNumberString(double.Parse(reader["Factor"].ToString()), true);
                d[8] = Utils.ToNumberString(double.Parse(reader["ConvertedCount"].ToString()), false);
                d[9] = Utils.ToNumberString(double.Parse(reader["ProfitSum"].ToString()), true);
                total += double.Parse(reader["ProfitSum"].ToString());
                int index = 0;
                string[] data = new string[Titles.Count];
                // Keeps only the checked columns, in order. With items 0, 2 and 9 checked, data is
                // {d[0], d[2], d[9]}.
                for (int h = 0; h < chlstVisitors.Items.Count; h++)
                {
                    if (chlstVisitors.GetItemChecked(h))
                    {
                        data[index] = d[h];
                        index++;
                    }
                }
                dgData.Add(data);
            }
            }
            finally
            {
            reader.Close();

            // The reader is closed before the connection. The connection is closed on every
            // build, also when a row fails to parse, so each build opens its own connection.
            DatabaseHelper.MainConnection.Close();
            }

            bool sum = true;
            // The total footer appears only when the last column is checked; otherwise s becomes
            // null, which gives the builder no footer.
            if (chlstVisitors.GetItemChecked(chlstVisitors.Items.Count - 1))
            {
                s[1] = Utils.ToNumberString(total, true);
                sum = false;
            }

            if (sum)
                s = null;

            wbMain.Refresh();
            // Setting DocumentText replaces the whole page; the export checks test this text to
            // see whether a report was shown.
            wbMain.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(BtitleName, Titles, dgData, s, l, null);
        }

        /// <summary>
        /// Joins fixed query fragments with the form ID and the ORDER BY from GetLevel(); chkMerge
        /// picks one of two fragments for the middle of the text.
        /// </summary>
        string GetInvoiceEmployee()
        {
            string order = "";

            if (chkMerge.Checked)
                order = StringTable.StringTable.GetString2(~388814184 ^ -389571665);
            else
                order = StringTable.StringTable.GetString2(443561907 ^ 442795257);

            return StringTable.StringTable.GetString2(1358075176 ^ 1357258784) + order
                + StringTable.StringTable.GetString2(-832621652 ^ -833911326) + myFormID.ToString()
                + StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086099105) + GetLevel();
        }

        /// <summary>
        /// Report for the other grouping. It works like BuildEmployee, but it passes the picker
        /// dates and an extra fixed argument to GetDateCmd. It also reads two values whose parse
        /// failures are caught rather than thrown.
        /// </summary>
        void BuildCat()
        {
            bool l = true;

            if (cmbPaper.SelectedIndex == 1)
                l = false;

            if (chlstVisitors.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل یک ستون قابل" + Environment.NewLine + "نمایش انتخاب نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Titles = new List<string>();
            dgData = new List<string[]>();
            // Both pickers are read once before the query; their values are nullable, and
            // GetDateCmd receives them unchanged.
            DateTime? start = dtpStartDate.Value;
            DateTime? end = dtpEndDate.Value;
            string BtitleName = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336312580) + myFormName;

            string[] s = new string[2];
            s[0] = "جمع کل سود";
            s[1] = "";

            foreach (object o in chlstVisitors.CheckedItems)
                Titles.Add(o.ToString());

            Utils.OpenConnection();
            var reader = Utils.GetDateCmd(GetCaterial(), StringTable.StringTable.GetString2(-844885141 ^ -844071249), null, null, StringTable.StringTable.GetString2(1485183426 ^ 1486003862), start, end).ExecuteReader();

            double total = 0;
            int i = 0;
            try
            {
            while (reader.Read())
            {
                i++;
                string[] d = new string[chlstVisitors.Items.Count];
                d[0] = i.ToString();
                d[1] = reader[StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235180484)].ToString();
                d[2] = reader[StringTable.StringTable.GetString2(1314539880 ^ 1314526320)].ToString();
                d[3] = reader["dkey"].ToString();
                d[4] = reader["akey"].ToString();
                d[5] = reader["DetailsCode"].ToString();
                d[6] = reader["CloseDate"].ToString();
                // An empty value or a failed parse stores a fixed placeholder text in slot 7, so a
                // bad value does not stop the build.
                try
                {
                    if (reader[StringTable.StringTable.GetString2(-1239388477 ^ -1238046393)].ToString() != "")
                        d[7] = Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(-1438627681 ^ -1437282533)].ToString()), true);
                    else
                        d[7] = StringTable.StringTable.GetString2(-1843518062 ^ -1844796876);
                }
                catch
                {
                    d[7] = StringTable.StringTable.GetString2(-101133407 ^ -101952505);
                }
                // ConvertedCount has no guard here, unlike the two values around it.
                d[8] = Utils.ToNumberString(double.Parse(reader["ConvertedCount"].ToString()), false);
                try
                {
                    // A profit value is added to the total only when it parses; empty or
                    // unparseable values show a placeholder and count for nothing. For example,
                    // profits 100, "", 50 give a footer of 150.
                    if (reader["ProfitSum"].ToString() != "")
                    {
                        d[9] = Utils.ToNumberString(double.Parse(reader["ProfitSum"].ToString()), true);
                        total += double.Parse(reader["ProfitSum"].ToString());
                    }
                    else
                        d[9] = StringTable.StringTable.GetString2(1716354657 ^ 1717172679);
                }
                catch
                {
                    d[9] = StringTable.StringTable.GetString2(1916253098 ^ 1914909708);
                }
                int index = 0;
                string[] data = new string[Titles.Count];
                for (int h = 0; h < chlstVisitors.Items.Count; h++)
                {
                    if (chlstVisitors.GetItemChecked(h))
                    {
                        data[index] = d[h];
                        index++;
                    }
                }
                dgData.Add(data);
            }
            }
            finally
            {
            reader.Close();

            DatabaseHelper.MainConnection.Close();
            }

            bool sum = true;
            if (chlstVisitors.GetItemChecked(chlstVisitors.Items.Count - 1))
            {
                s[1] = Utils.ToNumberString(total, true);
                sum = false;
            }

            if (sum)
                s = null;

            wbMain.Refresh();
            wbMain.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(BtitleName, Titles, dgData, s, l, null);
        }

        /// <summary>
        /// Query text for the other grouping: fixed fragments around the form ID, a
        /// chkMerge-dependent fragment, and GetLevelMer()'s ORDER BY at the end.
        /// </summary>
        string GetCaterial()
        {
            string order = "";

            if (chkMerge.Checked)
                order = StringTable.StringTable.GetString2(817955613 ^ 819299575);
            else
                order = StringTable.StringTable.GetString2(-1500320458 ^ -1501141994);

            return StringTable.StringTable.GetString2(2104703635 ^ 2103935967) + myFormID.ToString()
                + StringTable.StringTable.GetString2(1751747483 ^ 1753036049) + order
                + StringTable.StringTable.GetString2(1614549262 ^ 1613279544) + GetLevelMer();
        }

        /// <summary>
        /// Exports the stored Titles and dgData, not the browser page, so the file matches the last
        /// successful build.
        /// </summary>
        void btnExcelExport_Click(object sender, EventArgs e)
        {
            if (wbMain.DocumentText == "" || Titles.Count == 0)
            {
                MessageBoxFa.Show("حتما قبل از خروجی اکسل پیش نمایش گزارش را نمایش دهید!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialogExcel.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialogExcel.FileName, Titles, dgData);
            }
        }

        /// <summary>
        /// Exports the browser content itself once a page has been shown.
        /// </summary>
        void btnPDFExport_Click(object sender, EventArgs e)
        {
            if (wbMain.DocumentText == "")
            {
                MessageBoxFa.Show("حتما قبل از خروجی پی دی اف پیش نمایش گزارش را نمایش دهید!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(wbMain);
        }

        /// <summary>
        /// Index 0 of cmbShowBy leaves the pickers as they are. Any other index starts both dates
        /// at today and lets Utils.SetDates move them for that period.
        /// </summary>
        void DatePeriodList_SelectionChanged(object sender, EventArgs e)
        {
            if (cmbShowBy.SelectedIndex > 0)
            {
                DateTime? start = DateTime.Today;
                DateTime? end = DateTime.Today;
                Utils.SetDates(cmbShowBy.SelectedIndex, ref start, ref end);
                dtpStartDate.Value = start;
                dtpEndDate.Value = end;
            }
        }

        /// <summary>
        /// Date controls are enabled only for group index 1, matching BuildCat, the only build that
        /// passes dates.
        /// </summary>
        void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbGroup.SelectedIndex == 1)
            {
                tlblDateRange.Enabled = tlblDateRange2.Enabled = dtpEndDate.Enabled = dtpStartDate.Enabled = cmbShowBy.Enabled = true;
            }
            else
            {
                tlblDateRange.Enabled = tlblDateRange2.Enabled = dtpEndDate.Enabled = dtpStartDate.Enabled = cmbShowBy.Enabled = false;
            }

            cmbLevel1.Items.Clear();
            cmbLevel2.Items.Clear();
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                if (cmbGroup.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cmbLevel1.Items.Add(chlstVisitors.Items[i]);
                        cmbLevel2.Items.Add(chlstVisitors.Items[i]);
                    }
                }
                else
                {
                    // This refill skips 0, 7, 9 and 11, one more index than Load's rule, and then
                    // selects level indexes 0 and 3. So changing the group resets the sort choice.
                    if (i == 0 || i == 7 || i == 9 || i == 11)
                        continue;

                    cmbLevel1.Items.Add(chlstVisitors.Items[i]);
                    cmbLevel2.Items.Add(chlstVisitors.Items[i]);
                }
            }

            cmbLevel1.SelectedIndex = 0;
            cmbLevel2.SelectedIndex = 3;
        }

        /// <summary>
        /// Collapses or restores the left settings panel; the arrow image is swapped to match the
        /// new state.
        /// </summary>
        void btnToggle_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                btnToggle.Image = TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                btnToggle.Image = TelnoVik.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts work from any focused control: R builds, P
        /// prints, Q previews, X exports to Excel and T exports to PDF.
        /// </summary>
        void KeyDownProcess(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.Control && e.KeyCode == Keys.R)
                btnRefresh_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                wbMain.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                wbMain.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                btnExcelExport_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                btnPDFExport_Click(sender, e);
        }

        /// <summary>
        /// Shows or hides the second toolbar; the arrow points up while it is visible.
        /// </summary>
        void btnFilter_Click(object sender, EventArgs e)
        {
            if (toolStripFilter.Visible)
            {
                toolStripFilter.Visible = false;
                btnFilter.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                toolStripFilter.Visible = true;
                btnFilter.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                chlstVisitors.SetItemChecked(i, true);
            }
        }

        void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                chlstVisitors.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved visibility without touching the sort: checks every column, then
        /// unchecks each saved hidden name found in the list. It reads the list through
        /// CustomShow.GetList without opening a connection itself, unlike Load.
        /// </summary>
        void btnResetDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> cs = CustomShow.GetList(this.Text);
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                chlstVisitors.SetItemChecked(i, true);
            }

            foreach (CustomShow item in cs)
            {
                int index = chlstVisitors.Items.IndexOf((object)item.ColumnNameFa);
                if (index >= 0)
                    chlstVisitors.SetItemChecked(index, false);
            }
        }

        void btnAsc1_Click(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        void btnAsc2_Click(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        /// <summary>
        /// Saves the current sort and hidden columns for this form's Text. It updates the existing
        /// sort row when there is one and inserts one otherwise. UseCustomShow is always saved as
        /// true, so SetCustomShow will apply the hidden list on the next load.
        /// </summary>
        void btnAdvanceSortSave_Click(object sender, EventArgs e)
        {
            CustomSort sort = CustomSort.Get(this.Text);

            CustomSort newSort = new CustomSort(0, this.Text)
            {
                Level1Name = cmbLevel1.Text,
                Level1Asc = Asc1,
                Level2Name = cmbLevel2.Text,
                Level2Asc = Asc2,
                UseCustomShow = true
            };

            if (sort == null)
            {
                // The new row's ID comes from Insert's return value.
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = sort.ID;
                CustomSort.Update(newSort);
            }

            // Only unchecked columns are stored, by display name; SetCustomShow matches them back
            // by the same text.
            List<CustomShow> cs = new List<CustomShow>();
            for (int i = 0; i < chlstVisitors.Items.Count; i++)
            {
                if (!chlstVisitors.GetItemChecked(i))
                {
                    CustomShow show = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)chlstVisitors.Items[i]
                    };
                    cs.Add(show);
                }
            }
            CustomShow.InsertGroup(this.Text, cs);

            MessageBoxFa.Show("ذخیره شد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        #region Filter

        /// <summary>
        /// Maps a level's display text to the expression used by the worker query without merge;
        /// text that matches no case returns "".
        /// </summary>
        string GetLevel(string l)
        {
            string ret = "";
            if (l == StringTable.StringTable.GetString2(172830038 ^ 172823870))
                ret = StringTable.StringTable.GetString2(-1263446301 ^ -1264216445);
            else if (l == StringTable.StringTable.GetString2(~797863334 ^ -797799197))
                ret = StringTable.StringTable.GetString2(1065793432 ^ 1065806464);
            else if (l == StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606310406))
                ret = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8144887);
            else if (l == StringTable.StringTable.GetString2(650809123 >> 3 ^ 81357272))
                ret = StringTable.StringTable.GetString2(206248768 ^ 206260126);
            else if (l == StringTable.StringTable.GetString2(1893170179 ^ 1892963241))
                ret = StringTable.StringTable.GetString2(120645507 >> 3 ^ 14715784);
            else if (l == StringTable.StringTable.GetString2(1145022130 ^ 1145019962))
                ret = StringTable.StringTable.GetString2(~1478348767 ^ -1478333156);
            else if (l == StringTable.StringTable.GetString2(1844724841 ^ 1844629123))
                ret = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363268419);
            else if (l == StringTable.StringTable.GetString2(-1601474887 ^ -1600147727))
                ret = StringTable.StringTable.GetString2(650809123 >> 3 ^ 80801666);
            else if (l == StringTable.StringTable.GetString2(-1707147642 ^ -1708473006))
                ret = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235197956);
            return ret;
        }

        /// <summary>
        /// Merge variant of the mapping, used in place of GetLevel(string) when chkMerge is
        /// checked.
        /// </summary>
        string GetLevelMerge(string l)
        {
            string ret = "";
            if (l == StringTable.StringTable.GetString2(-58935414 ^ -58945566))
                ret = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043348393);
            else if (l == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613459430))
                ret = StringTable.StringTable.GetString2(1893170179 ^ 1893146907);
            else if (l == StringTable.StringTable.GetString2(53269270 ^ 53470192))
                ret = StringTable.StringTable.GetString2(~830851839 ^ -830838280);
            else if (l == StringTable.StringTable.GetString2(-2029386765 ^ -2029372465))
                ret = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209863374);
            else if (l == StringTable.StringTable.GetString2(1145022130 ^ 1144817944))
                ret = StringTable.StringTable.GetString2(1496851848 ^ 1497281264);
            else if (l == StringTable.StringTable.GetString2(-426321768 ^ -426319856))
                ret = StringTable.StringTable.GetString2(844479089 ^ 844490573);
            else if (l == StringTable.StringTable.GetString2(102677060 >> 1 ^ 50976712))
                ret = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363269883);
            else if (l == StringTable.StringTable.GetString2(-1073899485 ^ -1075226517))
                ret = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275296799);
            else if (l == StringTable.StringTable.GetString2(1358075176 ^ 1357295356))
                ret = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787211502);
            return ret;
        }

        /// <summary>
        /// Mapping for the other grouping; it has fewer cases than the worker mappings, so more
        /// level names give "" and drop out of the ORDER BY.
        /// </summary>
        string GetLevelCat(string l)
        {
            string ret = "";
            if (l == StringTable.StringTable.GetString2(1076887155 ^ 1076872731))
                ret = StringTable.StringTable.GetString2(1358075176 ^ 1357255242);
            else if (l == StringTable.StringTable.GetString2(1133865176 ^ 1133934178))
                ret = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786382312);
            else if (l == StringTable.StringTable.GetString2(1358075176 ^ 1358013902))
                ret = StringTable.StringTable.GetString2(1984767224 ^ 1984788480);
            else if (l == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512151))
                ret = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046095710);
            else if (l == StringTable.StringTable.GetString2(1065793432 ^ 1065719858))
                ret = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174171696);
            else if (l == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512291))
                ret = StringTable.StringTable.GetString2(-1073899485 ^ -1073887969);
            else if (l == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363291583))
                ret = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111139622);
            return ret;
        }

        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires their events. The four status-strip buttons
        /// named First, Previous, Next and Last call select all, deselect all, reset to saved and
        /// save sort. The large report button shares btnRefresh_Click.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProfitManufactureReportForm));
            this.btnPageSetup = new ToolStripButton();
            this.btnWPreView = new ToolStripButton();
            this.btnWPrint = new ToolStripButton();
            this.toolStrip = new ToolStrip();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.cmbPaper = new ToolStripComboBox();
            this.btnRefresh = new ToolStripButton();
            this.btnExcelExport = new ToolStripButton();
            this.btnPdfExport = new ToolStripButton();
            this.btnFilter = new ToolStripButton();
            this.saveFileDialogExcel = new SaveFileDialog();
            this.toolStripFilter = new ToolStrip();
            this.btnToggle = new ToolStripButton();
            this.tlblGroup = new ToolStripLabel();
            this.cmbGroup = new ToolStripComboBox();
            this.chkMerge = new ToolStripCheckBox();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tlblDateRange = new ToolStripLabel();
            this.dtpStartDate = new ToolStripEasyDateTime();
            this.tlblDateRange2 = new ToolStripLabel();
            this.dtpEndDate = new ToolStripEasyDateTime();
            this.tlblShown = new ToolStripLabel();
            this.cmbShowBy = new ToolStripComboBox();
            this.splitContainer = new SplitContainer();
            this.chlstVisitors = new CheckedListBox();
            this.gbFilter = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnAsc2 = new Button();
            this.cmbLevel1 = new ComboBox();
            this.cmbLevel2 = new ComboBox();
            this.btnAsc1 = new Button();
            this.label3 = new Label();
            this.label4 = new Label();
            this.btnReport = new Button();
            this.statusStrip1 = new StatusStrip();
            this.btnFirst = new ToolStripButton();
            this.btnPrevious = new ToolStripButton();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.wbMain = new WebBrowser();
            this.toolTip1 = new ToolTip(this.components);
            this.toolStrip.SuspendLayout();
            this.toolStripFilter.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = StringTable.StringTable.GetString2(1577060571 ^ 1577814479);
            this.btnPageSetup.Size = new Size(101, 22);
            this.btnPageSetup.Text = StringTable.StringTable.GetString2(1358075176 ^ 1358843748);
            this.btnPageSetup.Click += new EventHandler(this.btnPageSetup_Click);
            // 
            // btnWPreView
            // 
            this.btnWPreView.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnWPreView.ImageTransparentColor = Color.Magenta;
            this.btnWPreView.Name = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485177359);
            this.btnWPreView.Size = new Size(87, 22);
            this.btnWPreView.Text = StringTable.StringTable.GetString2(-2029386765 ^ -2029594115);
            this.btnWPreView.ToolTipText = StringTable.StringTable.GetString2(-157420375 ^ -158257523);
            this.btnWPreView.Click += new EventHandler(this.btnWPreView_Click);
            // 
            // btnWPrint
            // 
            this.btnWPrint.Image = TelnoVik.Properties.Resources.Print_16;
            this.btnWPrint.ImageTransparentColor = Color.Magenta;
            this.btnWPrint.Name = StringTable.StringTable.GetString2(-500968699 ^ -500233497);
            this.btnWPrint.Size = new Size(49, 22);
            this.btnWPrint.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209132706);
            this.btnWPrint.ToolTipText = StringTable.StringTable.GetString2(~-642583602 ^ 641841805);
            this.btnWPrint.Click += new EventHandler(this.btnWPrint_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Font = new Font(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110644934), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip.Items.AddRange(new ToolStripItem[] {
            this.btnWPrint,
            this.btnWPreView,
            this.btnPageSetup,
            this.toolStripSeparator3,
            this.cmbPaper,
            this.btnRefresh,
            this.btnExcelExport,
            this.btnPdfExport,
            this.btnFilter});
            this.toolStrip.Location = new Point(0, 0);
            this.toolStrip.Name = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222639323);
            this.toolStrip.Size = new Size(1170, 25);
            this.toolStrip.TabIndex = 7;
            this.toolStrip.Text = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240869332);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = StringTable.StringTable.GetString2(-566376396 ^ -567153728);
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // cmbPaper
            // 
            this.cmbPaper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaper.FlatStyle = FlatStyle.Standard;
            this.cmbPaper.Font = new Font(StringTable.StringTable.GetString2(-1617412706 ^ -1617412584), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaper.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(-970542865 ^ -970550055),
            StringTable.StringTable.GetString2(~1478348767 ^ -1478355234)});
            this.cmbPaper.Name = StringTable.StringTable.GetString2(-1747812338 ^ -1747035546);
            this.cmbPaper.Size = new Size(75, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = TelnoVik.Properties.Resources.Report_16;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275150985);
            this.btnRefresh.Size = new Size(60, 22);
            this.btnRefresh.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144232984);
            this.btnRefresh.ToolTipText = StringTable.StringTable.GetString2(1716354657 ^ 1715641435);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Image = TelnoVik.Properties.Resources.Excel_16;
            this.btnExcelExport.ImageTransparentColor = Color.Magenta;
            this.btnExcelExport.Name = StringTable.StringTable.GetString2(341681863 ^ 341190555);
            this.btnExcelExport.Size = new Size(102, 22);
            this.btnExcelExport.Text = StringTable.StringTable.GetString2(-2029386765 ^ -2029657687);
            this.btnExcelExport.ToolTipText = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437455280);
            this.btnExcelExport.Click += new EventHandler(this.btnExcelExport_Click);
            // 
            // btnPdfExport
            // 
            this.btnPdfExport.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.btnPdfExport.ImageTransparentColor = Color.Magenta;
            this.btnPdfExport.Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045559318);
            this.btnPdfExport.Size = new Size(92, 22);
            this.btnPdfExport.Text = StringTable.StringTable.GetString2(1893170179 ^ 1893443219);
            this.btnPdfExport.ToolTipText = StringTable.StringTable.GetString2(-1006833710 ^ -1007667842);
            this.btnPdfExport.Click += new EventHandler(this.btnPDFExport_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Alignment = ToolStripItemAlignment.Right;
            this.btnFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnFilter.ImageScaling = ToolStripItemImageScaling.None;
            this.btnFilter.ImageTransparentColor = Color.Magenta;
            this.btnFilter.Name = StringTable.StringTable.GetString2(-1283141262 ^ -1282446562);
            this.btnFilter.Size = new Size(23, 22);
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // saveFileDialogExcel
            // 
            this.saveFileDialogExcel.FileName = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085504503);
            this.saveFileDialogExcel.Filter = StringTable.StringTable.GetString2(53269270 ^ 53234286);
            // 
            // toolStripFilter
            // 
            this.toolStripFilter.Font = new Font(StringTable.StringTable.GetString2(-832621652 ^ -832622550), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStripFilter.Items.AddRange(new ToolStripItem[] {
            this.btnToggle,
            this.tlblGroup,
            this.cmbGroup,
            this.chkMerge,
            this.toolStripSeparator1,
            this.tlblDateRange,
            this.dtpStartDate,
            this.tlblDateRange2,
            this.dtpEndDate,
            this.tlblShown,
            this.cmbShowBy});
            this.toolStripFilter.Location = new Point(0, 25);
            this.toolStripFilter.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244208378);
            this.toolStripFilter.Size = new Size(1170, 25);
            this.toolStripFilter.TabIndex = 10;
            this.toolStripFilter.Text = StringTable.StringTable.GetString2(469257057 ^ 469003909);
            // 
            // btnToggle
            // 
            this.btnToggle.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnToggle.Image = TelnoVik.Properties.Resources.Right_1_16;
            this.btnToggle.ImageTransparentColor = Color.Magenta;
            this.btnToggle.Name = StringTable.StringTable.GetString2(-625316183 ^ -625488721);
            this.btnToggle.Size = new Size(23, 22);
            this.btnToggle.Click += new EventHandler(this.btnToggle_Click);
            // 
            // tlblGroup
            // 
            this.tlblGroup.Name = StringTable.StringTable.GetString2(172830038 ^ 172044922);
            this.tlblGroup.Size = new Size(78, 22);
            this.tlblGroup.Text = StringTable.StringTable.GetString2(53269270 ^ 54033596);
            // 
            // cmbGroup
            // 
            this.cmbGroup.AutoSize = false;
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.FlatStyle = FlatStyle.Standard;
            this.cmbGroup.Font = new Font(StringTable.StringTable.GetString2(121189729 ^ 121190119), 9F);
            this.cmbGroup.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1080837847 ^ 1081665809),
            StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446863616)});
            this.cmbGroup.Name = StringTable.StringTable.GetString2(-1500320458 ^ -1501143772);
            this.cmbGroup.Size = new Size(130, 22);
            this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // chkMerge
            // 
            this.chkMerge.BackColor = Color.Transparent;
            this.chkMerge.Checked = true;
            this.chkMerge.CheckState = CheckState.Checked;
            this.chkMerge.Font = new Font(StringTable.StringTable.GetString2(-500968699 ^ -500969341), 9F);
            this.chkMerge.Name = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446512822);
            this.chkMerge.Size = new Size(83, 22);
            this.chkMerge.Text = StringTable.StringTable.GetString2(228108386 ^ 227109908);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = StringTable.StringTable.GetString2(~1478348767 ^ -1477569966);
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // tlblDateRange
            // 
            this.tlblDateRange.Name = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722810984);
            this.tlblDateRange.Size = new Size(168, 22);
            this.tlblDateRange.Text = StringTable.StringTable.GetString2(~1362406075 ^ -1361058456);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.BackColor = SystemColors.Window;
            this.dtpStartDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpStartDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpStartDate.Font = new Font(StringTable.StringTable.GetString2(1243953438 ^ 1243953816), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpStartDate.ForeColor = SystemColors.WindowText;
            this.dtpStartDate.Name = StringTable.StringTable.GetString2(~1449846254 ^ -1451120001);
            this.dtpStartDate.RightToLeft = RightToLeft.No;
            this.dtpStartDate.Size = new Size(100, 22);
            this.dtpStartDate.UsePersianFormat = true;
            // 
            // tlblDateRange2
            // 
            this.tlblDateRange2.Name = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178689623);
            this.tlblDateRange2.Size = new Size(44, 22);
            this.tlblDateRange2.Text = StringTable.StringTable.GetString2(1751747483 ^ 1751494805);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.BackColor = SystemColors.Window;
            this.dtpEndDate.CalendarRightToLeft = RightToLeft.Yes;
            this.dtpEndDate.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtpEndDate.Font = new Font(StringTable.StringTable.GetString2(740378338 ^ 740377956), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpEndDate.ForeColor = SystemColors.WindowText;
            this.dtpEndDate.Name = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122713866);
            this.dtpEndDate.RightToLeft = RightToLeft.No;
            this.dtpEndDate.Size = new Size(100, 22);
            this.dtpEndDate.UsePersianFormat = true;
            // 
            // tlblShown
            // 
            this.tlblShown.Name = StringTable.StringTable.GetString2(1133865176 ^ 1132814540);
            this.tlblShown.Size = new Size(61, 22);
            this.tlblShown.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437305804);
            // 
            // cmbShowBy
            // 
            this.cmbShowBy.AutoSize = false;
            this.cmbShowBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShowBy.FlatStyle = FlatStyle.Standard;
            this.cmbShowBy.Font = new Font(StringTable.StringTable.GetString2(-702945589 ^ -702945971), 9F);
            this.cmbShowBy.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1916253098 ^ 1916508596),
            StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043932647),
            StringTable.StringTable.GetString2((1245393705 + 358627757) ^ 1603749524),
            StringTable.StringTable.GetString2(-844885141 ^ -844613325),
            StringTable.StringTable.GetString2(-1749757769 ^ -1749484837),
            StringTable.StringTable.GetString2(-500968699 ^ -500172411),
            StringTable.StringTable.GetString2(341681863 ^ 340888659),
            StringTable.StringTable.GetString2(-1105059125 ^ -1104279453)});
            this.cmbShowBy.Name = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1614594530);
            this.cmbShowBy.Size = new Size(80, 22);
            this.cmbShowBy.SelectedIndexChanged += new EventHandler(this.DatePeriodList_SelectionChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 50);
            this.splitContainer.Name = StringTable.StringTable.GetString2(1483675461 ^ 1483683001);
            this.splitContainer.Panel1.Controls.Add(this.chlstVisitors);
            this.splitContainer.Panel1.Controls.Add(this.gbFilter);
            this.splitContainer.Panel1.Controls.Add(this.btnReport);
            this.splitContainer.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.wbMain);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(1170, 350);
            this.splitContainer.SplitterDistance = 192;
            this.splitContainer.TabIndex = 14;
            // 
            // chlstVisitors
            // 
            this.chlstVisitors.Dock = DockStyle.Fill;
            this.chlstVisitors.FormattingEnabled = true;
            this.chlstVisitors.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(1483675461 ^ 1483681561),
            StringTable.StringTable.GetString2(1314539880 ^ 1314550016),
            StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493786189),
            StringTable.StringTable.GetString2(-144061167 ^ -143983113),
            StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580729075),
            StringTable.StringTable.GetString2(-566376396 ^ -566302818),
            StringTable.StringTable.GetString2(1573173967 ^ 1573159495),
            StringTable.StringTable.GetString2(-715086434 ^ -713778802),
            StringTable.StringTable.GetString2(~1449846254 ^ -1451107751),
            StringTable.StringTable.GetString2(-1617412706 ^ -1618214458)});
            this.chlstVisitors.Location = new Point(0, 171);
            this.chlstVisitors.Name = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81371012);
            this.chlstVisitors.Size = new Size(192, 157);
            this.chlstVisitors.TabIndex = 14;
            // 
            // gbFilter
            // 
            this.gbFilter.AutoSize = true;
            this.gbFilter.Controls.Add(this.tableLayoutPanel1);
            this.gbFilter.Dock = DockStyle.Top;
            this.gbFilter.Location = new Point(0, 60);
            this.gbFilter.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244325624);
            this.gbFilter.Size = new Size(192, 111);
            this.gbFilter.TabIndex = 36;
            this.gbFilter.TabStop = false;
            this.gbFilter.Text = StringTable.StringTable.GetString2(-1239388477 ^ -1238388277);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.btnAsc2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbLevel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAsc1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Font = new Font(StringTable.StringTable.GetString2(-625316183 ^ -625316561), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel1.Location = new Point(3, 17);
            this.tableLayoutPanel1.Margin = new Padding(1);
            this.tableLayoutPanel1.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354844056);
            this.tableLayoutPanel1.Padding = new Padding(0, 3, 0, 3);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new Size(186, 91);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = DockStyle.Fill;
            this.btnAsc2.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnAsc2.Location = new Point(1, 59);
            this.btnAsc2.Margin = new Padding(1);
            this.btnAsc2.Name = StringTable.StringTable.GetString2(1358075176 ^ 1358787902);
            this.btnAsc2.Size = new Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new EventHandler(this.btnAsc2_Click);
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.Dock = DockStyle.Fill;
            this.cmbLevel1.DropDownHeight = 300;
            this.cmbLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLevel1.DropDownWidth = 142;
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.IntegralHeight = false;
            this.cmbLevel1.Location = new Point(51, 29);
            this.cmbLevel1.Margin = new Padding(1);
            this.cmbLevel1.Name = StringTable.StringTable.GetString2(1235189090 ^ 1234214222);
            this.cmbLevel1.Size = new Size(134, 22);
            this.cmbLevel1.TabIndex = 30;
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.Dock = DockStyle.Fill;
            this.cmbLevel2.DropDownHeight = 300;
            this.cmbLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLevel2.FormattingEnabled = true;
            this.cmbLevel2.IntegralHeight = false;
            this.cmbLevel2.Location = new Point(51, 59);
            this.cmbLevel2.Margin = new Padding(1);
            this.cmbLevel2.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496827336);
            this.cmbLevel2.Size = new Size(134, 22);
            this.cmbLevel2.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = DockStyle.Fill;
            this.btnAsc1.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnAsc1.Location = new Point(1, 29);
            this.btnAsc1.Margin = new Padding(1);
            this.btnAsc1.Name = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613205772);
            this.btnAsc1.Size = new Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new EventHandler(this.btnAsc1_Click);
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(53, 3);
            this.label3.Name = StringTable.StringTable.GetString2(1163050068 ^ 1163746366);
            this.label3.Size = new Size(130, 25);
            this.label3.TabIndex = 34;
            this.label3.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408356493);
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = DockStyle.Fill;
            this.label4.Location = new Point(1, 4);
            this.label4.Margin = new Padding(1);
            this.label4.Name = StringTable.StringTable.GetString2(844479089 ^ 844782093);
            this.label4.Size = new Size(48, 23);
            this.label4.TabIndex = 35;
            this.label4.Text = StringTable.StringTable.GetString2(-500968699 ^ -500429603);
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReport
            // 
            this.btnReport.Dock = DockStyle.Top;
            this.btnReport.Image = TelnoVik.Properties.Resources.Report_48;
            this.btnReport.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnReport.Location = new Point(0, 0);
            this.btnReport.Name = StringTable.StringTable.GetString2(1145022130 ^ 1144014370);
            this.btnReport.Size = new Size(192, 60);
            this.btnReport.TabIndex = 27;
            this.btnReport.Text = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437455726);
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.btnNext,
            this.btnLast});
            this.statusStrip1.Location = new Point(0, 328);
            this.statusStrip1.Name = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8157377);
            this.statusStrip1.Size = new Size(192, 22);
            this.statusStrip1.TabIndex = 21;
            this.statusStrip1.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786394930);
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = TelnoVik.Properties.Resources.SelectAll_16;
            this.btnFirst.ImageTransparentColor = Color.Magenta;
            this.btnFirst.Name = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635757449);
            this.btnFirst.Size = new Size(23, 20);
            this.btnFirst.ToolTipText = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110671198);
            this.btnFirst.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPrevious.Image = TelnoVik.Properties.Resources.DeselectAll_16;
            this.btnPrevious.ImageTransparentColor = Color.Magenta;
            this.btnPrevious.Name = StringTable.StringTable.GetString2(1208235251 ^ 1208242373);
            this.btnPrevious.Size = new Size(23, 20);
            this.btnPrevious.ToolTipText = StringTable.StringTable.GetString2(-2104748461 ^ -2104724931);
            this.btnPrevious.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = TelnoVik.Properties.Resources.SelectDefault_16;
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = StringTable.StringTable.GetString2(-832621652 ^ -833563886);
            this.btnNext.Size = new Size(23, 20);
            this.btnNext.ToolTipText = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039073797);
            this.btnNext.Click += new EventHandler(this.btnResetDefault_Click);
            // 
            // btnLast
            // 
            this.btnLast.Alignment = ToolStripItemAlignment.Right;
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = TelnoVik.Properties.Resources.Save_16;
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786100230);
            this.btnLast.Size = new Size(23, 20);
            this.btnLast.ToolTipText = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043684077);
            this.btnLast.Click += new EventHandler(this.btnAdvanceSortSave_Click);
            // 
            // wbMain
            // 
            this.wbMain.Dock = DockStyle.Fill;
            this.wbMain.Location = new Point(0, 0);
            this.wbMain.MinimumSize = new Size(20, 20);
            this.wbMain.Name = StringTable.StringTable.GetString2(1573173967 ^ 1573166083);
            this.wbMain.Size = new Size(974, 350);
            this.wbMain.TabIndex = 9;
            // 
            // ProfitManufactureReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1170, 400);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStripFilter);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.GetString2(-1073899485 ^ -1073923405))));
            this.KeyPreview = true;
            this.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1751117157);
            this.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473083665);
            this.Load += new EventHandler(this.ProfitManufactureReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.KeyDownProcess);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStripFilter.ResumeLayout(false);
            this.toolStripFilter.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
