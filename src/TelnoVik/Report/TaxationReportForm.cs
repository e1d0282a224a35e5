/*
 * Runs one of two database reports, picked in the report-type box, and shows the result in an
 * embedded browser for printing, previewing and export to Excel or PDF. Load fills the company,
 * user, year and month filters, fills both column lists and their sort combos, and then applies
 * the saved sort order and hidden columns. ShowReport or ShowDetailReport builds a query condition
 * and a report title from the filters, adds the two-level order clause from GetOrderBy or
 * GetDetailOrderBy, and reads the rows. For each checked column title it maps the title to a
 * database field, formats the value and keeps running totals for the footer. The headers and rows
 * of the last successful run stay in _fieldNames and _rows, which the Excel export reuses. Saving
 * writes the sort choices and the unchecked columns through CustomSort and CustomShow, the same
 * records Load reads back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// Report window whose state lives in its controls plus the header and row lists of the last
    /// report; nothing is queried until Load runs.
    /// </summary>
    public class TaxationReportForm : LocalForm
    {
        #region متغیر
        /// <summary>
        /// Column titles of the last shown report, in list order; replaced on every successful
        /// report run and read by the Excel export.
        /// </summary>
        private List<string> _fieldNames;
        /// <summary>
        /// One string array per result row, each as long as _fieldNames; rebuilt together with it
        /// and passed both to the page builder and to the Excel export.
        /// </summary>
        private List<string[]> _rows;
        #endregion

        #region کنترل ها
        /// <summary>
        /// Designer container that owns the tool tip; Dispose releases it.
        /// </summary>
        private IContainer components;
        private WebBrowser webBrowserReport;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButtonPrint;
        private ToolStripButton toolStripButtonPrintPreview;
        private ToolStripButton toolStripButtonPageSetup;
        private CheckedListBox checkedListBoxColumns;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonReport;
        private ToolStripButton toolStripButtonExcel;
        private ToolStripComboBox toolStripComboBoxOrientation;
        private SplitContainer splitContainerMain;
        private SaveFileDialog saveFileDialogExcel;
        private ToolStrip toolStripFilter;
        private ToolStripLabel toolStripLabelUser;
        private ToolStripLabel toolStripLabelYear;
        private ToolStripLabel toolStripLabelMonth;
        private EasyCompletionToolStripComboBox comboBoxUser;
        private ToolStripComboBox toolStripComboBoxMonth;
        private ToolStripComboBox toolStripComboBoxYear;
        private ToolStripButton toolStripButtonPdf;
        private ToolStripLabel toolStripLabelCompany;
        private EasyCompletionToolStripComboBox comboBoxCompany;
        private ToolStripLabel toolStripLabelReportType;
        private ToolStripComboBox toolStripComboBoxReportType;
        private ToolStripButton toolStripButtonTogglePanel;
        private Button buttonShowReport;
        private StatusStrip statusStripColumns;
        private ToolStripButton toolStripButtonSelectAll;
        private ToolStripButton toolStripButtonDeselectAll;
        private ToolStripButton toolStripButtonSelectDefault;
        private ToolStripButton toolStripButtonToggleFilter;
        private CheckedListBox checkedListBoxDetailColumns;
        private GroupBox groupBoxDetailSort;
        private TableLayoutPanel tableLayoutPanelDetailSort;
        private Button buttonDetailSort2;
        private ComboBox comboBoxDetailSort1;
        private ComboBox comboBoxDetailSort2;
        private Button buttonDetailSort1;
        private Label labelDetailSortColumn;
        private Label labelDetailSortOrder;
        private GroupBox groupBoxSort;
        private TableLayoutPanel tableLayoutPanelSort;
        private Button buttonSort2;
        private ComboBox comboBoxSort1;
        private ComboBox comboBoxSort2;
        private Button buttonSort1;
        private Label labelSortColumn;
        private Label labelSortOrder;
        private ToolTip toolTip;
        private ToolStripButton toolStripButtonSaveSettings;
        #endregion

        #region سازنده
        /// <summary>
        /// InitializeComponent must run first because every control field is null until it creates
        /// them; the shared software font is then applied to the form, the show button and both
        /// sort panels.
        /// </summary>
        public TaxationReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            buttonShowReport.Font = ControlTools.GetSoftwareFont();
            tableLayoutPanelSort.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            tableLayoutPanelDetailSort.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        #endregion
        #region خصوصیات
        /// <summary>
        /// Backing value for the first main sort level; starts true, so the first level is
        /// ascending until a saved setting changes it.
        /// </summary>
        private bool _level1Ascending = true;
        /// <summary>
        /// Setting this also swaps the button icon (up for ascending, down for descending) and its
        /// tool tip, so the button always shows the current direction; GetOrderBy reads the value,
        /// not the icon.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return _level1Ascending; }
            set
            {
                _level1Ascending = value;
                buttonSort1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(buttonSort1, value ? StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811517127) : StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039074475));
            }
        }
        /// <summary>
        /// Backing value for the second main sort level, ascending by default; its property drives
        /// buttonSort2 the same way.
        /// </summary>
        private bool _level2Ascending = true;
        protected bool Level2Ascending
        {
            get { return _level2Ascending; }
            set
            {
                _level2Ascending = value;
                buttonSort2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(buttonSort2, value ? StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613282548) : StringTable.StringTable.GetString2(-500968699 ^ -501014849));
            }
        }
        /// <summary>
        /// Detail-report counterpart of the first level: the property updates buttonDetailSort1 and
        /// GetDetailOrderBy reads the value.
        /// </summary>
        private bool _asc1Detail = true;
        protected bool Asc1Detail
        {
            get { return _asc1Detail; }
            set
            {
                _asc1Detail = value;
                buttonDetailSort1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(buttonDetailSort1, value ? StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240853612) : StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723805126));
            }
        }
        /// <summary>
        /// Detail-report second level; the property keeps buttonDetailSort2 icon and tool tip in
        /// step with the value.
        /// </summary>
        private bool _asc2Detail = true;
        protected bool Asc2Detail
        {
            get { return _asc2Detail; }
            set
            {
                _asc2Detail = value;
                buttonDetailSort2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip.SetToolTip(buttonDetailSort2, value ? StringTable.StringTable.GetString2(718239629 ^ 718256673) : StringTable.StringTable.GetString2(718239629 ^ 718256695));
            }
        }

        #endregion

        #region رویداد ها
        /// <summary>
        /// Runs once when the form loads, in this order: orientation, filter boxes from the
        /// database, saved settings read, sort combos filled from the column lists, saved settings
        /// applied. ApplySettings looks titles up in the sort combos, so the combos must be filled
        /// before it runs.
        /// </summary>
        private void TaxationReportForm_Load(object sender, EventArgs e)
        {
            // PaperSize 1 selects the second orientation entry and 2 the first; any other value
            // leaves nothing selected, and the report methods then stay vertical because only
            // index 1 turns isVertical off.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                toolStripComboBoxOrientation.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                toolStripComboBoxOrientation.SelectedIndex = 0;
            }
            // Setting index 0 raises SelectedIndexChanged, which shows the main column list and
            // sort group and disables the user filter.
            toolStripComboBoxReportType.SelectedIndex = 0;
            // This fixed entry is index 0 of the year box, which both report methods treat as no
            // year filter.
            toolStripComboBoxYear.Items.Add(StringTable.StringTable.GetString2(-1006833710 ^ -1007664296));
            // Years are Persian calendar years; if today falls in 1403, for example, the loop adds
            // 1383 through 1413, 31 entries after the fixed one.
            int year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            for (int i = year - 20; i < year + 11; i++)
            {
                toolStripComboBoxYear.Items.Add(i.ToString());
            }
            // Entry 0 of the company and user boxes is a fixed item; the report methods filter
            // only when SelectedIndex is above 0, so this entry means no filter.
            comboBoxCompany.Items.Add(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577886841));
            comboBoxUser.Items.Add(StringTable.StringTable.GetString2(1984767224 ^ 1984006192));
            // The connection stays open for both readers and the saved-settings reads, and is
            // closed only after all of them.
            ValdaLor.Code.Utils.OpenConnection();
            // Each company row becomes a ReportFilterItem: its numeric id goes into the report
            // condition and its name is shown in the box through ToString.
            OleDbDataReader dar = new OleDbCommand(StringTable.StringTable.GetString2(-1239388477 ^ -1238615319), DatabaseHelper.MainConnection).ExecuteReader();
            while (dar.Read())
            {
                comboBoxCompany.Items.Add(new ReportFilterItem
                {
                    Id = (int)dar[StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579948375)],
                    DisplayName = dar[StringTable.StringTable.GetString2(650809123 >> 3 ^ 81074238)].ToString()
                });
            }
            // The first reader is closed before the second command runs on the same connection.
            dar.Close();
            dar = new OleDbCommand(StringTable.StringTable.GetString2(-157420375 ^ -157928381), DatabaseHelper.MainConnection).ExecuteReader();
            while (dar.Read())
            {
                ReportFilterItem item = new ReportFilterItem
                {
                    Id = (int)dar[StringTable.StringTable.GetString2(1473887095 ^ 1474013269)],
                    DisplayName = dar[StringTable.StringTable.GetString2(1844724841 ^ 1844912457)].ToString()
                };
                // When the ShowMobile setting is 2 and the extra field is not empty, a separator
                // string and that field are appended to the user's display name, which then also
                // appears in the detail report title.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dar[StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8260279)].ToString() != "")
                {
                    item.DisplayName += StringTable.StringTable.GetString2(718239629 ^ 718199135) + dar[StringTable.StringTable.GetString2(-399707475 << 1 ^ -799279902)].ToString();
                }
                comboBoxUser.Items.Add(item);
            }
            dar.Close();
            // Main settings are keyed by the form's Text, the key SaveSettings writes; the detail
            // settings are read under a fixed key from StringTable.
            CustomSort cs = CustomSort.Get(this.Text);
            List<CustomShow> listCs = CustomShow.GetList(this.Text);
            CustomSort cs2 = CustomSort.Get(StringTable.StringTable.GetString2(867080685 ^ 867021793));
            List<CustomShow> listCs2 = CustomShow.GetList(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209956896));
            DatabaseHelper.MainConnection.Close();

            // Month index 0 means no month filter; the year box then moves to the current Persian
            // year, so a first report is filtered to this year.
            toolStripComboBoxMonth.SelectedIndex = 0;
            toolStripComboBoxYear.SelectedItem = year.ToString();
            #region گزارش مالیات
            // All main columns start checked; every title except the first goes into both sort
            // combos, so combo index n holds column list item n+1.
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
            {
                checkedListBoxColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    comboBoxSort1.Items.Add(checkedListBoxColumns.Items[i]);
                    comboBoxSort2.Items.Add(checkedListBoxColumns.Items[i]);
                }
            }
            #endregion
            #region گزارش جزئیات
            // Same for the detail list and its two sort combos, with the same offset of one.
            for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
            {
                checkedListBoxDetailColumns.SetItemChecked(i, true);
                if (i != 0)
                {
                    comboBoxDetailSort1.Items.Add(checkedListBoxDetailColumns.Items[i]);
                    comboBoxDetailSort2.Items.Add(checkedListBoxDetailColumns.Items[i]);
                }
            }
            #endregion
            // Both filter boxes start on their fixed first entry, that is, unfiltered.
            comboBoxCompany.SelectedIndex = comboBoxUser.SelectedIndex = 0;
            // Applied last so that saved hidden columns override the all-checked state set above.
            ApplySettings(cs, listCs);
            ApplyDetailSettings(cs2, listCs2);
        }

        /// <summary>
        ///     ست کردن تنظیمات 
        /// </summary>
        private void ApplySettings(CustomSort cs, List<CustomShow> listCs)
        {
            // Defaults select sort entries 1 and 2, which with the offset from Load are column
            // list items 2 and 3, both ascending; they stand when nothing was saved and cs is
            // null.
            int t1 = 1;
            int t2 = 2;
            bool a1 = true;
            bool a2 = true;

            if (cs != null)
            {
                // Saved names are matched by title; a name missing from the combo (IndexOf returns
                // -1) keeps the default index while the saved direction is still applied.
                int index = comboBoxSort1.Items.IndexOf(cs.Level1Name);
                if (index >= 0)
                {
                    t1 = index;
                }
                a1 = cs.Level1Asc;

                index = comboBoxSort2.Items.IndexOf(cs.Level2Name);
                if (index >= 0)
                {
                    t2 = index;
                }
                a2 = cs.Level2Asc;

                // Each saved CustomShow names a column that was unchecked when saving, so it is
                // unchecked here; titles no longer in the list are skipped.
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow cShow in listCs)
                    {
                        index = checkedListBoxColumns.Items.IndexOf(cShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            checkedListBoxColumns.SetItemChecked(index, false);
                        }
                    }
                }
            }
            // Assigning through the properties rather than the fields also updates the direction
            // icons and tool tips.
            comboBoxSort1.SelectedIndex = t1;
            Level1Ascending = a1;
            comboBoxSort2.SelectedIndex = t2;
            Level2Ascending = a2;
        }

        /// <summary>
        ///     ست کردن تنظیمات 
        /// </summary>
        private void ApplyDetailSettings(CustomSort cs, List<CustomShow> listCs)
        {
            // Mirrors ApplySettings for the detail sort combos, the detail column list and the
            // Asc1Detail and Asc2Detail flags, with the same defaults of indexes 1 and 2,
            // ascending.
            int t1 = 1;
            int t2 = 2;
            bool a1 = true;
            bool a2 = true;

            if (cs != null)
            {
                int index = comboBoxDetailSort1.Items.IndexOf(cs.Level1Name);
                if (index >= 0)
                {
                    t1 = index;
                }
                a1 = cs.Level1Asc;
                index = comboBoxDetailSort2.Items.IndexOf(cs.Level2Name);
                if (index >= 0)
                {
                    t2 = index;
                }
                a2 = cs.Level2Asc;
                if (cs.UseCustomShow)
                {
                    foreach (CustomShow cShow in listCs)
                    {
                        index = checkedListBoxDetailColumns.Items.IndexOf(cShow.ColumnNameFa);
                        if (index >= 0)
                        {
                            checkedListBoxDetailColumns.SetItemChecked(index, false);
                        }
                    }
                }
            }
            comboBoxDetailSort1.SelectedIndex = t1;
            Asc1Detail = a1;
            comboBoxDetailSort2.SelectedIndex = t2;
            Asc2Detail = a2;
        }

        /// <summary>
        ///     برگرداندن عبارت مرتب سازی
        /// </summary>
        private string GetOrderBy()
        {
            // The clause is built as a fixed prefix, the first sort field, an optional descending
            // suffix, a separator, then the second field and its optional suffix.
            string orderBy = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477099072);
            // GetSortColumnName maps the shown title to a field name and returns an empty string
            // for a title it does not know.
            orderBy += GetSortColumnName(comboBoxSort1.Text);
            // The suffix is added only for a descending level; an ascending level adds nothing
            // after its field.
            if (!Level1Ascending)
            {
                orderBy += StringTable.StringTable.GetString2(1473887095 ^ 1473961519);
            }
            orderBy += StringTable.StringTable.GetString2(1485183426 ^ 1485143216);
            orderBy += GetSortColumnName(comboBoxSort2.Text);
            if (!Level2Ascending)
            {
                orderBy += StringTable.StringTable.GetString2(-1239388477 ^ -1239217253);
            }
            return orderBy;
        }

        /// <summary>
        ///     برگرداندن عبارت مرتب سازی
        /// </summary>
        private string GetDetailOrderBy()
        {
            // Same layout as GetOrderBy, built from the detail sort combos,
            // GetDetailSortColumnName and the detail direction flags.
            string orderBy = StringTable.StringTable.GetString2(-157420375 ^ -157380119);
            orderBy += GetDetailSortColumnName(comboBoxDetailSort1.Text);
            if (!Asc1Detail)
            {
                orderBy += StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123488968);
            }
            orderBy += StringTable.StringTable.GetString2(1751747483 ^ 1751838441);
            orderBy += GetDetailSortColumnName(comboBoxDetailSort2.Text);
            if (!Asc2Detail)
            {
                orderBy += StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039113289);
            }
            return orderBy;
        }

        /// <summary>
        ///     نمایش گزارش
        /// </summary>
        private void ShowReport()
        {
            // With no checked columns a message is shown and nothing runs; the previous page,
            // _fieldNames and _rows stay as they were.
            int count = checkedListBoxColumns.CheckedItems.Count;
            if (count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(-426321768 ^ -426199350), StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641927434), MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            // The header and row lists are replaced only after the check passes, so after a
            // successful run the Excel export matches the page on screen.
            _fieldNames = new List<string>();
            _rows = new List<string[]>();
            bool isVertical = true;
            // Orientation index 1 prints horizontal; index 0 or no selection keeps it vertical.
            if (toolStripComboBoxOrientation.SelectedIndex == 1)
            {
                isVertical = false;
            }

            // part1 collects the query conditions, while part2, mask and ex collect the matching
            // text for the title; hasMask records whether any condition was added.
            bool hasMask = false;
            string part1 = "";
            string part2 = "";
            // Year index 0 is the no-filter entry; otherwise the selected year text goes into the
            // condition and, formatted by ToNumberString, into the title.
            if (toolStripComboBoxYear.SelectedIndex != 0)
            {
                part1 = part1 + StringTable.StringTable.GetString2(1065793432 ^ 1066015612) + toolStripComboBoxYear.Text + StringTable.StringTable.GetString2(-2104748461 ^ -2104652725);
                part2 = StringTable.StringTable.GetString2(-1283141262 ^ -1282105160) + ValdaLor.Code.Utils.ToNumberString(double.Parse(toolStripComboBoxYear.Text), false);
                hasMask = true;
            }

            string mask = "";
            // The month number put into the condition is SelectedIndex itself, so the list order
            // must follow month order: index 1 inserts 1 and index 12 inserts 12, while the title
            // gets the month's text.
            if (toolStripComboBoxMonth.SelectedIndex != 0)
            {
                part1 = part1 + StringTable.StringTable.GetString2(1358075176 ^ 1358837792) + toolStripComboBoxMonth.SelectedIndex + StringTable.StringTable.GetString2(740378338 ^ 740351226);
                mask = StringTable.StringTable.GetString2(1663592410 ^ 1664620070) + toolStripComboBoxMonth.Text;
                hasMask = true;
            }
            string ex = "";
            // Filters on the company id; if the selected item is not a ReportFilterItem, the cast
            // throws and the empty catch leaves this filter out.
            if (comboBoxCompany.SelectedIndex > 0)
            {
                try
                {
                    ReportFilterItem comboBoxItem = (ReportFilterItem)comboBoxCompany.SelectedItem;
                    part1 = part1 + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437274342) + comboBoxItem.Id + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641866296);
                    ex = StringTable.StringTable.GetString2(-426321768 ^ -427575282) + comboBoxItem.DisplayName;
                    hasMask = true;
                }
                catch
                { }
            }
            // Each condition piece ends with a string from StringTable; the joined text loses its
            // last four characters before the leading piece is prefixed. With no filter part1
            // stays empty and the query gets no condition text.
            if (hasMask)
            {
                part1 = part1.Substring(0, part1.Length - 4);
                part1 = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7725767) + part1;
            }
            // The title is a fixed heading followed by the company, year and month parts, each
            // empty when its filter is off.
            string s = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787905640) + ex + part2 + mask;
            // Footer row with a label in the first cell and the total in the second; replaced by
            // null below when no total is shown.
            string[] tmMask = new[] { StringTable.StringTable.GetString2(~1449846254 ^ -1449433817), "" };
            ValdaLor.Code.Utils.OpenConnection();
            // Command text is a fixed query start, the condition, a fixed middle piece and the
            // order clause from GetOrderBy.
            OleDbDataReader myReader = new OleDbCommand(StringTable.StringTable.GetString2(-58935414 ^ -60172486) + part1 + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233787868) + GetOrderBy(),
                 DatabaseHelper.MainConnection).ExecuteReader();
            // Headers are taken from the checked items in list order, the same order CheckedItems
            // yields below, so each cell lines up with its header.
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
            {
                if (checkedListBoxColumns.GetItemChecked(i))
                {
                    _fieldNames.Add(checkedListBoxColumns.Items[i].ToString());
                }
            }
            // sum totals one fixed field over all rows read, whether or not that column is shown;
            // countAll numbers rows from 1.
            double sum = 0;
            int countAll = 0;
            while (myReader.Read())
            {
                countAll++;
                int index = 0;
                // One cell per shown column, filled in CheckedItems order by the running index.
                string[] all = new string[checkedListBoxColumns.CheckedItems.Count];
                foreach (object t in checkedListBoxColumns.CheckedItems)
                {
                    if (t.ToString() == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364092331))
                    {
                        all[index++] = countAll.ToString();
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(~797863334 ^ -797883135))
                    {
                        // The field is turned to text and parsed back with DateTime.Parse, so an
                        // empty or unparsable value throws a FormatException and ends the report.
                        all[index++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(myReader[StringTable.StringTable.GetString2(1984767224 ^ 1985498796)].ToString()));
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432452777))
                    {
                        all[index++] = PersianDateHelper.TeensWord(myReader[StringTable.StringTable.GetString2(-484252410 ^ -483479496)].ToString());
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492913147))
                    {
                        // GetColumnName maps the title to the field; a value that double.Parse
                        // cannot read throws here as well.
                        all[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader[GetColumnName(t.ToString())].ToString()), false);
                    }
                    else if (t.ToString().Contains(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61574387)))
                    {
                        all[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader[GetColumnName(t.ToString())].ToString()), true);
                    }
                    else
                    {
                        // Plain columns are copied as the reader's text form of the field, with no
                        // formatting.
                        all[index++] = myReader[GetColumnName(t.ToString())].ToString();
                    }
                }
                // part3 is a same-length copy of all, since _fieldNames.Count and
                // CheckedItems.Count are both the number of checked columns.
                int index2 = 0;
                string[] part3 = new string[_fieldNames.Count];
                for (int i = 0; i < checkedListBoxColumns.CheckedItems.Count; i++)
                {
                    part3[index2] = all[i];
                    index2++;
                }
                _rows.Add(part3);
                // Added for every row read, so the total covers every matched row and not only the
                // checked columns.
                sum += double.Parse(myReader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174847802)].ToString());
            }
            myReader.Close();
            DatabaseHelper.MainConnection.Close();
            bool useNull = true;
            // A total is shown only when the last list item is checked and more than one column is
            // checked; with 3 checked columns including the last, tmMask holds the label and the
            // formatted sum, otherwise null is passed and the page has no footer.
            if (checkedListBoxColumns.GetItemChecked(checkedListBoxColumns.Items.Count - 1) && count > 1)
            {
                tmMask[1] = ValdaLor.Code.Utils.ToNumberString(sum, true);
                useNull = false;
            }
            if (useNull)
            {
                tmMask = null;
            }

            // The built document replaces the browser content; print, preview, page setup and PDF
            // export all work on this document.
            webBrowserReport.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(s, _fieldNames, _rows, tmMask, isVertical, null);
        }

        /// <summary>
        ///     نمایش گزارش
        /// </summary>
        private void ShowDetailReport()
        {
            // Same flow as ShowReport for the detail column list, with an added user filter, the
            // detail order clause, two date columns and four footer totals.
            int count = checkedListBoxDetailColumns.CheckedItems.Count;
            if (count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1320919480 ^ 1320538090), StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493683665), MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            // Replaced only after the empty-selection check, as in ShowReport.
            _fieldNames = new List<string>();
            _rows = new List<string[]>();
            bool isVertical = true;
            if (toolStripComboBoxOrientation.SelectedIndex == 1)
            {
                isVertical = false;
            }

            bool hasMask = false;
            string part1 = "";
            string part2 = "";
            if (toolStripComboBoxYear.SelectedIndex != 0)
            {
                part1 = part1 + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111472036) + toolStripComboBoxYear.Text + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046208920);
                part2 = StringTable.StringTable.GetString2(~1745065628 ^ -1746134871) + ValdaLor.Code.Utils.ToNumberString(double.Parse(toolStripComboBoxYear.Text), false);
                hasMask = true;
            }
            string mask = "";
            if (toolStripComboBoxMonth.SelectedIndex != 0)
            {
                part1 = part1 + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7386631) + toolStripComboBoxMonth.SelectedIndex + StringTable.StringTable.GetString2(-1749757769 ^ -1749726545);
                mask = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571077188) + toolStripComboBoxMonth.Text;
                hasMask = true;
            }
            string ex = "";
            if (comboBoxCompany.SelectedIndex > 0)
            {
                try
                {
                    ReportFilterItem comboBoxItem = (ReportFilterItem)comboBoxCompany.SelectedItem;
                    part1 = part1 + StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227804492) + comboBoxItem.Id + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572165544);
                    ex = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433291465) + comboBoxItem.DisplayName;
                    hasMask = true;
                }
                catch
                { }
            }
            // The user filter exists only in the detail report; its id goes into the condition and
            // its display name, including any appended extra field, into the title.
            string ex2 = "";
            if (comboBoxUser.SelectedIndex > 0)
            {
                try
                {
                    ReportFilterItem comboBoxItem = (ReportFilterItem)comboBoxUser.SelectedItem;
                    part1 = part1 + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756640725) + comboBoxItem.Id + StringTable.StringTable.GetString2(-(-469257057) ^ 469356921);
                    ex2 = StringTable.StringTable.GetString2(53269270 ^ 52608056) + comboBoxItem.DisplayName;
                    hasMask = true;
                }
                catch
                { }
            }

            if (hasMask)
            {
                part1 = part1.Substring(0, part1.Length - 4);
                part1 = StringTable.StringTable.GetString2(-625316183 ^ -625764511) + part1;
            }
            // The title adds the user part after the company part; each part is empty when its
            // filter is off.
            string s = StringTable.StringTable.GetString2(~-642583602 ^ 642655805) + ex + ex2 + part2 + mask;
            // Footer with a label cell and four total cells, one for each of the last four list
            // columns.
            string[] tmMask = { StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7496761), "", "", "", "" };
            ValdaLor.Code.Utils.OpenConnection();
            // Unlike the main query there is no middle piece; the condition is followed directly
            // by the detail order clause.
            OleDbDataReader myReader = new OleDbCommand(StringTable.StringTable.GetString2(890639164 >> 2 ^ 223407801) + part1 + GetDetailOrderBy(),
                 DatabaseHelper.MainConnection).ExecuteReader();
            for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
            {
                if (checkedListBoxDetailColumns.GetItemChecked(i))
                {
                    _fieldNames.Add(checkedListBoxDetailColumns.Items[i].ToString());
                }
            }
            // Four running totals, each from its own fixed field, added for every row whether or
            // not the column is shown.
            double[] sum = { 0, 0, 0, 0 };
            // Dates on or before 1900-01-02 count as empty and print blank: a stored 1900-01-01
            // shows nothing, while 1900-01-03 is localized with LocalizeDate.
            DateTime minDate = new DateTime(1900, 1, 2);
            int countAll = 0;
            while (myReader.Read())
            {
                countAll++;
                int index = 0;
                string[] all = new string[checkedListBoxDetailColumns.CheckedItems.Count];
                foreach (object t in checkedListBoxDetailColumns.CheckedItems)
                {
                    if (t.ToString() == StringTable.StringTable.GetString2(1663592410 ^ 1663590278))
                    {
                        all[index++] = countAll.ToString();
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572116810))
                    {
                        all[index++] = PersianDateHelper.TeensWord(myReader[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337878234)].ToString());
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818031733))
                    {
                        // The field is cast straight to DateTime, so it must hold a date; a
                        // database null makes the cast throw.
                        if ((DateTime)myReader[StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572673080)] > minDate) all[index++] = PersianDateHelper.LocalizeDate((DateTime)myReader[StringTable.StringTable.GetString2(~1478348767 ^ -1477710936)]);
                        else all[index++] = "";
                    }
                    else if (t.ToString() == StringTable.StringTable.GetString2(-295551850 ^ -295628002))
                    {
                        if ((DateTime)myReader[StringTable.StringTable.GetString2(872718484 ^ 873298750)] > minDate) all[index++] = PersianDateHelper.LocalizeDate((DateTime)myReader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437596258)]);
                        else all[index++] = "";
                    }
                    else if (t.ToString().Contains(StringTable.StringTable.GetString2(-832621652 ^ -832678928)))
                    {
                        all[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(myReader[GetDetailColumnName(t.ToString())].ToString()), true);
                    }
                    else
                    {
                        all[index++] = myReader[GetDetailColumnName(t.ToString())].ToString();
                    }
                }
                int index2 = 0;
                string[] part3 = new string[_fieldNames.Count];
                for (int i = 0; i < checkedListBoxDetailColumns.CheckedItems.Count; i++)
                {
                    part3[index2] = all[i];
                    index2++;
                }
                _rows.Add(part3);
                // Each of the four totals reads its own field with double.Parse, so every one of
                // them must hold a number in every row.
                sum[0] += double.Parse(myReader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605449272)].ToString());
                sum[1] += double.Parse(myReader[StringTable.StringTable.GetString2(-699391404 ^ -698574938)].ToString());
                sum[2] += double.Parse(myReader[StringTable.StringTable.GetString2(1409158987 ^ 1408416073)].ToString());
                sum[3] += double.Parse(myReader[StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045833514)].ToString());
            }
            myReader.Close();
            DatabaseHelper.MainConnection.Close();
            bool useNull = true;
            // Walks the last four list items: i = 4 checks Items.Count - 4 and fills tmMask[1]
            // from sum[0], down to i = 1, which checks the last item and fills tmMask[4] from
            // sum[3]. With the twenty detail titles these are items 16 to 19.
            int index3 = 1;
            for (int i = 4; i > 0; i--)
            {
                // An unchecked column among the four leaves its footer cell empty; if none
                // qualify, or only one column is checked, tmMask becomes null and no footer is
                // drawn.
                if (checkedListBoxDetailColumns.GetItemChecked(checkedListBoxDetailColumns.Items.Count - i) && count > 1)
                {
                    tmMask[index3] = ValdaLor.Code.Utils.ToNumberString(sum[index3 - 1], true);
                    useNull = false;
                }
                index3++;
            }
            if (useNull)
            {
                tmMask = null;
            }

            webBrowserReport.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(s, _fieldNames, _rows, tmMask, isVertical, null);
        }

        /// <summary>
        ///     نمایش دیالوگ چاپ
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            // Print, preview and page setup act on whatever document the browser holds, including
            // an empty one before the first report.
            webBrowserReport.ShowPrintDialog();
        }

        /// <summary>
        ///     نمایش پیش نمایش چاپ
        /// </summary>
        private void toolStripButtonPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowserReport.ShowPrintPreviewDialog();
        }

        /// <summary>
        ///     نمایش دیالوگ تنظیمات چاپ
        /// </summary>
        private void toolStripButtonPageSetup_Click(object sender, EventArgs e)
        {
            webBrowserReport.ShowPageSetupDialog();
        }

        /// <summary>
        ///     نمایش گزارش
        /// </summary>
        private void buttonShowReport_Click(object sender, EventArgs e)
        {
            // Report type index 0 runs the main report and any other index the detail report; the
            // tool-strip report button shares this handler.
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                ShowReport();
            }
            else
            {
                ShowDetailReport();
            }
        }

        /// <summary>
        ///     خروجی اکسل
        /// </summary>
        private void toolStripButtonExcel_Click(object sender, EventArgs e)
        {
            // Export needs a shown report; it writes _fieldNames and _rows from the last
            // successful run, and the title and footer are not passed.
            if (webBrowserReport.DocumentText == "" || _fieldNames.Count == 0)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1573173967 ^ 1573569943), StringTable.StringTable.GetString2(-715086434 ^ -715117384), MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Error);
                return;
            }
            // Nothing is written if the save dialog is cancelled.
            if (saveFileDialogExcel.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialogExcel.FileName, _fieldNames, _rows);
            }
        }

        /// <summary>
        ///     خروجی پی دی اف
        /// </summary>
        private void toolStripButtonPdf_Click(object sender, EventArgs e)
        {
            // PDF export is given the browser control rather than the lists, so it only checks
            // that a document exists.
            if (webBrowserReport.DocumentText == "")
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350503208), StringTable.StringTable.GetString2(1844724841 ^ 1844759887), MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webBrowserReport);
        }

        /// <summary>
        ///     تغییر حالت نمایش ستونها پس از تغییر نوع گزارش
        /// </summary>
        private void toolStripComboBoxReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both column lists fill the same docked area, so exactly one of them and its sort
            // group is visible; the user filter is enabled only for the detail type.
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                groupBoxSort.Visible = checkedListBoxColumns.Visible = true;
                groupBoxDetailSort.Visible = checkedListBoxDetailColumns.Visible = false;
                comboBoxUser.Enabled = toolStripLabelUser.Enabled = false;
            }
            else
            {
                groupBoxSort.Visible = checkedListBoxColumns.Visible = false;
                groupBoxDetailSort.Visible = checkedListBoxDetailColumns.Visible = true;
                comboBoxUser.Enabled = toolStripLabelUser.Enabled = true;
            }
        }

        /// <summary>
        ///     نمایش پانل تنظیمات
        /// </summary>
        private void toolStripButtonTogglePanel_Click(object sender, EventArgs e)
        {
            // Collapsing and hiding Panel1 go together, and the arrow icon flips so it points the
            // way the next click moves the panel.
            if (splitContainerMain.Panel1Collapsed)
            {
                splitContainerMain.Panel1Collapsed = false;
                splitContainerMain.Panel1.Show();
                toolStripButtonTogglePanel.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainerMain.Panel1Collapsed = true;
                splitContainerMain.Panel1.Hide();
                toolStripButtonTogglePanel.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        ///  میانبرهای صفحه کلید
        /// </summary>
        private void TaxationReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form
            // even when a child control has focus: R runs the selected report, P prints, Q
            // previews, X exports to Excel and T to PDF. X and T call the click handlers, so they
            // keep those handlers' empty-report checks.
            if (e.Control && e.KeyCode == Keys.R)
            {
                if (toolStripComboBoxReportType.SelectedIndex == 0)
                {
                    ShowReport();
                }
                else
                {
                    ShowDetailReport();
                }
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowserReport.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowserReport.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                toolStripButtonExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                toolStripButtonPdf_Click(sender, e);
            }
        }

        /// <summary>
        ///     نمایش پانل تنظیمات
        /// </summary>
        private void toolStripButtonToggleFilter_Click(object sender, EventArgs e)
        {
            // Hides or shows the filter strip; the icon points down while it is hidden and up
            // while it is visible.
            if (toolStripFilter.Visible)
            {
                toolStripFilter.Visible = false;
                toolStripButtonToggleFilter.Image = Resources.down_1_16;
            }
            else
            {
                toolStripFilter.Visible = true;
                toolStripButtonToggleFilter.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        ///     انتخاب همه ستونها
        /// </summary>
        private void toolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            // Acts on the column list of the selected report type; the sort combos are left
            // unchanged.
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                {
                    checkedListBoxColumns.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
                {
                    checkedListBoxDetailColumns.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        ///     انتخاب هیچ ستونی
        /// </summary>
        private void toolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                {
                    checkedListBoxColumns.SetItemChecked(i, false);
                }
            }
            else
            {
                for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
                {
                    checkedListBoxDetailColumns.SetItemChecked(i, false);
                }
            }
        }

        /// <summary>
        ///     انتخاب ستونهای پیش فرض
        /// </summary>
        private void toolStripButtonSelectDefault_Click(object sender, EventArgs e)
        {
            // Defaults are fixed by list position. With the ten main titles created in
            // InitializeComponent, items 0, 2, 3, 5 and 9 end checked and 1, 4, 6, 7 and 8
            // unchecked, so reordering the titles changes the defaults.
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
                {
                    switch (i)
                    {
                        case 1:
                        case 4:
                        case 6:
                        case 7:
                        case 8:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 19:
                        case 20:
                            checkedListBoxColumns.SetItemChecked(i, false);
                            break;
                        default:
                            checkedListBoxColumns.SetItemChecked(i, true);
                            break;
                    }
                }
            }
            else
            {
                // For the twenty detail titles, items 3 and 10 to 15 end unchecked and all others
                // checked.
                for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
                {
                    switch (i)
                    {
                        case 3:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            checkedListBoxDetailColumns.SetItemChecked(i, false);
                            break;
                        default:
                            checkedListBoxDetailColumns.SetItemChecked(i, true);
                            break;
                    }
                }
            }
        }

        /// <summary>
        ///     ترتیب سطر اول صعودی
        /// </summary>
        private void buttonSort1_Click(object sender, EventArgs e)
        {
            // Flipping through the property also updates the icon and tool tip; the new direction
            // is used on the next report run.
            Level1Ascending = !Level1Ascending;
        }
        /// <summary>
        ///     ترتیب سطر دوم صعودی
        /// </summary>
        private void buttonSort2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }
        /// <summary>
        ///     ترتیب سطر اول صعودی
        /// </summary>
        private void buttonDetailSort1_Click(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }
        /// <summary>
        ///     ترتیب سطر دوم صعودی
        /// </summary>
        private void buttonDetailSort2_Click(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }
        /// <summary>
        ///     ذخیره ترتیب و مخفی کردن ستون ها
        /// </summary>
        private void toolStripButtonSaveSettings_Click(object sender, EventArgs e)
        {
            // Saves the settings of the selected report type; the detail settings go under a fixed
            // key from StringTable instead of the form's Text.
            if (toolStripComboBoxReportType.SelectedIndex == 0)
            {
                SaveSettings();
            }
            else
            {
                SaveDetailSettings(StringTable.StringTable.GetString2(1573173967 ^ 1573359811));
            }
        }

        #endregion

        #region توابع
        private void SaveSettings()
        {
            // The existing record for this key is looked up so it is updated in place; when none
            // exists, the new record takes the id returned by Insert.
            CustomSort csCheck = CustomSort.Get(Text);
            // UseCustomShow is saved as true, so ApplySettings reapplies the hidden-column list on
            // the next load even when that list is empty.
            CustomSort cs = new CustomSort(0, Text)
            {
                Level1Name = comboBoxSort1.Text,
                Level1Asc = Level1Ascending,
                Level2Name = comboBoxSort2.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            if (csCheck == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = csCheck.ID;
                CustomSort.Update(cs);
            }

            // Only unchecked columns are stored, by title; ApplySettings unchecks each stored
            // title it still finds.
            List<CustomShow> lCs = new List<CustomShow>();
            for (int i = 0; i < checkedListBoxColumns.Items.Count; i++)
            {
                if (!checkedListBoxColumns.GetItemChecked(i))
                {
                    CustomShow customShow = new CustomShow
                    {
                        FormName = Text,
                        ColumnNameFa = (string)checkedListBoxColumns.Items[i]
                    };
                    lCs.Add(customShow);
                }
            }
            // The hidden-column list for this key is written as one group, then a confirmation
            // message is shown.
            CustomShow.InsertGroup(Text, lCs);
            MessageBoxFa.Show(StringTable.StringTable.GetString2(1573173967 ^ 1573609583), StringTable.StringTable.GetString2(-426321768 ^ -426356290), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Same as SaveSettings for the detail sort combos, detail flags and detail column list,
        /// with the storage key passed in as text instead of the form's Text.
        /// </summary>
        private void SaveDetailSettings(string text)
        {
            CustomSort csCheck = CustomSort.Get(text);
            CustomSort cs = new CustomSort(0, text)
            {
                Level1Name = comboBoxDetailSort1.Text,
                Level1Asc = Asc1Detail,
                Level2Name = comboBoxDetailSort2.Text,
                Level2Asc = Asc2Detail,
                UseCustomShow = true
            };

            if (csCheck == null)
            {
                cs.ID = CustomSort.Insert(cs);
            }
            else
            {
                cs.ID = csCheck.ID;
                CustomSort.Update(cs);
            }

            List<CustomShow> lCs = new List<CustomShow>();
            for (int i = 0; i < checkedListBoxDetailColumns.Items.Count; i++)
            {
                if (!checkedListBoxDetailColumns.GetItemChecked(i))
                {
                    CustomShow customShow = new CustomShow
                    {
                        FormName = text,
                        ColumnNameFa = (string)checkedListBoxDetailColumns.Items[i]
                    };
                    lCs.Add(customShow);
                }
            }
            CustomShow.InsertGroup(text, lCs);
            MessageBoxFa.Show(StringTable.StringTable.GetString2(~797863334 ^ -797030151), StringTable.StringTable.GetString2(867080685 ^ 867045579), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        ///     نام ستون پایگاه داده برای عنوان ستون گزارش
        /// </summary>
        private string GetColumnName(string columnTitle)
        {
            // Maps a main column title to its database field by exact string match; an unknown
            // title returns an empty string, and reading the reader with an unknown name throws,
            // so every title that reaches a reader lookup needs an entry here.
            string columnName = "";
            if (columnTitle == StringTable.StringTable.GetString2(1893170179 ^ 1893182299))
                columnName = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494461091);
            else if (columnTitle == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613453514))
                columnName = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085338593);
            else if (columnTitle == StringTable.StringTable.GetString2(1916253098 ^ 1916266332))
                columnName = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756679567);
            else if (columnTitle == StringTable.StringTable.GetString2(1297863508 ^ 1297671424))
                columnName = StringTable.StringTable.GetString2(-1617412706 ^ -1617660820);
            else if (columnTitle == StringTable.StringTable.GetString2(-970542865 ^ -970620371))
                columnName = StringTable.StringTable.GetString2(~830851839 ^ -831095590);
            else if (columnTitle == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635579927))
                columnName = StringTable.StringTable.GetString2(-1749757769 ^ -1749509443);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123468052))
                columnName = StringTable.StringTable.GetString2(867080685 ^ 866309067);
            else if (columnTitle == StringTable.StringTable.GetString2(-1006833710 ^ -1006648714))
                columnName = StringTable.StringTable.GetString2(172830038 ^ 172062730);
            else if (columnTitle == StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7393283))
                columnName = StringTable.StringTable.GetString2(1985665206 ^ 1985355480);
            return columnName;
        }

        /// <summary>
        ///     نام ستون مرتب سازی برای عنوان ستون گزارش
        /// </summary>
        private string GetSortColumnName(string columnTitle)
        {
            // Maps a main sort title to the field used in the order clause by exact match; an
            // unknown title yields an empty string, which GetOrderBy inserts unchanged.
            string columnName = "";
            if (columnTitle == StringTable.StringTable.GetString2(-2104748461 ^ -2104704757))
                columnName = StringTable.StringTable.GetString2(1051817594 << 4 ^ -352186892);
            else if (columnTitle == StringTable.StringTable.GetString2(1663592410 ^ 1663782476))
                columnName = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038781491);
            else if (columnTitle == StringTable.StringTable.GetString2(-1006833710 ^ -1006847196))
                columnName = StringTable.StringTable.GetString2(-1105059125 ^ -1104250891);
            else if (columnTitle == StringTable.StringTable.GetString2(1663592410 ^ 1663783310))
                columnName = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240625202);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179548451))
                columnName = StringTable.StringTable.GetString2(1985665206 ^ 1985384812);
            else if (columnTitle == StringTable.StringTable.GetString2(-2104748461 ^ -2104549337))
                columnName = StringTable.StringTable.GetString2(-566376396 ^ -567180738);
            else if (columnTitle == StringTable.StringTable.GetString2(844478017 << 6 ^ -1787910452))
                columnName = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788749210);
            else if (columnTitle == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493791059))
                columnName = StringTable.StringTable.GetString2(1663592410 ^ 1663316614);
            else if (columnTitle == StringTable.StringTable.GetString2(1297863508 ^ 1297553496))
                columnName = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634385757);
            return columnName;
        }

        /// <summary>
        ///     نام ستون پایگاه داده برای عنوان ستون گزارش جزئیات
        /// </summary>
        private string GetDetailColumnName(string columnTitle)
        {
            // Detail-report version of GetColumnName, with the same exact matching and empty
            // string for an unknown title.
            string columnName = "";
            if (columnTitle == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493790049))
                columnName = StringTable.StringTable.GetString2(1916253098 ^ 1916528264);
            else if (columnTitle == StringTable.StringTable.GetString2(1065793432 ^ 1065804654))
                columnName = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756679567);
            else if (columnTitle == StringTable.StringTable.GetString2(~388814184 ^ -389014229))
                columnName = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227860880);
            else if (columnTitle == StringTable.StringTable.GetString2(341681863 ^ 341742597))
                columnName = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838463294);
            else if (columnTitle == StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572328384))
                columnName = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124115452);
            else if (columnTitle == StringTable.StringTable.GetString2(53269270 ^ 53216064))
                columnName = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603894568);
            else if (columnTitle == StringTable.StringTable.GetString2(1139403553 ^ 1139471705))
                columnName = StringTable.StringTable.GetString2(-500968699 ^ -501104333);
            else if (columnTitle == StringTable.StringTable.GetString2(-426321768 ^ -426379854))
                columnName = StringTable.StringTable.GetString2(1358075176 ^ 1358646564);
            else if (columnTitle == StringTable.StringTable.GetString2(1139403553 ^ 1139094017))
                columnName = StringTable.StringTable.GetString2(523185688 ^ 522647542);
            else if (columnTitle == StringTable.StringTable.GetString2(1297863508 ^ 1297677770))
                columnName = StringTable.StringTable.GetString2(172830038 ^ 172292032);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100925985))
                columnName = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337715106);
            else if (columnTitle == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350992104))
                columnName = StringTable.StringTable.GetString2(1483675461 ^ 1483132203);
            else if (columnTitle == StringTable.StringTable.GetString2(~1362406075 ^ -1362593236))
                columnName = StringTable.StringTable.GetString2(1751747483 ^ 1751142419);
            else if (columnTitle == StringTable.StringTable.GetString2(844479089 ^ 844535289))
                columnName = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810929857);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818032313))
                columnName = StringTable.StringTable.GetString2(1751747483 ^ 1751504579);
            else if (columnTitle == StringTable.StringTable.GetString2(-2060120776 ^ -2059814322))
                columnName = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723055276);
            else if (columnTitle == StringTable.StringTable.GetString2(1663592410 ^ 1663356956))
                columnName = StringTable.StringTable.GetString2(-157420375 ^ -158252709);
            else if (columnTitle == StringTable.StringTable.GetString2(-566376396 ^ -567181364))
                columnName = StringTable.StringTable.GetString2(-1900315197 ^ -1900557375);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432691265))
                columnName = StringTable.StringTable.GetString2(-625316183 ^ -625593853);
            return columnName;
        }

        /// <summary>
        ///     نام ستون مرتب سازی برای عنوان ستون گزارش جزئیات
        /// </summary>
        private string GetDetailSortColumnName(string columnTitle)
        {
            // Detail-report version of GetSortColumnName, used only by GetDetailOrderBy; an
            // unknown title yields an empty string.
            string columnName = "";
            if (columnTitle == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757131047))
                columnName = StringTable.StringTable.GetString2(1358075176 ^ 1358872586);
            else if (columnTitle == StringTable.StringTable.GetString2(-1707147642 ^ -1707169168))
                columnName = StringTable.StringTable.GetString2(1065793432 ^ 1066066598);
            else if (columnTitle == StringTable.StringTable.GetString2(1942778350 ^ 1942963794))
                columnName = StringTable.StringTable.GetString2(1716354657 ^ 1715550099);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200859671))
                columnName = StringTable.StringTable.GetString2(1257761383 ^ 1258005437);
            else if (columnTitle == StringTable.StringTable.GetString2(-2060120776 ^ -2060053704))
                columnName = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572088671);
            else if (columnTitle == StringTable.StringTable.GetString2(-484252410 ^ -484297392))
                columnName = StringTable.StringTable.GetString2(1485183426 ^ 1485047868);
            else if (columnTitle == StringTable.StringTable.GetString2(~-642583602 ^ 642650697))
                columnName = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350915178);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684607948))
                columnName = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756446909);
            else if (columnTitle == StringTable.StringTable.GetString2(-1749757769 ^ -1749546601))
                columnName = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846029945);
            else if (columnTitle == StringTable.StringTable.GetString2(1314539880 ^ 1314482166))
                columnName = StringTable.StringTable.GetString2(1314539880 ^ 1314100222);
            else if (columnTitle == StringTable.StringTable.GetString2(718239629 ^ 718035443))
                columnName = StringTable.StringTable.GetString2(~1449846254 ^ -1449344937);
            else if (columnTitle == StringTable.StringTable.GetString2(206248768 ^ 206059000))
                columnName = StringTable.StringTable.GetString2(~830851839 ^ -831262866);
            else if (columnTitle == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445651330))
                columnName = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209306012);
            else if (columnTitle == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515074004))
                columnName = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437596258);
            else if (columnTitle == StringTable.StringTable.GetString2(-625316183 ^ -625392883))
                columnName = StringTable.StringTable.GetString2(7287340 ^ 6516596);
            else if (columnTitle == StringTable.StringTable.GetString2(973781915 ^ 973475053))
                columnName = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684431410);
            else if (columnTitle == StringTable.StringTable.GetString2(-1500320458 ^ -1499571472))
                columnName = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486418625);
            else if (columnTitle == StringTable.StringTable.GetString2(1757446115 ^ 1758251035))
                columnName = StringTable.StringTable.GetString2(~388814184 ^ -389652885);
            else if (columnTitle == StringTable.StringTable.GetString2(~1745065628 ^ -1745825411))
                columnName = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236734988);
            return columnName;
        }
        #endregion

        #region طراحی فرم
        /// <summary>
        /// Disposes the designer container, and with it the tool tip, before the base form disposes
        /// its controls.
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
        /// Designer setup: creates every control, sets sizes and texts, and wires the handlers,
        /// including Load and KeyDown on the form. Layout is suspended while building so it is
        /// computed once at the end. The main list gets ten titles, the detail list twenty, the
        /// month box thirteen entries with entry 0 meaning no month, and the report type box two.
        /// Both column lists fill the same area of the split container's left panel, fixed at 200
        /// wide.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TaxationReportForm));
            webBrowserReport = new WebBrowser();
            toolStripMain = new ToolStrip();
            toolStripButtonPrint = new ToolStripButton();
            toolStripButtonPrintPreview = new ToolStripButton();
            toolStripButtonPageSetup = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripComboBoxOrientation = new ToolStripComboBox();
            toolStripButtonReport = new ToolStripButton();
            toolStripButtonExcel = new ToolStripButton();
            toolStripButtonPdf = new ToolStripButton();
            toolStripButtonToggleFilter = new ToolStripButton();
            checkedListBoxColumns = new CheckedListBox();
            splitContainerMain = new SplitContainer();
            checkedListBoxDetailColumns = new CheckedListBox();
            groupBoxDetailSort = new GroupBox();
            tableLayoutPanelDetailSort = new TableLayoutPanel();
            buttonDetailSort2 = new Button();
            comboBoxDetailSort1 = new ComboBox();
            comboBoxDetailSort2 = new ComboBox();
            buttonDetailSort1 = new Button();
            labelDetailSortColumn = new Label();
            labelDetailSortOrder = new Label();
            groupBoxSort = new GroupBox();
            tableLayoutPanelSort = new TableLayoutPanel();
            buttonSort2 = new Button();
            comboBoxSort1 = new ComboBox();
            comboBoxSort2 = new ComboBox();
            buttonSort1 = new Button();
            labelSortColumn = new Label();
            labelSortOrder = new Label();
            statusStripColumns = new StatusStrip();
            toolStripButtonSelectAll = new ToolStripButton();
            toolStripButtonDeselectAll = new ToolStripButton();
            toolStripButtonSelectDefault = new ToolStripButton();
            toolStripButtonSaveSettings = new ToolStripButton();
            buttonShowReport = new Button();
            saveFileDialogExcel = new SaveFileDialog();
            toolStripFilter = new ToolStrip();
            toolStripButtonTogglePanel = new ToolStripButton();
            toolStripLabelReportType = new ToolStripLabel();
            toolStripComboBoxReportType = new ToolStripComboBox();
            toolStripLabelCompany = new ToolStripLabel();
            comboBoxCompany = new EasyCompletionToolStripComboBox();
            toolStripLabelYear = new ToolStripLabel();
            toolStripComboBoxYear = new ToolStripComboBox();
            toolStripLabelMonth = new ToolStripLabel();
            toolStripComboBoxMonth = new ToolStripComboBox();
            toolStripLabelUser = new ToolStripLabel();
            comboBoxUser = new EasyCompletionToolStripComboBox();
            toolTip = new ToolTip(components);
            toolStripMain.SuspendLayout();
            splitContainerMain.Panel1.SuspendLayout();
            splitContainerMain.Panel2.SuspendLayout();
            splitContainerMain.SuspendLayout();
            groupBoxDetailSort.SuspendLayout();
            tableLayoutPanelDetailSort.SuspendLayout();
            groupBoxSort.SuspendLayout();
            tableLayoutPanelSort.SuspendLayout();
            statusStripColumns.SuspendLayout();
            toolStripFilter.SuspendLayout();
            SuspendLayout();
            // 
            // webBrowserReport
            // 
            webBrowserReport.Dock = DockStyle.Fill;
            webBrowserReport.Location = new Point(0, 0);
            webBrowserReport.MinimumSize = new Size(20, 20);
            webBrowserReport.Name = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16953222);
            webBrowserReport.Size = new Size(880, 361);
            webBrowserReport.TabIndex = 0;
            // 
            // toolStripMain
            // 
            toolStripMain.Font = new Font(StringTable.StringTable.GetString2(~1478348767 ^ -1478347866), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripMain.Items.AddRange(new ToolStripItem[] { toolStripButtonPrint, toolStripButtonPrintPreview, toolStripButtonPageSetup, toolStripSeparator1, toolStripComboBoxOrientation, toolStripButtonReport, toolStripButtonExcel, toolStripButtonPdf, toolStripButtonToggleFilter });
            toolStripMain.Location = new Point(0, 0);
            toolStripMain.Name = StringTable.StringTable.GetString2(-625316183 ^ -625287491);
            toolStripMain.Size = new Size(1084, 25);
            toolStripMain.TabIndex = 2;
            toolStripMain.Text = StringTable.StringTable.GetString2(-295551850 ^ -295531390);
            // 
            // toolStripButtonPrint
            // 
            toolStripButtonPrint.Image = Resources.Print_16;
            toolStripButtonPrint.ImageTransparentColor = Color.Magenta;
            toolStripButtonPrint.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642734542);
            toolStripButtonPrint.Size = new Size(49, 22);
            toolStripButtonPrint.Text = StringTable.StringTable.GetString2(1133865176 ^ 1134157418);
            toolStripButtonPrint.ToolTipText = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572260743);
            toolStripButtonPrint.Click += toolStripButtonPrint_Click;
            // 
            // toolStripButtonPrintPreview
            // 
            toolStripButtonPrintPreview.Image = Resources.PrintPreview_16;
            toolStripButtonPrintPreview.ImageTransparentColor = Color.Magenta;
            toolStripButtonPrintPreview.Name = StringTable.StringTable.GetString2(1139403553 ^ 1138911769);
            toolStripButtonPrintPreview.Size = new Size(87, 22);
            toolStripButtonPrintPreview.Text = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234413420);
            toolStripButtonPrintPreview.ToolTipText = StringTable.StringTable.GetString2(1139403553 ^ 1139093765);
            toolStripButtonPrintPreview.Click += toolStripButtonPrintPreview_Click;
            // 
            // toolStripButtonPageSetup
            // 
            toolStripButtonPageSetup.Image = Resources.PrintSetup_16;
            toolStripButtonPageSetup.ImageTransparentColor = Color.Magenta;
            toolStripButtonPageSetup.Name = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515623240);
            toolStripButtonPageSetup.Size = new Size(101, 22);
            toolStripButtonPageSetup.Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174844700);
            toolStripButtonPageSetup.Click += toolStripButtonPageSetup_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496581756);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // toolStripComboBoxOrientation
            // 
            toolStripComboBoxOrientation.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxOrientation.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxOrientation.Font = new Font(StringTable.StringTable.GetString2(1485183426 ^ 1485183556), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripComboBoxOrientation.Items.AddRange(new object[] { StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604012256), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572137794) });
            toolStripComboBoxOrientation.Name = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15386264);
            toolStripComboBoxOrientation.Size = new Size(100, 25);
            // 
            // toolStripButtonReport
            // 
            toolStripButtonReport.Image = Resources.Report_16;
            toolStripButtonReport.ImageTransparentColor = Color.Magenta;
            toolStripButtonReport.Name = StringTable.StringTable.GetString2(~1362406075 ^ -1363094092);
            toolStripButtonReport.Size = new Size(60, 22);
            toolStripButtonReport.Text = StringTable.StringTable.GetString2(-699391404 ^ -698607362);
            toolStripButtonReport.ToolTipText = StringTable.StringTable.GetString2(-58935414 ^ -59550288);
            toolStripButtonReport.Click += buttonShowReport_Click;
            // 
            // toolStripButtonExcel
            // 
            toolStripButtonExcel.Image = Resources.Excel_16;
            toolStripButtonExcel.ImageTransparentColor = Color.Magenta;
            toolStripButtonExcel.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496556756);
            toolStripButtonExcel.Size = new Size(102, 22);
            toolStripButtonExcel.Text = StringTable.StringTable.GetString2(1984767224 ^ 1984087714);
            toolStripButtonExcel.ToolTipText = StringTable.StringTable.GetString2(-1617412706 ^ -1617436698);
            toolStripButtonExcel.Click += toolStripButtonExcel_Click;
            // 
            // toolStripButtonPdf
            // 
            toolStripButtonPdf.Image = Resources.Pdf_16;
            toolStripButtonPdf.ImageTransparentColor = Color.Magenta;
            toolStripButtonPdf.Name = StringTable.StringTable.GetString2(1133865176 ^ 1134488398);
            toolStripButtonPdf.Size = new Size(92, 22);
            toolStripButtonPdf.Text = StringTable.StringTable.GetString2(1757446115 ^ 1758242163);
            toolStripButtonPdf.ToolTipText = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350503668);
            toolStripButtonPdf.Click += toolStripButtonPdf_Click;
            // 
            // toolStripButtonToggleFilter
            // 
            toolStripButtonToggleFilter.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonToggleFilter.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonToggleFilter.Image = Resources.up_1_16;
            toolStripButtonToggleFilter.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButtonToggleFilter.ImageTransparentColor = Color.Magenta;
            toolStripButtonToggleFilter.Name = StringTable.StringTable.GetString2(-484252410 ^ -483827862);
            toolStripButtonToggleFilter.Size = new Size(23, 22);
            toolStripButtonToggleFilter.Click += toolStripButtonToggleFilter_Click;
            // 
            // checkedListBoxColumns
            // 
            checkedListBoxColumns.Dock = DockStyle.Fill;
            checkedListBoxColumns.FormattingEnabled = true;
            checkedListBoxColumns.Items.AddRange(unchecked(new object[]
            {
                StringTable.StringTable.GetString2(-(-1163050068) ^ 1163035656),
                StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355697982),
                StringTable.StringTable.GetString2(1984767224 ^ 1984826734),
                StringTable.StringTable.GetString2(~2135269751 ^ -2135291266),
                StringTable.StringTable.GetString2(973781915 ^ 973704655),
                StringTable.StringTable.GetString2(1985665206 ^ 1985604212),
                StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811576095),
                StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209951904),
                StringTable.StringTable.GetString2(-566376396 ^ -566303344),
                StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174848604)
            }));
            checkedListBoxColumns.Location = new Point(0, 282);
            checkedListBoxColumns.Name = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580767407);
            checkedListBoxColumns.Size = new Size(200, 57);
            checkedListBoxColumns.TabIndex = 3;
            // 
            // splitContainerMain
            // 
            splitContainerMain.Dock = DockStyle.Fill;
            splitContainerMain.FixedPanel = FixedPanel.Panel1;
            splitContainerMain.Location = new Point(0, 50);
            splitContainerMain.Name = StringTable.StringTable.GetString2(-1006833710 ^ -1006842834);
            splitContainerMain.Panel1.Controls.Add(checkedListBoxDetailColumns);
            splitContainerMain.Panel1.Controls.Add(checkedListBoxColumns);
            splitContainerMain.Panel1.Controls.Add(groupBoxDetailSort);
            splitContainerMain.Panel1.Controls.Add(groupBoxSort);
            splitContainerMain.Panel1.Controls.Add(statusStripColumns);
            splitContainerMain.Panel1.Controls.Add(buttonShowReport);
            splitContainerMain.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainerMain.Panel2.Controls.Add(webBrowserReport);
            splitContainerMain.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainerMain.Size = new Size(1084, 361);
            splitContainerMain.SplitterDistance = 200;
            splitContainerMain.TabIndex = 4;
            // 
            // checkedListBoxDetailColumns
            // 
            checkedListBoxDetailColumns.Dock = DockStyle.Fill;
            checkedListBoxDetailColumns.FormattingEnabled = true;
            checkedListBoxDetailColumns.Items.AddRange(unchecked(new object[]
            {
                StringTable.StringTable.GetString2(1358075176 ^ 1358081396),
                StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515072458),
                StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275762319),
                StringTable.StringTable.GetString2(-(-1235189090) ^ 1234979550),
                StringTable.StringTable.GetString2(1757446115 ^ 1757629729),
                StringTable.StringTable.GetString2(-58935414 ^ -58742390),
                StringTable.StringTable.GetString2(-(-817955613) ^ 818008907),
                StringTable.StringTable.GetString2(-1239388477 ^ -1239191365),
                StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179542731),
                StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -572288539),
                StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123470082),
                StringTable.StringTable.GetString2(121189729 ^ 121248543),
                StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275718849),
                StringTable.StringTable.GetString2(-625316183 ^ -625393215),
                StringTable.StringTable.GetString2(~830851839 ^ -830924152),
                StringTable.StringTable.GetString2(~1745065628 ^ -1744878393),
                StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613022762),
                StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579974921),
                StringTable.StringTable.GetString2(-2104748461 ^ -2105499221),
                StringTable.StringTable.GetString2(1314539880 ^ 1314320758)
            }));
            checkedListBoxDetailColumns.Location = new Point(0, 282);
            checkedListBoxDetailColumns.Name = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437624643);
            checkedListBoxDetailColumns.Size = new Size(200, 57);
            checkedListBoxDetailColumns.TabIndex = 40;
            // 
            // groupBoxDetailSort
            // 
            groupBoxDetailSort.AutoSize = true;
            groupBoxDetailSort.Controls.Add(tableLayoutPanelDetailSort);
            groupBoxDetailSort.Dock = DockStyle.Top;
            groupBoxDetailSort.Location = new Point(0, 171);
            groupBoxDetailSort.Name = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601916835);
            groupBoxDetailSort.Size = new Size(200, 111);
            groupBoxDetailSort.TabIndex = 39;
            groupBoxDetailSort.TabStop = false;
            groupBoxDetailSort.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408356419);
            // 
            // tableLayoutPanelDetailSort
            // 
            tableLayoutPanelDetailSort.AutoSize = true;
            tableLayoutPanelDetailSort.ColumnCount = 2;
            tableLayoutPanelDetailSort.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelDetailSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanelDetailSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelDetailSort.Controls.Add(buttonDetailSort2, 1, 2);
            tableLayoutPanelDetailSort.Controls.Add(comboBoxDetailSort1, 0, 1);
            tableLayoutPanelDetailSort.Controls.Add(comboBoxDetailSort2, 0, 2);
            tableLayoutPanelDetailSort.Controls.Add(buttonDetailSort1, 1, 1);
            tableLayoutPanelDetailSort.Controls.Add(labelDetailSortColumn, 0, 0);
            tableLayoutPanelDetailSort.Controls.Add(labelDetailSortOrder, 1, 0);
            tableLayoutPanelDetailSort.Dock = DockStyle.Fill;
            tableLayoutPanelDetailSort.Font = new Font(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039021719), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            tableLayoutPanelDetailSort.Location = new Point(3, 17);
            tableLayoutPanelDetailSort.Margin = new Padding(1);
            tableLayoutPanelDetailSort.Name = StringTable.StringTable.GetString2(-1617412706 ^ -1617436032);
            tableLayoutPanelDetailSort.Padding = new Padding(0, 3, 0, 3);
            tableLayoutPanelDetailSort.RowCount = 3;
            tableLayoutPanelDetailSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanelDetailSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelDetailSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelDetailSort.Size = new Size(194, 91);
            tableLayoutPanelDetailSort.TabIndex = 23;
            // 
            // buttonDetailSort2
            // 
            buttonDetailSort2.Dock = DockStyle.Fill;
            buttonDetailSort2.Image = Resources.up_1_16;
            buttonDetailSort2.Location = new Point(1, 59);
            buttonDetailSort2.Margin = new Padding(1);
            buttonDetailSort2.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642539374);
            buttonDetailSort2.Size = new Size(48, 28);
            buttonDetailSort2.TabIndex = 32;
            buttonDetailSort2.UseVisualStyleBackColor = true;
            buttonDetailSort2.Click += buttonDetailSort2_Click;
            // 
            // comboBoxDetailSort1
            // 
            comboBoxDetailSort1.Dock = DockStyle.Fill;
            comboBoxDetailSort1.DropDownHeight = 300;
            comboBoxDetailSort1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDetailSort1.DropDownWidth = 142;
            comboBoxDetailSort1.FormattingEnabled = true;
            comboBoxDetailSort1.IntegralHeight = false;
            comboBoxDetailSort1.Location = new Point(51, 29);
            comboBoxDetailSort1.Margin = new Padding(1);
            comboBoxDetailSort1.Name = StringTable.StringTable.GetString2(-699391404 ^ -698352336);
            comboBoxDetailSort1.Size = new Size(142, 22);
            comboBoxDetailSort1.TabIndex = 30;
            // 
            // comboBoxDetailSort2
            // 
            comboBoxDetailSort2.Dock = DockStyle.Fill;
            comboBoxDetailSort2.DropDownHeight = 300;
            comboBoxDetailSort2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxDetailSort2.FormattingEnabled = true;
            comboBoxDetailSort2.IntegralHeight = false;
            comboBoxDetailSort2.Location = new Point(51, 59);
            comboBoxDetailSort2.Margin = new Padding(1);
            comboBoxDetailSort2.Name = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240398404);
            comboBoxDetailSort2.Size = new Size(142, 22);
            comboBoxDetailSort2.TabIndex = 29;
            // 
            // buttonDetailSort1
            // 
            buttonDetailSort1.Dock = DockStyle.Fill;
            buttonDetailSort1.Image = Resources.up_1_16;
            buttonDetailSort1.Location = new Point(1, 29);
            buttonDetailSort1.Margin = new Padding(1);
            buttonDetailSort1.Name = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799655170);
            buttonDetailSort1.Size = new Size(48, 28);
            buttonDetailSort1.TabIndex = 31;
            buttonDetailSort1.UseVisualStyleBackColor = true;
            buttonDetailSort1.Click += buttonDetailSort1_Click;
            // 
            // labelDetailSortColumn
            // 
            labelDetailSortColumn.Dock = DockStyle.Fill;
            labelDetailSortColumn.Location = new Point(53, 3);
            labelDetailSortColumn.Name = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8131929);
            labelDetailSortColumn.Size = new Size(138, 25);
            labelDetailSortColumn.TabIndex = 34;
            labelDetailSortColumn.Text = StringTable.StringTable.GetString2(-1900315197 ^ -1900764667);
            labelDetailSortColumn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelDetailSortOrder
            // 
            labelDetailSortOrder.AutoSize = true;
            labelDetailSortOrder.Dock = DockStyle.Fill;
            labelDetailSortOrder.Location = new Point(1, 4);
            labelDetailSortOrder.Margin = new Padding(1);
            labelDetailSortOrder.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355718116);
            labelDetailSortOrder.Size = new Size(48, 23);
            labelDetailSortOrder.TabIndex = 35;
            labelDetailSortOrder.Text = StringTable.StringTable.GetString2(~797863334 ^ -797028991);
            labelDetailSortOrder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxSort
            // 
            groupBoxSort.AutoSize = true;
            groupBoxSort.Controls.Add(tableLayoutPanelSort);
            groupBoxSort.Dock = DockStyle.Top;
            groupBoxSort.Location = new Point(0, 60);
            groupBoxSort.Name = StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163748274);
            groupBoxSort.Size = new Size(200, 111);
            groupBoxSort.TabIndex = 38;
            groupBoxSort.TabStop = false;
            groupBoxSort.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1499647426);
            // 
            // tableLayoutPanelSort
            // 
            tableLayoutPanelSort.AutoSize = true;
            tableLayoutPanelSort.ColumnCount = 2;
            tableLayoutPanelSort.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tableLayoutPanelSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanelSort.Controls.Add(buttonSort2, 1, 2);
            tableLayoutPanelSort.Controls.Add(comboBoxSort1, 0, 1);
            tableLayoutPanelSort.Controls.Add(comboBoxSort2, 0, 2);
            tableLayoutPanelSort.Controls.Add(buttonSort1, 1, 1);
            tableLayoutPanelSort.Controls.Add(labelSortColumn, 0, 0);
            tableLayoutPanelSort.Controls.Add(labelSortOrder, 1, 0);
            tableLayoutPanelSort.Dock = DockStyle.Fill;
            tableLayoutPanelSort.Font = new Font(StringTable.StringTable.GetString2(-58935414 ^ -58936308), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            tableLayoutPanelSort.Location = new Point(3, 17);
            tableLayoutPanelSort.Margin = new Padding(1);
            tableLayoutPanelSort.Name = StringTable.StringTable.GetString2(718239629 ^ 717269107);
            tableLayoutPanelSort.Padding = new Padding(0, 3, 0, 3);
            tableLayoutPanelSort.RowCount = 3;
            tableLayoutPanelSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanelSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanelSort.Size = new Size(194, 91);
            tableLayoutPanelSort.TabIndex = 23;
            // 
            // buttonSort2
            // 
            buttonSort2.Dock = DockStyle.Fill;
            buttonSort2.Image = Resources.up_1_16;
            buttonSort2.Location = new Point(1, 59);
            buttonSort2.Margin = new Padding(1);
            buttonSort2.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50380084);
            buttonSort2.Size = new Size(48, 28);
            buttonSort2.TabIndex = 32;
            buttonSort2.UseVisualStyleBackColor = true;
            buttonSort2.Click += buttonSort2_Click;
            // 
            // comboBoxSort1
            // 
            comboBoxSort1.Dock = DockStyle.Fill;
            comboBoxSort1.DropDownHeight = 300;
            comboBoxSort1.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSort1.DropDownWidth = 142;
            comboBoxSort1.FormattingEnabled = true;
            comboBoxSort1.IntegralHeight = false;
            comboBoxSort1.Location = new Point(51, 29);
            comboBoxSort1.Margin = new Padding(1);
            comboBoxSort1.Name = StringTable.StringTable.GetString2(1139403553 ^ 1139149581);
            comboBoxSort1.Size = new Size(142, 22);
            comboBoxSort1.TabIndex = 30;
            // 
            // comboBoxSort2
            // 
            comboBoxSort2.Dock = DockStyle.Fill;
            comboBoxSort2.DropDownHeight = 300;
            comboBoxSort2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxSort2.FormattingEnabled = true;
            comboBoxSort2.IntegralHeight = false;
            comboBoxSort2.Location = new Point(51, 59);
            comboBoxSort2.Margin = new Padding(1);
            comboBoxSort2.Name = StringTable.StringTable.GetString2(1243953438 ^ 1244322142);
            comboBoxSort2.Size = new Size(142, 22);
            comboBoxSort2.TabIndex = 29;
            // 
            // buttonSort1
            // 
            buttonSort1.Dock = DockStyle.Fill;
            buttonSort1.Image = Resources.up_1_16;
            buttonSort1.Location = new Point(1, 29);
            buttonSort1.Margin = new Padding(1);
            buttonSort1.Name = StringTable.StringTable.GetString2(~1478348767 ^ -1477586828);
            buttonSort1.Size = new Size(48, 28);
            buttonSort1.TabIndex = 31;
            buttonSort1.UseVisualStyleBackColor = true;
            buttonSort1.Click += buttonSort1_Click;
            // 
            // labelSortColumn
            // 
            labelSortColumn.Dock = DockStyle.Fill;
            labelSortColumn.Location = new Point(53, 3);
            labelSortColumn.Name = StringTable.StringTable.GetString2(1573173967 ^ 1573608101);
            labelSortColumn.Size = new Size(138, 25);
            labelSortColumn.TabIndex = 34;
            labelSortColumn.Text = StringTable.StringTable.GetString2(1243953438 ^ 1244325592);
            labelSortColumn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelSortOrder
            // 
            labelSortOrder.AutoSize = true;
            labelSortOrder.Dock = DockStyle.Fill;
            labelSortOrder.Location = new Point(1, 4);
            labelSortOrder.Margin = new Padding(1);
            labelSortOrder.Name = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603570858);
            labelSortOrder.Size = new Size(48, 23);
            labelSortOrder.TabIndex = 35;
            labelSortOrder.Text = StringTable.StringTable.GetString2(-1843518062 ^ -1844315574);
            labelSortOrder.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statusStripColumns
            // 
            statusStripColumns.Items.AddRange(new ToolStripItem[] { toolStripButtonSelectAll, toolStripButtonDeselectAll, toolStripButtonSelectDefault, toolStripButtonSaveSettings });
            statusStripColumns.Location = new Point(0, 339);
            statusStripColumns.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663566868);
            statusStripColumns.ShowItemToolTips = true;
            statusStripColumns.Size = new Size(200, 22);
            statusStripColumns.TabIndex = 35;
            statusStripColumns.Text = StringTable.StringTable.GetString2(1473887095 ^ 1473894585);
            // 
            // toolStripButtonSelectAll
            // 
            toolStripButtonSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonSelectAll.Image = Resources.SelectAll_16;
            toolStripButtonSelectAll.ImageTransparentColor = Color.Magenta;
            toolStripButtonSelectAll.Name = StringTable.StringTable.GetString2(-1900315197 ^ -1900339671);
            toolStripButtonSelectAll.Size = new Size(23, 20);
            toolStripButtonSelectAll.ToolTipText = StringTable.StringTable.GetString2(341681863 ^ 341689049);
            toolStripButtonSelectAll.Click += toolStripButtonSelectAll_Click;
            // 
            // toolStripButtonDeselectAll
            // 
            toolStripButtonDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonDeselectAll.Image = Resources.DeselectAll_16;
            toolStripButtonDeselectAll.ImageTransparentColor = Color.Magenta;
            toolStripButtonDeselectAll.Name = StringTable.StringTable.GetString2(594645269 >> 2 ^ 148635763);
            toolStripButtonDeselectAll.Size = new Size(23, 20);
            toolStripButtonDeselectAll.ToolTipText = StringTable.StringTable.GetString2(53269270 ^ 53262200);
            toolStripButtonDeselectAll.Click += toolStripButtonDeselectAll_Click;
            // 
            // toolStripButtonSelectDefault
            // 
            toolStripButtonSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonSelectDefault.Image = Resources.SelectDefault_16;
            toolStripButtonSelectDefault.ImageTransparentColor = Color.Magenta;
            toolStripButtonSelectDefault.Name = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476279230);
            toolStripButtonSelectDefault.Size = new Size(23, 20);
            toolStripButtonSelectDefault.ToolTipText = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438052060);
            toolStripButtonSelectDefault.Click += toolStripButtonSelectDefault_Click;
            // 
            // toolStripButtonSaveSettings
            // 
            toolStripButtonSaveSettings.Alignment = ToolStripItemAlignment.Right;
            toolStripButtonSaveSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonSaveSettings.Image = Resources.Save_16;
            toolStripButtonSaveSettings.ImageTransparentColor = Color.Magenta;
            toolStripButtonSaveSettings.Name = StringTable.StringTable.GetString2(-500968699 ^ -500419585);
            toolStripButtonSaveSettings.Size = new Size(23, 20);
            toolStripButtonSaveSettings.ToolTipText = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50379782);
            toolStripButtonSaveSettings.Click += toolStripButtonSaveSettings_Click;
            // 
            // buttonShowReport
            // 
            buttonShowReport.Dock = DockStyle.Top;
            buttonShowReport.Image = Resources.Report_48;
            buttonShowReport.ImageAlign = ContentAlignment.MiddleLeft;
            buttonShowReport.Location = new Point(0, 0);
            buttonShowReport.Name = StringTable.StringTable.GetString2(1984767224 ^ 1984087144);
            buttonShowReport.Size = new Size(200, 60);
            buttonShowReport.TabIndex = 33;
            buttonShowReport.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603570800);
            buttonShowReport.UseVisualStyleBackColor = true;
            buttonShowReport.Click += buttonShowReport_Click;
            // 
            // saveFileDialogExcel
            // 
            saveFileDialogExcel.FileName = StringTable.StringTable.GetString2(-2060120776 ^ -2059743220);
            saveFileDialogExcel.Filter = StringTable.StringTable.GetString2(1984767224 ^ 1984806272);
            // 
            // toolStripFilter
            // 
            toolStripFilter.Font = new Font(StringTable.StringTable.GetString2(1139403553 ^ 1139402919), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripFilter.Items.AddRange(new ToolStripItem[] { toolStripButtonTogglePanel, toolStripLabelReportType, toolStripComboBoxReportType, toolStripLabelCompany, comboBoxCompany, toolStripLabelYear, toolStripComboBoxYear, toolStripLabelMonth, toolStripComboBoxMonth, toolStripLabelUser, comboBoxUser });
            toolStripFilter.Location = new Point(0, 25);
            toolStripFilter.Name = StringTable.StringTable.GetString2(-2104748461 ^ -2104712015);
            toolStripFilter.Size = new Size(1084, 25);
            toolStripFilter.TabIndex = 5;
            toolStripFilter.Text = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81388294);
            // 
            // toolStripButtonTogglePanel
            // 
            toolStripButtonTogglePanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toolStripButtonTogglePanel.Image = Resources.Right_1_16;
            toolStripButtonTogglePanel.ImageTransparentColor = Color.Magenta;
            toolStripButtonTogglePanel.Name = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234362212);
            toolStripButtonTogglePanel.Size = new Size(23, 22);
            toolStripButtonTogglePanel.Click += toolStripButtonTogglePanel_Click;
            // 
            // toolStripLabelReportType
            // 
            toolStripLabelReportType.Name = StringTable.StringTable.GetString2(1893170179 ^ 1893425967);
            toolStripLabelReportType.Size = new Size(63, 22);
            toolStripLabelReportType.Text = StringTable.StringTable.GetString2(-715086434 ^ -714128146);
            // 
            // toolStripComboBoxReportType
            // 
            toolStripComboBoxReportType.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxReportType.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxReportType.Font = new Font(StringTable.StringTable.GetString2(1208235251 ^ 1208235893), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripComboBoxReportType.Items.AddRange(new object[] { StringTable.StringTable.GetString2(1984767224 ^ 1985499554), StringTable.StringTable.GetString2(1145022130 ^ 1143931444) });
            toolStripComboBoxReportType.Name = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838617314);
            toolStripComboBoxReportType.Size = new Size(90, 25);
            toolStripComboBoxReportType.SelectedIndexChanged += toolStripComboBoxReportType_SelectedIndexChanged;
            // 
            // toolStripLabelCompany
            // 
            toolStripLabelCompany.Name = StringTable.StringTable.GetString2(867080685 ^ 866300049);
            toolStripLabelCompany.Size = new Size(45, 22);
            toolStripLabelCompany.Text = StringTable.StringTable.GetString2(2104703635 ^ 2105508593);
            // 
            // comboBoxCompany
            // 
            comboBoxCompany.FlatStyle = FlatStyle.Standard;
            comboBoxCompany.Font = new Font(StringTable.StringTable.GetString2(-699391404 ^ -699391534), 8.25F);
            comboBoxCompany.HighlightMatches = false;
            comboBoxCompany.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboBoxCompany.Name = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174812022);
            comboBoxCompany.Size = new Size(200, 25);
            // 
            // toolStripLabelYear
            // 
            toolStripLabelYear.Name = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437318752);
            toolStripLabelYear.Size = new Size(35, 22);
            toolStripLabelYear.Text = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15364460);
            // 
            // toolStripComboBoxYear
            // 
            toolStripComboBoxYear.DropDownHeight = 200;
            toolStripComboBoxYear.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxYear.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxYear.Font = new Font(StringTable.StringTable.GetString2(-2104748461 ^ -2104748587), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripComboBoxYear.IntegralHeight = false;
            toolStripComboBoxYear.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663306416);
            toolStripComboBoxYear.Size = new Size(85, 25);
            // 
            // toolStripLabelMonth
            // 
            toolStripLabelMonth.Name = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038768963);
            toolStripLabelMonth.Size = new Size(27, 22);
            toolStripLabelMonth.Text = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029621661);
            // 
            // toolStripComboBoxMonth
            // 
            toolStripComboBoxMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            toolStripComboBoxMonth.FlatStyle = FlatStyle.Standard;
            toolStripComboBoxMonth.Font = new Font(StringTable.StringTable.GetString2(1473887095 ^ 1473886449), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStripComboBoxMonth.Items.AddRange(unchecked(new object[]
            {
                StringTable.StringTable.GetString2(-(1601474887) ^ -1601710385),
                StringTable.StringTable.GetString2(-492266871 >> 3 ^ -60869881),
                StringTable.StringTable.GetString2(1314539880 ^ 1313892608),
                StringTable.StringTable.GetString2(1614549262 ^ 1614164338),
                StringTable.StringTable.GetString2(1573173967 ^ 1573820997),
                StringTable.StringTable.GetString2(1133865176 ^ 1134512204),
                StringTable.StringTable.GetString2(-(1601474887) ^ -1602138597),
                StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1445194840),
                StringTable.StringTable.GetString2(-426321768 ^ -425920476),
                StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7748551),
                StringTable.StringTable.GetString2(-500968699 ^ -500567081),
                StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485284333),
                StringTable.StringTable.GetString2(1243953438 ^ 1244600824)
            }));
            toolStripComboBoxMonth.Name = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122892466);
            toolStripComboBoxMonth.Size = new Size(85, 25);
            // 
            // toolStripLabelUser
            // 
            toolStripLabelUser.Name = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175609246);
            toolStripLabelUser.Size = new Size(45, 22);
            toolStripLabelUser.Text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572264373);
            // 
            // comboBoxUser
            // 
            comboBoxUser.DropDownHeight = 300;
            comboBoxUser.FlatStyle = FlatStyle.Standard;
            comboBoxUser.Font = new Font(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 8.25F);
            comboBoxUser.HighlightMatches = false;
            comboBoxUser.IntegralHeight = false;
            comboBoxUser.MatchingMethod = StringMatchingMethod.UseRegexs;
            comboBoxUser.Name = StringTable.StringTable.GetString2(1473887095 ^ 1473577965);
            comboBoxUser.Size = new Size(200, 25);
            // 
            // TaxationReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1084, 411);
            Controls.Add(splitContainerMain);
            Controls.Add(toolStripFilter);
            Controls.Add(toolStripMain);
            Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(1496851848 ^ 1496876824));
            KeyPreview = true;
            Name = StringTable.StringTable.GetString2(1716354657 ^ 1716517061);
            Text = StringTable.StringTable.GetString2(872718484 ^ 872909132);
            Load += TaxationReportForm_Load;
            KeyDown += TaxationReportForm_KeyDown;
            toolStripMain.ResumeLayout(false);
            toolStripMain.PerformLayout();
            splitContainerMain.Panel1.ResumeLayout(false);
            splitContainerMain.Panel1.PerformLayout();
            splitContainerMain.Panel2.ResumeLayout(false);
            splitContainerMain.ResumeLayout(false);
            groupBoxDetailSort.ResumeLayout(false);
            groupBoxDetailSort.PerformLayout();
            tableLayoutPanelDetailSort.ResumeLayout(false);
            tableLayoutPanelDetailSort.PerformLayout();
            groupBoxSort.ResumeLayout(false);
            groupBoxSort.PerformLayout();
            tableLayoutPanelSort.ResumeLayout(false);
            tableLayoutPanelSort.PerformLayout();
            statusStripColumns.ResumeLayout(false);
            statusStripColumns.PerformLayout();
            toolStripFilter.ResumeLayout(false);
            toolStripFilter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        /// <summary>
        /// Item held by the company and user filter boxes: Id goes into the query condition and
        /// DisplayName is shown in the box and in the report title.
        /// </summary>
        private struct ReportFilterItem
        {
            public int Id;
            public string DisplayName;

            /// <summary>
            /// The combo boxes display items through ToString, so this returns the display name.
            /// </summary>
            public override string ToString()
            {
                return DisplayName;
            }
        }
    }
}
