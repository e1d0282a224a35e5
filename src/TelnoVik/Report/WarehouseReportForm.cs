/*
 * A report window for one of four document kinds, whose sort and column choices are turned into
 * SQL ORDER BY text. The constructor sets the caption and a second settings key from the document
 * kind. ResetFilters then resets filters and dates, fills the filter combos from the database and
 * restores saved sort and hidden-column settings into two groups of level controls: summary and
 * detail. Each group pairs two level combos with direction toggles, and BuildSortSummary or
 * BuildDetailSortSummary maps the chosen captions to reader fields by position. RunReport picks
 * the summary or the grouped report, and the print buttons act on whatever page the embedded
 * browser holds.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;

namespace TelnoVik.Report
{
    public partial class WarehouseReportForm : LocalForm
    {
        List<string> TextLines;
        List<string[]> reportRows;
        #region Furn
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton exportButton;
        private System.Windows.Forms.ToolStripButton zoomInButton;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolbarSeparator;
        private System.Windows.Forms.ToolStripComboBox outputModeCombo;
        private System.Windows.Forms.ToolStrip secondToolStrip;
        private System.Windows.Forms.ToolStripLabel paperSizeLabel;
        private System.Windows.Forms.SplitContainer contentSplitter;
        private System.Windows.Forms.CheckedListBox columnCheckList;
        private System.Windows.Forms.WebBrowser reportViewer;
        private SaveFileDialog saveDialog;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStripButton previewButton;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox personFilterBox;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerFilterBox2;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripLabel customerLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerCombo;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripLabel sortLabel;
        private System.Windows.Forms.ToolStripComboBox periodPresetCombo;
        private System.Windows.Forms.ToolStripComboBox filterModeCombo;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerFilterBox;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ValdaLor.Controls.ToolStripCheckBox exitOnlyCheckBox;
        private System.Windows.Forms.ToolStripButton applyButton;
        private System.Windows.Forms.ToolStripLabel warehouseLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox categoryFilterBox;
        private System.Windows.Forms.ToolStripLabel groupingLabel;
        private System.Windows.Forms.ToolStripComboBox groupingBox;
        private System.Windows.Forms.ToolStripTextBox filterTextBox;
        private System.Windows.Forms.ToolStripLabel searchLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox categoryCombo;
        private System.Windows.Forms.ToolStripLabel locationLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox binFilterBox;
        private System.Windows.Forms.ToolStripButton toggleToolbarsButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripButton exportExcelButton;
        private System.Windows.Forms.ToolStripButton exportPdfButton;
        private System.Windows.Forms.ToolStripButton emailButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.ToolStripButton helpButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox optionsGroup;
        private System.Windows.Forms.TableLayoutPanel summaryLayout;
        private System.Windows.Forms.Button level2ToggleButton;
        private System.Windows.Forms.ComboBox level1Box;
        private System.Windows.Forms.ComboBox level2Box;
        private System.Windows.Forms.Button level1ToggleButton;
        private System.Windows.Forms.Label level1Label;
        private System.Windows.Forms.Label level2Label;
        private System.Windows.Forms.CheckedListBox columnList;
        private System.Windows.Forms.GroupBox columnsGroup;
        private System.Windows.Forms.TableLayoutPanel detailLayout;
        private System.Windows.Forms.Button detailLevel2Toggle;
        private System.Windows.Forms.ComboBox detailLevel1Box;
        private System.Windows.Forms.ComboBox detailLevel2Box;
        private System.Windows.Forms.Button detailLevel1Toggle;
        private System.Windows.Forms.Label detailLevel1Label;
        private System.Windows.Forms.Label detailLevel2Label;

        #endregion

        /// <summary>
        /// Starts as Enter but the constructor always overwrites it with its argument, so this
        /// initial value is never the one the switch reads.
        /// </summary>
        private ValdaLor.Code.DocTypes docType = ValdaLor.Code.DocTypes.Enter;
        /// <summary>
        /// The four direction flags start true (ascending) without touching the toggle images, so
        /// the images only match once ApplyLevelSettings and ApplyDetailLevelSettings assign
        /// through the properties.
        /// </summary>
        private bool level1AscendingFlag = true;
        private bool level2AscendingFlag = true;
        private bool detailLevel1AscendingFlag = true;
        private bool detailLevel2AscendingFlag = true;
        /// <summary>
        /// The document kind picks the window caption and secondaryTitle, and the caption is later
        /// the settings key for the summary group. A kind outside the four cases leaves the
        /// designer caption in place and secondaryTitle as "".
        /// </summary>
        public WarehouseReportForm(ValdaLor.Code.DocTypes fm)
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            closeButton.Font = ControlTools.GetSoftwareFont();
            summaryLayout.Font = DisplayData.SoftwareFont;
            detailLayout.Font = DisplayData.SoftwareFont;
            docType = fm;
            // Exit keeps the exit-only check box but relabels it, and both return kinds hide it;
            // Enter leaves it as designed.
            switch (docType)
            {
                case DocTypes.Enter:
                    this.Text = StaticData.GetCaption("EnterGoodsReport");
                    secondaryTitle = "TemEnter";
                    break;
                case DocTypes.Exit:
                    this.Text = StaticData.GetCaption("ExitGoodsReport");
                    secondaryTitle = "TemExit";
                    exitOnlyCheckBox.Text = StaticData.GetCaption("SaleProductReport2");
                    break;
                case DocTypes.InBack:
                    this.Text = StaticData.GetCaption("PurchaseReturnGoodsReport");
                    secondaryTitle = "TemEnterBack";
                    exitOnlyCheckBox.Visible = false;
                    break;
                case DocTypes.OutBack:
                    this.Text = StaticData.GetCaption("ReturnFromSaleReport");
                    secondaryTitle = "TemExitBack";
                    exitOnlyCheckBox.Visible = false;
                    break;
                default:
                    break;
            }
            #region MyRegion
            // Deleting item 12 shifts every later caption down by one, and ShowCustomSortDetail
            // drops the same slot from its field list under the same test, so both lists must keep
            // matching positions.
            if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory)
            {
                columnCheckList.Items.RemoveAt(12) ;
            }
            #endregion
        }

        
        /// <summary>
        /// Event handler that resets filters and fills the combos. Items are appended and never
        /// cleared first, so each run adds to whatever the lists already hold.
        /// </summary>
        private void ResetFilters(object sender, System.EventArgs e)
        {
            groupingBox.SelectedIndex = 0;
            filterModeCombo.SelectedIndex = 0;
            periodPresetCombo.SelectedIndex = 0;
            // Paper size 1 selects output mode 1 and paper size 2 selects mode 0; any other value
            // leaves the output mode as it was.
            if (DisplayData.PaperSize == 1)
            {
                outputModeCombo.SelectedIndex = 1;
            }
            if (DisplayData.PaperSize == 2)
            {
                outputModeCombo.SelectedIndex = 0;
            }
            // The default period runs from the same day one month back to today, for example from
            // 15 March to 15 April.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            if (DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            // Every summary column starts checked. Each caption except index 0 is copied to both
            // level combos, so level combo index k names columnCheckList item k+1.
            for (int i = 0; i < columnCheckList.Items.Count; i++)
            {
                columnCheckList.SetItemChecked(i, true);
                if (i != 0)
                {
                    level1Box.Items.Add(columnCheckList.Items[i]);
                    level2Box.Items.Add(columnCheckList.Items[i]);
                }
            }

            // Same pattern for the detail group: columnList item k+1 appears at index k in both
            // detail level combos.
            for (int i = 0; i < columnList.Items.Count; i++)
            {
                columnList.SetItemChecked(i, true);
                if (i != 0)
                {
                    detailLevel1Box.Items.Add(columnList.Items[i]);
                    detailLevel2Box.Items.Add(columnList.Items[i]);
                }
            }

            // "All" is added first so that it sits at index 0 of each filter combo, which the
            // SelectedIndex = 0 calls further down then select.
            categoryFilterBox.Items.Add(StaticData.GetCaption("All"));
            customerFilterBox2.Items.Add(StaticData.GetCaption("All"));
            customerFilterBox.Items.Add(StaticData.GetCaption("All"));
            customerCombo.Items.Add(StaticData.GetCaption("All"));
            categoryCombo.Items.Add(StaticData.GetCaption("All"));

            Utils.OpenConnection();
            string WhereStr = "";
            // With person separation 2, only persons of type 0 or 1 are listed; otherwise the
            // query has no where clause and lists every person.
            if ( DisplayData.PersonSeparation == 2 )
            { 
                WhereStr = " where PersonType=1 or PersonType=0 "; 
            }
            // Person rows are stored as PersonOption values with code and name, in PersonCode
            // order, after the "All" entry.
            OleDbDataReader myRd = new OleDbCommand("Select PersonCode,PersonName from Person " + WhereStr + " order by PersonCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (myRd.Read())
            {
                PersonOption Temp = default(PersonOption);
                Temp.Code = (int)myRd["PersonCode"];
                Temp.Label =myRd["PersonName"].ToString();
                categoryFilterBox.Items.Add(Temp);
            }
            myRd.Close();

            // Products with State 0 are grouped on name and code, so each pair is listed once, in
            // code order.
            myRd = new OleDbCommand(" Select Markname,MarkCode from Products where State=0 group by MarkName,MarkCode order by MarkCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (myRd.Read())
            {
                IdNameItem Temp = new IdNameItem();
                Temp.Label =myRd["Markname"].ToString();
                Temp.Code = (int)myRd["MarkCode"];
                customerCombo.Items.Add(Temp);
            }
            myRd.Close();

            // Every active branch goes into customerFilterBox2, but customerFilterBox only gets
            // branches whose Switchboard text is not empty. The two combos can therefore differ in
            // length and in index positions.
            myRd = new OleDbCommand(" Select Switchboard,ID from Branch where State=0", DatabaseHelper.MainConnection).ExecuteReader();
            while (myRd.Read())
            {
                IdNameItem Temp = new IdNameItem();
                Temp.Label = myRd["Switchboard"].ToString();
                Temp.Code = (int)myRd["ID"];
                customerFilterBox2.Items.Add(Temp);

                if (myRd["Switchboard"].ToString() != "")
                {
                    Temp = new IdNameItem();
                    Temp.Label = myRd["Switchboard"].ToString();
                    Temp.Code = (int)myRd["ID"];
                    customerFilterBox.Items.Add(Temp);
                }
            }
            myRd.Close();

            // Grouping on name and code lists each distinction pair once, ordered by code.
            myRd = new OleDbCommand(" Select DistinctionName,DistinctionCode from Distinction group by DistinctionName,DistinctionCode order by DistinctionCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (myRd.Read())
            {
                IdNameItem Temp = new IdNameItem();
                Temp.Label = myRd["DistinctionName"].ToString();
                Temp.Code = (int)myRd["DistinctionCode"];
                categoryCombo.Items.Add(Temp);
            }
            myRd.Close();

            // Saved sort and hidden-column settings are looked up under the window caption for the
            // summary group and under secondaryTitle for the detail group.
            ValdaLor.Classes.CustomSort H = ValdaLor.Classes.CustomSort.Get(this.Text);
            List<ValdaLor.Classes.CustomShow> t = ValdaLor.Classes.CustomShow.GetList(this.Text);
            ValdaLor.Classes.CustomSort h1 = ValdaLor.Classes.CustomSort.Get(secondaryTitle);
            List<ValdaLor.Classes.CustomShow> t1 = ValdaLor.Classes.CustomShow.GetList(secondaryTitle);
            DatabaseHelper.MainConnection.Close();
            categoryFilterBox.SelectedIndex = 0;
            customerFilterBox2.SelectedIndex = 0;
            customerFilterBox.SelectedIndex = 0;
            customerCombo.SelectedIndex = 0;
            categoryCombo.SelectedIndex = 0;
            // Must run after the loops above have filled the level combos, since it looks captions
            // up in those items and sets SelectedIndex on them.
            ApplyLevelSettings(H, t);
            ApplyDetailLevelSettings(h1, t1);
        }
        /// <summary>
        /// Restores one saved sort layout into the summary controls. With no saved settings (null),
        /// level 1 selects index 1 and level 2 selects index 2, both ascending; this needs at least
        /// three entries in each level combo.
        /// </summary>
        private void ApplyLevelSettings(ValdaLor.Classes.CustomSort h1, List<ValdaLor.Classes.CustomShow> t)
        {
            int Selected1 = 1;
            int Selected2 = 2;
            bool Asc11 = true;
            bool Asc22 = true;
            if (h1 != null)
            {
                // A saved caption that is not among the combo items gives -1 and keeps the default
                // index. The saved direction is still applied even then.
                int Index = this.level1Box.Items.IndexOf(h1.Level1Name);
                if (Index >= 0)
                {
                    Selected1 = Index;
                }
                Asc11 = h1.Level1Asc;
                Index = this.level2Box.Items.IndexOf(h1.Level2Name);
                if (Index >= 0)
                {
                    Selected2 = Index;
                }
                Asc22 = h1.Level2Asc;
                // With the custom display on, each caption in the list is unchecked in
                // columnCheckList; captions not found are skipped, and unlisted columns keep the
                // checked state set in ResetFilters.
                if (h1.UseCustomShow)
                {
                    foreach (CustomShow h2 in t)
                    {
                        Index = this.columnCheckList.Items.IndexOf(h2.ColumnNameFa);
                        if (Index >= 0)
                        {
                            columnCheckList.SetItemChecked(Index, false);
                        }
                    }
                }
            }
            // Setting directions through the properties rather than the flags keeps the toggle
            // images and tooltips in step.
            level1Box.SelectedIndex = Selected1;
            Level1Ascending = Asc11;
            level2Box.SelectedIndex = Selected2;
            Level2Ascending = Asc22;
        }

        /// <summary>
        /// Same restore logic as ApplyLevelSettings, but for the detail level combos, detail
        /// toggles and columnList.
        /// </summary>
        private void ApplyDetailLevelSettings(ValdaLor.Classes.CustomSort h1, List<ValdaLor.Classes.CustomShow> t)
        {
            int Selected1 = 1;
            int Selected2 = 2;
            bool Asc11 = true;
            bool Asc22 = true;
            if (h1 != null)
            {
                int Index = this.detailLevel1Box.Items.IndexOf(h1.Level1Name);
                if (Index >= 0)
                {
                    Selected1 = Index;
                }
                Asc11 = h1.Level1Asc;
                Index = this.detailLevel2Box.Items.IndexOf(h1.Level2Name);
                if (Index >= 0)
                {
                    Selected2 = Index;
                }
                Asc22 = h1.Level2Asc;
                if (h1.UseCustomShow)
                {
                    foreach (CustomShow h2 in t)
                    {
                        Index = this.columnList.Items.IndexOf(h2.ColumnNameFa);
                        if (Index >= 0)
                        {
                            columnList.SetItemChecked(Index, false);
                        }
                    }
                }
            }
            detailLevel1Box.SelectedIndex = Selected1;
            Asc1Detail = Asc11;
            detailLevel2Box.SelectedIndex = Selected2;
            Asc2Detail = Asc22;
        }

        /// <summary>
        /// Setting this also swaps the toggle button's up or down image and its tooltip, so code
        /// should assign the property, not the backing flag, to keep the button in sync.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return level1AscendingFlag; }
            set
            {
                level1AscendingFlag = value;
                this.level1ToggleButton.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(this.level1ToggleButton, value ? "صعودی" : "نزولی");
            }
        }

        protected bool Level2Ascending
        {
            get { return level2AscendingFlag; }
            set
            {
                level2AscendingFlag = value;
                this.level2ToggleButton.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(this.level2ToggleButton, value ? "صعودی" : "نزولی");
            }
        }

        protected bool Asc1Detail
        {
            get { return detailLevel1AscendingFlag; }
            set
            {
                detailLevel1AscendingFlag = value;
                this.detailLevel1Toggle.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(this.detailLevel1Toggle, value ? "صعودی" : "نزولی");
            }
        }

        protected bool Asc2Detail
        {
            get { return detailLevel2AscendingFlag; }
            set
            {
                detailLevel2AscendingFlag = value;
                this.detailLevel2Toggle.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip.SetToolTip(this.detailLevel2Toggle, value ? "صعودی" : "نزولی");
            }
        }
        


        /// <summary>
        /// برگرداندن رشته ای که بعد از کامند اوردر بای قرار می گیرد.
        /// </summary>
        /// <returns>رشته مقدار</returns>
        private string BuildSortSummary()
        {
            // The caption text is used, not the index. Text from "Console" on is cut away together
            // with the one character before it; for "Qty Console", P is 4 and the result is
            // Substring(0, 3) = "Qty". A match at position 0 is left untouched.
            string FildOrderBy = level1Box.Text;
            string SecoundOrderBy = level2Box.Text;
            int P = FildOrderBy.IndexOf("Console");
            if (P > 0)
                FildOrderBy = FildOrderBy.Substring(0, P - 1);
            P = SecoundOrderBy.IndexOf("Console");
            if (P > 0)
                SecoundOrderBy = SecoundOrderBy.Substring(0, P - 1);

            // Captions map to reader fields by list position; an empty result means that level
            // adds nothing to the clause.
            string FildOrderBy1 = ShowCustomSortDetail(FildOrderBy);
            string SecoundOrderBy1 = ShowCustomSortDetail(SecoundOrderBy);
            // When neither level maps to a field the method returns "", so callers get no ORDER BY
            // at all rather than a bare " order by ".
            if (FildOrderBy1 == "" && SecoundOrderBy1 == "")
                return "";
            // Example: fields A and B with level 1 descending and level 2 ascending give " order
            // by A Desc,B". If only level 2 maps, the result is " order by B" with no comma.
            string CostCostomSort = " order by ";
            if (FildOrderBy1 != "")
            {
                CostCostomSort += FildOrderBy1;
                if (!Level1Ascending)
                    CostCostomSort += " Desc";
            }
            if (FildOrderBy1 != "" && SecoundOrderBy1 != "")
                CostCostomSort = CostCostomSort + ",";
            if (SecoundOrderBy1 != "")
            {
                CostCostomSort += SecoundOrderBy1;
                if (!Level2Ascending)
                    CostCostomSort += " Desc";
            }
            return CostCostomSort;
        }


        /// <summary>
        /// برگرداندن رشته ای که بعد از کامند اوردر بای قرار می گیرد.
        /// </summary>
        /// <returns>رشته مقدار</returns>
        private string BuildDetailSortSummary()
        {
            // Mirrors BuildSortSummary for the detail group, using the detail combos,
            // ShowCustomSortDetail2 and the Asc1Detail and Asc2Detail directions.
            string FildOrder2By = detailLevel1Box.Text;
            string SecoundOrde2rBy = detailLevel2Box.Text;
            int Pg = FildOrder2By.IndexOf("Console");
            if (Pg > 0)
                FildOrder2By = FildOrder2By.Substring(0, Pg - 1);
            Pg = SecoundOrde2rBy.IndexOf("Console");
            if (Pg > 0)
                SecoundOrde2rBy = SecoundOrde2rBy.Substring(0, Pg - 1);

            string FildOrderBydetail = ShowCustomSortDetail2(FildOrder2By);
            string SecoundOrderBydetail = ShowCustomSortDetail2(SecoundOrde2rBy);
            if (FildOrderBydetail == "" && SecoundOrderBydetail == "")
                return "";
            // Example: detail level 1 mapping to SPDate ascending and level 2 to SPDoc descending
            // gives " order by SPDate,SPDoc Desc".
            string CostCostomSortdetail = " order by ";
            if (FildOrderBydetail != "")
            {
                CostCostomSortdetail += FildOrderBydetail;
                if (!Asc1Detail)
                    CostCostomSortdetail += " Desc";
            }
            if (FildOrderBydetail != "" && SecoundOrderBydetail != "")
                CostCostomSortdetail = CostCostomSortdetail + ",";
            if (SecoundOrderBydetail != "")
            {
                CostCostomSortdetail += SecoundOrderBydetail;
                if (!Asc2Detail)
                    CostCostomSortdetail += " Desc";
            }
            return CostCostomSortdetail;
        }

        /// <summary>
        /// Sort field of a summary column caption: the reader column the summary report fills at
        /// the caption's place in columnCheckList; "" for the row number or an unknown caption.
        /// </summary>
        private string ShowCustomSortDetail(string caption)
        {
            // The list is rebuilt on each call, and its entries are positional: entry i must be
            // the field shown by columnCheckList item i, with entry 0 the row number. Reordering
            // either list breaks the mapping.
            var fields = new List<string> { "", StringTable.StringTable.GetString2(-1200658645 ^ -1201600227), StringTable.StringTable.GetString2(-715086434 ^ -713838708),
                StringTable.StringTable.GetString2(-566376396 ^ -567306900), "MaterialName", "FamilyName", StringTable.StringTable.GetString2(-1707147642 ^ -1707202494),
                StringTable.StringTable.GetString2(-1606249188 ^ -1605680264), StringTable.StringTable.GetString2(-157420375 ^ -157380215), StringTable.StringTable.GetString2(-1006833710 ^ -1007839484),
                StringTable.StringTable.GetString2(-2123545504 ^ -2122428842), StringTable.StringTable.GetString2(-1843518062 ^ -1844486976), "RemindEntryAmount",
                StringTable.StringTable.GetString2(-388814185 ^ -387976871), StringTable.StringTable.GetString2(-1263446301 ^ -1263465941), StringTable.StringTable.GetString2(-1449846255 ^ -1449834743),
                StringTable.StringTable.GetString2(-1749757769 ^ -1749775281), StringTable.StringTable.GetString2(-1745065629 ^ -1745078851), StringTable.StringTable.GetString2(1409158987 ^ 1408800819),
                StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337232312), StringTable.StringTable.GetString2(1257761383 ^ 1257340355), "remainAmountCst", "yearLine", "StockAmount" };
            // The Inventory edition has no RemindEntryAmount column (the constructor removes it).
            if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory)
                fields.RemoveAt(12);
            // The index from SortCaptions is checked against the list length, so a caption past
            // the end of the list gives "" rather than throwing.
            int i = SortCaptions.IndexOf(columnCheckList, caption, "Console");
            return i > 0 && i < fields.Count ? fields[i] : "";
        }

        /// <summary>
        /// Sort field of a detail column caption: the reader column the detail report fills at the
        /// caption's place in columnList; "" for the row number or an unknown caption.
        /// </summary>
        private string ShowCustomSortDetail2(string caption)
        {
            // Positional like the summary list: entry i is the field of columnList item i, and
            // entry 0 is the row number, so fourteen entries cover indexes 0 to 13.
            string[] fields = { "", "SPDate", "SPDoc", "TNName", "SPExt", "KsbName", "TLName", "HSbName", "HesName", "SPTankh", "SPDescr", "SPMasool", "TankhVolume", "MaliVolume" };
            int i = SortCaptions.IndexOf(columnList, caption, "Console");
            // Index 0 and any index outside the array both yield "", which BuildDetailSortSummary
            // treats as no sort on that level.
            return i > 0 && i < fields.Length ? fields[i] : "";
        }

        /// <summary>
        /// The print, preview and page setup handlers act on the page currently loaded in
        /// reportViewer, so they show an empty page until a report has been built.
        /// </summary>
        private void ShowPrint(object sender, System.EventArgs e)
        {
            reportViewer.ShowPrintDialog();
        }

        private void ShowPrintPreview(object sender, System.EventArgs e)
        {
            reportViewer.ShowPrintPreviewDialog();
        }

        private void ShowPageSetup(object sender, System.EventArgs e)
        {
            reportViewer.ShowPageSetupDialog();
        }

        /// <summary>
        /// RunReport builds no sort text itself; it only dispatches on groupingBox.SelectedIndex,
        /// and ResetFilters sets that index to 0 by default.
        /// </summary>
        private void RunReport(object sender, System.EventArgs e)
        {
            // Grouping index 0 runs BuildSummaryReport and every other choice runs BuildReport.
            if( groupingBox.SelectedIndex == 0 )
            {
                BuildSummaryReport();
                // The return keeps the summary path from also running BuildReport.
                return;
            }
            BuildReport();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this is "" until the
        /// constructor's switch sets it. It stays "" for a document kind outside the four cases,
        /// and that empty key is then passed to the detail settings lookup.
        /// </summary>
        private string secondaryTitle = "";
    }
}
