/*
 * Builds a staff report from the Person table and shows it as HTML in a web browser control, where
 * it can be printed, previewed or exported to Excel or PDF. On load the form fills the column
 * checklist, the two sort-level combos and the person filter, then applies the sort and column
 * defaults saved under the form's title and generates the first report. GenerateReport turns the
 * person filter, the access filter and the two sort levels into one SELECT. It converts each row's
 * checked columns to strings and stores them in showColumns and matrixPrint. Excel export reads
 * those two lists, so it reflects the last generated report rather than the current checkboxes.
 * Saving defaults stores the sort choice and the unchecked columns under the form's title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using Reporting;

namespace TelnoVik.Report
{
    public class PersonReportForm : LocalForm
    {
        /// <summary>
        /// Labels of the columns that were checked when GenerateReport last ran, in checklist
        /// order. They form the header row for both the HTML table and the Excel export.
        /// </summary>
        private List<string> showColumns;

        /// <summary>
        /// One string array per database row, with cells in the same order as showColumns.
        /// </summary>
        private List<string[]> matrixPrint;

        private IContainer components;

        private WebBrowser reportBrowser;

        private ToolStrip mainToolStrip;

        private ToolStripButton printButton;

        private ToolStripButton printPreviewButton;

        private ToolStripButton pageSetupButton;

        private CheckedListBox columnsCheckedListBox;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripButton reportButton;

        private ToolStripButton excelButton;

        private ToolStripComboBox paperSizeComboBox;

        private SplitContainer splitContainer;

        private SaveFileDialog saveExcelDialog;

        private ToolStripButton pdfButton;

        private ToolStrip filterToolStrip;

        private ToolStripLabel personLabel;

        private EasyCompletionToolStripComboBox personComboBox;

        private ToolStripLabel accessLabel;

        private ToolStripComboBox accessComboBox;

        private ToolStripButton togglePanelButton;

        private ToolStripButton toggleFilterButton;

        private StatusStrip columnsStatusStrip;

        private ToolStripButton selectAllButton;

        private ToolStripButton deselectAllButton;

        private ToolStripButton selectDefaultButton;

        private Button generateReportButton;

        private ToolStripButton saveDefaultButton;

        private GroupBox sortGroupBox;

        private TableLayoutPanel sortTableLayoutPanel;

        private Button level2OrderButton;

        private ComboBox level1ComboBox;

        private ComboBox level2ComboBox;

        private Button level1OrderButton;

        private Label sortLabel;

        private Label orderLabel;

        private ToolTip toolTip;

        /// <summary>
        /// The setter keeps the sort button's arrow image and tooltip in step with the flag, so
        /// BuildOrderBy's direction always matches what the user sees.
        /// </summary>
        protected bool Level1Ascending
        {
            get => level1Ascending;
            set
            {
                level1Ascending = value;
                level1OrderButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level1OrderButton, value ? "صعودی" : "نزولی");
            }
        }
        protected bool Level2Ascending
        {
            get => level2Ascending;
            set
            {
                level2Ascending = value;
                level2OrderButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(level2OrderButton, value ? "صعودی" : "نزولی");
            }
        }

        /// <summary>
        /// Receives each Person row read in PersonReportForm_Load, in the same order as the entries
        /// after the leading "all" item of personComboBox.
        /// </summary>
        private List<ReportItem> persons = new List<ReportItem>();

        private bool level1Ascending = true;

        private bool level2Ascending = true;


        public PersonReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            // For these two PosType values, items from the end down to index 31 are removed,
            // keeping indices 0–30. With the 40 designer items, indices 39..31 go, which is 9
            // items. Removing backwards keeps the remaining indices stable. This runs before Load
            // copies the items into the sort combos, so removed columns never become sort options
            // either.
            if (SoftwareSetup.PosType == "VPCpos" || SoftwareSetup.PosType == "pcpos7000")
            {
                for (int num = columnsCheckedListBox.Items.Count - 1; num >= 31; num--)
                {
                    columnsCheckedListBox.Items.RemoveAt(num);
                }
            }
            generateReportButton.Font = ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = Utils.DisplayData.SoftwareFont;
        }

        private void PersonReportForm_Load(object sender, EventArgs e)
        {
            // PaperSize 1 selects index 1 (A5) and 2 selects index 0 (A4). Any other value leaves
            // no selection, which GenerateReport treats like A4 because only index 1 clears its
            // paper flag.
            if (Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }
            // Every column starts checked. All items except index 0 are copied into both sort
            // combos, so combo index k matches checklist index k+1. Index 0 is skipped because it
            // holds the generated row counter, which has no database field to sort on.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                if (i != 0)
                {
                    level1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    level2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }
            // Index 0 of personComboBox means "no person filter" in GenerateReport. Real persons
            // start at index 1.
            personComboBox.Items.Add("همه");
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader = new OleDbCommand("Select * From Person", DatabaseHelper.MainConnection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                // ReportItem.ToString returns Title, so the combo displays the name while the item
                // still carries PersonID for the WHERE clause.
                ReportItem item = default(ReportItem);
                item.Id = (int)oleDbDataReader["PersonID"];
                item.Title = oleDbDataReader["fname"].ToString();
                persons.Add(item);
                personComboBox.Items.Add(item);
            }
            oleDbDataReader.Close();
            CustomSort customSort = CustomSort.Get(this.Text);
            List<CustomShow> list = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();
            // Both filters are reset to their first entry before the first report, so the initial
            // report covers every person.
            accessComboBox.SelectedIndex = 0;
            personComboBox.SelectedIndex = 0;
            ApplyCustomSettings(customSort, list);
            GenerateReport();
        }

        /// <summary>
        /// The fallback combo indices 1 and 2 correspond to checklist items 2 and 3. A saved sort
        /// name that is not in the combo, such as a column removed in the constructor, leaves the
        /// fallback index in place, but the saved direction still applies. With no saved settings,
        /// both levels sort ascending and every column stays checked from Load.
        /// </summary>
        private void ApplyCustomSettings(CustomSort _Custom, List<CustomShow> _CustomShow)
        {
            int selectedIndex = 1;
            int selectedIndex2 = 2;
            bool asc = true;
            bool asc2 = true;
            if (_Custom != null)
            {
                int num = level1ComboBox.Items.IndexOf(_Custom.Level1Name);
                if (num >= 0)
                {
                    selectedIndex = num;
                }
                asc = _Custom.Level1Asc;
                num = level2ComboBox.Items.IndexOf(_Custom.Level2Name);
                if (num >= 0)
                {
                    selectedIndex2 = num;
                }
                asc2 = _Custom.Level2Asc;
                // Only the saved column entries are unchecked; all other columns keep the checked
                // state set in Load.
                if (_Custom.UseCustomShow)
                {
                    foreach (CustomShow item in _CustomShow)
                    {
                        num = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                        if (num >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(num, false);
                        }
                    }
                }
            }
            // Assigning through the properties also refreshes the arrow buttons.
            level1ComboBox.SelectedIndex = selectedIndex;
            Level1Ascending = asc;
            level2ComboBox.SelectedIndex = selectedIndex2;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// ReportPrinter.LookupLabel maps each combo's label to a field name. Only the first field
        /// receives the "Person." prefix. Example: level 1 ascending and level 2 descending produce
        /// " ORDER BY Person.&lt;field1&gt;,&lt;field2&gt; DESC".
        /// </summary>
        private string BuildOrderBy()
        {
            string text = " ORDER BY Person.";
            text += ReportPrinter.LookupLabel(level1ComboBox.Text);
            if (!Level1Ascending)
            {
                text += " DESC";
            }
            text += ",";
            text += ReportPrinter.LookupLabel(level2ComboBox.Text);
            if (!Level2Ascending)
            {
                text += " DESC";
            }
            return text;
        }

        private void GenerateReport()
        {
            // With no checked columns there would be no header and empty rows, so the report stops
            // here with a message.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("فیلدی برای گزارش انتخاب نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            showColumns = new List<string>();
            matrixPrint = new List<string[]>();
            // This flag is false only when the A5 entry (index 1) is selected. It is passed to
            // BuildTableWithFooter as its fifth argument.
            bool shenasnamehMojrai = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                shenasnamehMojrai = false;
            }
            string text = "";
            if (personComboBox.SelectedIndex > 0)
            {
                try
                {
                    // If the selected item does not unbox to ReportItem, the catch leaves text
                    // empty and the report runs without a person filter.
                    ReportItem selectedPerson = (ReportItem)personComboBox.SelectedItem;
                    text = " WHERE Person.PersonID = " + selectedPerson.Id;
                }
                catch
                {
                }
            }
            string text2 = "";
            // Access index 1 filters CanSign True, index 2 filters False, and index 0 adds
            // nothing. If the person filter already started a WHERE, this part uses And instead.
            // Example: person 7 with index 2 gives " WHERE Person.PersonID = 7 And Person.CanSign
            // = False".
            if (accessComboBox.SelectedIndex == 1)
            {
                text2 = " WHERE Person.CanSign = True";
                if (text != "")
                {
                    text2 = " And Person.CanSign = True";
                }
            }
            else if (accessComboBox.SelectedIndex == 2)
            {
                text2 = " WHERE Person.CanSign = False";
                if (text != "")
                {
                    text2 = " And Person.CanSign = False";
                }
            }
            Utils.OpenConnection();
            // The filter pieces must come before BuildOrderBy's ORDER BY for the statement to be
            // valid.
            OleDbDataReader oleDbDataReader = new OleDbCommand("Select * From Person" + text + text2 + BuildOrderBy(), DatabaseHelper.MainConnection).ExecuteReader();
            foreach (object checkedItem in columnsCheckedListBox.CheckedItems)
            {
                showColumns.Add(checkedItem.ToString());
            }
            // For the issue, hire and start dates, any value not later than this threshold is
            // shown as an empty cell.
            DateTime t = new DateTime(1900, 1, 2);
            // A running row number. It is 1 on the first row and follows the ORDER BY sequence,
            // not PersonID.
            int num = 0;
            while (oleDbDataReader.Read())
            {
                num++;
                int num2 = 0;
                string[] array = new string[columnsCheckedListBox.CheckedItems.Count];
                // Cells are filled in CheckedItems order, the same order used for showColumns
                // above, so each cell lines up with its header.
                foreach (object checkedItem2 in columnsCheckedListBox.CheckedItems)
                {
                    if (checkedItem2.ToString() == "ردیف")
                    {
                        array[num2++] = num.ToString();
                    }
                    else if (checkedItem2.ToString() == "تاریخ تولد")
                    {
                        // Birthdate is parsed from its string form and formatted with
                        // LocalizeDateTime. Unlike the three dates below, it has no threshold
                        // check.
                        array[num2++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(oleDbDataReader["Birthdate"].ToString()));
                    }
                    else if (checkedItem2.ToString() == "شماره شناسنامه")
                    {
                        // The certificate column combines three database fields through
                        // StringTools.GetShenasnamehSerial.
                        array[num2++] = StringTools.GetShenasnamehSerial(oleDbDataReader["ShenasnamehSerial"].ToString(), oleDbDataReader["ShenasnamehValue"].ToString(), oleDbDataReader["ShenasnamehRagamSerial"].ToString());
                    }
                    else if (checkedItem2.ToString() == "تاریخ صدور")
                    {
                        // Cast directly to DateTime, so this column expects a non-null date value.
                        DateTime dateTime = (DateTime)oleDbDataReader["DateSodour"];
                        if (dateTime > t)
                        {
                            array[num2++] = PersianDateHelper.LocalizeDate(dateTime);
                        }
                        else
                        {
                            array[num2++] = "";
                        }
                    }
                    else if (checkedItem2.ToString() == "تاریخ استخدام")
                    {
                        DateTime dateTime2 = (DateTime)oleDbDataReader["EstekhdamDate"];
                        if (dateTime2 > t)
                        {
                            array[num2++] = PersianDateHelper.LocalizeDate(dateTime2);
                        }
                        else
                        {
                            array[num2++] = "";
                        }
                    }
                    else if (checkedItem2.ToString() == "تاریخ آغاز کار")
                    {
                        DateTime dateTime3 = (DateTime)oleDbDataReader["StartDate"];
                        if (dateTime3 > t)
                        {
                            array[num2++] = PersianDateHelper.LocalizeDate(dateTime3);
                        }
                        else
                        {
                            array[num2++] = "";
                        }
                    }
                    else if (checkedItem2.ToString() == "می تواند ارسال و ذخیره زنده کند")
                    {
                        // CanSign is rendered as one of two fixed texts instead of the raw
                        // boolean.
                        if (bool.Parse(oleDbDataReader["CanSign"].ToString()))
                        {
                            array[num2++] = "می تواند";
                        }
                        else
                        {
                            array[num2++] = "نمی تواند";
                        }
                    }
                    else
                    {
                        // Every other label is mapped to its field name through
                        // ReportPrinter.LookupLabel, and the value is shown with ToString.
                        array[num2++] = oleDbDataReader[ReportPrinter.LookupLabel(checkedItem2.ToString())].ToString();
                    }
                }
                int num3 = 0;
                // array and array2 both have CheckedItems.Count entries, so this loop copies array
                // cell for cell.
                string[] array2 = new string[showColumns.Count];
                for (int i = 0; i < columnsCheckedListBox.CheckedItems.Count; i++)
                {
                    array2[num3] = array[i];
                    num3++;
                }
                matrixPrint.Add(array2);
            }
            // The connection is closed before rendering, because the HTML is built only from
            // matrixPrint.
            oleDbDataReader.Close();
            DatabaseHelper.MainConnection.Close();
            // Assigning DocumentText replaces the browser's content. Printing and PDF export then
            // use this HTML.
            reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter("گزارش اطلاعات کارکنان", showColumns, matrixPrint, null, shenasnamehMojrai, null);
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // Printing works on whatever document the browser last received from GenerateReport.
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void excelButton_Click(object sender, EventArgs e)
        {
            // The export needs both a rendered report and at least one column. It writes
            // showColumns and matrixPrint rather than the browser HTML.
            if (reportBrowser.DocumentText == "" || showColumns.Count == 0)
            {
                MessageBoxFa.Show("گزارشی برای نمایش وجود ندارد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveExcelDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveExcelDialog.FileName, showColumns, matrixPrint);
            }
        }

        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی برای نمایش وجود ندارد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // Unlike the Excel export, the PDF export is handed the browser control itself.
            Utils.ExportPdf(reportBrowser);
        }

        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            // The collapsed state and the arrow image change together, so the image always shows
            // which way the next click will move the panel.
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus.
        /// </summary>
        private void PersonReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                GenerateReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                // Ctrl+X and Ctrl+T call the button handlers, so they go through the same
                // empty-report checks.
                excelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
            }
        }

        private void toggleFilterButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = false;
                toggleFilterButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = true;
                toggleFilterButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Every column is checked, then the saved columns are unchecked again. Unlike
        /// ApplyCustomSettings, this ignores UseCustomShow and leaves the sort settings untouched.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<CustomShow> list = CustomShow.GetList(this.Text);
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
            foreach (CustomShow item in list)
            {
                int num = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                if (num >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(num, false);
                }
            }
        }

        private void level1OrderButton_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void level2OrderButton_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// The settings are keyed by the form's Text. An existing record keeps its ID and is
        /// updated; otherwise a new record is inserted and receives the returned ID.
        /// </summary>
        private void saveDefaultButton_Click(object sender, EventArgs e)
        {
            CustomSort customSort = CustomSort.Get(this.Text);
            CustomSort customSort2 = new CustomSort(0, this.Text)
            {
                Level1Name = level1ComboBox.Text,
                Level1Asc = Level1Ascending,
                Level2Name = level2ComboBox.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };
            if (customSort == null)
            {
                customSort2.ID = CustomSort.Insert(customSort2);
            }
            else
            {
                customSort2.ID = customSort.ID;
                CustomSort.Update(customSort2);
            }
            // Only unchecked columns are stored, so any column missing from the saved list appears
            // checked when defaults are applied.
            List<CustomShow> list = new List<CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow item = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)columnsCheckedListBox.Items[i]
                    };
                    list.Add(item);
                }
            }
            CustomShow.InsertGroup(this.Text, list);
            MessageBoxFa.Show("تنظیمات ذخیره شد.", "اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls, fills the column, access and paper-size lists, and
        /// wires every click, Load and KeyDown handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonReportForm));
            saveExcelDialog = new System.Windows.Forms.SaveFileDialog();
            splitContainer = new System.Windows.Forms.SplitContainer();
            columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            sortGroupBox = new System.Windows.Forms.GroupBox();
            sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            level2OrderButton = new System.Windows.Forms.Button();
            level1ComboBox = new System.Windows.Forms.ComboBox();
            level2ComboBox = new System.Windows.Forms.ComboBox();
            level1OrderButton = new System.Windows.Forms.Button();
            sortLabel = new System.Windows.Forms.Label();
            orderLabel = new System.Windows.Forms.Label();
            generateReportButton = new System.Windows.Forms.Button();
            columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            selectAllButton = new System.Windows.Forms.ToolStripButton();
            deselectAllButton = new System.Windows.Forms.ToolStripButton();
            selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            saveDefaultButton = new System.Windows.Forms.ToolStripButton();
            reportBrowser = new System.Windows.Forms.WebBrowser();
            filterToolStrip = new System.Windows.Forms.ToolStrip();
            togglePanelButton = new System.Windows.Forms.ToolStripButton();
            personLabel = new System.Windows.Forms.ToolStripLabel();
            personComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            accessLabel = new System.Windows.Forms.ToolStripLabel();
            accessComboBox = new System.Windows.Forms.ToolStripComboBox();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            printButton = new System.Windows.Forms.ToolStripButton();
            printPreviewButton = new System.Windows.Forms.ToolStripButton();
            pageSetupButton = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            reportButton = new System.Windows.Forms.ToolStripButton();
            excelButton = new System.Windows.Forms.ToolStripButton();
            pdfButton = new System.Windows.Forms.ToolStripButton();
            toggleFilterButton = new System.Windows.Forms.ToolStripButton();
            toolTip = new System.Windows.Forms.ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            sortGroupBox.SuspendLayout();
            sortTableLayoutPanel.SuspendLayout();
            columnsStatusStrip.SuspendLayout();
            filterToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            SuspendLayout();
            saveExcelDialog.FileName = "ReportExcel";
            saveExcelDialog.Filter = "Excel Files|*.xls";
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.Location = new System.Drawing.Point(0, 50);
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(columnsCheckedListBox);
            splitContainer.Panel1.Controls.Add(sortGroupBox);
            splitContainer.Panel1.Controls.Add(generateReportButton);
            splitContainer.Panel1.Controls.Add(columnsStatusStrip);
            splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer.Panel2.Controls.Add(reportBrowser);
            splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            splitContainer.Size = new System.Drawing.Size(1184, 361);
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 4;
            columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            columnsCheckedListBox.FormattingEnabled = true;
            columnsCheckedListBox.Items.AddRange(new object[]
            {
                "ردیف",
                "شماره پرسنلی",
                "نام",
                "نام خانوادگی",
                "نام پدر",
                "تاریخ تولد",
                "شماره شناسنامه",
                "سمت",
                "جنسیت",
                "شماره ملی",
                "وضعیت تاهل",
                "تعداد فرزندان",
                "تاریخ صدور",
                "محل صدور",
                "وضعیت نظام وظیفه",
                "علت معافیت",
                "گروه پستی",
                "شماره تلفن",
                "تلفن همراه",
                "آدرس",
                "کد پستی",
                "تحصیلات",
                "رشته تحصیلی",
                "کد و نام بانک",
                "شماره حساب بانکی",
                "شماره حساب بانک گردان",
                "متولی محافظت در مقابل حادثه",
                "تاریخ ثبت و صدور اولین کارت بازرسی قابل حمل",
                "تاریخ بعدی قابل صدور  اولین کارت بازرسی قابل حمل",
                "تاریخ ثبت  و صدور دومین کارت بازرسی قابل حمل",
                "تاریخ بعدی قابل صدور  دومین کارت بازرسی قابل حمل",
                "تاریخ ثبت  و صدور سومین کارت بازرسی قابل حمل",
                "تاریخ بعدی قابل صدور سومین کارت بازرسی قابل حمل",
                "شماره بیمه",
                "تاریخ بیمه شدن",
                "تاریخ استخدام",
                "محل مأمور به خدمت",
                "تاریخ آغاز کار",
                "تاریخ پایان کار",
                "می تواند ارسال و ذخیره زنده کند",
                "تاریخ ترک خدمت"
            });
            columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            columnsCheckedListBox.Name = "columnsCheckedListBox";
            columnsCheckedListBox.Size = new System.Drawing.Size(200, 168);
            columnsCheckedListBox.TabIndex = 3;
            sortGroupBox.AutoSize = true;
            sortGroupBox.Controls.Add(sortTableLayoutPanel);
            sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            sortGroupBox.Location = new System.Drawing.Point(0, 60);
            sortGroupBox.Name = "sortGroupBox";
            sortGroupBox.Size = new System.Drawing.Size(200, 111);
            sortGroupBox.TabIndex = 30;
            sortGroupBox.TabStop = false;
            sortGroupBox.Text = "مرتب سازی";
            sortTableLayoutPanel.AutoSize = true;
            sortTableLayoutPanel.ColumnCount = 2;
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50f));
            sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20f));
            sortTableLayoutPanel.Controls.Add(level2OrderButton, 1, 2);
            sortTableLayoutPanel.Controls.Add(level1ComboBox, 0, 1);
            sortTableLayoutPanel.Controls.Add(level2ComboBox, 0, 2);
            sortTableLayoutPanel.Controls.Add(level1OrderButton, 1, 1);
            sortTableLayoutPanel.Controls.Add(sortLabel, 0, 0);
            sortTableLayoutPanel.Controls.Add(orderLabel, 1, 0);
            sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            sortTableLayoutPanel.Font = new System.Drawing.Font("B Koodak", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                178);
            sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            sortTableLayoutPanel.RowCount = 3;
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25f));
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30f));
            sortTableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            sortTableLayoutPanel.TabIndex = 23;
            level2OrderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            level2OrderButton.Image = Properties.Resources.up_1_16;
            level2OrderButton.Location = new System.Drawing.Point(1, 59);
            level2OrderButton.Margin = new System.Windows.Forms.Padding(1);
            level2OrderButton.Name = "level2OrderButton";
            level2OrderButton.Size = new System.Drawing.Size(48, 28);
            level2OrderButton.TabIndex = 32;
            level2OrderButton.UseVisualStyleBackColor = true;
            level2OrderButton.Click += level2OrderButton_Click;
            level1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            level1ComboBox.DropDownHeight = 300;
            level1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            level1ComboBox.DropDownWidth = 142;
            level1ComboBox.FormattingEnabled = true;
            level1ComboBox.IntegralHeight = false;
            level1ComboBox.Location = new System.Drawing.Point(51, 29);
            level1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            level1ComboBox.Name = "level1ComboBox";
            level1ComboBox.Size = new System.Drawing.Size(142, 22);
            level1ComboBox.TabIndex = 30;
            level2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            level2ComboBox.DropDownHeight = 300;
            level2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            level2ComboBox.FormattingEnabled = true;
            level2ComboBox.IntegralHeight = false;
            level2ComboBox.Location = new System.Drawing.Point(51, 59);
            level2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            level2ComboBox.Name = "level2ComboBox";
            level2ComboBox.Size = new System.Drawing.Size(142, 22);
            level2ComboBox.TabIndex = 29;
            level1OrderButton.Dock = System.Windows.Forms.DockStyle.Fill;
            level1OrderButton.Image = Properties.Resources.up_1_16;
            level1OrderButton.Location = new System.Drawing.Point(1, 29);
            level1OrderButton.Margin = new System.Windows.Forms.Padding(1);
            level1OrderButton.Name = "level1OrderButton";
            level1OrderButton.Size = new System.Drawing.Size(48, 28);
            level1OrderButton.TabIndex = 31;
            level1OrderButton.UseVisualStyleBackColor = true;
            level1OrderButton.Click += level1OrderButton_Click;
            sortLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            sortLabel.Location = new System.Drawing.Point(53, 3);
            sortLabel.Name = "sortLabel";
            sortLabel.Size = new System.Drawing.Size(138, 25);
            sortLabel.TabIndex = 34;
            sortLabel.Text = "مرتب سازی";
            sortLabel.TextAlign = ContentAlignment.MiddleCenter;
            orderLabel.AutoSize = true;
            orderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            orderLabel.Location = new System.Drawing.Point(1, 4);
            orderLabel.Margin = new System.Windows.Forms.Padding(1);
            orderLabel.Name = "orderLabel";
            orderLabel.Size = new System.Drawing.Size(48, 23);
            orderLabel.TabIndex = 35;
            orderLabel.Text = "بترتیب:";
            orderLabel.TextAlign = ContentAlignment.MiddleCenter;
            generateReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            generateReportButton.Image = Properties.Resources.Report_48;
            generateReportButton.ImageAlign = ContentAlignment.MiddleLeft;
            generateReportButton.Location = new System.Drawing.Point(0, 0);
            generateReportButton.Name = "generateReportButton";
            generateReportButton.Size = new System.Drawing.Size(200, 60);
            generateReportButton.TabIndex = 23;
            generateReportButton.Text = "     گزارش گیری";
            generateReportButton.UseVisualStyleBackColor = true;
            generateReportButton.Click += reportButton_Click;
            columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                selectAllButton,
                deselectAllButton,
                selectDefaultButton,
                saveDefaultButton
            });
            columnsStatusStrip.Location = new System.Drawing.Point(0, 339);
            columnsStatusStrip.Name = "columnsStatusStrip";
            columnsStatusStrip.ShowItemToolTips = true;
            columnsStatusStrip.Size = new System.Drawing.Size(200, 22);
            columnsStatusStrip.TabIndex = 19;
            columnsStatusStrip.Text = "ردیف فیلدهای گزارش";
            selectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectAllButton.Image = Properties.Resources.SelectAll_16;
            selectAllButton.ImageTransparentColor = Color.Magenta;
            selectAllButton.Name = "selectAllButton";
            selectAllButton.Size = new System.Drawing.Size(23, 20);
            selectAllButton.ToolTipText = "انتخاب همه";
            selectAllButton.Click += selectAllButton_Click;
            deselectAllButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            deselectAllButton.ImageTransparentColor = Color.Magenta;
            deselectAllButton.Name = "deselectAllButton";
            deselectAllButton.Size = new System.Drawing.Size(23, 20);
            deselectAllButton.ToolTipText = "لغو انتخاب همه";
            deselectAllButton.Click += deselectAllButton_Click;
            selectDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            selectDefaultButton.ImageTransparentColor = Color.Magenta;
            selectDefaultButton.Name = "selectDefaultButton";
            selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            selectDefaultButton.ToolTipText = "انتخاب پیشفرض";
            selectDefaultButton.Click += selectDefaultButton_Click;
            saveDefaultButton.Alignment = ToolStripItemAlignment.Right;
            saveDefaultButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveDefaultButton.Image = Properties.Resources.Save_16;
            saveDefaultButton.ImageTransparentColor = Color.Magenta;
            saveDefaultButton.Name = "saveDefaultButton";
            saveDefaultButton.Size = new System.Drawing.Size(23, 20);
            saveDefaultButton.ToolTipText = "ذخیره پیشفرض";
            saveDefaultButton.Click += saveDefaultButton_Click;
            reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            reportBrowser.Location = new System.Drawing.Point(0, 0);
            reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            reportBrowser.Name = "reportBrowser";
            reportBrowser.Size = new System.Drawing.Size(980, 361);
            reportBrowser.TabIndex = 0;
            filterToolStrip.Font = new System.Drawing.Font("B Koodak", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                0);
            filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                togglePanelButton,
                personLabel,
                personComboBox,
                accessLabel,
                accessComboBox
            });
            filterToolStrip.Location = new System.Drawing.Point(0, 25);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new System.Drawing.Size(1184, 25);
            filterToolStrip.TabIndex = 5;
            filterToolStrip.Text = "ردیف فیلترها";
            togglePanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            togglePanelButton.Image = Properties.Resources.Right_1_16;
            togglePanelButton.ImageTransparentColor = Color.Magenta;
            togglePanelButton.Name = "togglePanelButton";
            togglePanelButton.Size = new System.Drawing.Size(23, 22);
            togglePanelButton.Click += togglePanelButton_Click;
            personLabel.Name = "personLabel";
            personLabel.Size = new System.Drawing.Size(71, 22);
            personLabel.Text = "نام پرسنل:";
            personComboBox.DropDownHeight = 300;
            personComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            personComboBox.Font = new System.Drawing.Font("B Koodak", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                0);
            personComboBox.HighlightMatches = false;
            personComboBox.IntegralHeight = false;
            personComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            personComboBox.Name = "personComboBox";
            personComboBox.Size = new System.Drawing.Size(150, 25);
            accessLabel.Name = "accessLabel";
            accessLabel.Size = new System.Drawing.Size(46, 22);
            accessLabel.Text = "دسترسی:";
            accessComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            accessComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            accessComboBox.Font = new System.Drawing.Font("B Koodak", 8.25f);
            accessComboBox.Items.AddRange(new object[]
            {
                "همه",
                "می تواند ارسال و ذخیره زنده انجام دهد",
                "نمی تواند ارسال و ذخیره زنده انجام دهد"
            });
            accessComboBox.Name = "accessComboBox";
            accessComboBox.Size = new System.Drawing.Size(75, 25);
            mainToolStrip.Font = new System.Drawing.Font("B Koodak", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                0);
            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                printButton,
                printPreviewButton,
                pageSetupButton,
                toolStripSeparator1,
                paperSizeComboBox,
                reportButton,
                excelButton,
                pdfButton,
                toggleFilterButton
            });
            mainToolStrip.Location = new System.Drawing.Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new System.Drawing.Size(1184, 25);
            mainToolStrip.TabIndex = 2;
            mainToolStrip.Text = "ردیف ابزار برنامه";
            printButton.Image = Properties.Resources.Print_16;
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Name = "printButton";
            printButton.Size = new System.Drawing.Size(49, 22);
            printButton.Text = "چاپ...";
            printButton.ToolTipText = "چاپ";
            printButton.Click += printButton_Click;
            printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            printPreviewButton.ImageTransparentColor = Color.Magenta;
            printPreviewButton.Name = "printPreviewButton";
            printPreviewButton.Size = new System.Drawing.Size(87, 22);
            printPreviewButton.Text = "پیش نمایش...";
            printPreviewButton.ToolTipText = "نمایش پیش نمایش";
            printPreviewButton.Click += printPreviewButton_Click;
            pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            pageSetupButton.ImageTransparentColor = Color.Magenta;
            pageSetupButton.Name = "pageSetupButton";
            pageSetupButton.Size = new System.Drawing.Size(101, 22);
            pageSetupButton.Text = "تنظیمات چاپ...";
            pageSetupButton.Click += pageSetupButton_Click;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            paperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            paperSizeComboBox.Font = new System.Drawing.Font("B Koodak", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                0);
            paperSizeComboBox.Items.AddRange(new object[]
            {
                "A4",
                "A5"
            });
            paperSizeComboBox.Name = "paperSizeComboBox";
            paperSizeComboBox.Size = new System.Drawing.Size(100, 25);
            reportButton.Image = Properties.Resources.Report_16;
            reportButton.ImageTransparentColor = Color.Magenta;
            reportButton.Name = "reportButton";
            reportButton.Size = new System.Drawing.Size(60, 22);
            reportButton.Text = "گزارش";
            reportButton.ToolTipText = "نمایش گزارش";
            reportButton.Click += reportButton_Click;
            excelButton.Image = Properties.Resources.Excel_16;
            excelButton.ImageTransparentColor = Color.Magenta;
            excelButton.Name = "excelButton";
            excelButton.Size = new System.Drawing.Size(102, 22);
            excelButton.Text = "خروچی اکسل";
            excelButton.ToolTipText = "خروجی به اکسل";
            excelButton.Click += excelButton_Click;
            pdfButton.Image = Properties.Resources.Pdf_16;
            pdfButton.ImageTransparentColor = Color.Magenta;
            pdfButton.Name = "pdfButton";
            pdfButton.Size = new System.Drawing.Size(92, 22);
            pdfButton.Text = "خروچی Pdf";
            pdfButton.ToolTipText = "خروجی به اکسل";
            pdfButton.Click += pdfButton_Click;
            toggleFilterButton.Alignment = ToolStripItemAlignment.Right;
            toggleFilterButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            toggleFilterButton.Image = Properties.Resources.up_1_16;
            toggleFilterButton.ImageScaling = ToolStripItemImageScaling.None;
            toggleFilterButton.ImageTransparentColor = Color.Magenta;
            toggleFilterButton.Name = "toggleFilterButton";
            toggleFilterButton.Size = new System.Drawing.Size(23, 22);
            toggleFilterButton.Click += toggleFilterButton_Click;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1184, 411);
            Controls.Add(splitContainer);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "PersonReportForm";
            Text = "گزارش اطلاعات پرسنل";
            Load += PersonReportForm_Load;
            KeyDown += PersonReportForm_KeyDown;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            sortGroupBox.ResumeLayout(false);
            sortGroupBox.PerformLayout();
            sortTableLayoutPanel.ResumeLayout(false);
            sortTableLayoutPanel.PerformLayout();
            columnsStatusStrip.ResumeLayout(false);
            columnsStatusStrip.PerformLayout();
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }


        /// <summary>
        /// Pairs a person's PersonID with the display name shown in personComboBox. GenerateReport
        /// unboxes the selected item to read Id.
        /// </summary>
        private struct ReportItem
        {
            public int Id;

            public string Title;

            public override string ToString()
            {
                return Title;
            }
        }
    }
}
