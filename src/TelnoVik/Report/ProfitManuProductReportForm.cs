/*
 * Implements a report form that loads products and categories from the main database, lets the
 * user set filters, one or two date ranges, visible columns and two sort levels, and then runs
 * either a detailed or a summary query. Each report run passes the filters and the ORDER BY text
 * from the GetOrderBy methods into a query builder and reads the result row by row. It keeps only
 * the checked columns and renders the rows as an HTML table with an optional total footer in the
 * embedded browser. The same header and row lists also feed the Excel export. The chosen sort
 * levels and the hidden columns can be saved, and they are restored on load under the form's Text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Core.Shared;
using PersianDateUtils;
using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    /// <summary>
    /// The form keeps its report state in fields: the headers and rows of the last run, the loaded
    /// product list and the two sort directions. Control event handlers read these fields, so each
    /// handler depends on what earlier handlers left there.
    /// </summary>
    public class ProfitManuProductReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Headers of the columns that were checked during the last report run. The Excel export
        /// reads this list, and each report run replaces it with a new one.
        /// </summary>
        private List<string> columnHeaders;
        /// <summary>
        /// Rows of the last report run. Each array holds only the checked columns, in list order,
        /// so its length always equals columnHeaders.Count.
        /// </summary>
        private List<string[]> rows;
        private System.ComponentModel.IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip toolStripMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnShowReport;
        /// <summary>
        /// Index 1 makes both report methods pass false as the flag to BuildTableWithFooter, and
        /// any other index passes true. On load, DisplayData.PaperSize 1 maps to index 1 and 2 maps
        /// to index 0.
        /// </summary>
        private ToolStripComboBox cbPaperSize;
        private ToolStripButton btnExportExcel;
        private SaveFileDialog saveFileDialog;
        private ToolStrip toolStripFilters;
        private ToolStripLabel lblFromDate;
        private ToolStripLabel lblToDate;
        private ToolStripButton btnExportPdf;
        private ToolStripLabel lblPeriod;
        private ToolStripComboBox cbMonth;
        private ToolStripLabel lblProduct;
        /// <summary>
        /// Index 0 holds a placeholder string added on load, so a SelectedIndex above 0 means a
        /// real ProductItem is selected.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbProduct;
        private ToolStrip toolStripOptions;
        private ToolStripLabel lblFromDate2;
        private ToolStripLabel lblToDate2;
        private ToolStripLabel lblPeriod2;
        private ToolStripComboBox cbMonth2;
        private SplitContainer splitContainer;
        private WebBrowser webBrowser;
        private ValdaLor.ToolStripEasyDateTime dtFrom;
        private ValdaLor.ToolStripEasyDateTime dtTo;
        private ValdaLor.ToolStripEasyDateTime dtFrom2;
        private ValdaLor.ToolStripEasyDateTime dtTo2;
        private StatusStrip statusStrip;
        private ToolStripButton btnSelectAll;
        private ToolStripButton btnDeselectAll;
        private ToolStripButton btnSelectDefault;
        private Button btnRefresh;
        private ToolStripButton btnToggleFilters;
        private ToolStripButton btnTogglePanel;
        private ToolStripLabel lblReportType;
        /// <summary>
        /// Index 0 runs ShowDetailedReport, and any other index runs ShowSummaryReport. Index 1
        /// also enables the second date range.
        /// </summary>
        private ToolStripComboBox cbGroup;
        /// <summary>
        /// Picks which query fragment the query builders use. In the detailed report it also makes
        /// sorting use GetVoucherColumn instead of GetDetailedColumn.
        /// </summary>
        private ValdaLor.Controls.ToolStripCheckBox chkVoucherFields;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblCategory;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbCategory;
        private ToolStripLabel lblSubCategory;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox cbSubCategory;
        private ToolTip toolTip;
        private ToolStripButton btnSaveSettings;
        private GroupBox grpSort;
        private TableLayoutPanel tlpSort;
        private Button btnSort2Direction;
        private ComboBox cbSort1;
        private ComboBox cbSort2;
        private Button btnSort1Direction;
        private Label lblSortField;
        private Label lblSortDirection;
        /// <summary>
        /// The position of each item matters: both report methods fill a fixed array where index j
        /// holds the value for item j. The last item decides whether a total footer is shown.
        /// </summary>
        private CheckedListBox clbColumns;

        /// <summary>
        /// The setter keeps the direction button's arrow image and tooltip in step with the flag.
        /// Always assign through the property rather than the backing field, or the button will
        /// show the old direction.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return level1Ascending; }
            set
            {
                level1Ascending = value;
                btnSort1Direction.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnSort1Direction, value ? Strings.GetString2(172830038 ^ 172876026) : Strings.GetString2(-144061167 ^ -144113493));
            }
        }

        /// <summary>
        /// Same pattern as Level1Ascending, applied to the second sort level and its button.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return level2Ascending; }
            set
            {
                level2Ascending = value;
                btnSort2Direction.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(btnSort2Direction, value ? Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606264656) : Strings.GetString2(-715086434 ^ -715102172));
            }
        }

        /// <summary>
        /// Filled once in OnFormLoad with the same items that are added to cbProduct.
        /// </summary>
        private List<ProductItem> products = new List<ProductItem>();
        /// <summary>
        /// Both sort levels start ascending, which matches the up-arrow image that
        /// InitializeComponent sets on both direction buttons.
        /// </summary>
        private bool level1Ascending = true;
        private bool level2Ascending = true;

        /// <summary>
        /// InitializeComponent must run first, because the font calls and the currency edit below
        /// change controls it creates. clbColumns is passed by ref, so the helper may replace the
        /// instance.
        /// </summary>
        public ProfitManuProductReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            btnRefresh.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tlpSort.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref clbColumns);
        }

        /// <summary>
        /// The order of steps matters here. Setting cbGroup to index 1 fires
        /// cbGroup_SelectedIndexChanged, which fills the sort lists. This method then clears and
        /// refills them itself. Category and product placeholders are added before the database
        /// rows so they sit at index 0. The saved sort and column settings are read while the
        /// connection is still open. SelectedIndex is set and ApplySavedSettings runs only after
        /// the connection is closed.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            cbGroup.SelectedIndex = 1;
            cbMonth.SelectedIndex = 0;
            cbMonth2.SelectedIndex = 0;
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1) cbPaperSize.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2) cbPaperSize.SelectedIndex = 0;
            // This refill uses the summary exclusion set of 0, 7 and 9, because cbGroup was just
            // set to 1. The sort lists therefore match what GetOrderBySummary can map.
            cbSort1.Items.Clear();
            cbSort2.Items.Clear();
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                // Every column starts checked. ApplySavedSettings may then uncheck the ones saved
                // as hidden.
                clbColumns.SetItemChecked(i, true);
                if (cbGroup.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cbSort1.Items.Add(clbColumns.Items[i]);
                        cbSort2.Items.Add(clbColumns.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9) continue;
                    cbSort1.Items.Add(clbColumns.Items[i]);
                    cbSort2.Items.Add(clbColumns.Items[i]);
                }
            }
            dtFrom.Value = DateTime.Today.AddMonths(-1);
            dtTo.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtFrom.UsePersianFormat = dtTo.UsePersianFormat = false;
            }

            dtFrom2.Value = DateTime.Today.AddYears(-1);
            dtTo2.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                dtFrom2.UsePersianFormat = dtTo2.UsePersianFormat = false;
            }
            CategoryItem category = new CategoryItem();
            cbCategory.Items.Add(Strings.GetString2(-1707147642 ^ -1707792964));
            cbProduct.Items.Add(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756817265));
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(Strings.GetString2(102677060 >> 1 ^ 50374746), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                ProductItem t = new ProductItem();
                // The id and group id are read through ToString and int.Parse, so a null or
                // non-numeric value throws here and ends the load.
                t.Id = int.Parse(dr[Strings.GetString2(-1749757769 ^ -1749775233)].ToString());
                t.Name = dr[Strings.GetString2(~2135269751 ^ -2135293354)].ToString();
                t.GroupId = int.Parse(dr[Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1201016291)].ToString());
                products.Add(t);
                cbProduct.Items.Add(t);
            }
            dr.Close();
            dr = new OleDbCommand(Strings.GetString2(-699391404 ^ -698524494), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                category = new CategoryItem();
                category.Name = dr[Strings.GetString2(1716354657 ^ 1716331385)].ToString();
                // Unlike the product ids, the category id is unboxed directly, so the column must
                // hold an Int32 or the cast throws.
                category.Id = (int)dr[Strings.GetString2(-157420375 ^ -157587545)];
                cbCategory.Items.Add(category);
            }
            dr.Close();
            CustomSort sorts = CustomSort.Get(this.Text);
            List<CustomShow> items = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();

            // Index 0 is the placeholder, so the change handler only resets the subcategory list
            // and returns before it opens any connection.
            cbCategory.SelectedIndex = 0;
            cbProduct.SelectedIndex = 0;
            ApplySavedSettings(sorts, items);
        }

        /// <summary>
        /// Falls back to sort indexes 1 and 2, both ascending, when nothing is saved. A saved name
        /// that is no longer in a sort list keeps that fallback index, but its saved direction is
        /// still applied. Hidden columns are unchecked only when UseCustomShow is set. Column names
        /// not found in clbColumns are skipped.
        /// </summary>
        private void ApplySavedSettings(CustomSort sorts, List<CustomShow> items)
        {
            int sort1Index = 1;
            int sort2Index = 2;
            bool asc1 = true;
            bool asc2 = true;
            if (sorts != null)
            {
                int i = cbSort1.Items.IndexOf(sorts.Level1Name);
                if (i >= 0) sort1Index = i;
                asc1 = sorts.Level1Asc;
                i = cbSort2.Items.IndexOf(sorts.Level2Name);
                if (i >= 0) sort2Index = i;
                asc2 = sorts.Level2Asc;
                if (sorts.UseCustomShow)
                {
                    foreach (CustomShow item in items)
                    {
                        i = clbColumns.Items.IndexOf(item.ColumnNameFa);
                        if (i >= 0) clbColumns.SetItemChecked(i, false);
                    }
                }
            }
            cbSort1.SelectedIndex = sort1Index;
            Level1Ascending = asc1;
            cbSort2.SelectedIndex = sort2Index;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY text for the detailed query. It strips a marker suffix from each
        /// sort label, maps the label to a column expression, and joins the two levels. Labels with
        /// no mapping drop out, and if both drop out the method returns an empty string.
        /// </summary>
        private string GetOrderByDetailed()
        {
            string sort1 = cbSort1.Text;
            string sort2 = cbSort2.Text;
            // If the marker is found at a position above 0, Substring(0, i - 1) keeps everything
            // before the character just ahead of the marker. For example, with the marker at index
            // 8, characters 0 to 6 remain, so a separator such as a space before the marker is
            // dropped too. A marker at index 0 is left in place.
            int i = sort1.IndexOf(Strings.GetString2(844479089 ^ 844463565));
            if (i > 0)
            {
                sort1 = sort1.Substring(0, i - 1);
            }
            i = sort2.IndexOf(Strings.GetString2(~1449846254 ^ -1449796179));
            if (i > 0)
            {
                sort2 = sort2.Substring(0, i - 1);
            }
            string ps1 = GetDetailedColumn(sort1);
            string ps2 = GetDetailedColumn(sort2);
            // When chkVoucherFields is checked, the voucher mapping fully replaces the detailed
            // mapping for both levels.
            if (chkVoucherFields.Checked)
            {
                ps1 = GetVoucherColumn(sort1);
                ps2 = GetVoucherColumn(sort2);
            }
            if (ps1 == "" && ps2 == "") return "";
            // The result is built as: prefix, then level 1 with an optional descending suffix,
            // then a separator only if both levels mapped, then level 2 with its suffix. For
            // example, with level 1 descending and level 2 unmapped, it gives prefix + ps1 +
            // suffix.
            string orderby = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684626342);
            if (ps1 != "")
            {
                orderby += ps1;
                if (!Level1Ascending) orderby += Strings.GetString2(1542543350 << 1 ^ -1209939276);
            }
            if (ps1 != "" && ps2 != "") orderby += Strings.GetString2(867080685 ^ 867040415);
            if (ps2 != "")
            {
                orderby += ps2;
                if (!Level2Ascending) orderby += Strings.GetString2(-500968699 ^ -501172643);
            }
            return orderby;
        }

        /// <summary>
        /// Works like GetOrderByDetailed but always uses GetSummaryColumn, so chkVoucherFields has
        /// no effect on sorting in summary mode.
        /// </summary>
        private string GetOrderBySummary()
        {
            string sort1 = cbSort1.Text;
            string sort2 = cbSort2.Text;
            int i = sort1.IndexOf(Strings.GetString2(1942778350 ^ 1942795858));
            if (i > 0)
            {
                sort1 = sort1.Substring(0, i - 1);
            }
            i = sort2.IndexOf(Strings.GetString2(-625316183 ^ -625301227));
            if (i > 0)
            {
                sort2 = sort2.Substring(0, i - 1);
            }
            string ps1 = GetSummaryColumn(sort1);
            string ps2 = GetSummaryColumn(sort2);
            if (ps1 == "" && ps2 == "") return "";
            string orderby = Strings.GetString2(1084379799 >> 6 ^ 16903178);
            if (ps1 != "")
            {
                orderby += ps1;
                if (!Level1Ascending) orderby += Strings.GetString2(-492266871 >> 3 ^ -61442551);
            }
            if (ps1 != "" && ps2 != "") orderby += Strings.GetString2(1757446115 ^ 1757616785);
            if (ps2 != "")
            {
                orderby += ps2;
                if (!Level2Ascending) orderby += Strings.GetString2(unchecked(-(101133407)) ^ -100944135);
            }
            return orderby;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Both btnShowReport and btnRefresh are wired to this handler, and Ctrl+R calls it too.
        /// </summary>
        private void btnShowReport_Click(object sender, EventArgs e)
        {
            if (cbGroup.SelectedIndex == 0)
            {
                ShowDetailedReport();
            }
            else
            {
                ShowSummaryReport();
            }
        }

        /// <summary>
        /// Runs the detailed query for one date range. It rebuilds columnHeaders and rows, and
        /// writes the HTML table to the browser. If no column is checked, it shows a message and
        /// leaves the previous report and lists unchanged.
        /// </summary>
        private void ShowDetailedReport()
        {
            bool FirstTime = true;
            if (cbPaperSize.SelectedIndex == 1) FirstTime = false;
            if (clbColumns.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.GetString2(-625316183 ^ -625737477), Strings.GetString2(1751747483 ^ 1751712445), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            columnHeaders = new List<string>();
            rows = new List<string[]>();
            System.Nullable<System.DateTime> DateTou = dtFrom.Value;
            System.Nullable<System.DateTime> DateBe = dtTo.Value;
            string groupFilter = "";
            string groupTitle = "";
            string subGroupTitle = "";
            // When a subcategory is selected, its id filter replaces the category filter, but the
            // title still names both. Any failed cast leaves that filter and title part empty, so
            // the report then runs without that filter.
            if (cbCategory.SelectedIndex > 0)
            {
                if (cbSubCategory.SelectedIndex > 0)
                {
                    try
                    {
                        CategoryItem subCategory = (CategoryItem)cbSubCategory.SelectedItem;
                        groupFilter = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845860799) + subCategory.Id.ToString() + Strings.GetString2(890639164 >> 2 ^ 222568151);
                        subGroupTitle = Strings.GetString2(unchecked(-(-817955613)) ^ 818901369) + subCategory.Name;
                    }
                    catch { }
                    try
                    {
                        CategoryItem category = (CategoryItem)cbCategory.SelectedItem;
                        groupTitle = Strings.GetString2(1474545509 ^ -936097339 ^ -1613103906) + category.Name;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        CategoryItem category = (CategoryItem)cbCategory.SelectedItem;
                        groupFilter = Strings.GetString2(1297863508 ^ 1297457606) + category.Id.ToString() + Strings.GetString2(-1073899485 ^ -1074003397);
                        groupTitle = Strings.GetString2(-395201980 << 6 ^ 476242814) + category.Name;
                    }
                    catch { }
                }
            }
            string productFilter = "";
            string productTitle = "";
            if (cbProduct.SelectedIndex > 0)
            {
                try
                {
                    ProductItem product = (ProductItem)cbProduct.SelectedItem;
                    productFilter = Strings.GetString2(~797863334 ^ -798621855) + product.Id.ToString() + Strings.GetString2(1663592410 ^ 1663696322);
                    productTitle = Strings.GetString2(867080685 ^ 866183905) + product.Name;
                }
                catch { }
            }
            string title = Strings.GetString2(unchecked(-(101133407)) ^ -101969621) + groupTitle + subGroupTitle + productTitle;
            // A date is added to the title only when the picker has a value. Each date is
            // localized and then converted to Persian digits.
            if (DateTou != null)
            {
                title = title + Strings.GetString2(unchecked(-(101133407)) ^ -101239229) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(DateTou.Value));
            }
            if (DateBe != null)
            {
                title = title + Strings.GetString2(-500968699 ^ -500319079) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(DateBe.Value));
            }
            // The footer row has four cells. Only cell 1 is filled later, and only when the last
            // column is checked.
            string[] total = new string[] { Strings.GetString2(1358075176 ^ 1357272978), "", "", "" };
            foreach (object item in clbColumns.CheckedItems)
            {
                columnHeaders.Add(item.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();
            // The category and product filters are joined into one fragment for
            // BuildDetailedQuery. The reader is then opened with that query, a parameter text and
            // the two dates from the first range.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(BuildDetailedQuery(groupFilter + productFilter), Strings.GetString2(1320919480 ^ 1320117084), DateTou, DateBe).ExecuteReader();
            double totalRec = 0;
            int tikut = 0;
            while (dr.Read())
            {
                tikut++;
                // The array is sized to all list items, and slots 0 to 9 are filled by fixed
                // position. Slot 0 is a running row number starting at 1.
                string[] s = new string[clbColumns.Items.Count];
                s[0] = tikut.ToString();
                s[1] = dr[Strings.GetString2(-399707475 << 1 ^ -799426158)].ToString();
                s[2] = dr[Strings.GetString2(-970542865 ^ -970527241)].ToString();
                s[3] = dr[Strings.GetString2(-157420375 ^ -157439919)].ToString();
                s[4] = dr[Strings.GetString2(1663592410 ^ 1663580932)].ToString();
                s[5] = dr[Strings.GetString2(508958356 << 6 ^ -1786563976)].ToString();
                s[6] = dr[Strings.GetString2(443561907 ^ 443574927)].ToString();
                // Slots 7 to 9 and the running total are parsed as doubles with no fallback. An
                // empty or non-numeric value throws out of the method before the reader is closed.
                s[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(1542543350 << 1 ^ -1208783358)].ToString()), true);
                s[8] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(-500968699 ^ -499663145)].ToString()), false);
                s[9] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -570743491)].ToString()), true);
                totalRec += double.Parse(dr[Strings.GetString2(1084379799 >> 6 ^ 18277554)].ToString());
                // This compacts the full row into only the checked columns, in list order. For
                // example, if items 0, 2 and 5 are checked, the row becomes {s[0], s[2], s[5]}.
                int k = 0;
                string[] newLine = new string[columnHeaders.Count];
                for (int j = 0; j < clbColumns.Items.Count; j++)
                {
                    if (clbColumns.GetItemChecked(j))
                    {
                        newLine[k] = s[j];
                        k++;
                    }
                }
                rows.Add(newLine);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            bool FirstTime2 = true;
            // The footer is shown only when the last column item is checked. Otherwise total
            // becomes null and the table is built without a footer.
            if (clbColumns.GetItemChecked(clbColumns.Items.Count - 1))
            {
                total[1] = ValdaLor.Code.Utils.ToNumberString(totalRec, true);
                FirstTime2 = false;
            }
            if (FirstTime2)
            {
                total = null;
            }
            webBrowser.Refresh();
            webBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, columnHeaders, rows, total, FirstTime, null);
        }

        /// <summary>
        /// Joins fixed text, the fragment chosen by chkVoucherFields, more fixed text, the filter
        /// fragment, a last fixed part and the ORDER BY text. The filter therefore lands after the
        /// chosen fragment, which is the reverse of BuildSummaryQuery.
        /// </summary>
        private string BuildDetailedQuery(string txt)
        {
            string convertH = "";
            if (chkVoucherFields.Checked)
            {
                convertH = Strings.GetString2(1473887095 ^ 1473083505);
            }
            else
            {
                convertH = Strings.GetString2(1893170179 ^ 1891875149);
            }
            return Strings.GetString2(-500968699 ^ -499706809) + convertH + Strings.GetString2(872718484 ^ 873490904) + txt +
                Strings.GetString2(-1239388477 ^ -1238064591) + GetOrderByDetailed();
        }

        /// <summary>
        /// Follows the same steps as ShowDetailedReport, but also passes the second date range to
        /// the query. It also has fallbacks for columns 7 and 9.
        /// </summary>
        private void ShowSummaryReport()
        {
            bool FirstTime = true;
            if (cbPaperSize.SelectedIndex == 1) FirstTime = false;
            if (clbColumns.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.GetString2(-1441687334 << 5 ^ 1111323922), Strings.GetString2(1663592410 ^ 1663627004), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            columnHeaders = new List<string>();
            rows = new List<string[]>();
            System.Nullable<System.DateTime> DateTou = dtFrom.Value;
            System.Nullable<System.DateTime> DateBe = dtTo.Value;
            // The second range is passed to GetDateCmd along with its own parameter text, even
            // when its pickers are disabled. The title shows only the first range.
            System.Nullable<System.DateTime> DateTou2 = dtFrom2.Value;
            System.Nullable<System.DateTime> DateBe2 = dtTo2.Value;
            string groupFilter = "";
            string groupTitle = "";
            string subGroupTitle = "";
            if (cbCategory.SelectedIndex > 0)
            {
                if (cbSubCategory.SelectedIndex > 0)
                {
                    try
                    {
                        CategoryItem subCategory = (CategoryItem)cbSubCategory.SelectedItem;
                        groupFilter = Strings.GetString2(1844724841 ^ 1845114433) + subCategory.Id.ToString() + Strings.GetString2(844478017 << 6 ^ -1788081576);
                        subGroupTitle = Strings.GetString2(1474545509 ^ -936097339 ^ -1613103932) + subCategory.Name;
                    }
                    catch { }
                    try
                    {
                        CategoryItem category = (CategoryItem)cbCategory.SelectedItem;
                        groupTitle = Strings.GetString2(-426321768 ^ -426202394) + category.Name;
                    }
                    catch { }
                }
                else
                {
                    try
                    {
                        CategoryItem category = (CategoryItem)cbCategory.SelectedItem;
                        groupFilter = Strings.GetString2(-1749757769 ^ -1749376475) + category.Id.ToString() + Strings.GetString2(1208235251 ^ 1208332011);
                        groupTitle = Strings.GetString2(unchecked(-(-1577060571)) ^ 1578007205) + category.Name;
                    }
                    catch { }
                }
            }
            string productFilter = "";
            string productTitle = "";
            if (cbProduct.SelectedIndex > 0)
            {
                try
                {
                    ProductItem product = (ProductItem)cbProduct.SelectedItem;
                    productFilter = Strings.GetString2(1893170179 ^ 1891832123) + product.Id.ToString() + Strings.GetString2(844478017 << 6 ^ -1788081576);
                    productTitle = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838580712) + product.Name;
                }
                catch { }
            }
            string title = Strings.GetString2(-832621652 ^ -833883866) + groupTitle + subGroupTitle + productTitle;
            if (DateTou != null)
            {
                title = title + Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445341448) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(DateTou.Value));
            }
            if (DateBe != null)
            {
                title = title + Strings.GetString2(-844885141 ^ -844464905) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(DateBe.Value));
            }
            // The summary footer has two cells: a label and the formatted total in cell 1.
            string[] total = new string[] { Strings.GetString2(443561907 ^ 442823945), "" };
            foreach (object item in clbColumns.CheckedItems)
            {
                columnHeaders.Add(item.ToString());
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(BuildSummaryQuery(groupFilter + productFilter), Strings.GetString2(-1890048978 << 1 ^ 514099896), DateTou, DateBe, Strings.GetString2(1757446115 ^ 1758787767), DateTou2, DateBe2).ExecuteReader();
            double totalRec = 0;
            int tikut = 0;
            while (dr.Read())
            {
                tikut++;
                string[] s = new string[clbColumns.Items.Count];
                s[0] = tikut.ToString();
                s[1] = dr[Strings.GetString2(-1239388477 ^ -1238046303)].ToString();
                s[2] = dr[Strings.GetString2(-1747812338 ^ -1747788522)].ToString();
                s[3] = dr[Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123556712)].ToString();
                s[4] = dr[Strings.GetString2(-1263446301 ^ -1263465923)].ToString();
                s[5] = dr[Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684842910)].ToString();
                s[6] = dr[Strings.GetString2(-1283141262 ^ -1283158962)].ToString();
                // An empty value or a parse failure in this column shows fallback text instead of
                // throwing.
                try
                {
                    if ((dr[Strings.GetString2(1320919480 ^ 1320101436)].ToString()) != "")
                    {
                        s[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(-1441687334 << 5 ^ 1109892292)].ToString()), true);
                    }
                    else
                    {
                        s[7] = Strings.GetString2(unchecked(-(-817955613)) ^ 819299515);
                    }
                }
                catch
                {
                    s[7] = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433219577);
                }
                s[8] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -643296766)].ToString()), false);
                // The running total grows only for rows whose column 9 value is non-empty and
                // parses. Rows that get the fallback text add nothing to the total.
                try
                {
                    if ((dr[Strings.GetString2(unchecked(-(-228108386)) ^ 227329434)].ToString()) != "")
                    {
                        s[9] = ValdaLor.Code.Utils.ToNumberString(double.Parse(dr[Strings.GetString2(1257761383 ^ 1256425375)].ToString()), true);
                        totalRec += double.Parse(dr[Strings.GetString2(1974873054 >> 2 ^ 494528271)].ToString());
                    }
                    else
                    {
                        s[9] = Strings.GetString2(1757446115 ^ 1758787653);
                    }
                }
                catch
                {
                    s[9] = Strings.GetString2(-1749757769 ^ -1751099631);
                }
                int k = 0;
                string[] newLine = new string[columnHeaders.Count];
                for (int j = 0; j < clbColumns.Items.Count; j++)
                {
                    if (clbColumns.GetItemChecked(j))
                    {
                        newLine[k] = s[j];
                        k++;
                    }
                }
                rows.Add(newLine);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            bool FirstTime2 = true;
            if (clbColumns.GetItemChecked(clbColumns.Items.Count - 1))
            {
                total[1] = ValdaLor.Code.Utils.ToNumberString(totalRec, true);
                FirstTime2 = false;
            }
            if (FirstTime2)
            {
                total = null;
            }
            webBrowser.Refresh();
            webBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, columnHeaders, rows, total, FirstTime, null);
        }

        /// <summary>
        /// Places the filter fragment first, then the fragment chosen by chkVoucherFields, then the
        /// ORDER BY text from GetOrderBySummary.
        /// </summary>
        private string BuildSummaryQuery(string txt)
        {
            string convertH = "";
            if (chkVoucherFields.Checked)
            {
                convertH = Strings.GetString2(960977845 ^ 961797215);
            }
            else
            {
                convertH = Strings.GetString2(-295551850 ^ -294210122);
            }
            return Strings.GetString2(1314539880 ^ 1313769226) + txt + Strings.GetString2(~797863334 ^ -798669709) + convertH + Strings.GetString2(1297863508 ^ 1297052514) + GetOrderBySummary();
        }

        /// <summary>
        /// Exports the headers and rows of the last report run, not the HTML text. It requires both
        /// non-empty browser text and at least one header. Nothing is written if the dialog is
        /// cancelled.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || columnHeaders.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.GetString2(-1073899485 ^ -1074534533), Strings.GetString2(1145022130 ^ 1144991636), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columnHeaders, rows);
            }
        }

        /// <summary>
        /// Hands the browser control itself to ExportPdf, so the PDF comes from the page as it is
        /// currently rendered.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.GetString2(844479089 ^ 844718857), Strings.GetString2(-2092720775 << 3 ^ 438067950), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Index 0 leaves the pickers as they are. Any other index is passed to SetDates with today
        /// as the starting value for both ends, and the results are written back to the first
        /// range.
        /// </summary>
        private void cbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMonth.SelectedIndex > 0)
            {
                System.Nullable<System.DateTime> dt1 = DateTime.Today;
                System.Nullable<System.DateTime> dt2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cbMonth.SelectedIndex, ref dt1, ref dt2);
                dtFrom.Value = dt1;
                dtTo.Value = dt2;
            }
        }

        /// <summary>
        /// Same as cbMonth_SelectedIndexChanged, but writes the results into the second date range.
        /// </summary>
        private void cbMonth2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMonth2.SelectedIndex > 0)
            {
                System.Nullable<System.DateTime> dt1 = DateTime.Today;
                System.Nullable<System.DateTime> dt2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cbMonth2.SelectedIndex, ref dt1, ref dt2);
                dtFrom2.Value = dt1;
                dtTo2.Value = dt2;
            }
        }

        /// <summary>
        /// Enables the second date range only in summary mode, then rebuilds both sort lists.
        /// Detailed mode lists every column except index 0. Summary mode skips indexes 0, 7, 9 and
        /// 11. Finally, sort 1 is set to index 0 and sort 2 to index 3, and any saved sort choice
        /// is not re-applied here.
        /// </summary>
        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblFromDate2.Enabled = lblToDate2.Enabled = dtFrom2.Enabled = dtTo2.Enabled = cbMonth2.Enabled = (cbGroup.SelectedIndex == 1);
            cbSort1.Items.Clear();
            cbSort2.Items.Clear();
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                if (cbGroup.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        cbSort1.Items.Add(clbColumns.Items[i]);
                        cbSort2.Items.Add(clbColumns.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9 || i == 11) continue;
                    cbSort1.Items.Add(clbColumns.Items[i]);
                    cbSort2.Items.Add(clbColumns.Items[i]);
                }
            }
            cbSort1.SelectedIndex = 0;
            cbSort2.SelectedIndex = 3;
        }

        /// <summary>
        /// The arrow image shows the action the next click will take.
        /// </summary>
        private void btnTogglePanel_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                btnTogglePanel.Image = TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                btnTogglePanel.Image = TelnoVik.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// InitializeComponent sets KeyPreview to true, so these Ctrl shortcuts reach the form even
        /// when a child control has focus. Ctrl+P and Ctrl+Q open the browser dialogs directly, and
        /// the other shortcuts reuse the button handlers.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                btnShowReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                btnExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Both filter strips are shown and hidden together, and toolStripFilters.Visible alone
        /// decides which way the toggle goes.
        /// </summary>
        private void btnToggleFilters_Click(object sender, EventArgs e)
        {
            if (toolStripFilters.Visible)
            {
                toolStripFilters.Visible = toolStripOptions.Visible = false;
                btnToggleFilters.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                toolStripFilters.Visible = toolStripOptions.Visible = true;
                btnToggleFilters.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, true);
            }
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks every column and then unchecks the saved hidden ones. Unlike ApplySavedSettings,
        /// it does not check the saved UseCustomShow flag first.
        /// </summary>
        private void btnSelectDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> items = CustomShow.GetList(this.Text);
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                clbColumns.SetItemChecked(i, true);
            }
            foreach (CustomShow item in items)
            {
                int i = clbColumns.Items.IndexOf(item.ColumnNameFa);
                if (i >= 0) clbColumns.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Always resets the subcategory list to a single placeholder at index 0. It queries the
        /// database only when a real category is selected, appending the category id to the query
        /// text.
        /// </summary>
        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbSubCategory.Items.Clear();
            cbSubCategory.Items.Add(Strings.GetString2(206248768 ^ 205832506));
            cbSubCategory.SelectedIndex = 0;
            if (cbCategory.SelectedIndex <= 0) return;
            CategoryItem category = (CategoryItem)cbCategory.SelectedItem;
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(Strings.GetString2(1451830473 << 6 ^ -1572451048) + category.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                CategoryItem temp = new CategoryItem();
                temp.Name = dr[Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1604005934)].ToString();
                // The subcategory id is unboxed directly, as for categories, so the column must
                // hold an Int32.
                temp.Id = (int)dr[Strings.GetString2(-157420375 ^ -157589089)];
                cbSubCategory.Items.Add(temp);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void btnSort1Direction_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void btnSort2Direction_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Upserts the sort settings under the form's Text. If nothing is saved yet, it inserts a
        /// row and keeps the returned ID. Otherwise it reuses the existing ID and updates that row.
        /// It then saves every unchecked column as hidden through InsertGroup. UseCustomShow is
        /// always saved as true, so the load step will re-apply the hidden columns.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort sorts0 = ValdaLor.Classes.CustomSort.Get(this.Text);
            ValdaLor.Classes.CustomSort sorts = new ValdaLor.Classes.CustomSort(0, this.Text)
            {
                Level1Name = cbSort1.Text,
                Level1Asc = Level1Ascending,
                Level2Name = cbSort2.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };
            if (sorts0 == null)
            {
                sorts.ID = ValdaLor.Classes.CustomSort.Insert(sorts);
            }
            else
            {
                sorts.ID = sorts0.ID;
                ValdaLor.Classes.CustomSort.Update(sorts);
            }
            List<ValdaLor.Classes.CustomShow> items = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < clbColumns.Items.Count; i++)
            {
                if (!clbColumns.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow item = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)clbColumns.Items[i],
                    };
                    items.Add(item);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, items);
            ValdaLor.Controls.MessageBoxFa.Show(Strings.GetString2(1474374209 ^ 916382754 ^ 1634735299), Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723820378), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a trimmed sort label to the column expression for the detailed query. It checks
        /// nine labels and returns an empty string for any other label, which makes the GetOrderBy
        /// methods skip that level.
        /// </summary>
        private string GetDetailedColumn(string orderstring)
        {
            string orderby = "";
            if (orderstring == Strings.GetString2(-157420375 ^ -157430591))
                orderby = Strings.GetString2(867080685 ^ 867850637);
            else if (orderstring == Strings.GetString2(1473887095 ^ 1473947085))
                orderby = Strings.GetString2(2104703635 ^ 2104715147);
            else if (orderstring == Strings.GetString2(1084379799 >> 6 ^ 16890284))
                orderby = Strings.GetString2(872718484 ^ 872741996);
            else if (orderstring == Strings.GetString2(1614549262 ^ 1614555442))
                orderby = Strings.GetString2(1893170179 ^ 1893146845);
            else if (orderstring == Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445651264))
                orderby = Strings.GetString2(172830038 ^ 172735022);
            else if (orderstring == Strings.GetString2(-500968699 ^ -500962419))
                orderby = Strings.GetString2(508958356 << 6 ^ -1786382276);
            else if (orderstring == Strings.GetString2(1844724841 ^ 1844629123))
                orderby = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240076148);
            else if (orderstring == Strings.GetString2(unchecked(-(-228108386)) ^ 227305514))
                orderby = Strings.GetString2(740378338 ^ 741711772);
            else if (orderstring == Strings.GetString2(~1362406075 ^ -1361088880))
                orderby = Strings.GetString2(1087003882 ^ -259550990 ^ -1336339000);
            return orderby;
        }

        /// <summary>
        /// Maps a trimmed sort label for the summary query. It checks seven labels, and unmatched
        /// labels give an empty string.
        /// </summary>
        private string GetSummaryColumn(string orderstring)
        {
            string orderby = "";
            if (orderstring == Strings.GetString2(-668339857 ^ 766590919 ^ -174524736))
                orderby = Strings.GetString2(1084379799 >> 6 ^ 18222632);
            else if (orderstring == Strings.GetString2(-970542865 ^ -970609067))
                orderby = Strings.GetString2(unchecked(-(1438627681)) ^ -1438640761);
            else if (orderstring == Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2039100407))
                orderby = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571534275);
            else if (orderstring == Strings.GetString2(1614549262 ^ 1614555442))
                orderby = Strings.GetString2(1573173967 ^ 1573185041);
            else if (orderstring == Strings.GetString2(1542543350 << 1 ^ -1209958330))
                orderby = Strings.GetString2(1208235251 ^ 1208132491);
            else if (orderstring == Strings.GetString2(-1601749776 ^ -1361259728 ^ 240899912))
                orderby = Strings.GetString2(1542543350 << 1 ^ -1209863472);
            else if (orderstring == Strings.GetString2(1663592410 ^ 1664919442))
                orderby = Strings.GetString2(~830851839 ^ -831629102);
            return orderby;
        }

        /// <summary>
        /// Maps a trimmed sort label for the detailed query when chkVoucherFields is checked. It
        /// checks nine labels, and unmatched labels give an empty string.
        /// </summary>
        private string GetVoucherColumn(string orderstring)
        {
            string orderby = "";
            if (orderstring == Strings.GetString2(1474545509 ^ -936097339 ^ -1613252920))
                orderby = Strings.GetString2(1483675461 ^ 1484511013);
            else if (orderstring == Strings.GetString2(-970542865 ^ -970609067))
                orderby = Strings.GetString2(-426321768 ^ -426343040);
            else if (orderstring == Strings.GetString2(-1707147642 ^ -1707225504))
                orderby = Strings.GetString2(1542543350 << 1 ^ -1209863404);
            else if (orderstring == Strings.GetString2(-144061167 ^ -144050899))
                orderby = Strings.GetString2(unchecked(-(-1577060571)) ^ 1577079813);
            else if (orderstring == Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044521059))
                orderby = Strings.GetString2(-699391404 ^ -698960596);
            else if (orderstring == Strings.GetString2(1243953438 ^ 1243939222))
                orderby = Strings.GetString2(1474545509 ^ -936097339 ^ -1613245540);
            else if (orderstring == Strings.GetString2(~388814184 ^ -388652931))
                orderby = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1837915624);
            else if (orderstring == Strings.GetString2(650809123 >> 3 ^ 80581036))
                orderby = Strings.GetString2(-2092720775 << 3 ^ 436744886);
            else if (orderstring == Strings.GetString2(~1449846254 ^ -1451155003))
                orderby = Strings.GetString2(-1890048978 << 1 ^ 514101994);
            return orderby;
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form releases
        /// the controls.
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
        /// Creates and lays out every control, and wires all event handlers, including Load and
        /// KeyDown. btnRefresh shares the show-report handler. The order of the clbColumns items
        /// set here defines column indexes 0 to 9. The row-filling code and the sort exclusion sets
        /// depend on those indexes, so reordering the items changes which value lands under which
        /// header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitManuProductReportForm));
            this.btnPageSetup = new ToolStripButton();
            this.btnPrintPreview = new ToolStripButton();
            this.btnPrint = new ToolStripButton();
            this.toolStripMain = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cbPaperSize = new ToolStripComboBox();
            this.btnShowReport = new ToolStripButton();
            this.btnExportExcel = new ToolStripButton();
            this.btnExportPdf = new ToolStripButton();
            this.btnToggleFilters = new ToolStripButton();
            this.saveFileDialog = new SaveFileDialog();
            this.toolStripFilters = new ToolStrip();
            this.lblCategory = new ToolStripLabel();
            this.cbCategory = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblSubCategory = new ToolStripLabel();
            this.cbSubCategory = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblProduct = new ToolStripLabel();
            this.cbProduct = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.lblFromDate = new ToolStripLabel();
            this.dtFrom = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate = new ToolStripLabel();
            this.dtTo = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod = new ToolStripLabel();
            this.cbMonth = new ToolStripComboBox();
            this.toolStripOptions = new ToolStrip();
            this.btnTogglePanel = new ToolStripButton();
            this.lblReportType = new ToolStripLabel();
            this.cbGroup = new ToolStripComboBox();
            this.chkVoucherFields = new ValdaLor.Controls.ToolStripCheckBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.lblFromDate2 = new ToolStripLabel();
            this.dtFrom2 = new ValdaLor.ToolStripEasyDateTime();
            this.lblToDate2 = new ToolStripLabel();
            this.dtTo2 = new ValdaLor.ToolStripEasyDateTime();
            this.lblPeriod2 = new ToolStripLabel();
            this.cbMonth2 = new ToolStripComboBox();
            this.splitContainer = new SplitContainer();
            this.clbColumns = new CheckedListBox();
            this.grpSort = new GroupBox();
            this.tlpSort = new TableLayoutPanel();
            this.btnSort2Direction = new Button();
            this.cbSort1 = new ComboBox();
            this.cbSort2 = new ComboBox();
            this.btnSort1Direction = new Button();
            this.lblSortField = new Label();
            this.lblSortDirection = new Label();
            this.btnRefresh = new Button();
            this.statusStrip = new StatusStrip();
            this.btnSelectAll = new ToolStripButton();
            this.btnDeselectAll = new ToolStripButton();
            this.btnSelectDefault = new ToolStripButton();
            this.btnSaveSettings = new ToolStripButton();
            this.webBrowser = new WebBrowser();
            this.toolTip = new ToolTip(this.components);
            this.toolStripMain.SuspendLayout();
            this.toolStripFilters.SuspendLayout();
            this.toolStripOptions.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tlpSort.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = Strings.GetString2(443561907 ^ 444315303);
            this.btnPageSetup.Size = new Size(101, 22);
            this.btnPageSetup.Text = Strings.GetString2(-566376396 ^ -567209352);
            this.btnPageSetup.Click += new EventHandler(this.btnPageSetup_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811071571);
            this.btnPrintPreview.Size = new Size(87, 22);
            this.btnPrintPreview.Text = Strings.GetString2(unchecked(-(2029386765)) ^ -2029594115);
            this.btnPrintPreview.ToolTipText = Strings.GetString2(844478017 << 6 ^ -1788786076);
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = TelnoVik.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = Strings.GetString2(-625316183 ^ -625559733);
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = Strings.GetString2(1139403553 ^ 1139105171);
            this.btnPrint.ToolTipText = Strings.GetString2(unchecked(-(101133407)) ^ -101423843);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Font = new Font(Strings.GetString2(~1967697360 ^ -1967697495), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripMain.Items.AddRange(new ToolStripItem[] {
                this.btnPrint,
                this.btnPrintPreview,
                this.btnPageSetup,
                this.toolStripSeparator1,
                this.cbPaperSize,
                this.btnShowReport,
                this.btnExportExcel,
                this.btnExportPdf,
                this.btnToggleFilters});
            this.toolStripMain.Location = new Point(0, 0);
            this.toolStripMain.Name = Strings.GetString2(1916253098 ^ 1916208062);
            this.toolStripMain.Size = new Size(1170, 25);
            this.toolStripMain.TabIndex = 7;
            this.toolStripMain.Text = Strings.GetString2(867080685 ^ 867052025);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1201453857);
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cbPaperSize
            // 
            this.cbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbPaperSize.FlatStyle = FlatStyle.Standard;
            this.cbPaperSize.Font = new Font(Strings.GetString2(-1749757769 ^ -1749757135), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbPaperSize.Items.AddRange(new object[] {
                Strings.GetString2(-1239388477 ^ -1239397643),
                Strings.GetString2(-295551850 ^ -295560600)});
            this.cbPaperSize.Name = Strings.GetString2(-566376396 ^ -567209380);
            this.cbPaperSize.Size = new Size(75, 25);
            // 
            // btnShowReport
            // 
            this.btnShowReport.Image = TelnoVik.Properties.Resources.Report_16;
            this.btnShowReport.ImageTransparentColor = Color.Magenta;
            this.btnShowReport.Name = Strings.GetString2(690454965 << 6 ^ 1240198576);
            this.btnShowReport.Size = new Size(60, 22);
            this.btnShowReport.Text = Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1201447551);
            this.btnShowReport.ToolTipText = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1155972032);
            this.btnShowReport.Click += new EventHandler(this.btnShowReport_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = TelnoVik.Properties.Resources.Excel_16;
            this.btnExportExcel.ImageTransparentColor = Color.Magenta;
            this.btnExportExcel.Name = Strings.GetString2(-1105059125 ^ -1104567401);
            this.btnExportExcel.Size = new Size(102, 22);
            this.btnExportExcel.Text = Strings.GetString2(~1478348767 ^ -1477586310);
            this.btnExportExcel.ToolTipText = Strings.GetString2(206248768 ^ 205846840);
            this.btnExportExcel.Click += new EventHandler(this.btnExportExcel_Click);
            // 
            // btnExportPdf
            // 
            this.btnExportPdf.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.btnExportPdf.ImageTransparentColor = Color.Magenta;
            this.btnExportPdf.Name = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723098090);
            this.btnExportPdf.Size = new Size(92, 22);
            this.btnExportPdf.Text = Strings.GetString2(1985665206 ^ 1985348134);
            this.btnExportPdf.ToolTipText = Strings.GetString2(-1900315197 ^ -1900566673);
            this.btnExportPdf.Click += new EventHandler(this.btnExportPdf_Click);
            // 
            // btnToggleFilters
            // 
            this.btnToggleFilters.Alignment = ToolStripItemAlignment.Right;
            this.btnToggleFilters.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnToggleFilters.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnToggleFilters.ImageScaling = ToolStripItemImageScaling.None;
            this.btnToggleFilters.ImageTransparentColor = Color.Magenta;
            this.btnToggleFilters.Name = Strings.GetString2(-295551850 ^ -295074054);
            this.btnToggleFilters.Size = new Size(23, 22);
            this.btnToggleFilters.Click += new EventHandler(this.btnToggleFilters_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = Strings.GetString2(1474545509 ^ -936097339 ^ -1613212780);
            this.saveFileDialog.Filter = Strings.GetString2(690454965 << 6 ^ 1239479352);
            // 
            // toolStripFilters
            // 
            this.toolStripFilters.Font = new Font(Strings.GetString2(-484252410 ^ -484252032), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripFilters.Items.AddRange(new ToolStripItem[] {
                this.lblCategory,
                this.cbCategory,
                this.lblSubCategory,
                this.cbSubCategory,
                this.lblProduct,
                this.cbProduct,
                this.lblFromDate,
                this.dtFrom,
                this.lblToDate,
                this.dtTo,
                this.lblPeriod,
                this.cbMonth});
            this.toolStripFilters.Location = new Point(0, 25);
            this.toolStripFilters.Name = Strings.GetString2(unchecked(-(-228108386)) ^ 228072064);
            this.toolStripFilters.Size = new Size(1170, 25);
            this.toolStripFilters.TabIndex = 9;
            this.toolStripFilters.Text = Strings.GetString2(-1263446301 ^ -1263410175);
            // 
            // lblCategory
            // 
            this.lblCategory.Name = Strings.GetString2(-1263446301 ^ -1262570421);
            this.lblCategory.Size = new Size(33, 22);
            this.lblCategory.Text = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240626902);
            // 
            // cbCategory
            // 
            this.cbCategory.AccessibleName = Strings.GetString2(1474374209 ^ 916382754 ^ 1635569881);
            this.cbCategory.DropDownHeight = 300;
            this.cbCategory.DropDownWidth = 150;
            this.cbCategory.FlatStyle = FlatStyle.Standard;
            this.cbCategory.Font = new Font(Strings.GetString2(1257761383 ^ 1257761249), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbCategory.HighlightMatches = false;
            this.cbCategory.IntegralHeight = false;
            this.cbCategory.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbCategory.Name = Strings.GetString2(-2060120776 ^ -2059849220);
            this.cbCategory.Size = new Size(110, 25);
            this.cbCategory.SelectedIndexChanged += new EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // lblSubCategory
            // 
            this.lblSubCategory.Name = Strings.GetString2(-1617412706 ^ -1617436894);
            this.lblSubCategory.Size = new Size(45, 22);
            this.lblSubCategory.Text = Strings.GetString2(1087003882 ^ -259550990 ^ -1337937358);
            // 
            // cbSubCategory
            // 
            this.cbSubCategory.AccessibleName = Strings.GetString2(1065793432 ^ 1065715582);
            this.cbSubCategory.DropDownHeight = 300;
            this.cbSubCategory.DropDownWidth = 150;
            this.cbSubCategory.FlatStyle = FlatStyle.Standard;
            this.cbSubCategory.Font = new Font(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723851770), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbSubCategory.HighlightMatches = false;
            this.cbSubCategory.IntegralHeight = false;
            this.cbSubCategory.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbSubCategory.Name = Strings.GetString2(1257761383 ^ 1257769131);
            this.cbSubCategory.Size = new Size(110, 25);
            // 
            // lblProduct
            // 
            this.lblProduct.Name = Strings.GetString2(523185688 ^ 522389578);
            this.lblProduct.Size = new Size(46, 22);
            this.lblProduct.Text = Strings.GetString2(1076887155 ^ 1076044315);
            // 
            // cbProduct
            // 
            this.cbProduct.DropDownHeight = 300;
            this.cbProduct.DropDownWidth = 300;
            this.cbProduct.FlatStyle = FlatStyle.Standard;
            this.cbProduct.Font = new Font(Strings.GetString2(-1263446301 ^ -1263446683), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.cbProduct.HighlightMatches = false;
            this.cbProduct.IntegralHeight = false;
            this.cbProduct.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.cbProduct.Name = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838715206);
            this.cbProduct.Size = new Size(150, 25);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Name = Strings.GetString2(unchecked(-(-1577060571)) ^ 1577853351);
            this.lblFromDate.Size = new Size(44, 22);
            this.lblFromDate.Text = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723062920);
            // 
            // dtFrom
            // 
            this.dtFrom.BackColor = SystemColors.Window;
            this.dtFrom.CalendarRightToLeft = RightToLeft.Yes;
            this.dtFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtFrom.Font = new Font(Strings.GetString2(~830851839 ^ -830851450), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtFrom.ForeColor = SystemColors.WindowText;
            this.dtFrom.Name = Strings.GetString2(718239629 ^ 717449287);
            this.dtFrom.RightToLeft = RightToLeft.No;
            this.dtFrom.Size = new Size(100, 22);
            this.dtFrom.UsePersianFormat = true;
            // 
            // lblToDate
            // 
            this.lblToDate.Name = Strings.GetString2(-426321768 ^ -426064080);
            this.lblToDate.Size = new Size(44, 22);
            this.lblToDate.Text = Strings.GetString2(973781915 ^ 973504661);
            // 
            // dtTo
            // 
            this.dtTo.BackColor = SystemColors.Window;
            this.dtTo.CalendarRightToLeft = RightToLeft.Yes;
            this.dtTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtTo.Font = new Font(Strings.GetString2(1757446115 ^ 1757445221), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtTo.ForeColor = SystemColors.WindowText;
            this.dtTo.Name = Strings.GetString2(-395201980 << 6 ^ 476100848);
            this.dtTo.RightToLeft = RightToLeft.No;
            this.dtTo.Size = new Size(100, 22);
            this.dtTo.UsePersianFormat = true;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Name = Strings.GetString2(-357058059 ^ -356810031);
            this.lblPeriod.Size = new Size(61, 22);
            this.lblPeriod.Text = Strings.GetString2(1984767224 ^ 1983975164);
            // 
            // cbMonth
            // 
            this.cbMonth.AutoSize = false;
            this.cbMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMonth.FlatStyle = FlatStyle.Standard;
            this.cbMonth.Font = new Font(Strings.GetString2(1485183426 ^ 1485183556), 9F);
            this.cbMonth.Items.AddRange(new object[] {
                Strings.GetString2(-1263446301 ^ -1262650115),
                Strings.GetString2(1984767224 ^ 1983975126),
                Strings.GetString2(-157420375 ^ -158212373),
                Strings.GetString2(1084379799 >> 6 ^ 17736466),
                Strings.GetString2(1573173967 ^ 1573425315),
                Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603749462),
                Strings.GetString2(1474545509 ^ -936097339 ^ -1612995532),
                Strings.GetString2(-832621652 ^ -833414908)});
            this.cbMonth.Name = Strings.GetString2(1451830473 << 6 ^ -1572398976);
            this.cbMonth.Size = new Size(80, 22);
            this.cbMonth.SelectedIndexChanged += new EventHandler(this.cbMonth_SelectedIndexChanged);
            // 
            // toolStripOptions
            // 
            this.toolStripOptions.Font = new Font(Strings.GetString2(~1478348767 ^ -1478347866), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.toolStripOptions.Items.AddRange(new ToolStripItem[] {
                this.btnTogglePanel,
                this.lblReportType,
                this.cbGroup,
                this.chkVoucherFields,
                this.toolStripSeparator2,
                this.lblFromDate2,
                this.dtFrom2,
                this.lblToDate2,
                this.dtTo2,
                this.lblPeriod2,
                this.cbMonth2});
            this.toolStripOptions.Location = new Point(0, 50);
            this.toolStripOptions.Name = Strings.GetString2(1320919480 ^ 1320649820);
            this.toolStripOptions.Size = new Size(1170, 25);
            this.toolStripOptions.TabIndex = 10;
            this.toolStripOptions.Text = Strings.GetString2(-625316183 ^ -625587379);
            // 
            // btnTogglePanel
            // 
            this.btnTogglePanel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnTogglePanel.Image = TelnoVik.Properties.Resources.Right_1_16;
            this.btnTogglePanel.ImageTransparentColor = Color.Magenta;
            this.btnTogglePanel.Name = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445228268);
            this.btnTogglePanel.Size = new Size(23, 22);
            this.btnTogglePanel.Click += new EventHandler(this.btnTogglePanel_Click);
            // 
            // lblReportType
            // 
            this.lblReportType.Name = Strings.GetString2(7287340 ^ 6499584);
            this.lblReportType.Size = new Size(78, 22);
            this.lblReportType.Text = Strings.GetString2(-295551850 ^ -294218948);
            // 
            // cbGroup
            // 
            this.cbGroup.AutoSize = false;
            this.cbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGroup.FlatStyle = FlatStyle.Standard;
            this.cbGroup.Font = new Font(Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364093553), 9F);
            this.cbGroup.Items.AddRange(new object[] {
                Strings.GetString2(1087003882 ^ -259550990 ^ -1336319010),
                Strings.GetString2(844478017 << 6 ^ -1787215958)});
            this.cbGroup.Name = Strings.GetString2(-1006833710 ^ -1008181312);
            this.cbGroup.Size = new Size(130, 22);
            this.cbGroup.SelectedIndexChanged += new EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // chkVoucherFields
            // 
            this.chkVoucherFields.BackColor = Color.Transparent;
            this.chkVoucherFields.Checked = true;
            this.chkVoucherFields.CheckState = CheckState.Checked;
            this.chkVoucherFields.Font = new Font(Strings.GetString2(-970542865 ^ -970542231), 9F);
            this.chkVoucherFields.Name = Strings.GetString2(844478017 << 6 ^ -1787014116);
            this.chkVoucherFields.Size = new Size(83, 22);
            this.chkVoucherFields.Text = Strings.GetString2(867080685 ^ 868179355);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240635314);
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lblFromDate2
            // 
            this.lblFromDate2.Name = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845897615);
            this.lblFromDate2.Size = new Size(168, 22);
            this.lblFromDate2.Text = Strings.GetString2(-699391404 ^ -700149128);
            // 
            // dtFrom2
            // 
            this.dtFrom2.BackColor = SystemColors.Window;
            this.dtFrom2.CalendarRightToLeft = RightToLeft.Yes;
            this.dtFrom2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtFrom2.Font = new Font(Strings.GetString2(-1087557395 ^ -215485804 ^ 1275773439), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtFrom2.ForeColor = SystemColors.WindowText;
            this.dtFrom2.Name = Strings.GetString2(-1749757769 ^ -1751097127);
            this.dtFrom2.RightToLeft = RightToLeft.No;
            this.dtFrom2.Size = new Size(100, 22);
            this.dtFrom2.UsePersianFormat = true;
            // 
            // lblToDate2
            // 
            this.lblToDate2.Name = Strings.GetString2(-2092720775 << 3 ^ 437305982);
            this.lblToDate2.Size = new Size(44, 22);
            this.lblToDate2.Text = Strings.GetString2(-1500320458 ^ -1499539912);
            // 
            // dtTo2
            // 
            this.dtTo2.BackColor = SystemColors.Window;
            this.dtTo2.CalendarRightToLeft = RightToLeft.Yes;
            this.dtTo2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dtTo2.Font = new Font(Strings.GetString2(~388814184 ^ -388814575), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.dtTo2.ForeColor = SystemColors.WindowText;
            this.dtTo2.Name = Strings.GetString2(1320919480 ^ 1320096046);
            this.dtTo2.RightToLeft = RightToLeft.No;
            this.dtTo2.Size = new Size(100, 22);
            this.dtTo2.UsePersianFormat = true;
            // 
            // lblPeriod2
            // 
            this.lblPeriod2.Name = Strings.GetString2(-699391404 ^ -700437952);
            this.lblPeriod2.Size = new Size(61, 22);
            this.lblPeriod2.Text = Strings.GetString2(1257761383 ^ 1258012771);
            // 
            // cbMonth2
            // 
            this.cbMonth2.AutoSize = false;
            this.cbMonth2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbMonth2.FlatStyle = FlatStyle.Standard;
            this.cbMonth2.Font = new Font(Strings.GetString2(~388814184 ^ -388814575), 9F);
            this.cbMonth2.Items.AddRange(new object[] {
                Strings.GetString2(-144061167 ^ -144316657),
                Strings.GetString2(1984767224 ^ 1983975126),
                Strings.GetString2(1985665206 ^ 1985409780),
                Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811245363),
                Strings.GetString2(-832621652 ^ -833414720),
                Strings.GetString2(-(-469257057) ^ 469000673),
                Strings.GetString2(1243953438 ^ 1244205962),
                Strings.GetString2(1751747483 ^ 1751490867)});
            this.cbMonth2.Name = Strings.GetString2(1474374209 ^ 916382754 ^ 1634434781);
            this.cbMonth2.Size = new Size(80, 22);
            this.cbMonth2.SelectedIndexChanged += new EventHandler(this.cbMonth2_SelectedIndexChanged);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 75);
            this.splitContainer.Name = Strings.GetString2(1409158987 ^ 1409166519);
            this.splitContainer.Panel1.Controls.Add(this.clbColumns);
            this.splitContainer.Panel1.Controls.Add(this.grpSort);
            this.splitContainer.Panel1.Controls.Add(this.btnRefresh);
            this.splitContainer.Panel1.Controls.Add(this.statusStrip);
            this.splitContainer.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer.Size = new Size(1170, 325);
            this.splitContainer.SplitterDistance = 192;
            this.splitContainer.TabIndex = 14;
            // 
            // clbColumns
            // 
            this.clbColumns.Dock = DockStyle.Fill;
            this.clbColumns.FormattingEnabled = true;
            this.clbColumns.Items.AddRange(new object[] {
                Strings.GetString2(1409158987 ^ 1409169175),
                Strings.GetString2(~830851839 ^ -830861976),
                Strings.GetString2(890639164 >> 2 ^ 222730869),
                Strings.GetString2(508958356 << 6 ^ -1786341914),
                Strings.GetString2(1145022130 ^ 1145020046),
                Strings.GetString2(-1707147642 ^ -1707224788),
                Strings.GetString2(120645507 >> 3 ^ 15082616),
                Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756144801),
                Strings.GetString2(1084379799 >> 6 ^ 18237698),
                Strings.GetString2(1573173967 ^ 1573947031)});
            this.clbColumns.Location = new Point(0, 171);
            this.clbColumns.Name = Strings.GetString2(-1073899485 ^ -1073916349);
            this.clbColumns.Size = new Size(192, 132);
            this.clbColumns.TabIndex = 14;
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tlpSort);
            this.grpSort.Dock = DockStyle.Top;
            this.grpSort.Location = new Point(0, 60);
            this.grpSort.Name = Strings.GetString2(1985665206 ^ 1985283920);
            this.grpSort.Size = new Size(192, 111);
            this.grpSort.TabIndex = 35;
            this.grpSort.TabStop = false;
            this.grpSort.Text = Strings.GetString2(973781915 ^ 973431955);
            // 
            // tlpSort
            // 
            this.tlpSort.AutoSize = true;
            this.tlpSort.ColumnCount = 2;
            this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tlpSort.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tlpSort.Controls.Add(this.btnSort2Direction, 1, 2);
            this.tlpSort.Controls.Add(this.cbSort1, 0, 1);
            this.tlpSort.Controls.Add(this.cbSort2, 0, 2);
            this.tlpSort.Controls.Add(this.btnSort1Direction, 1, 1);
            this.tlpSort.Controls.Add(this.lblSortField, 0, 0);
            this.tlpSort.Controls.Add(this.lblSortDirection, 1, 0);
            this.tlpSort.Dock = DockStyle.Fill;
            this.tlpSort.Font = new Font(Strings.GetString2(1257761383 ^ 1257761249), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.tlpSort.Location = new Point(3, 17);
            this.tlpSort.Margin = new Padding(1);
            this.tlpSort.Name = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642539474);
            this.tlpSort.Padding = new Padding(0, 3, 0, 3);
            this.tlpSort.RowCount = 3;
            this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpSort.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tlpSort.Size = new Size(186, 91);
            this.tlpSort.TabIndex = 23;
            // 
            // btnSort2Direction
            // 
            this.btnSort2Direction.Dock = DockStyle.Fill;
            this.btnSort2Direction.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnSort2Direction.Location = new Point(1, 59);
            this.btnSort2Direction.Margin = new Padding(1);
            this.btnSort2Direction.Name = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642539578);
            this.btnSort2Direction.Size = new Size(48, 28);
            this.btnSort2Direction.TabIndex = 32;
            this.btnSort2Direction.UseVisualStyleBackColor = true;
            this.btnSort2Direction.Click += new EventHandler(this.btnSort2Direction_Click);
            // 
            // cbSort1
            // 
            this.cbSort1.Dock = DockStyle.Fill;
            this.cbSort1.DropDownHeight = 300;
            this.cbSort1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSort1.DropDownWidth = 142;
            this.cbSort1.FormattingEnabled = true;
            this.cbSort1.IntegralHeight = false;
            this.cbSort1.Location = new Point(51, 29);
            this.cbSort1.Margin = new Padding(1);
            this.cbSort1.Name = Strings.GetString2(-1617412706 ^ -1617437262);
            this.cbSort1.Size = new Size(134, 22);
            this.cbSort1.TabIndex = 30;
            // 
            // cbSort2
            // 
            this.cbSort2.Dock = DockStyle.Fill;
            this.cbSort2.DropDownHeight = 300;
            this.cbSort2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSort2.FormattingEnabled = true;
            this.cbSort2.IntegralHeight = false;
            this.cbSort2.Location = new Point(51, 59);
            this.cbSort2.Margin = new Padding(1);
            this.cbSort2.Name = Strings.GetString2(-295551850 ^ -294789930);
            this.cbSort2.Size = new Size(134, 22);
            this.cbSort2.TabIndex = 29;
            // 
            // btnSort1Direction
            // 
            this.btnSort1Direction.Dock = DockStyle.Fill;
            this.btnSort1Direction.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnSort1Direction.Location = new Point(1, 29);
            this.btnSort1Direction.Margin = new Padding(1);
            this.btnSort1Direction.Name = Strings.GetString2(1208235251 ^ 1208734887);
            this.btnSort1Direction.Size = new Size(48, 28);
            this.btnSort1Direction.TabIndex = 31;
            this.btnSort1Direction.UseVisualStyleBackColor = true;
            this.btnSort1Direction.Click += new EventHandler(this.btnSort1Direction_Click);
            // 
            // lblSortField
            // 
            this.lblSortField.Dock = DockStyle.Fill;
            this.lblSortField.Location = new Point(53, 3);
            this.lblSortField.Name = Strings.GetString2(-357058059 ^ -357017185);
            this.lblSortField.Size = new Size(130, 25);
            this.lblSortField.TabIndex = 34;
            this.lblSortField.Text = Strings.GetString2(~1967697360 ^ -1967616535);
            this.lblSortField.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSortDirection
            // 
            this.lblSortDirection.AutoSize = true;
            this.lblSortDirection.Dock = DockStyle.Fill;
            this.lblSortDirection.Location = new Point(1, 4);
            this.lblSortDirection.Margin = new Padding(1);
            this.lblSortDirection.Name = Strings.GetString2(-1747812338 ^ -1747099534);
            this.lblSortDirection.Size = new Size(48, 23);
            this.lblSortDirection.TabIndex = 35;
            this.lblSortDirection.Text = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1155958366);
            this.lblSortDirection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Top;
            this.btnRefresh.Image = TelnoVik.Properties.Resources.Report_48;
            this.btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new Point(0, 0);
            this.btnRefresh.Name = Strings.GetString2(-2092720775 << 3 ^ 437455704);
            this.btnRefresh.Size = new Size(192, 60);
            this.btnRefresh.TabIndex = 27;
            this.btnRefresh.Text = Strings.GetString2(650809123 >> 3 ^ 81178946);
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnShowReport_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.btnSelectAll,
                this.btnDeselectAll,
                this.btnSelectDefault,
                this.btnSaveSettings});
            this.statusStrip.Location = new Point(0, 303);
            this.statusStrip.Name = Strings.GetString2(-1500320458 ^ -1500344584);
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new Size(192, 22);
            this.statusStrip.TabIndex = 21;
            this.statusStrip.Text = Strings.GetString2(-832621652 ^ -832614302);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectAll.Image = TelnoVik.Properties.Resources.SelectAll_16;
            this.btnSelectAll.ImageTransparentColor = Color.Magenta;
            this.btnSelectAll.Name = Strings.GetString2(unchecked(-(-228108386)) ^ 228117384);
            this.btnSelectAll.Size = new Size(23, 20);
            this.btnSelectAll.ToolTipText = Strings.GetString2(1208235251 ^ 1208242413);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDeselectAll.Image = TelnoVik.Properties.Resources.DeselectAll_16;
            this.btnDeselectAll.ImageTransparentColor = Color.Magenta;
            this.btnDeselectAll.Name = Strings.GetString2(-157420375 ^ -157445985);
            this.btnDeselectAll.Size = new Size(23, 20);
            this.btnDeselectAll.ToolTipText = Strings.GetString2(973781915 ^ 973791221);
            this.btnDeselectAll.Click += new EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectDefault
            // 
            this.btnSelectDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSelectDefault.Image = TelnoVik.Properties.Resources.SelectDefault_16;
            this.btnSelectDefault.ImageTransparentColor = Color.Magenta;
            this.btnSelectDefault.Name = Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432603361);
            this.btnSelectDefault.Size = new Size(23, 20);
            this.btnSelectDefault.ToolTipText = Strings.GetString2(1208235251 ^ 1208286183);
            this.btnSelectDefault.Click += new EventHandler(this.btnSelectDefault_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.Alignment = ToolStripItemAlignment.Right;
            this.btnSaveSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSaveSettings.Image = TelnoVik.Properties.Resources.Save_16;
            this.btnSaveSettings.ImageTransparentColor = Color.Magenta;
            this.btnSaveSettings.Name = Strings.GetString2(-2060120776 ^ -2059735614);
            this.btnSaveSettings.Size = new Size(23, 20);
            this.btnSaveSettings.ToolTipText = Strings.GetString2(-492266871 >> 3 ^ -61148555);
            this.btnSaveSettings.Click += new EventHandler(this.btnSaveSettings_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 0);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723844276);
            this.webBrowser.Size = new Size(974, 325);
            this.webBrowser.TabIndex = 9;
            // 
            // ProfitManuProductReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1170, 400);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStripOptions);
            this.Controls.Add(this.toolStripFilters);
            this.Controls.Add(this.toolStripMain);
            this.Icon = (Icon)resources.GetObject(Strings.GetString2(-492266871 >> 3 ^ -61492799));
            this.KeyPreview = true;
            this.Name = Strings.GetString2(unchecked(-(-469257057)) ^ 469418423);
            this.Text = Strings.GetString2(-970542865 ^ -969975455);
            this.Load += new EventHandler(this.OnFormLoad);
            this.KeyDown += new KeyEventHandler(this.OnFormKeyDown);
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.toolStripFilters.ResumeLayout(false);
            this.toolStripFilters.PerformLayout();
            this.toolStripOptions.ResumeLayout(false);
            this.toolStripOptions.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tlpSort.ResumeLayout(false);
            this.tlpSort.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// ToString returns Name, so the combo boxes display the name while SelectedItem still
        /// gives access to the id.
        /// </summary>
        private class CategoryItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Because this is a struct, casting cbProduct.SelectedItem unboxes a copy. Changing that
        /// copy has no effect on the item stored in the combo box.
        /// </summary>
        private struct ProductItem
        {
            public int Id;
            public string Name;
            public int GroupId;

            /// <summary>
            /// The combo box calls ToString to show each product's text.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
