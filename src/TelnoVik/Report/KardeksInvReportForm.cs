/*
 * A Windows Forms report screen that lists ledger rows for goods and services, filtered by
 * warehouse, storage location, item or group, date range and a comparison mode, and shows them as
 * HTML in an embedded browser. On load it fills the filter combos from the COLUMNS table over the
 * shared MainConnection, then restores the saved sort levels and hidden columns. ShowReport turns
 * the filter choices into one SQL command and reads the rows. It drops rows rejected by
 * MyComparer, keeps only the checked columns, adds up footer totals and hands everything to
 * BuildTableWithFooter. The Excel export reuses colList and dataListList from the last ShowReport
 * run, while printing and PDF export use whatever document the browser holds. Every database
 * method opens the connection through Utils.OpenConnection and closes MainConnection when it is
 * done.
 */
namespace TelnoVik.Report
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Windows.Forms;

    /// <summary>
    /// Inherits LocalForm. Its behaviour comes from the handlers wired in InitializeComponent and
    /// the Load and KeyDown events.
    /// </summary>
    public class KardeksInvReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header texts of the columns that were checked when ShowReport last ran, in checked-list
        /// order. The Excel export reads it, so it describes the last report and not the current
        /// selection.
        /// </summary>
        private List<string> colList;
        /// <summary>
        /// One string array per kept row of the last report, each holding only the checked columns
        /// and in the same order as colList.
        /// </summary>
        private List<string[]> dataListList;
        /// <summary>
        /// Component container created in InitializeComponent. It owns the tooltip and is disposed
        /// in Dispose.
        /// </summary>
        private IContainer components;
        private ToolStripButton customToolStripButton;
        private ToolStripButton customToolStripButton2;
        private ToolStripButton customToolStripButton3;
        private ToolStrip customToolStrip;
        private ToolStripSeparator customToolStripSeparator;
        /// <summary>
        /// Paper choice. ShowReport passes false to the report builder when index 1 is selected and
        /// true otherwise.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox;
        /// <summary>
        /// Split container: Panel1 holds the report button, the sort group, the column chooser and
        /// its status strip, and Panel2 holds the browser. customToolStripButton10 collapses and
        /// restores Panel1.
        /// </summary>
        private SplitContainer customToolStripButton6;
        /// <summary>
        /// Column chooser. ShowReport fills a full row array in this list's item order and copies
        /// out only the checked positions, so item order and row slots must stay aligned. The last
        /// three items also decide which footer totals appear.
        /// </summary>
        private CheckedListBox customToolStripButton4;
        /// <summary>
        /// Browser that shows the generated HTML. Print, preview, page setup and PDF export all act
        /// on its current document.
        /// </summary>
        private WebBrowser customToolStripButton5;
        private SaveFileDialog customSaveFileDialog;
        private ToolStrip customToolStrip2;
        private ToolStripLabel customToolStripLabel11;
        /// <summary>
        /// Warehouse filter. Its first entry is an "all" ReportItem with Id 0, which ShowReport
        /// reads as no filter.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox7;
        private ToolStripLabel customToolStripLabel12;
        /// <summary>
        /// Storage-location filter. Changing it runs ChangeColType, which reloads
        /// customToolStripComboBox9 with the rows whose PARENT_ID is the chosen Id.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox8;
        private ToolStripLabel customToolStripLabel13;
        /// <summary>
        /// Children of the chosen location. When a child other than "all" is selected, its Id
        /// replaces the location Id in the filter.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox9;
        private ToolStripButton customToolStripButton7;
        private ToolStripButton customToolStripButton8;
        /// <summary>
        /// Item list for filter mode 0. Entry 0 is a plain string, not a ReportItem, so ShowReport
        /// only reads ReportItem values at index above 0.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customToolStripComboBox2;
        private ToolStripButton customToolStripButton9;
        private ToolStrip customToolStrip3;
        private ToolStripLabel customToolStripLabel1;
        private ToolStripLabel customToolStripLabel2;
        private ToolStripLabel customToolStripLabel3;
        /// <summary>
        /// Date preset. Index 0 leaves the date pickers alone, and any other index has
        /// Utils.SetDates overwrite both dates.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox11;
        /// <summary>
        /// Item filter mode: 0 uses the item list, 1 uses the second list, and 2 uses the free text
        /// box. Changing it switches which of the three inputs is visible.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox12;
        /// <summary>
        /// Second list for filter mode 1. Each entry shows a child row's ID as its Label and
        /// carries that row's PARENT_ID as its Id.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customToolStripComboBox3;
        private ValdaLor.ToolStripEasyDateTime customToolStripEasyDateTime2;
        private ValdaLor.ToolStripEasyDateTime customToolStripEasyDateTime3;
        private ToolStripButton customToolStripButton10;
        private ToolStripLabel customToolStripLabel4;
        /// <summary>
        /// Comparison mode with indexes 0 to 10. Index 0 keeps every row, and indexes 1 to 10
        /// select a case in MyComparer.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox13;
        private ToolStripLabel customToolStripLabel5;
        /// <summary>
        /// Extra condition choice. Index 0 adds nothing, and indexes 1 and 2 each append one fixed
        /// fragment to the query.
        /// </summary>
        private ToolStripComboBox customToolStripComboBox5;
        /// <summary>
        /// Free text used by filter mode 2. It is trimmed and added to both the query and the
        /// report title.
        /// </summary>
        private ToolStripTextBox customToolStripTextBox1;
        private Button customButton1;
        private StatusStrip customStatusStrip3;
        private ToolStripButton customToolStripButton11;
        private ToolStripButton attributeToolStripButton;
        private ToolStripButton postToolStripButton;
        private ToolStripButton customToolStripButton12;
        private ToolTip customToolTip;
        private ToolStripButton customToolStripButton13;
        private GroupBox customGroupBox;
        private TableLayoutPanel tableLayoutPanel;
        private Button customButton6;
        private ComboBox customComboBox3;
        private ComboBox customComboBox4;
        private Button customButton5;
        private Label customLabel21;
        private Label customLabel10;
        /// <summary>
        /// First sort level direction. GetOrderByString appends DESC when it is false. The setter
        /// also swaps the image and tooltip on customButton5, so assign through the property rather
        /// than to asc1 when the UI must follow.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return this.asc1;
            }
            set
            {
                this.asc1 = value;
                // The up image marks true, and the tooltip text flips with the same flag.
                this.customButton5.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.customToolTip.SetToolTip(this.customButton5, value ? "بزرگ به کوچک" : "کوچک به بزرگ");
            }
        }
        /// <summary>
        /// Second sort level direction. It mirrors Level1Ascending using asc2 and customButton6.
        /// </summary>
        protected bool Level2Ascending
        {
            get
            {
                return this.asc2;
            }
            set
            {
                this.asc2 = value;
                this.customButton6.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.customToolTip.SetToolTip(this.customButton6, value ? "بزرگ به کوچک" : "کوچک به بزرگ");
            }
        }
        /// <summary>
        /// Array of strings, each looked up from StringTable by a computed key when the form is
        /// constructed.
        /// </summary>
        private string[] rowList = unchecked(new[]
                {
                    StringTable.StringTable.GetString2(-426321768 ^ -427343456),
                    StringTable.StringTable.GetString2(-426321768 ^ -427343404),
                    StringTable.StringTable.GetString2(783123034 ^ 784079816),
                    StringTable.StringTable.GetString2(~830851839 ^ -831288550),
                    StringTable.StringTable.GetString2(~797863334 ^ -799011959),
                    StringTable.StringTable.GetString2(~2135269751 ^ -2135588272),
                    StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111279550),
                    StringTable.StringTable.GetString2(-426321768 ^ -427343202),
                    StringTable.StringTable.GetString2(120645507 >> 3 ^ 16221910),
                    StringTable.StringTable.GetString2(1257761383 ^ 1256615979),
                    StringTable.StringTable.GetString2(-(1438627681) ^ -1437497041),
                    StringTable.StringTable.GetString2(7287340 ^ 8319998),
                    StringTable.StringTable.GetString2(~830851839 ^ -831943176),
                    StringTable.StringTable.GetString2(594645269 >> 2 ^ 147840357),
                    StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1180488587),
                    StringTable.StringTable.GetString2(1051817594 << 4 ^ -352002326),
                    StringTable.StringTable.GetString2(1076887155 ^ 1077692185),
                    StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2043444291),
                    StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208936866),
                    StringTable.StringTable.GetString2(1358075176 ^ 1356934956),
                    StringTable.StringTable.GetString2(783123034 ^ 784218120),
                    StringTable.StringTable.GetString2(844479089 ^ 843448331),
                    StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437211402)
                });
        /// <summary>
        /// Both directions start true, and CustomSortAndShow sets them again through the properties
        /// during Load.
        /// </summary>
        private bool asc1 = true;
        private bool asc2 = true;
        /// <summary>
        /// InitializeComponent must run first because every following line uses controls it
        /// creates. The checked list is passed by reference, so EditCheckedListCurrency may change
        /// or replace it before Load reads its items.
        /// </summary>
        public KardeksInvReportForm()
        {
            this.InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref this.customToolStripButton4);

            this.customButton1.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            this.tableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// Load handler, where the order of steps matters. Setting customToolStripComboBox12 fires
        /// the visibility handler. The date preset is set to 0 so its handler returns early and the
        /// one-year default dates stay in place. All combos are filled before CustomSortAndShow,
        /// which looks names up in their Items.
        /// </summary>
        private void CustomInvReportForm_Load(object sender, EventArgs e)
        {
            // Going from -1 to 0 raises SelectedIndexChanged, which shows the item list and hides
            // the second list and the text box.
            this.customToolStripComboBox12.SelectedIndex = 0;
            this.customToolStripComboBox11.SelectedIndex = 0;
            // PaperSize 1 selects index 1 and PaperSize 2 selects index 0. Any other value leaves
            // the combo with no selection, and ShowReport then keeps its flag true.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                this.customToolStripComboBox.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                this.customToolStripComboBox.SelectedIndex = 0;
            // Default range runs from one year before today up to today. For example, on a given
            // day the range starts on the same day one year earlier.
            this.customToolStripEasyDateTime2.Value = DateTime.Today.AddYears(-1);
            this.customToolStripEasyDateTime3.Value = DateTime.Today;
            // DateLanguage 1 turns off the Persian date format on both pickers. Other values keep
            // the designer setting of true.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                this.customToolStripEasyDateTime2.UsePersianFormat = false;
                this.customToolStripEasyDateTime3.UsePersianFormat = false;
            }
            // Checks every column, and copies every item except the first into both sort combos.
            // So sort index i matches checked-list index i + 1, and the first column can never be
            // a sort level.
            for (int i = 0; i < this.customToolStripButton4.Items.Count; i++)
            {
                this.customToolStripButton4.SetItemChecked(i, true);
                if (i != 0)
                {
                    this.customComboBox3.Items.Add(this.customToolStripButton4.Items[i]);
                    this.customComboBox4.Items.Add(this.customToolStripButton4.Items[i]);
                }
            }
            this.customToolStripComboBox13.SelectedIndex = 0;
            this.customToolStripComboBox5.SelectedIndex = 0;

            // The "all" entry with Id 0 goes in first so it sits at index 0 before the database
            // rows.
            var cbi = new ReportItem
                      {
                          Label = "همه",
                          Id = 0
                      };
            this.customToolStripComboBox8.Items.Add(cbi);

            cbi = new ReportItem
                  {
                      Label = "همه",
                      Id = 0
                  };
            this.customToolStripComboBox7.Items.Add(cbi);

            // Opens the shared connection. The three readers below run one after another on it,
            // and each is closed before the next command executes.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand
                                 {
                                     CommandText = "SELECT * FROM COLUMNS WHERE TYPE_NAME='انبار'",
                                     Connection = Core.Shared.DatabaseHelper.MainConnection
                                 }.ExecuteReader();
            // (int) unboxing needs the ID column to arrive as Int32, or the cast throws
            // InvalidCastException.
            while (dr.Read())
            {
                cbi = new ReportItem
                      {
                          Label = dr["NAME"].ToString(),
                          Id = (int)dr["ID"]
                      };
                this.customToolStripComboBox7.Items.Add(cbi);
            }
            dr.Close();

            dr = new OleDbCommand
                 {
                     CommandText = "SELECT * FROM COLUMNS WHERE TYPE_NAME='محل مخزن'",
                     Connection = Core.Shared.DatabaseHelper.MainConnection
                 }.ExecuteReader();
            while (dr.Read())
            {
                cbi = new ReportItem
                      {
                          Label = dr["NAME"].ToString(),
                          Id = (int)dr["ID"]
                      };
                this.customToolStripComboBox8.Items.Add(cbi);
            }
            dr.Close();

            // Index 0 of the item list is a plain string. ShowReport checks SelectedIndex > 0
            // before treating the selection as a ReportItem.
            this.customToolStripComboBox2.Items.Add("انتخاب از فاکتور");
            this.customToolStripComboBox3.Items.Add("همه");

            // Groups and items come back sorted by TYPE_NAME, then NAME, and every row is added to
            // the item list.
            dr = new OleDbCommand
                 {
                     CommandText = "SELECT ID,NAME,PARENT_ID FROM COLUMNS WHERE TYPE_NAME='گروه کالاخدمت' OR TYPE_NAME='کالاخدمت' ORDER BY TYPE_NAME,NAME",
                     Connection = Core.Shared.DatabaseHelper.MainConnection
                 }.ExecuteReader();
            while (dr.Read())
            {
                cbi = new ReportItem
                      {
                          Label = dr["NAME"].ToString(),
                          Id = (int)dr["ID"]
                      };
                this.customToolStripComboBox2.Items.Add(cbi);

                // DBNull.ToString() returns an empty string, so rows without a parent are left out
                // of the second list.
                if (dr["PARENT_ID"].ToString() != "")
                {
                    // Here the Label is the row's own ID as text and the Id is its parent, so
                    // picking an entry filters by the parent Id.
                    cbi = new ReportItem
                          {
                              Label = dr["ID"].ToString(),
                              Id = (int)dr["PARENT_ID"]
                          };
                    this.customToolStripComboBox3.Items.Add(cbi);
                }
            }
            dr.Close();

            // The saved sort and hidden-column settings are read while the connection is still
            // open, keyed by the form's Text.
            var cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            var csList = ValdaLor.Classes.CustomShow.GetList(this.Text);

            Core.Shared.DatabaseHelper.MainConnection.Close();

            // Setting the location combo to 0 raises SelectedIndexChanged and so runs
            // ChangeColType once.
            this.customToolStripComboBox7.SelectedIndex = 0;
            this.customToolStripComboBox8.SelectedIndex = 0;

            this.customToolStripComboBox2.SelectedIndex = 0;
            this.customToolStripComboBox3.SelectedIndex = 0;

            // Called directly as well, so customToolStripComboBox9 is filled and selected no
            // matter what the event did.
            this.ChangeColType(sender, e);

            this.CustomSortAndShow(cs, csList);
        }

        /// <summary>
        /// Applies saved preferences. Without a saved record, level 1 selects sort index 1 and
        /// level 2 selects index 2, both ascending. That needs at least three items in each sort
        /// combo, or setting SelectedIndex throws ArgumentOutOfRangeException.
        /// </summary>
        private void CustomSortAndShow(ValdaLor.Classes.CustomSort cs, List<ValdaLor.Classes.CustomShow> csList)
        {
            var l1 = 1;
            var l2 = 2;
            var l3 = true;
            var l4 = true;
            if (cs != null)
            {
                // A saved name missing from the combo gives -1, so the default index stays, while
                // the saved direction is still applied.
                var i = this.customComboBox3.Items.IndexOf(cs.Level1Name);
                if (i >= 0)
                    l1 = i;
                l3 = cs.Level1Asc;
                i = this.customComboBox4.Items.IndexOf(cs.Level2Name);
                if (i >= 0)
                    l2 = i;
                l4 = cs.Level2Asc;
                // Saved hidden columns are unchecked only when UseCustomShow is set, and names no
                // longer in the list are skipped.
                if (cs.UseCustomShow)
                {
                    foreach (var cshow in csList)
                    {
                        i = this.customToolStripButton4.Items.IndexOf(cshow.ColumnNameFa);
                        if (i >= 0)
                            this.customToolStripButton4.SetItemChecked(i, false);
                    }
                }
            }
            this.customComboBox3.SelectedIndex = l1;
            this.Level1Ascending = l3;
            this.customComboBox4.SelectedIndex = l2;
            this.Level2Ascending = l4;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos. For example, with level 1 mapped to
        /// field A in descending order and level 2 mapped to field B, it returns " ORDER BY A DESC
        /// ,B".
        /// </summary>
        private string GetOrderByString()
        {
            var ms1 = this.customComboBox3.Text;
            var ms2 = this.customComboBox4.Text;
            // Cuts the text from the character before the "(نمایش مجزا" marker onward. A marker at
            // position 0 gives mi = 0, so nothing is cut.
            var mi = ms1.IndexOf("(نمایش مجزا");
            if (mi > 0)
                ms1 = ms1.Substring(0, mi - 1);
            mi = ms2.IndexOf("(نمایش مجزا");
            if (mi > 0)
                ms2 = ms2.Substring(0, mi - 1);
            var s1 = GetFieldName(ms1);
            var s2 = GetFieldName(ms2);
            // When neither display name is known to GetFieldName, no clause is added at all.
            if (s1 == "" && s2 == "")
                return "";
            var s = " ORDER BY ";
            if (s1 != "")
            {
                s += s1;
                if (!this.Level1Ascending)
                    s += " DESC ";
            }
            // A comma is added only when both levels resolved. If only one resolved, the clause
            // holds just that field.
            if (s1 != "" && s2 != "")
                s += ",";
            if (s2 != "")
            {
                s += s2;
                if (!this.Level2Ascending)
                    s += " DESC ";
            }
            return s;
        }

        /// <summary>
        /// Opens the browser's print dialog for its current document, even if no report has been
        /// built.
        /// </summary>
        private void customToolStripButton6_Click(object sender, EventArgs e)
        {
            this.customToolStripButton5.ShowPrintDialog();
        }

        /// <summary>
        /// Opens the browser's print preview for its current document.
        /// </summary>
        private void customToolStripButton15_Click(object sender, EventArgs e)
        {
            this.customToolStripButton5.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Opens the browser's page setup dialog.
        /// </summary>
        private void customToolStripButton20_Click(object sender, EventArgs e)
        {
            this.customToolStripButton5.ShowPageSetupDialog();
        }

        /// <summary>
        /// Builds and shows the report. It runs for both report buttons and Ctrl+R. Each run
        /// rebuilds colList and dataListList, builds one SQL command on MainConnection, streams the
        /// rows, and replaces the browser document.
        /// </summary>
        private void ShowReport(object sender, EventArgs e)
        {
            // With no column checked, it shows a message and returns, and the lists from the
            // previous run stay as they were.
            if (this.customToolStripButton4.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("تعداد ستون های انتخاب شده صفر می باشد", "گستره گزارش", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }
            this.colList = new List<string>();
            this.dataListList = new List<string[]>();
            // All three casts assume Load has already filled these combos with ReportItem entries
            // and selected index 0.
            var myComboBox1 = (ReportItem)this.customToolStripComboBox7.SelectedItem;
            var myComboBox2 = (ReportItem)this.customToolStripComboBox8.SelectedItem;
            var myComboBox3 = (ReportItem)this.customToolStripComboBox9.SelectedItem;
            var myDateTimePicker1 = this.customToolStripEasyDateTime2.Value;
            var myDateTimePicker2 = this.customToolStripEasyDateTime3.Value;
            var flag = true;
            if (this.customToolStripComboBox.SelectedIndex == 1)
                flag = false;
            var text1 = "";
            var text2 = "";
            var text3 = "";
            var text4 = "";
            var text5 = "";
            var text6 = "";
            var text7 = "";
            var text8 = "";
            var str1 = "";
            // A chosen warehouse yields eight condition fragments, each a StringTable prefix
            // followed by the same Id, and one title fragment holding its label. With "all" (Id
            // 0), every fragment stays empty.
            if (myComboBox1.Id != 0)
            {
                text1 = StringTable.StringTable.GetString2(1716354657 ^ 1717509693) + myComboBox1.Id;
                text2 = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227218278) + myComboBox1.Id;
                text3 = StringTable.StringTable.GetString2(1076887155 ^ 1077691739) + myComboBox1.Id;
                text4 = StringTable.StringTable.GetString2(1751747483 ^ 1751665561) + myComboBox1.Id;
                text5 = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086154475) + myComboBox1.Id;
                text6 = StringTable.StringTable.GetString2(341681863 ^ 341599895) + myComboBox1.Id;
                text7 = StringTable.StringTable.GetString2(-157420375 ^ -158445595) + myComboBox1.Id;
                text8 = StringTable.StringTable.GetString2(1893170179 ^ 1891944345) + myComboBox1.Id;
                str1 = StringTable.StringTable.GetString2(~1362406075 ^ -1361429182) + myComboBox1.Label;
            }
            var str2 = "";
            var str3 = "";
            var str4 = "";
            // The location filter applies only when a location is chosen. If a child in
            // customToolStripComboBox9 is also chosen, the child's Id and label are used instead
            // of the location's.
            if (myComboBox2.Id != 0)
            {
                if (myComboBox3.Id == 0)
                {
                    str2 = StringTable.StringTable.GetString2(~388814184 ^ -389894073) + myComboBox2.Id;
                    str3 = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811362069) + myComboBox2.Label;
                }
                else
                {
                    str2 = StringTable.StringTable.GetString2(-702945589 ^ -704086571) + myComboBox3.Id;
                    str4 = StringTable.StringTable.GetString2(-1283141262 ^ -1282759914) + myComboBox3.Label;
                }
            }
            var num1 = 0;
            var empty = "";
            // Only the input for the current mode is read. A selection left in a hidden list is
            // ignored for the filter but still affects the title at 429.
            if (this.customToolStripComboBox12.SelectedIndex == 0)
            {
                if (this.customToolStripComboBox2.SelectedIndex > 0)
                {
                    empty = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15329868) + this.customToolStripComboBox2.Text;
                    try
                    {
                        // SelectedItem can be null or not a ReportItem when text was typed into
                        // the list. The exception is caught and num1 becomes -1.
                        num1 = ((ReportItem)this.customToolStripComboBox2.SelectedItem).Id;
                    }
                    catch
                    {
                        num1 = -1;
                    }
                }
            }
            else if (this.customToolStripComboBox12.SelectedIndex == 1)
            {
                if (this.customToolStripComboBox3.SelectedIndex > 0)
                {
                    empty = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845860533) + this.customToolStripComboBox3.Text;
                    try
                    {
                        num1 = ((ReportItem)this.customToolStripComboBox3.SelectedItem).Id;
                    }
                    catch
                    {
                        num1 = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(this.customToolStripTextBox1.Text))
            {
                empty = StringTable.StringTable.GetString2(989523572 >> 3 ^ 122760838) + this.customToolStripTextBox1.Text.Trim();
                // Free text is trimmed, and each single quote is doubled before it goes into the
                // command string. This mode appends to str2 rather than replacing it.
                str2 = str2 + StringTable.StringTable.GetString2(120645507 >> 3 ^ 16222098) + this.customToolStripTextBox1.Text.Trim().Replace("'", "''") + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040043655);
            }
            // Any nonzero num1, including -1, replaces str2 entirely, so the location fragment
            // built above is dropped when an item or group is chosen.
            if (num1 != 0)
                str2 = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 513922044) + num1;
            var str5 = "";
            if (this.customToolStripComboBox5.SelectedIndex == 1)
                str5 = StringTable.StringTable.GetString2(-1283141262 ^ -1282061642);
            else if (this.customToolStripComboBox5.SelectedIndex == 2)
                str5 = StringTable.StringTable.GetString2(1139403553 ^ 1140355287);
            // Report title: a base text plus the warehouse, location and child pieces.
            var str6 = StringTable.StringTable.GetString2(1139403553 ^ 1139471611) + str1 + str3 + str4;
            // When either item list has a real selection, the title is rebuilt from the base, the
            // warehouse piece and the item description, without the location pieces.
            if (this.customToolStripComboBox2.SelectedIndex > 0 || this.customToolStripComboBox3.SelectedIndex > 0)
                str6 = StringTable.StringTable.GetString2(~388814184 ^ -389008051) + str1 + empty;
            // Each date that is present is appended in localized form with Persian digits.
            if (myDateTimePicker1.HasValue)
                str6 = str6 + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722811806) + PersianDateUtils.PersianDateHelper.ToPersianDigits(PersianDateUtils.PersianDateHelper.LocalizeDate(myDateTimePicker1.Value));
            if (myDateTimePicker2.HasValue)
                str6 = str6 + StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601896155) + PersianDateUtils.PersianDateHelper.ToPersianDigits(PersianDateUtils.PersianDateHelper.LocalizeDate(myDateTimePicker2.Value));
            // Footer row: the first cell is a fixed caption and the other three hold totals filled
            // in after reading. It becomes null when no total column is checked.
            var strArray = new[]
                           {
                               StringTable.StringTable.GetString2(~2135269751 ^ -2135678530),
                               "",
                               "",
                               ""
                           };
            ValdaLor.Code.Utils.OpenConnection();
            // The command is assembled in stages: a head that uses text4, a date-dependent middle,
            // then the filters and the ORDER BY.
            var str7 = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62478147) + text4 + StringTable.StringTable.GetString2(740378338 ^ 741510348);
            // A start date inserts fragments built from text1, text2, text3 and text7.
            if (myDateTimePicker1.HasValue)
            {
                str7 = string.Concat(unchecked(new[]
                       {
                           str7,
                           StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175438836), text1,
                           StringTable.StringTable.GetString2(1485183426 ^ 1486214952), text1,
                           StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1685712318), text1,
                           StringTable.StringTable.GetString2(-399707475 << 1 ^ -800443722), text1,
                           StringTable.StringTable.GetString2(172830038 ^ 173994280), text2,
                           StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7338521), text3,
                           StringTable.StringTable.GetString2(1080837847 ^ 1082106743), text1,
                           StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1446651262), text7,
                           StringTable.StringTable.GetString2(1496851848 ^ 1496042338)
                       }));
            }
            // The branch depends only on the end date. With it, the fragments use text1, text2,
            // text3 and text7. Without it, the text4 to text8 set is used, even when a start date
            // is present.
            if (myDateTimePicker2.HasValue)
            {
                str7 = str7 + StringTable.StringTable.GetString2(690454965 << 6 ^ 1240695488) + text1
                       + StringTable.StringTable.GetString2(~1449846254 ^ -1450776105) + text1
                       + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 819133227) + text1
                       + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514045078) + text1
                       + StringTable.StringTable.GetString2(~388814184 ^ -389600311) + text3
                       + StringTable.StringTable.GetString2(-1283141262 ^ -1282354024) + text2
                       + StringTable.StringTable.GetString2(1358075176 ^ 1357291436) + text1
                       + StringTable.StringTable.GetString2(-395201980 << 6 ^ 477667226) + text7
                       + StringTable.StringTable.GetString2(~797863334 ^ -798654039);
            }
            else
            {
                str7 = string.Concat(unchecked(new[]
                       {
                           str7,
                           StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18259240), text4,
                           StringTable.StringTable.GetString2(1757446115 ^ 1758750615), text4,
                           StringTable.StringTable.GetString2(-1283141262 ^ -1282355776), text4,
                           StringTable.StringTable.GetString2(508958356 << 6 ^ -1785625586), text4,
                           StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -235156430), text6,
                           StringTable.StringTable.GetString2(867080685 ^ 867872813), text5,
                           StringTable.StringTable.GetString2(~388814184 ^ -389610315), text4,
                           StringTable.StringTable.GetString2(1506261924 + 1588046727 ^ -1199876365), text8,
                           StringTable.StringTable.GetString2(341681863 ^ 340374839)
                       }));
            }
            // Filters come after the date fragments: the location or item condition, then the
            // extra condition, then the sort clause.
            str7 = str7 + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235151440) + str2 + str5 + this.GetOrderByString();
            var cmd = new OleDbCommand(str7, Core.Shared.DatabaseHelper.MainConnection);
            // OleDb binds parameters by position, not by name, so adding the start date before the
            // end date must match the placeholder order in the text. Only the Date part is bound,
            // which drops the time of day.
            if (myDateTimePicker1.HasValue)
                cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239534314), myDateTimePicker1.Value.Date);
            if (myDateTimePicker2.HasValue)
                cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1073899485 ^ -1074021247), myDateTimePicker2.Value.Date);
            var reader = cmd.ExecuteReader();
            // Headers follow checked-list order, which matches the projection below.
            foreach (var obj in this.customToolStripButton4.CheckedItems)
                this.colList.Add(obj.ToString());
            var total1 = 0.0;
            var total2 = 0.0;
            var total3 = 0.0;
            // flag2 stays true only while every row has the same value as the first row in one
            // column. The first footer total is shown only in that case.
            var flag2 = true;
            var flag3 = true;
            var text9 = "";
            var num2 = 0;
            while (reader.Read())
            {
                if (flag3)
                {
                    text9 = reader[StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601490043)].ToString();
                    flag3 = false;
                }
                if (text9 != reader[StringTable.StringTable.GetString2(-357058059 ^ -357047095)].ToString())
                    flag2 = false;
                // d1 to d5 are parsed from the reader's text with double.Parse. A DBNull gives an
                // empty string and throws FormatException.
                var d1 = double.Parse(reader[StringTable.StringTable.GetString2(-702945589 ^ -703734735)].ToString());
                var d2 = double.Parse(reader[StringTable.StringTable.GetString2(650809123 >> 3 ^ 80571120)].ToString());
                var d3 = double.Parse(reader[StringTable.StringTable.GetString2(7287340 ^ 8063238)].ToString());
                var d4 = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571556021)].ToString());
                var d5 = double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432484971)].ToString());
                // In comparison modes above 0, MyComparer returning true skips the row before it
                // is numbered or added to the totals.
                if (this.customToolStripComboBox13.SelectedIndex > 0 && this.MyComparer(d4, d5))
                    continue;
                // The row number counts kept rows only. For example, if rows 2 and 3 of the reader
                // are skipped, the fourth reader row is numbered 2.
                ++num2;
                var index = 0;
                // Full row with one slot per checked-list item. The 24 writes below fill slots in
                // list order, so the list needs at least 24 items, or IndexOutOfRangeException is
                // thrown.
                var strArray2 = new string[this.customToolStripButton4.Items.Count];
                strArray2[index++] = num2.ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209837464)].ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438640761)].ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577079843)].ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684693560)].ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(1076887155 ^ 1076455691)].ToString();
                strArray2[index++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader[StringTable.StringTable.GetString2(-1283141262 ^ -1283307804)].ToString());
                strArray2[index++] = ValdaLor.Classes.StringTools.AddHiddenChar(reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634602219)].ToString());
                strArray2[index++] = reader[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208797718)].ToString();
                strArray2[index++] = reader[StringTable.StringTable.GetString2(-1747812338 ^ -1748821464)].ToString();
                // The value is read as text and must be "True" or "False", and one of two fixed
                // strings is shown.
                if (bool.Parse(reader[StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234102062)].ToString()))
                    strArray2[index++] = StringTable.StringTable.GetString2(1716354657 ^ 1717395847);
                else
                    strArray2[index++] = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685725460);
                // The second ToNumberString argument is true for some numeric columns and false
                // for others, so their formatting differs.
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122545712)].ToString()), true);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(844478017 << 6 ^ -1787014766)].ToString()), true);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(650809123 >> 3 ^ 80406812)].ToString()), true);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(~1745065628 ^ -1745891261)].ToString()), true);
                strArray2[index++] = reader[StringTable.StringTable.GetString2(341681863 ^ 341703675)].ToString();
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493639875)].ToString()), false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124356528)].ToString()), false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(d1, false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(d2, false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(d3, false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(d4, false);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109580054)].ToString()), true);
                strArray2[index++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445341954)].ToString()), true);
                // total1 adds the same d4 that MyComparer tested, and total2 and total3 add two
                // further reader columns.
                total1 += d4;
                total2 += double.Parse(reader[StringTable.StringTable.GetString2(523185688 ^ 524217422)].ToString());
                total3 += double.Parse(reader[StringTable.StringTable.GetString2(-500968699 ^ -500419347)].ToString());
                var index2 = 0;
                var strArray3 = new string[this.colList.Count];
                // Copies only checked slots, in order. For example, with items 0 and 2 checked,
                // the stored row is [strArray2[0], strArray2[2]].
                for (var index3 = 0; index3 < this.customToolStripButton4.Items.Count; ++index3)
                {
                    if (this.customToolStripButton4.GetItemChecked(index3))
                    {
                        strArray3[index2] = strArray2[index3];
                        ++index2;
                    }
                }
                this.dataListList.Add(strArray3);
            }
            // The reader and connection are closed before the HTML is built.
            reader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            var flag4 = true;
            // The three footer totals are tied to the third-to-last, second-to-last and last
            // items. For example, with only the last checked, the footer is [caption, "", "",
            // total3].
            if (this.customToolStripButton4.GetItemChecked(this.customToolStripButton4.Items.Count - 3) & flag2)
            {
                strArray[1] = ValdaLor.Code.Utils.ToNumberString(total1, false);
                flag4 = false;
            }
            if (this.customToolStripButton4.GetItemChecked(this.customToolStripButton4.Items.Count - 2))
            {
                strArray[2] = ValdaLor.Code.Utils.ToNumberString(total2, true);
                flag4 = false;
            }
            if (this.customToolStripButton4.GetItemChecked(this.customToolStripButton4.Items.Count - 1))
            {
                strArray[3] = ValdaLor.Code.Utils.ToNumberString(total3, true);
                flag4 = false;
            }
            // With none of those three columns checked, null is passed so the table has no footer.
            if (flag4)
                strArray = null;
            this.customToolStripButton5.Refresh();
            // The builder gets the title, headers, rows, footer or null, the paper flag, and null
            // as its final argument.
            this.customToolStripButton5.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(str6, this.colList, this.dataListList, strArray, flag, null);
        }

        /// <summary>
        /// Reloads customToolStripComboBox9 with COLUMNS rows whose PARENT_ID equals the chosen
        /// location's Id, after an "all" entry. With "all" chosen, that is Id 0, so rows with
        /// PARENT_ID 0 are loaded. It finishes by selecting index 0.
        /// </summary>
        private void ChangeColType(object sender, EventArgs e)
        {
            var myComboBox1 = (ReportItem)this.customToolStripComboBox8.SelectedItem;
            this.customToolStripComboBox9.Items.Clear();
            var cbi = new ReportItem
                      {
                          Label = "همه",
                          Id = 0
                      };
            this.customToolStripComboBox9.Items.Add(cbi);
            ValdaLor.Code.Utils.OpenConnection();
            // The Id is an int, so the command text is built by concatenating the number directly.
            var reader = new OleDbCommand("SELECT * FROM COLUMNS WHERE PARENT_ID="+myComboBox1.Id, Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                cbi = new ReportItem
                      {
                          Label = reader["NAME"].ToString(),
                          Id = (int)reader["ID"]
                      };
                this.customToolStripComboBox9.Items.Add(cbi);
            }
            reader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            this.customToolStripComboBox9.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the headers and rows of the last ShowReport run to the file chosen in the
        /// dialog. It refuses when the browser has no document or the last run produced no headers.
        /// </summary>
        private void customToolStripButton8_Click(object sender, EventArgs e)
        {
            if (this.customToolStripButton5.DocumentText == "" || this.colList.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("لطفا ابتدا گزارش را ایجاد کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            if (this.customSaveFileDialog.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(this.customSaveFileDialog.FileName, this.colList, this.dataListList);
        }

        /// <summary>
        /// Exports the browser's current document as PDF, and refuses when the document text is
        /// empty.
        /// </summary>
        private void customToolStripButton12_Click(object sender, EventArgs e)
        {
            if (this.customToolStripButton5.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("لطفا ابتدا گزارش را ایجاد کنید", "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(this.customToolStripButton5);
        }

        /// <summary>
        /// Date preset handler. For index 1 and above, both dates start as today and Utils.SetDates
        /// adjusts them from the preset index before they are written back to the pickers.
        /// </summary>
        private void customToolStripEasyDateTime1_ValueChanged(object sender, EventArgs e)
        {
            if (this.customToolStripComboBox11.SelectedIndex <= 0)
                return;
            DateTime? nullable1 = new DateTime?(DateTime.Today);
            DateTime? nullable2 = new DateTime?(DateTime.Today);
            ValdaLor.Code.Utils.SetDates(this.customToolStripComboBox11.SelectedIndex, ref nullable1, ref nullable2);
            this.customToolStripEasyDateTime2.Value = nullable1;
            this.customToolStripEasyDateTime3.Value = nullable2;
        }

        /// <summary>
        /// Shows exactly one item input for the filter mode: the item list for 0, the second list
        /// for 1, and the text box for anything else.
        /// </summary>
        private void customToolStripComboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.customToolStripComboBox12.SelectedIndex == 0)
            {
                this.customToolStripComboBox2.Visible = true;
                this.customToolStripComboBox3.Visible = this.customToolStripTextBox1.Visible = false;
            }
            else if (this.customToolStripComboBox12.SelectedIndex == 1)
            {
                this.customToolStripComboBox3.Visible = true;
                this.customToolStripComboBox2.Visible = this.customToolStripTextBox1.Visible = false;
            }
            else
            {
                this.customToolStripTextBox1.Visible = true;
                this.customToolStripComboBox2.Visible = this.customToolStripComboBox3.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the left panel and swaps the arrow image on
        /// customToolStripButton10 to match.
        /// </summary>
        private void customToolStripButton10_Click(object sender, EventArgs e)
        {
            if (this.customToolStripButton6.Panel1Collapsed)
            {
                this.customToolStripButton6.Panel1Collapsed = false;
                this.customToolStripButton6.Panel1.Show();
                this.customToolStripButton10.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                this.customToolStripButton6.Panel1Collapsed = true;
                this.customToolStripButton6.Panel1.Hide();
                this.customToolStripButton10.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together, and switches the arrow image on
        /// customToolStripButton12.
        /// </summary>
        private void customToolStripButton13_Click(object sender, EventArgs e)
        {
            if (this.customToolStrip2.Visible)
            {
                this.customToolStrip2.Visible = this.customToolStrip3.Visible = false;
                this.customToolStripButton12.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.customToolStrip2.Visible = this.customToolStrip3.Visible = true;
                this.customToolStripButton12.Image = Properties.Resources.up_1_16;
            }
        }

        private void SelectAll(object sender, EventArgs e)
        {
            for (var i = 0; i < this.customToolStripButton4.Items.Count; i++)
                this.customToolStripButton4.SetItemChecked(i, true);
        }

        private void DeSelectAll(object sender, EventArgs e)
        {
            for (var i = 0; i < this.customToolStripButton4.Items.Count; i++)
                this.customToolStripButton4.SetItemChecked(i, false);
        }

        /// <summary>
        /// Checks every column, then unchecks the saved hidden ones. Unlike Load, it does not look
        /// at the saved UseCustomShow flag.
        /// </summary>
        private void ResetAll(object sender, EventArgs e)
        {
            var cs = ValdaLor.Classes.CustomShow.GetList(this.Text);
            for (var i = 0; i < this.customToolStripButton4.Items.Count; i++)
                this.customToolStripButton4.SetItemChecked(i, true);
            foreach (var cshow in cs)
            {
                var i = this.customToolStripButton4.Items.IndexOf(cshow.ColumnNameFa);
                if (i >= 0)
                    this.customToolStripButton4.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Flips the first sort level direction through the property, so the button image follows.
        /// </summary>
        private void ShowDirection1(object sender, EventArgs e)
        {
            this.Level1Ascending = !this.Level1Ascending;
        }

        private void ShowDirection2(object sender, EventArgs e)
        {
            this.Level2Ascending = !this.Level2Ascending;
        }

        /// <summary>
        /// Saves the current preferences under the form's Text. A new record gets the ID returned
        /// by Insert, and an existing one keeps its ID and is updated. UseCustomShow is always
        /// saved as true, and the level names are the raw combo texts.
        /// </summary>
        private void customToolStripButton14_Click(object sender, EventArgs e)
        {
            var cs = ValdaLor.Classes.CustomSort.Get(this.Text);
            var cs2 = new ValdaLor.Classes.CustomSort(0, this.Text)
                      {
                          Level1Name = this.customComboBox3.Text,
                          Level1Asc = this.Level1Ascending,
                          Level2Name = this.customComboBox4.Text,
                          Level2Asc = this.Level2Ascending,
                          UseCustomShow = true
                      };
            if (cs == null)
                cs2.ID = ValdaLor.Classes.CustomSort.Insert(cs2);
            else
            {
                cs2.ID = cs.ID;
                ValdaLor.Classes.CustomSort.Update(cs2);
            }
            var cslist = new List<ValdaLor.Classes.CustomShow>();
            // Each unchecked column is stored as a hidden column. The (string) cast expects every
            // checked-list item to be a string.
            for (var i = 0; i < this.customToolStripButton4.Items.Count; i++)
            {
                if (!this.customToolStripButton4.GetItemChecked(i))
                {
                    var cs3 = new ValdaLor.Classes.CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)this.customToolStripButton4.Items[i]
                    };
                    cslist.Add(cs3);
                }
            }
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, cslist);
            ValdaLor.Controls.MessageBoxFa.Show("تنظیمات ذخیره سازی گردید", "موفقیت", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a sort display name to a field name through pairs of StringTable lookups using
        /// exact string equality. A name with no match returns an empty string, which leaves that
        /// level out of ORDER BY.
        /// </summary>
        private string GetFieldName(string name)
        {
            var fieldName = "";
            if (name == StringTable.StringTable.GetString2(~1745065628 ^ -1745071861))
                fieldName = StringTable.StringTable.GetString2(-1073899485 ^ -1075052261);
            else if (name == StringTable.StringTable.GetString2(1320919480 ^ 1320730370))
                fieldName = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477956172);
            else if (name == StringTable.StringTable.GetString2(-832621652 ^ -832830646))
                fieldName = StringTable.StringTable.GetString2(121189729 ^ 120106227);
            else if (name == StringTable.StringTable.GetString2(960977845 ^ 960979849))
                fieldName = StringTable.StringTable.GetString2(960977845 ^ 961471919);
            else if (name == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228296648))
                fieldName = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468308657);
            else if (name == StringTable.StringTable.GetString2(-58935414 ^ -58746830))
                fieldName = StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101249159);
            else if (name == StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61457257))
                fieldName = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634734749);
            else if (name == StringTable.StringTable.GetString2(-1105059125 ^ -1105128733))
                fieldName = StringTable.StringTable.GetString2(-702945589 ^ -704086835);
            else if (name == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438295438))
                fieldName = StringTable.StringTable.GetString2(973781915 ^ 974856637);
            else if (name == StringTable.StringTable.GetString2(-1843518062 ^ -1843589798))
                fieldName = StringTable.StringTable.GetString2(-702945589 ^ -704086905);
            else if (name == StringTable.StringTable.GetString2(740378338 ^ 740805640))
                fieldName = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235001618);
            else if (name == StringTable.StringTable.GetString2(960977845 ^ 960614581))
                fieldName = StringTable.StringTable.GetString2(206248768 ^ 207280786);
            else if (name == StringTable.StringTable.GetString2(1483675461 ^ 1483316343))
                fieldName = StringTable.StringTable.GetString2(973781915 ^ 974717795);
            else if (name == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275873587))
                fieldName = StringTable.StringTable.GetString2(53269270 ^ 54487606);
            else if (name == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817970069))
                fieldName = StringTable.StringTable.GetString2(844479089 ^ 844490573);
            else if (name == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1277098311))
                fieldName = StringTable.StringTable.GetString2(~388814184 ^ -390032419);
            else if (name == StringTable.StringTable.GetString2(-1707147642 ^ -1708472886))
                fieldName = StringTable.StringTable.GetString2(1893170179 ^ 1891943785);
            else if (name == StringTable.StringTable.GetString2(-426321768 ^ -427629628))
                fieldName = StringTable.StringTable.GetString2(-2104748461 ^ -2103463975);
            else if (name == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1837943656))
                fieldName = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147840503);
            else if (name == StringTable.StringTable.GetString2(-1006833710 ^ -1007890452))
                fieldName = StringTable.StringTable.GetString2(53269270 ^ 54487314);
            else if (name == StringTable.StringTable.GetString2(341681863 ^ 340368739))
                fieldName = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494809253);
            else if (name == StringTable.StringTable.GetString2(-357058059 ^ -358383071))
                fieldName = StringTable.StringTable.GetString2(-295551850 ^ -294549780);
            else if (name == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570723529))
                fieldName = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 362813749);
            return fieldName;
        }

        /// <summary>
        /// Returns true when the row should be skipped. Each value goes through ToNumberStringList,
        /// has its commas removed and is parsed again. When the input is negative, the parsed
        /// value's sign is then flipped.
        /// </summary>
        private bool MyComparer(double bp1, double bp2)
        {
            var s1 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(bp1, false).Replace(",", ""));
            if (bp1 < 0.0)
                s1 *= -1.0;
            var s2 = double.Parse(ValdaLor.Code.Utils.ToNumberStringList(bp2, false).Replace(",", ""));
            if (bp2 < 0.0)
                s2 *= -1.0;
            // Modes 1 to 5 test s1 against zero, and modes 6 to 10 test s1 against s2. Each mode
            // keeps only rows that meet its relation. For example, mode 6 with s1 = 3 and s2 = 5
            // keeps the row, since 3 < 5. Any other index keeps every row.
            switch (this.customToolStripComboBox13.SelectedIndex)
            {
                case 1:
                    if (!(s1 < 0.0))
                        return true;
                    break;
                case 2:
                    if (!(s1 <= 0.0))
                        return true;
                    break;
                case 3:
                    if (s1 != 0.0)
                        return true;
                    break;
                case 4:
                    if (!(s1 >= 0.0))
                        return true;
                    break;
                case 5:
                    if (!(s1 > 0.0))
                        return true;
                    break;
                case 6:
                    if (!(s1 < s2))
                        return true;
                    break;
                case 7:
                    if (!(s1 <= s2))
                        return true;
                    break;
                case 8:
                    if (s1 != s2)
                        return true;
                    break;
                case 9:
                    if (!(s1 >= s2))
                        return true;
                    break;
                case 10:
                    if (!(s1 > s2))
                        return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// KeyPreview is true, so the form sees these keys first: Ctrl+R runs the report, Ctrl+P
        /// prints, Ctrl+Q previews, Ctrl+X exports Excel, and Ctrl+T exports PDF.
        /// </summary>
        private void CustomInvReportForm_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
                this.customToolStripButton5.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                this.customToolStripButton5.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                customToolStripButton8_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                customToolStripButton12_Click(sender, e);
        }

        /// <summary>
        /// Disposes the component container, which holds the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers: both report buttons, print,
        /// preview, setup, Excel, PDF, the panel toggles, the column select, deselect, reset and
        /// save buttons, the sort direction buttons, and the location, mode and date preset
        /// changes. The comparison combo lists 11 entries, matching MyComparer's modes 0 to 10. The
        /// second item list and the text box start hidden, and KeyPreview is enabled for the
        /// shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(KardeksInvReportForm));
            this.customSaveFileDialog = new SaveFileDialog();
            this.customToolStripButton6 = new SplitContainer();
            this.customToolStripButton4 = new CheckedListBox();
            this.customGroupBox = new GroupBox();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.customButton6 = new Button();
            this.customComboBox3 = new ComboBox();
            this.customComboBox4 = new ComboBox();
            this.customButton5 = new Button();
            this.customLabel21 = new Label();
            this.customLabel10 = new Label();
            this.customStatusStrip3 = new StatusStrip();
            this.customToolStripButton11 = new ToolStripButton();
            this.attributeToolStripButton = new ToolStripButton();
            this.postToolStripButton = new ToolStripButton();
            this.customToolStripButton13 = new ToolStripButton();
            this.customButton1 = new Button();
            this.customToolStripButton5 = new WebBrowser();
            this.customToolStrip2 = new ToolStrip();
            this.customToolStripLabel11 = new ToolStripLabel();
            this.customToolStripComboBox7 = new ToolStripComboBox();
            this.customToolStripLabel12 = new ToolStripLabel();
            this.customToolStripComboBox8 = new ToolStripComboBox();
            this.customToolStripLabel13 = new ToolStripLabel();
            this.customToolStripComboBox9 = new ToolStripComboBox();
            this.customToolStripComboBox12 = new ToolStripComboBox();
            this.customToolStripComboBox2 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.customToolStripComboBox3 = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.customToolStripTextBox1 = new ToolStripTextBox();
            this.customToolStrip = new ToolStrip();
            this.customToolStripButton3 = new ToolStripButton();
            this.customToolStripButton2 = new ToolStripButton();
            this.customToolStripButton = new ToolStripButton();
            this.customToolStripSeparator = new ToolStripSeparator();
            this.customToolStripComboBox = new ToolStripComboBox();
            this.customToolStripButton7 = new ToolStripButton();
            this.customToolStripButton8 = new ToolStripButton();
            this.customToolStripButton9 = new ToolStripButton();
            this.customToolStripButton12 = new ToolStripButton();
            this.customToolStrip3 = new ToolStrip();
            this.customToolStripButton10 = new ToolStripButton();
            this.customToolStripLabel4 = new ToolStripLabel();
            this.customToolStripComboBox13 = new ToolStripComboBox();
            this.customToolStripLabel5 = new ToolStripLabel();
            this.customToolStripComboBox5 = new ToolStripComboBox();
            this.customToolStripLabel1 = new ToolStripLabel();
            this.customToolStripEasyDateTime2 = new ValdaLor.ToolStripEasyDateTime();
            this.customToolStripLabel2 = new ToolStripLabel();
            this.customToolStripEasyDateTime3 = new ValdaLor.ToolStripEasyDateTime();
            this.customToolStripLabel3 = new ToolStripLabel();
            this.customToolStripComboBox11 = new ToolStripComboBox();
            this.customToolTip = new ToolTip(this.components);
            this.customToolStripButton6.Panel1.SuspendLayout();
            this.customToolStripButton6.Panel2.SuspendLayout();
            this.customToolStripButton6.SuspendLayout();
            this.customGroupBox.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.customStatusStrip3.SuspendLayout();
            this.customToolStrip2.SuspendLayout();
            this.customToolStrip.SuspendLayout();
            this.customToolStrip3.SuspendLayout();
            this.SuspendLayout();
            // 
            // customSaveFileDialog
            // 
            this.customSaveFileDialog.FileName = "Report";
            this.customSaveFileDialog.Filter = "فایل های اکسل|*.xls|همه فایلها|*.*";
            // 
            // customToolStripButton6
            // 
            this.customToolStripButton6.Dock = DockStyle.Fill;
            this.customToolStripButton6.FixedPanel = FixedPanel.Panel1;
            this.customToolStripButton6.Location = new System.Drawing.Point(0, 75);
            this.customToolStripButton6.Name = "customToolStripButton6";
            this.customToolStripButton6.Panel1.Controls.Add(this.customToolStripButton4);
            this.customToolStripButton6.Panel1.Controls.Add(this.customGroupBox);
            this.customToolStripButton6.Panel1.Controls.Add(this.customStatusStrip3);
            this.customToolStripButton6.Panel1.Controls.Add(this.customButton1);
            this.customToolStripButton6.Panel1.RightToLeft = RightToLeft.Yes;
            this.customToolStripButton6.Panel2.Controls.Add(this.customToolStripButton5);
            this.customToolStripButton6.Panel2.RightToLeft = RightToLeft.Yes;
            this.customToolStripButton6.Size = new System.Drawing.Size(1362, 336);
            this.customToolStripButton6.SplitterDistance = 200;
            this.customToolStripButton6.TabIndex = 10;
            // 
            // customToolStripButton4
            // 
            this.customToolStripButton4.Dock = DockStyle.Fill;
            this.customToolStripButton4.FormattingEnabled = true;
            this.customToolStripButton4.Items.AddRange(unchecked(
                    new object[]
                    {
                        StringTable.StringTable.GetString2(~830851839 ^ -830861988),
                        StringTable.StringTable.GetString2(-1749757769 ^ -1749751585),
                        StringTable.StringTable.GetString2(1314539880 ^ 1314478034),
                        StringTable.StringTable.GetString2(-(1601474887) ^ -1601675681),
                        StringTable.StringTable.GetString2(844478017 << 6 ^ -1787975556),
                        StringTable.StringTable.GetString2(206248768 ^ 206058730),
                        StringTable.StringTable.GetString2(7287340 ^ 7085460),
                        StringTable.StringTable.GetString2(1985665206 ^ 1985607536),
                        StringTable.StringTable.GetString2(~830851839 ^ -830929624),
                        StringTable.StringTable.GetString2(1243953438 ^ 1244006744),
                        StringTable.StringTable.GetString2(-357058059 ^ -357265091),
                        StringTable.StringTable.GetString2(53269270 ^ 54062854),
                        StringTable.StringTable.GetString2(844479089 ^ 843155013),
                        StringTable.StringTable.GetString2(-2060120776 ^ -2060049692),
                        StringTable.StringTable.GetString2(844479089 ^ 844532339),
                        StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156145422),
                        StringTable.StringTable.GetString2(1614549262 ^ 1613244976),
                        StringTable.StringTable.GetString2(-844885141 ^ -844093401),
                        StringTable.StringTable.GetString2(-(101133407) ^ -101914371),
                        StringTable.StringTable.GetString2(-699391404 ^ -700180008),
                        StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846503337),
                        StringTable.StringTable.GetString2(-1283141262 ^ -1282348330),
                        StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109862168),
                        StringTable.StringTable.GetString2(-2092720775 << 3 ^ 436787020)
                    }));
            this.customToolStripButton4.Location = new System.Drawing.Point(0, 171);
            this.customToolStripButton4.Name = "customToolStripButton4";
            this.customToolStripButton4.Size = new System.Drawing.Size(200, 143);
            this.customToolStripButton4.TabIndex = 10;
            // 
            // customGroupBox
            // 
            this.customGroupBox.AutoSize = true;
            this.customGroupBox.Controls.Add(this.tableLayoutPanel);
            this.customGroupBox.Dock = DockStyle.Top;
            this.customGroupBox.Location = new System.Drawing.Point(0, 60);
            this.customGroupBox.Name = "customGroupBox";
            this.customGroupBox.Size = new System.Drawing.Size(200, 111);
            this.customGroupBox.TabIndex = 37;
            this.customGroupBox.TabStop = false;
            this.customGroupBox.Text = "ترتیب نمایش داده ها";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel.Controls.Add(this.customButton6, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.customComboBox3, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.customComboBox4, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.customButton5, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.customLabel21, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.customLabel10, 1, 0);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845463057), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel.Margin = new Padding(1);
            this.tableLayoutPanel.Name = "tableLayoutPanel1";
            this.tableLayoutPanel.Padding = new Padding(0, 3, 0, 3);
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(194, 91);
            this.tableLayoutPanel.TabIndex = 23;
            // 
            // customButton6
            // 
            this.customButton6.Dock = DockStyle.Fill;
            this.customButton6.Image = Properties.Resources.up_1_16;
            this.customButton6.Location = new System.Drawing.Point(1, 59);
            this.customButton6.Margin = new Padding(1);
            this.customButton6.Name = "customButton6";
            this.customButton6.Size = new System.Drawing.Size(48, 28);
            this.customButton6.TabIndex = 32;
            this.customButton6.UseVisualStyleBackColor = true;
            this.customButton6.Click += new EventHandler(this.ShowDirection2);
            // 
            // customComboBox3
            // 
            this.customComboBox3.Dock = DockStyle.Fill;
            this.customComboBox3.DropDownHeight = 300;
            this.customComboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox3.DropDownWidth = 142;
            this.customComboBox3.FormattingEnabled = true;
            this.customComboBox3.IntegralHeight = false;
            this.customComboBox3.Location = new System.Drawing.Point(51, 29);
            this.customComboBox3.Margin = new Padding(1);
            this.customComboBox3.Name = "customComboBox3";
            this.customComboBox3.Size = new System.Drawing.Size(142, 22);
            this.customComboBox3.TabIndex = 30;
            // 
            // customComboBox4
            // 
            this.customComboBox4.Dock = DockStyle.Fill;
            this.customComboBox4.DropDownHeight = 300;
            this.customComboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customComboBox4.FormattingEnabled = true;
            this.customComboBox4.IntegralHeight = false;
            this.customComboBox4.Location = new System.Drawing.Point(51, 59);
            this.customComboBox4.Margin = new Padding(1);
            this.customComboBox4.Name = "customComboBox4";
            this.customComboBox4.Size = new System.Drawing.Size(142, 22);
            this.customComboBox4.TabIndex = 29;
            // 
            // customButton5
            // 
            this.customButton5.Dock = DockStyle.Fill;
            this.customButton5.Image = Properties.Resources.up_1_16;
            this.customButton5.Location = new System.Drawing.Point(1, 29);
            this.customButton5.Margin = new Padding(1);
            this.customButton5.Name = "customButton5";
            this.customButton5.Size = new System.Drawing.Size(48, 28);
            this.customButton5.TabIndex = 31;
            this.customButton5.UseVisualStyleBackColor = true;
            this.customButton5.Click += new EventHandler(this.ShowDirection1);
            // 
            // customLabel21
            // 
            this.customLabel21.Dock = DockStyle.Fill;
            this.customLabel21.Location = new System.Drawing.Point(53, 3);
            this.customLabel21.Name = "customLabel21";
            this.customLabel21.Size = new System.Drawing.Size(138, 25);
            this.customLabel21.TabIndex = 34;
            this.customLabel21.Text = "ستون جزء";
            this.customLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customLabel10
            // 
            this.customLabel10.AutoSize = true;
            this.customLabel10.Dock = DockStyle.Fill;
            this.customLabel10.Location = new System.Drawing.Point(1, 4);
            this.customLabel10.Margin = new Padding(1);
            this.customLabel10.Name = "customLabel10";
            this.customLabel10.Size = new System.Drawing.Size(48, 23);
            this.customLabel10.TabIndex = 35;
            this.customLabel10.Text = "اندازه";
            this.customLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // customStatusStrip3
            // 
            this.customStatusStrip3.Items.AddRange(
                    new ToolStripItem[]
                    {
                        this.customToolStripButton11,
                        this.attributeToolStripButton,
                        this.postToolStripButton,
                        this.customToolStripButton13
                    });
            this.customStatusStrip3.Location = new System.Drawing.Point(0, 314);
            this.customStatusStrip3.Name = "customStatusStrip3";
            this.customStatusStrip3.ShowItemToolTips = true;
            this.customStatusStrip3.Size = new System.Drawing.Size(200, 22);
            this.customStatusStrip3.TabIndex = 29;
            this.customStatusStrip3.Text = "customStatusStrip3";
            // 
            // customToolStripButton11
            // 
            this.customToolStripButton11.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.customToolStripButton11.Image = Properties.Resources.SelectAll_16;
            this.customToolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton11.Name = "customToolStripButton11";
            this.customToolStripButton11.Size = new System.Drawing.Size(23, 20);
            this.customToolStripButton11.ToolTipText = "انتخاب همه";
            this.customToolStripButton11.Click += new EventHandler(this.SelectAll);
            // 
            // attributeToolStripButton
            // 
            this.attributeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.attributeToolStripButton.Image = Properties.Resources.DeselectAll_16;
            this.attributeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.attributeToolStripButton.Name = "attributeToolStripButton";
            this.attributeToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.attributeToolStripButton.ToolTipText = "عدم انتخاب همه";
            this.attributeToolStripButton.Click += new EventHandler(this.DeSelectAll);
            // 
            // postToolStripButton
            // 
            this.postToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.postToolStripButton.Image = Properties.Resources.SelectDefault_16;
            this.postToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.postToolStripButton.Name = "postToolStripButton";
            this.postToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.postToolStripButton.ToolTipText = "انتخاب پیش فرض";
            this.postToolStripButton.Click += new EventHandler(this.ResetAll);
            // 
            // customToolStripButton13
            // 
            this.customToolStripButton13.Alignment = ToolStripItemAlignment.Right;
            this.customToolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.customToolStripButton13.Image = Properties.Resources.Save_16;
            this.customToolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton13.Name = "customToolStripButton13";
            this.customToolStripButton13.Size = new System.Drawing.Size(23, 20);
            this.customToolStripButton13.ToolTipText = "ذخیره سازی (Ctrl+S)";
            this.customToolStripButton13.Click += new EventHandler(this.customToolStripButton14_Click);
            // 
            // customButton1
            // 
            this.customButton1.Dock = DockStyle.Top;
            this.customButton1.Image = Properties.Resources.Report_48;
            this.customButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.customButton1.Location = new System.Drawing.Point(0, 0);
            this.customButton1.Name = "customButton1";
            this.customButton1.Size = new System.Drawing.Size(200, 60);
            this.customButton1.TabIndex = 27;
            this.customButton1.Text = "گزارش";
            this.customButton1.UseVisualStyleBackColor = true;
            this.customButton1.Click += new EventHandler(this.ShowReport);
            // 
            // customToolStripButton5
            // 
            this.customToolStripButton5.Dock = DockStyle.Fill;
            this.customToolStripButton5.Location = new System.Drawing.Point(0, 0);
            this.customToolStripButton5.MinimumSize = new System.Drawing.Size(20, 20);
            this.customToolStripButton5.Name = "customToolStripButton5";
            this.customToolStripButton5.Size = new System.Drawing.Size(1158, 336);
            this.customToolStripButton5.TabIndex = 9;
            // 
            // customToolStrip2
            // 
            this.customToolStrip2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1076887155 ^ 1076887029), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStrip2.Items.AddRange(
                    new ToolStripItem[]
                    {
                        this.customToolStripLabel11,
                        this.customToolStripComboBox7,
                        this.customToolStripLabel12,
                        this.customToolStripComboBox8,
                        this.customToolStripLabel13,
                        this.customToolStripComboBox9,
                        this.customToolStripComboBox12,
                        this.customToolStripComboBox2,
                        this.customToolStripComboBox3,
                        this.customToolStripTextBox1
                    });
            this.customToolStrip2.Location = new System.Drawing.Point(0, 25);
            this.customToolStrip2.Name = "customToolStrip2";
            this.customToolStrip2.Size = new System.Drawing.Size(1362, 25);
            this.customToolStrip2.TabIndex = 11;
            this.customToolStrip2.Text = "customToolStrip2";
            // 
            // customToolStripLabel11
            // 
            this.customToolStripLabel11.Name = "customToolStripLabel11";
            this.customToolStripLabel11.Size = new System.Drawing.Size(29, 22);
            this.customToolStripLabel11.Text = StringTable.StringTable.GetString2(~1967697360 ^ -1967510511);
            // 
            // customToolStripComboBox7
            // 
            this.customToolStripComboBox7.AccessibleName = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580178201);
            this.customToolStripComboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox7.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox7.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337077858), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox7.Name = "customToolStripComboBox7";
            this.customToolStripComboBox7.Size = new System.Drawing.Size(100, 25);
            // 
            // customToolStripLabel12
            // 
            this.customToolStripLabel12.Name = "customToolStripLabel12";
            this.customToolStripLabel12.Size = new System.Drawing.Size(33, 22);
            this.customToolStripLabel12.Text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572322861);
            // 
            // customToolStripComboBox8
            // 
            this.customToolStripComboBox8.AccessibleName = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577260641);
            this.customToolStripComboBox8.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox8.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox8.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1320919480 ^ 1320919614), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox8.Name = "customToolStripComboBox8";
            this.customToolStripComboBox8.Size = new System.Drawing.Size(100, 25);
            this.customToolStripComboBox8.SelectedIndexChanged += new EventHandler(this.ChangeColType);
            // 
            // customToolStripLabel13
            // 
            this.customToolStripLabel13.Name = "customToolStripLabel13";
            this.customToolStripLabel13.Size = new System.Drawing.Size(45, 22);
            this.customToolStripLabel13.Text = StringTable.StringTable.GetString2(-1500320458 ^ -1499491556);
            // 
            // customToolStripComboBox9
            // 
            this.customToolStripComboBox9.AccessibleName = StringTable.StringTable.GetString2(-715086434 ^ -714893960);
            this.customToolStripComboBox9.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox9.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox9.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1942778350 ^ 1942778472), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox9.Name = "customToolStripComboBox9";
            this.customToolStripComboBox9.Size = new System.Drawing.Size(100, 25);
            // 
            // customToolStripComboBox12
            // 
            this.customToolStripComboBox12.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox12.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox12.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493717873), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox12.Items.AddRange(
                    new object[]
                    {
                        StringTable.StringTable.GetString2(690454965 << 6 ^ 1240248616),
                        StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445250130),
                        StringTable.StringTable.GetString2(-1749757769 ^ -1749339209)
                    });
            this.customToolStripComboBox12.Name = "customToolStripComboBox12";
            this.customToolStripComboBox12.Size = new System.Drawing.Size(100, 25);
            this.customToolStripComboBox12.SelectedIndexChanged += new EventHandler(this.customToolStripComboBox4_SelectedIndexChanged);
            // 
            // customToolStripComboBox2
            // 
            this.customToolStripComboBox2.AccessibleName = StringTable.StringTable.GetString2(-715086434 ^ -715088478);
            this.customToolStripComboBox2.DropDownHeight = 300;
            this.customToolStripComboBox2.DropDownWidth = 300;
            this.customToolStripComboBox2.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1500320458 ^ -1500320080), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox2.HighlightMatches = false;
            this.customToolStripComboBox2.IntegralHeight = false;
            this.customToolStripComboBox2.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.customToolStripComboBox2.Name = "customToolStripComboBox2";
            this.customToolStripComboBox2.Size = new System.Drawing.Size(225, 25);
            // 
            // customToolStripComboBox3
            // 
            this.customToolStripComboBox3.AccessibleName = StringTable.StringTable.GetString2(1663592410 ^ 1663142256);
            this.customToolStripComboBox3.DropDownHeight = 300;
            this.customToolStripComboBox3.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1573173967 ^ 1573173577), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox3.HighlightMatches = false;
            this.customToolStripComboBox3.IntegralHeight = false;
            this.customToolStripComboBox3.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.customToolStripComboBox3.Name = "customToolStripComboBox3";
            this.customToolStripComboBox3.Size = new System.Drawing.Size(225, 25);
            this.customToolStripComboBox3.Visible = false;
            // 
            // customToolStripTextBox1
            // 
            this.customToolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.customToolStripTextBox1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799414564), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripTextBox1.Name = "customToolStripTextBox1";
            this.customToolStripTextBox1.Size = new System.Drawing.Size(225, 25);
            this.customToolStripTextBox1.Visible = false;
            // 
            // customToolStrip
            // 
            this.customToolStrip.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799414564), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStrip.Items.AddRange(
                    new ToolStripItem[]
                    {
                        this.customToolStripButton3,
                        this.customToolStripButton2,
                        this.customToolStripButton,
                        this.customToolStripSeparator,
                        this.customToolStripComboBox,
                        this.customToolStripButton7,
                        this.customToolStripButton8,
                        this.customToolStripButton9,
                        this.customToolStripButton12
                    });
            this.customToolStrip.Location = new System.Drawing.Point(0, 0);
            this.customToolStrip.Name = "customToolStrip";
            this.customToolStrip.Size = new System.Drawing.Size(1362, 25);
            this.customToolStrip.TabIndex = 7;
            this.customToolStrip.Text = "customToolStrip";
            // 
            // customToolStripButton3
            // 
            this.customToolStripButton3.Image = Properties.Resources.Print_16;
            this.customToolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton3.Name = "customToolStripButton3";
            this.customToolStripButton3.Size = new System.Drawing.Size(49, 22);
            this.customToolStripButton3.Text = "چاپ";
            this.customToolStripButton3.ToolTipText = "چاپ گزارش (Ctrl+P)";
            this.customToolStripButton3.Click += new EventHandler(this.customToolStripButton6_Click);
            // 
            // customToolStripButton2
            // 
            this.customToolStripButton2.Image = Properties.Resources.PrintPreview_16;
            this.customToolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton2.Name = "customToolStripButton2";
            this.customToolStripButton2.Size = new System.Drawing.Size(87, 22);
            this.customToolStripButton2.Text = "پیش نمایش";
            this.customToolStripButton2.ToolTipText = "پیش نمایش (Ctrl+Q)";
            this.customToolStripButton2.Click += new EventHandler(this.customToolStripButton15_Click);
            // 
            // customToolStripButton
            // 
            this.customToolStripButton.Image = Properties.Resources.PrintSetup_16;
            this.customToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton.Name = "customToolStripButton";
            this.customToolStripButton.Size = new System.Drawing.Size(101, 22);
            this.customToolStripButton.Text = "تنظیمات چاپ";
            this.customToolStripButton.Click += new EventHandler(this.customToolStripButton20_Click);
            // 
            // customToolStripSeparator
            // 
            this.customToolStripSeparator.Name = "customToolStripSeparator";
            this.customToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // customToolStripComboBox
            // 
            this.customToolStripComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1076887155 ^ 1076887029), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox.Items.AddRange(
                    new object[]
                    {
                        StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577069805),
                        StringTable.StringTable.GetString2(-699391404 ^ -699398998)
                    });
            this.customToolStripComboBox.Name = "customToolStripComboBox";
            this.customToolStripComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // customToolStripButton7
            // 
            this.customToolStripButton7.Image = Properties.Resources.Report_16;
            this.customToolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton7.Name = "customToolStripButton7";
            this.customToolStripButton7.Size = new System.Drawing.Size(60, 22);
            this.customToolStripButton7.Text = "گزارش";
            this.customToolStripButton7.ToolTipText = "گزارش (Ctrl+R)";
            this.customToolStripButton7.Click += new EventHandler(this.ShowReport);
            // 
            // customToolStripButton8
            // 
            this.customToolStripButton8.Image = Properties.Resources.Excel_16;
            this.customToolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton8.Name = "customToolStripButton8";
            this.customToolStripButton8.Size = new System.Drawing.Size(102, 22);
            this.customToolStripButton8.Text = "خروجی اکسل";
            this.customToolStripButton8.ToolTipText = "خروجی اکسل (Ctrl+X)";
            this.customToolStripButton8.Click += new EventHandler(this.customToolStripButton8_Click);
            // 
            // customToolStripButton9
            // 
            this.customToolStripButton9.Image = (System.Drawing.Image)resources.GetObject(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336144154));
            this.customToolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton9.Name = "customToolStripButton9";
            this.customToolStripButton9.Size = new System.Drawing.Size(92, 22);
            this.customToolStripButton9.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085307987);
            this.customToolStripButton9.ToolTipText = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492916827);
            this.customToolStripButton9.Click += new EventHandler(this.customToolStripButton12_Click);
            // 
            // customToolStripButton12
            // 
            this.customToolStripButton12.Alignment = ToolStripItemAlignment.Right;
            this.customToolStripButton12.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.customToolStripButton12.Image = Properties.Resources.up_1_16;
            this.customToolStripButton12.ImageScaling = ToolStripItemImageScaling.None;
            this.customToolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton12.Name = "customToolStripButton12";
            this.customToolStripButton12.Size = new System.Drawing.Size(23, 22);
            this.customToolStripButton12.Click += new EventHandler(this.customToolStripButton13_Click);
            // 
            // customToolStrip3
            // 
            this.customToolStrip3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514870234), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStrip3.Items.AddRange(
                    new ToolStripItem[]
                    {
                        this.customToolStripButton10,
                        this.customToolStripLabel4,
                        this.customToolStripComboBox13,
                        this.customToolStripLabel5,
                        this.customToolStripComboBox5,
                        this.customToolStripLabel1,
                        this.customToolStripEasyDateTime2,
                        this.customToolStripLabel2,
                        this.customToolStripEasyDateTime3,
                        this.customToolStripLabel3,
                        this.customToolStripComboBox11
                    });
            this.customToolStrip3.Location = new System.Drawing.Point(0, 50);
            this.customToolStrip3.Name = "customToolStrip3";
            this.customToolStrip3.Size = new System.Drawing.Size(1362, 25);
            this.customToolStrip3.TabIndex = 12;
            this.customToolStrip3.Text = "customToolStrip3";
            // 
            // customToolStripButton10
            // 
            this.customToolStripButton10.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.customToolStripButton10.Image = Properties.Resources.Right_1_16;
            this.customToolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.customToolStripButton10.Name = "customToolStripButton10";
            this.customToolStripButton10.Size = new System.Drawing.Size(23, 22);
            this.customToolStripButton10.Click += new EventHandler(this.customToolStripButton10_Click);
            // 
            // customToolStripLabel4
            // 
            this.customToolStripLabel4.Name = "customToolStripLabel4";
            this.customToolStripLabel4.Size = new System.Drawing.Size(51, 22);
            this.customToolStripLabel4.Text = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787014392);
            // 
            // customToolStripComboBox13
            // 
            this.customToolStripComboBox13.AccessibleName = StringTable.StringTable.GetString2(-1707147642 ^ -1707909264);
            this.customToolStripComboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox13.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox13.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(-58935414 ^ -58936308), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripComboBox13.Items.AddRange(
                    new object[]
                    {
                        "همه",
                        "صورت تسویه",
                        "صورت تسویه مرجوعی",
                        "فاقد مغایرت مالی",
                        "مغایرت بدهکار بستانکاری",
                        "دارای مغایرت بدهکار بستانکاری",
                        "بدهکار بستانکاری > بدهکار بستانکاری مرجع",
                        "بدهکار بستانکاری > بدهکار بستانکاری مرجع یا بدهکار بستانکاری = بدهکار بستانکاری مرجع",
                        "بدهکار بستانکاری <> بدهکار بستانکاری مرجع",
                        "بدهکار بستانکاری => بدهکار بستانکاری مرجع",
                        "بدهکار بستانکاری < بدهکار بستانکاری مرجع"
                    });
            this.customToolStripComboBox13.Name = "customToolStripComboBox13";
            this.customToolStripComboBox13.Size = new System.Drawing.Size(150, 25);
            // 
            // customToolStripLabel5
            // 
            this.customToolStripLabel5.Name = "customToolStripLabel5";
            this.customToolStripLabel5.Size = new System.Drawing.Size(46, 22);
            this.customToolStripLabel5.Text = StringTable.StringTable.GetString2(1473887095 ^ 1472830801);
            // 
            // customToolStripComboBox5
            // 
            this.customToolStripComboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox5.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox5.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604022096), 8.25F);
            this.customToolStripComboBox5.Items.AddRange(
                    new object[]
                    {
                        StringTable.StringTable.GetString2(-2104748461 ^ -2105443819),
                        StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685725440),
                        StringTable.StringTable.GetString2(1065793432 ^ 1066832302)
                    });
            this.customToolStripComboBox5.Name = "customToolStripComboBox5";
            this.customToolStripComboBox5.Size = new System.Drawing.Size(75, 25);
            // 
            // customToolStripLabel1
            // 
            this.customToolStripLabel1.Name = "customToolStripLabel1";
            this.customToolStripLabel1.Size = new System.Drawing.Size(44, 22);
            this.customToolStripLabel1.Text = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603753518);
            // 
            // customToolStripEasyDateTime2
            // 
            this.customToolStripEasyDateTime2.AccessibleName = StringTable.StringTable.GetString2(-426321768 ^ -426053096);
            this.customToolStripEasyDateTime2.BackColor = System.Drawing.SystemColors.Window;
            this.customToolStripEasyDateTime2.CalendarRightToLeft = RightToLeft.Yes;
            this.customToolStripEasyDateTime2.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.customToolStripEasyDateTime2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(~797863334 ^ -797863457), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripEasyDateTime2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customToolStripEasyDateTime2.Name = "customToolStripEasyDateTime2";
            this.customToolStripEasyDateTime2.RightToLeft = RightToLeft.No;
            this.customToolStripEasyDateTime2.Size = new System.Drawing.Size(100, 22);
            this.customToolStripEasyDateTime2.UsePersianFormat = true;
            // 
            // customToolStripLabel2
            // 
            this.customToolStripLabel2.Name = "customToolStripLabel2";
            this.customToolStripLabel2.Size = new System.Drawing.Size(44, 22);
            this.customToolStripLabel2.Text = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838468074);
            // 
            // customToolStripEasyDateTime3
            // 
            this.customToolStripEasyDateTime3.AccessibleName = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222932571);
            this.customToolStripEasyDateTime3.BackColor = System.Drawing.SystemColors.Window;
            this.customToolStripEasyDateTime3.CalendarRightToLeft = RightToLeft.Yes;
            this.customToolStripEasyDateTime3.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.customToolStripEasyDateTime3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438627047), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customToolStripEasyDateTime3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customToolStripEasyDateTime3.Name = "customToolStripEasyDateTime3";
            this.customToolStripEasyDateTime3.RightToLeft = RightToLeft.No;
            this.customToolStripEasyDateTime3.Size = new System.Drawing.Size(100, 22);
            this.customToolStripEasyDateTime3.UsePersianFormat = true;
            // 
            // customToolStripLabel3
            // 
            this.customToolStripLabel3.Name = "customToolStripLabel3";
            this.customToolStripLabel3.Size = new System.Drawing.Size(61, 22);
            this.customToolStripLabel3.Text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515662424);
            // 
            // customToolStripComboBox11
            // 
            this.customToolStripComboBox11.AccessibleName = StringTable.StringTable.GetString2(-484252410 ^ -483467712);
            this.customToolStripComboBox11.AutoSize = false;
            this.customToolStripComboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customToolStripComboBox11.FlatStyle = FlatStyle.Flat;
            this.customToolStripComboBox11.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493717873), 9F);
            this.customToolStripComboBox11.Items.AddRange(
                    new object[]
                    {
                        StringTable.StringTable.GetString2(-399707475 << 1 ^ -799682748),
                        StringTable.StringTable.GetString2(1076887155 ^ 1076089949),
                        StringTable.StringTable.GetString2(-1900315197 ^ -1900587135),
                        StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612995336),
                        StringTable.StringTable.GetString2(1133865176 ^ 1134117556),
                        StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437305672),
                        StringTable.StringTable.GetString2(~2135269751 ^ -2135526372),
                        StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515662580)
                    });
            this.customToolStripComboBox11.Name = "customToolStripComboBox11";
            this.customToolStripComboBox11.Size = new System.Drawing.Size(80, 22);
            this.customToolStripComboBox11.SelectedIndexChanged += new EventHandler(this.customToolStripEasyDateTime1_ValueChanged);
            // 
            // KardeksInvReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 411);
            this.Controls.Add(this.customToolStripButton6);
            this.Controls.Add(this.customToolStrip3);
            this.Controls.Add(this.customToolStrip2);
            this.Controls.Add(this.customToolStrip);
            this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringTable.GetString2(-357058059 ^ -357098651));
            this.KeyPreview = true;
            this.Name = "KardeksInvReport)";
            this.Text = "کاردکس کالاخدمت";
            this.Load += new EventHandler(this.CustomInvReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.CustomInvReportForm_KeyDown_1);
            this.customToolStripButton6.Panel1.ResumeLayout(false);
            this.customToolStripButton6.Panel1.PerformLayout();
            this.customToolStripButton6.Panel2.ResumeLayout(false);
            this.customToolStripButton6.ResumeLayout(false);
            this.customGroupBox.ResumeLayout(false);
            this.customGroupBox.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.customStatusStrip3.ResumeLayout(false);
            this.customStatusStrip3.PerformLayout();
            this.customToolStrip2.ResumeLayout(false);
            this.customToolStrip2.PerformLayout();
            this.customToolStrip.ResumeLayout(false);
            this.customToolStrip.PerformLayout();
            this.customToolStrip3.ResumeLayout(false);
            this.customToolStrip3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Id and label pair stored in the filter combos. Id 0 marks the "all" entry, which means
        /// no filter.
        /// </summary>
        private class ReportItem
        {
            public int Id;
            public string Label;

            /// <summary>
            /// Combos display Label. Because a ComboBox searches its Items with Equals and
            /// ReportItem keeps reference equality, two ReportItem objects with the same text do
            /// not match each other.
            /// </summary>
            public override string ToString()
            {
                return this.Label;
            }
        }
    }
}
