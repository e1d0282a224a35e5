/*
 * A form where the user picks filters, visible columns and two-level sort orders for a report
 * shown in a WebBrowser, and can print or preview it. On load it fills the filter combo boxes from
 * database readers and checks every column. It also copies the inner column captions into the
 * sort-level boxes and then applies saved sort and show settings. The level boxes and direction
 * properties feed BuildSortDescription and BuildDetailSortDescription, which map a caption back to
 * a field name and build an Order By clause. A nonzero id given to the constructor locks several
 * filters and builds the report during load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Report
{
	using StringTable;

    // ReSharper disable once InconsistentNaming
    public partial class FullEXReportForm : LocalForm
    {
        List<string> checkedColumnNames;
        List<string[]> rowData;

        private System.ComponentModel.IContainer components;
        private ToolStripButton printButton;
        private ToolStripButton previewButton;
        private ToolStripButton setupButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator toolSeparator;
        private ToolStripComboBox paperSizeBox;
        private ToolStrip filterToolStrip;
        private ToolStripLabel filterLabel;
        private SplitContainer splitContainer;
        private CheckedListBox columnList;
        private WebBrowser reportBrowser;
        private SaveFileDialog saveDialog;
        private ToolStripButton saveButton;
        private ToolStripButton exportButton;
        private EasyCompletionToolStripComboBox employeeBox;
        private EasyCompletionToolStripComboBox periodBox;
        private ToolStripButton refreshButton;
        private ToolStripLabel periodLabel;
        private EasyCompletionToolStripComboBox categoryBox;
        private ToolStrip dateToolStrip;
        private ToolStripLabel fromLabel;
        private ToolStripLabel toLabel;
        private ToolStripLabel sortLabel;
        private ToolStripComboBox sortOrderBox;
        private ToolStripComboBox groupOrderBox;
        private EasyCompletionToolStripComboBox periodSubBox;
        private ToolStripEasyDateTime fromDatePicker;
        private ToolStripEasyDateTime toDatePicker;
        private ToolStripButton reloadButton;
        private ToolStripLabel personLabel;
        private EasyCompletionToolStripComboBox codeFilterBox;
        private ToolStripLabel outputModeLabel;
        private ToolStripComboBox outputModeBox;
        private ToolStripTextBox searchTextBox;
        private ToolStripCheckBox customSortCheck;
        private ToolStripLabel branchLabel;
        private EasyCompletionToolStripComboBox branchBox;
        private ToolStripLabel detailBranchLabel;
        private EasyCompletionToolStripComboBox detailBranchBox;
        private ToolStripButton clearButton;
        private Button okButton;
        private StatusStrip statusStrip;
        private ToolStripButton zoomInButton;
        private ToolStripButton zoomOutButton;
        private ToolStripButton fitButton;
        private ToolStripButton pageButton;
        private ToolTip toolTip;
        private GroupBox detailGroup;
        private TableLayoutPanel detailLayout;
        private Button detailLevel2Toggle;
        private ComboBox detailLevel1Box;
        private ComboBox detailLevel2Box;
        private Button detailLevel1Toggle;
        private Label level1Label;
        private Label detailLevel1Label;
        private GroupBox sortGroup;
        private TableLayoutPanel sortLayout;
        private Button level2Toggle;
        private ComboBox level1Box;
        private ComboBox level2Box;
        private Button level1Toggle;
        private Label level2Label;
        private Label detailLevel2Label;
        private CheckedListBox detailColumnList;

        /// <summary>
        /// Stores the id used by HandleFormLoad. Fonts are set only after InitializeComponent,
        /// because the controls must exist first.
        /// </summary>
        public FullEXReportForm(int id):base()
        {
            InitializeComponent();
            reportId = id;
            ControlTools.SetFormFont(this);
            okButton.Font = ControlTools.GetSoftwareFont();
            sortLayout.Font = Utils.DisplayData.SoftwareFont;
            detailLayout.Font = Utils.DisplayData.SoftwareFont;
            
            // The inventory build drops item 12 from columnList. Get_CheckShow drops field 11 for
            // the same build, because its field list is offset by the row-number column. The two
            // removals must change together or every later sort field shifts by one.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
                columnList.Items.RemoveAt(12);
            // This title keys the detail sort and show settings that HandleFormLoad reads,
            // separately from the settings keyed by the form's own Text.
            linkedFormTitle = StringTable.GetString2(-715086434 ^ -714895874);
        }
        /// <summary>
        /// Zero means no preselected entry. Any other value is matched against the ids read into
        /// periodBox during load.
        /// </summary>
        int reportId;
        /// <summary>
        /// Holds the title of the periodBox row whose id equals reportId. It stays null when no row
        /// matches, and that null is what later gets assigned to periodBox.Text.
        /// </summary>
        string selectedUserName;
        /// <summary>
        /// All four directions start ascending. Changes should go through the matching properties
        /// so the toggle image and tooltip stay in step with the flag.
        /// </summary>
        private Boolean level1Ascending = true;
        private Boolean level2Ascending = true;
        private Boolean detailLevel1Ascending = true;
        private Boolean detailLevel2Ascending = true;

        /// <summary>
        /// The setter also swaps the toggle's arrow image and tooltip text. Writing the field
        /// directly would leave the button showing the old direction.
        /// </summary>
        protected Boolean Level1Ascending
        {
            get
            {
                return level1Ascending;
            }
            set
            {
                level1Ascending = value;

                level1Toggle.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level1Toggle, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }
        /// <summary>
        /// Same pattern as Level1Ascending, for the second summary sort level and its toggle.
        /// </summary>
        protected Boolean Level2Ascending
        {
            get
            {
                return level2Ascending;
            }
            set
            {
                level2Ascending = value;

                level2Toggle.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level2Toggle, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }
        /// <summary>
        /// Direction of the first detail sort level, read by BuildDetailSortDescription. The setter
        /// keeps detailLevel1Toggle's image and tooltip matched.
        /// </summary>
        protected Boolean Asc1Detail
        {
            get
            {
                return detailLevel1Ascending;
            }
            set
            {
                detailLevel1Ascending = value;

                detailLevel1Toggle.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(detailLevel1Toggle, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }
        /// <summary>
        /// Direction of the second detail sort level. The setter keeps detailLevel2Toggle's image
        /// and tooltip matched.
        /// </summary>
        protected Boolean Asc2Detail
        {
            get
            {
                return detailLevel2Ascending;
            }
            set
            {
                detailLevel2Ascending = value;

                detailLevel2Toggle.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(detailLevel2Toggle, value ? "کمترین به بیشترین" : "بیشترین به کمترین");
            }
        }
        string linkedFormTitle = "";
        private void HandleFormLoad(object sender, EventArgs e)
        {
            outputModeBox.SelectedIndex = 0;
            groupOrderBox.SelectedIndex = 0;
            sortOrderBox.SelectedIndex = 0;
            // PaperSize 1 selects combo index 1 and PaperSize 2 selects index 0. Any other value
            // leaves the paper box unselected.
            if (Utils.DisplayData.PaperSize == 1)
                paperSizeBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                paperSizeBox.SelectedIndex = 0;
            // The default range runs from one month before today up to today.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian date format on both pickers. Every other value
            // keeps the designer default.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            // Every column starts checked. The first and last items are kept out of the sort
            // boxes, so with five columns only items 1 to 3 are added. Sort-box index k therefore
            // holds column k+1.
            for (int i = 0; i < columnList.Items.Count; i++)
            {
                columnList.SetItemChecked(i, true);
                if (i != 0 && i != columnList.Items.Count - 1)
                {
                    level1Box.Items.Add(columnList.Items[i]);
                    level2Box.Items.Add(columnList.Items[i]);
                }
            }
            // Same filling for the detail column list and the two detail sort boxes.
            for (int i = 0; i < detailColumnList.Items.Count; i++)
            {
                detailColumnList.SetItemChecked(i, true);
                if (i != 0 && i != detailColumnList.Items.Count - 1)
                {
                    detailLevel1Box.Items.Add(detailColumnList.Items[i]);
                    detailLevel2Box.Items.Add(detailColumnList.Items[i]);
                }
            }

            // Each filter box gets one fixed first entry before any database rows. That entry is
            // what the SelectedIndex = 0 assignments further down select.
            codeFilterBox.Items.Add(StringTable.GetString2(1297863508 ^ 1297090670));
            periodBox.Items.Add(StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038922449));
            periodSubBox.Items.Add(StringTable.GetString2(872718484 ^ 873127764));
            categoryBox.Items.Add(StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122571076));
            branchBox.Items.Add(StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445074896));

            // One connection stays open across the four readers and the saved-settings lookups. It
            // is closed only after all of them.
            Utils.OpenConnection();

            var folderMode = "";
            // PersonSeparation 2 adds an actorid condition to the first query only.
            if (Utils.DisplayData.PersonSeparation == 2)
                folderMode = " and actorid=0 ";

            // Each reader is closed before the next command runs on the same connection, since an
            // OleDb connection serves one open reader at a time.
            var pgdr = new OleDbCommand(StringTable.GetString2(1974873054 >> 2 ^ 493086325) + folderMode + StringTable.GetString2(120645507 >> 3 ^ 15233074), DatabaseHelper.MainConnection).ExecuteReader();
            while (pgdr.Read())
            {
                var ci = new CodeItem { Code = (int)pgdr["id"], Title = pgdr["title"].ToString() };
                codeFilterBox.Items.Add(ci);
            }
            pgdr.Close();

            pgdr = new OleDbCommand(StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354908502), DatabaseHelper.MainConnection).ExecuteReader();
            while (pgdr.Read())
            {
                var ci = new ComboOption { Text = pgdr["title"].ToString(), Index = (int)pgdr["id"] };
                categoryBox.Items.Add(ci);
            }
            pgdr.Close();

            // Every row becomes a periodBox entry, and the row matching reportId records its title
            // for later. A row whose code is not empty also adds a periodSubBox entry built from
            // code and Code1.
            pgdr = new OleDbCommand(StringTable.GetString2(-1747812338 ^ -1747094154), DatabaseHelper.MainConnection).ExecuteReader();
            while (pgdr.Read())
            {
                var ci = new ComboOption { Text = pgdr["title"].ToString(), Index = (int)pgdr["id"] };
                periodBox.Items.Add(ci);
                if (reportId != 0 && reportId == ci.Index)
                    selectedUserName = ci.Text;
                if (pgdr["code"].ToString() != "")
                {
                    ci = new ComboOption();
                    ci.Text = pgdr["code"].ToString();
                    ci.Index = (int)pgdr["Code1"];
                    periodSubBox.Items.Add(ci);
                }
            }
            pgdr.Close();

            pgdr = new OleDbCommand(StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275575455), DatabaseHelper.MainConnection).ExecuteReader();
            while (pgdr.Read())
            {
                var ci = new ComboOption { Text = pgdr["title"].ToString(), Index = (int)pgdr["id"] };
                branchBox.Items.Add(ci);
            }
            pgdr.Close();

            // Summary settings are keyed by the form's Text and detail settings by
            // linkedFormTitle. The lookups run while the connection is still open.
            var cs1 = CustomSort.Get(Text);
            var cs2 = CustomShow.GetList(Text);
            var cs3 = CustomSort.Get(linkedFormTitle);
            var cs4 = CustomShow.GetList(linkedFormTitle);
            DatabaseHelper.MainConnection.Close();

            //defualt
            codeFilterBox.SelectedIndex = 0;
            periodBox.SelectedIndex = 0;
            periodSubBox.SelectedIndex = 0;
            categoryBox.SelectedIndex = 0;
            branchBox.SelectedIndex = 0;
            // This runs only after the level boxes are filled, because saved level names are
            // matched against their items.
            ApplySortSettings(cs1, cs2);
            ApplyDetailSortSettings(cs3, cs4);

            // With a report id, periodBox shows the matching title, and the period, group, branch
            // and detail-branch filters are disabled. The report is then built at once, without
            // waiting for the user.
            if (reportId != 0)
            {
                periodBox.Text = selectedUserName;
                periodBox.Enabled = groupOrderBox.Enabled = detailBranchBox.Enabled = branchBox.Enabled = false;
                detailBranchLabel.Enabled = branchLabel.Enabled = false;

                HandleOutputChoice(sender, e);
            }
        }

        /// <summary>
        /// The default level selections are indexes 1 and 2, used when there is no saved setting or
        /// a saved name is not found. Directions come from the saved setting even when its names
        /// are not found. For example, an unknown Level1Name keeps index 1 but still takes
        /// Level1Asc.
        /// </summary>
        private void ApplySortSettings(CustomSort cs, List<CustomShow> csh)
        {
            int l1 = 1;
            int l2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (cs != null)
            {
                int l1n = level1Box.Items.IndexOf(cs.Level1Name);
                if (l1n >= 0)
                {
                    l1 = l1n;
                }

                asc1 = cs.Level1Asc;

                l1n = level2Box.Items.IndexOf(cs.Level2Name);
                if (l1n >= 0)
                {
                    l2 = l1n;
                }

                asc2 = cs.Level2Asc;

                // With UseCustomShow set, each listed column is unchecked by caption. Captions not
                // in columnList are skipped, and every other column keeps the check set during
                // load.
                if (cs.UseCustomShow)
                {
                    foreach (var Cshow in csh)
                    {
                        l1n = columnList.Items.IndexOf(Cshow.ColumnNameFa);
                        if (l1n >= 0)
                        {
                            columnList.SetItemChecked(l1n, false);
                        }
                    }
                }
            }

            // The selection is set before the direction. The direction goes through the property
            // so the toggle image updates.
            level1Box.SelectedIndex = l1;
            Level1Ascending = asc1;

            level2Box.SelectedIndex = l2;
            Level2Ascending = asc2;
        }
        /// <summary>
        /// Mirrors ApplySortSettings for the detail sort boxes, the detail directions and
        /// detailColumnList.
        /// </summary>
        private void ApplyDetailSortSettings(CustomSort cs, List<CustomShow> csh)
        {
            int l1 = 1;
            int l2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (cs != null)
            {
                int l1n = detailLevel1Box.Items.IndexOf(cs.Level1Name);
                if (l1n >= 0)
                {
                    l1 = l1n;
                }

                asc1 = cs.Level1Asc;

                l1n = detailLevel2Box.Items.IndexOf(cs.Level2Name);
                if (l1n >= 0)
                {
                    l2 = l1n;
                }

                asc2 = cs.Level2Asc;

                if (cs.UseCustomShow)
                {
                    foreach (var Cshow in csh)
                    {
                        l1n = detailColumnList.Items.IndexOf(Cshow.ColumnNameFa);
                        if (l1n >= 0)
                        {
                            detailColumnList.SetItemChecked(l1n, false);
                        }
                    }
                }
            }

            detailLevel1Box.SelectedIndex = l1;
            Asc1Detail = asc1;

            detailLevel2Box.SelectedIndex = l2;
            Asc2Detail = asc2;
        }
        /// <summary>
        /// Produces the Order By text for the summary query from the two level captions and their
        /// directions. A caption containing a space past its first character is shortened with
        /// Substring before the lookup.
        /// </summary>
        private string BuildSortDescription()
        {
            var level1 = level1Box.Text;
            var level2 = level2Box.Text;
            var is1 = level1.IndexOf(" ");
            if (is1 > 0)
            {
                level1 = level1.Substring(0, is1 - 1);
            }

            var is11 = level2.IndexOf(" ");
            if (is11 > 0)
            {
                level2 = level2.Substring(0, is11 - 1);
            }

            var l1 = Get_CheckShow(level1);
            var l2 = Get_CheckShow(level2);

            // When neither caption maps to a field, an empty string is returned so that no
            // ordering clause is added.
            if (l1 == "" && l2 == "")
            {
                return "";
            }

            // For example, fields A and B with level 1 descending give " Order By A Desc, B", and
            // only B ascending gives " Order By B".
            var str = " Order By ";

            if (l1 != "")
            {
                str += l1;
                if (!Level1Ascending)
                    str += " Desc";
            }



            // A comma goes in only when both levels have a field, so one usable level yields a
            // single-term clause.
            if (l1 != "" && l2 != "")
            {
                str += ", ";
            }

            if (l2 != "")
            {
                str += l2;
                if (!Level2Ascending)
                    str += " Desc";
            }

            return str;
        }
        /// <summary>
        /// Same construction as BuildSortDescription, but it uses the detail boxes, Get_CheckShow2
        /// and the Asc1Detail and Asc2Detail directions.
        /// </summary>
        private string BuildDetailSortDescription()
        {
            var level1 = detailLevel1Box.Text;
            var level2 = detailLevel2Box.Text;
            var is1 = level1.IndexOf(" ");
            if (is1 > 0)
            {
                level1 = level1.Substring(0, is1 - 1);
            }

            var is11 = level2.IndexOf(" ");
            if (is11 > 0)
            {
                level2 = level2.Substring(0, is11 - 1);
            }

            var l1 = Get_CheckShow2(level1);
            var l2 = Get_CheckShow2(level2);

            if (l1 == "" && l2 == "")
            {
                return "";
            }

            var str = " Order By ";

            if (l1 != "")
            {
                str += l1;
                if (!Asc1Detail)
                    str += " Desc";
            }



            if (l1 != "" && l2 != "")
            {
                str += ", ";
            }

            if (l2 != "")
            {
                str += l2;
                if (!Asc2Detail)
                    str += " Desc";
            }

            return str;
        }


        // Reader column keys of the statement (FullEXReportForm.SummaryReport.cs), in columnList order after
        // the row number; the balance column is computed and has none.
        private static readonly int[] SummaryFields = {
            783123034 ^ 782494828, -(-1577060571) ^ 1578304201, 1314539880 ^ 1313346608, 1065793432 ^ 1066913428,
            844479089 ^ 843367271, -144061167 ^ -144106539, 989523572 >> 3 ^ 123112362, 1208235251 ^ 1208439251,
            -566376396 ^ -567496478, -1087557395 ^ -215485804 ^ 1276758095, -381207570 - -1736924280 ^ 1356849460, 1243953438 ^ 1244199846,
            1916253098 ^ 1916495972, 53269270 ^ 53252062, -1006833710 ^ -1006849334, -1263446301 ^ -1263465957,
            1496851848 ^ 1496873302, -668339857 ^ 766590919 ^ -174171696, -1161429406 >> 1 ^ -580630687, unchecked(-1246454453 - 1363828325) ^ 1684842818,
            unchecked(-942488866 + -1906898420) ^ 1444967078, ~1478348767 ^ -1478333156, ~1362406075 ^ -1361551592, 1409158987 ^ 1408042303 };

        /// <summary>Sort field of a statement column, from its cut caption; "" when none.</summary>
        private string Get_CheckShow(string key)
        {
            // Works on a copy so that the removal below never changes the shared static array.
            var fields = new List<int>(SummaryFields);
            // The inventory build has no column 12 (the constructor removes it), nor its field.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
                fields.RemoveAt(11);
            int i = SortCaptions.IndexOf(columnList, key, " ");
            // Position 1 maps to fields[0], so position 3 reads fields[2]. Position 0, a negative
            // result, or a position past the list gives an empty string.
            return i > 0 && i <= fields.Count ? StringTable.GetString2(fields[i - 1]) : "";
        }

        /// <summary>Sort field of a detail column, from its cut caption; "" when none.</summary>
        private string Get_CheckShow2(string key)
        {
            // Entry 0 is empty, so position 0 gives no field and the other positions index
            // directly. For example, position 2 gives BOX_NO. DBI_BUY and DBI_SELL each appear
            // twice, so two captions can sort by the same field.
            string[] fields = { "", "DOC_DATE", "BOX_NO", "EMP_desc", "outDesc", "inDesc", "DBI_BARCODE", "DBI_QUANTITY", "Expr1", "DATA_ROW_ID", "DBI_BUY", "DBI_SELL", "DOC_TIMES", "TIMESDATE40", "DBI_BUY", "DBI_SELL" };
            // A position at or past the array length returns an empty string instead of throwing.
            int i = SortCaptions.IndexOf(detailColumnList, key, " ");
            return i > 0 && i < fields.Length ? fields[i] : "";
        }

        /// <summary>
        /// Print, preview and page setup all act on whatever the browser is currently showing. They
        /// do not rebuild the report.
        /// </summary>
        private void PrintReport(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }
        private void PreviewReport(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }
        private void ShowPageSetup(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Output mode 0 builds with BuildReport, and any other mode uses GenerateReport.
        /// HandleFormLoad also calls this directly, passing its own sender and args.
        /// </summary>
        private void HandleOutputChoice(object a, EventArgs c)
        {
            if (outputModeBox.SelectedIndex == 0)
            {
                BuildReport();
                return;
            }
            GenerateReport();
        }
    }
}
