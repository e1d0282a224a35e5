namespace TelnoVik.Report
{
    public partial class FullEXReportForm
    {
        // The form's designer: it builds the controls the other pieces use and wires their
        // handlers. The captions of the column lists are named nowhere in the program, so those
        // lists start empty. The output mode is summary (0) or detail, worded as
        // AllFactorReportForm's report types; the date-type group is the code's (0) or the
        // store's (1), worded as the report's caption names them (FullEXReportForm.DetailReport.cs).
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainToolStrip = new System.Windows.Forms.ToolStrip();
            printButton = new System.Windows.Forms.ToolStripButton();
            previewButton = new System.Windows.Forms.ToolStripButton();
            setupButton = new System.Windows.Forms.ToolStripButton();
            toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            paperSizeBox = new System.Windows.Forms.ToolStripComboBox();
            outputModeLabel = new System.Windows.Forms.ToolStripLabel();
            outputModeBox = new System.Windows.Forms.ToolStripComboBox();
            refreshButton = new System.Windows.Forms.ToolStripButton();
            saveButton = new System.Windows.Forms.ToolStripButton();
            exportButton = new System.Windows.Forms.ToolStripButton();
            reloadButton = new System.Windows.Forms.ToolStripButton();
            clearButton = new System.Windows.Forms.ToolStripButton();
            filterToolStrip = new System.Windows.Forms.ToolStrip();
            filterLabel = new System.Windows.Forms.ToolStripLabel();
            codeFilterBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            personLabel = new System.Windows.Forms.ToolStripLabel();
            employeeBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            categoryBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            branchLabel = new System.Windows.Forms.ToolStripLabel();
            branchBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            detailBranchLabel = new System.Windows.Forms.ToolStripLabel();
            detailBranchBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            periodLabel = new System.Windows.Forms.ToolStripLabel();
            groupOrderBox = new System.Windows.Forms.ToolStripComboBox();
            periodBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            periodSubBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            searchTextBox = new System.Windows.Forms.ToolStripTextBox();
            customSortCheck = new ValdaLor.Controls.ToolStripCheckBox();
            dateToolStrip = new System.Windows.Forms.ToolStrip();
            sortLabel = new System.Windows.Forms.ToolStripLabel();
            sortOrderBox = new System.Windows.Forms.ToolStripComboBox();
            fromLabel = new System.Windows.Forms.ToolStripLabel();
            fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            toLabel = new System.Windows.Forms.ToolStripLabel();
            toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            statusStrip = new System.Windows.Forms.StatusStrip();
            zoomInButton = new System.Windows.Forms.ToolStripButton();
            zoomOutButton = new System.Windows.Forms.ToolStripButton();
            fitButton = new System.Windows.Forms.ToolStripButton();
            pageButton = new System.Windows.Forms.ToolStripButton();
            splitContainer = new System.Windows.Forms.SplitContainer();
            columnList = new System.Windows.Forms.CheckedListBox();
            detailColumnList = new System.Windows.Forms.CheckedListBox();
            sortGroup = new System.Windows.Forms.GroupBox();
            sortLayout = new System.Windows.Forms.TableLayoutPanel();
            level1Box = new System.Windows.Forms.ComboBox();
            level2Box = new System.Windows.Forms.ComboBox();
            level1Toggle = new System.Windows.Forms.Button();
            level2Toggle = new System.Windows.Forms.Button();
            level1Label = new System.Windows.Forms.Label();
            level2Label = new System.Windows.Forms.Label();
            detailGroup = new System.Windows.Forms.GroupBox();
            detailLayout = new System.Windows.Forms.TableLayoutPanel();
            detailLevel1Box = new System.Windows.Forms.ComboBox();
            detailLevel2Box = new System.Windows.Forms.ComboBox();
            detailLevel1Toggle = new System.Windows.Forms.Button();
            detailLevel2Toggle = new System.Windows.Forms.Button();
            detailLevel1Label = new System.Windows.Forms.Label();
            detailLevel2Label = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            reportBrowser = new System.Windows.Forms.WebBrowser();
            saveDialog = new System.Windows.Forms.SaveFileDialog();
            toolTip = new System.Windows.Forms.ToolTip(components);
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            SuspendLayout();

            mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { refreshButton, printButton, previewButton, setupButton, toolSeparator,
                paperSizeBox, outputModeLabel, outputModeBox, saveButton, exportButton, reloadButton, clearButton });
            paperSizeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            paperSizeBox.Items.AddRange(new object[] { "A4", "A5" });
            outputModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            outputModeBox.Items.AddRange(new object[] { "خلاصه گزارش", "تفصیلی گزارش" });
            outputModeBox.SelectedIndexChanged += ToggleViewMode;
            refreshButton.Click += HandleOutputChoice;
            printButton.Click += PrintReport;
            previewButton.Click += PreviewReport;
            setupButton.Click += ShowPageSetup;
            saveButton.Click += ExportToExcel;
            exportButton.Click += ExportToPdf;
            reloadButton.Image = Properties.Resources.Right_1_16;
            reloadButton.Click += ToggleSidePanel;
            clearButton.Image = Properties.Resources.up_1_16;
            clearButton.Click += ToggleToolStrips;

            filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { filterLabel, codeFilterBox, personLabel, employeeBox, categoryBox,
                branchLabel, branchBox, detailBranchLabel, detailBranchBox, periodLabel, groupOrderBox, periodBox, periodSubBox, searchTextBox, customSortCheck });
            codeFilterBox.SelectedIndexChanged += LoadPersonList;
            branchBox.SelectedIndexChanged += ReportSelectionChanged;
            groupOrderBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            groupOrderBox.Items.AddRange(new object[] { "نوع تاریخ کد", "نوع تاریخ فروشگاه" });
            groupOrderBox.SelectedIndexChanged += UpdateGroupFilterVisibility;

            dateToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { sortLabel, sortOrderBox, fromLabel, fromDatePicker, toLabel, toDatePicker });
            // The date presets follow Utils.SetDates, like the other report forms' preset boxes.
            sortOrderBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            sortOrderBox.Items.AddRange(new object[] { "دلخواه", "امروز", "دیروز", "هفته جاری", "ماه جاری", "ماه گذشته", "سال جاری", "سال گذشته" });
            sortOrderBox.SelectedIndexChanged += ApplyDatePreset;

            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { zoomInButton, zoomOutButton, fitButton, pageButton });
            zoomInButton.Click += CheckAllItems;
            zoomOutButton.Click += UncheckAllItems;
            fitButton.Click += ApplyCustomShow;
            pageButton.Click += SaveSort;

            SetSortLayout(sortLayout, level1Label, level1Box, level1Toggle, level2Label, level2Box, level2Toggle);
            SetSortLayout(detailLayout, detailLevel1Label, detailLevel1Box, detailLevel1Toggle, detailLevel2Label, detailLevel2Box, detailLevel2Toggle);
            level1Toggle.Click += ToggleSummaryAscending1;
            level2Toggle.Click += ToggleSummaryAscending2;
            detailLevel1Toggle.Click += ToggleDetailAscending1;
            detailLevel2Toggle.Click += ToggleDetailAscending2;
            sortGroup.Controls.Add(sortLayout);
            detailGroup.Controls.Add(detailLayout);
            sortGroup.Dock = detailGroup.Dock = okButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            sortGroup.Height = detailGroup.Height = 110;
            detailGroup.Visible = detailColumnList.Visible = false;
            columnList.Dock = detailColumnList.Dock = System.Windows.Forms.DockStyle.Fill;
            columnList.CheckOnClick = detailColumnList.CheckOnClick = true;
            okButton.Click += SaveSort;

            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { columnList, detailColumnList, sortGroup, detailGroup, okButton });
            splitContainer.Panel2.Controls.Add(reportBrowser);
            reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            saveDialog.Filter = "Excel|*.xlsx";

            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(splitContainer);
            Controls.Add(dateToolStrip);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Controls.Add(statusStrip);
            KeyPreview = true;
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += HandleFormLoad;
            KeyDown += HandleShortcutKey;
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        // Two sort levels: a label row over each box, with its direction button beside the box.
        private static void SetSortLayout(System.Windows.Forms.TableLayoutPanel layout, System.Windows.Forms.Label label1, System.Windows.Forms.ComboBox box1,
            System.Windows.Forms.Button toggle1, System.Windows.Forms.Label label2, System.Windows.Forms.ComboBox box2, System.Windows.Forms.Button toggle2)
        {
            layout.Dock = System.Windows.Forms.DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.Controls.Add(label1, 0, 0);
            layout.Controls.Add(box1, 0, 1);
            layout.Controls.Add(toggle1, 1, 1);
            layout.Controls.Add(label2, 0, 2);
            layout.Controls.Add(box2, 0, 3);
            layout.Controls.Add(toggle2, 1, 3);
            box1.DropDownStyle = box2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            box1.Dock = box2.Dock = System.Windows.Forms.DockStyle.Fill;
            toggle1.Size = toggle2.Size = new System.Drawing.Size(24, 24);
            toggle1.Image = toggle2.Image = Properties.Resources.up_1_16;
        }
    }
}
