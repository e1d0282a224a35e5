/*
 * Builds a financial report from the database, shows it as HTML in the embedded browser, and
 * offers print, page setup, Excel and PDF export. On load, the form adapts the account-type
 * checkboxes to the selected software edition, fills the sort combo boxes from the column list,
 * loads the subject list, and applies any sort and column choices saved under the form's caption.
 * CreateReport reads the column, type, subject, date and sort choices. It can add an
 * opening-balance query, then turns each result row into the checked columns. HeaderColumnsFa and
 * ValueColumnsFa hold the last built report, which the Excel export reuses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Code;

using Core.Shared;
using Launcher2;
using PersianDateUtils;

using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    public partial class FinancialReportForm : ValdaLor.Forms.LocalForm
    {   
        /// <summary>
        /// Headers of the last built report, in list order. CreateReport replaces this only after
        /// its checks pass, so a rejected run leaves the previous report's data for export.
        /// </summary>
        List<string> HeaderColumnsFa = new List<string>();

        /// <summary>
        /// One string array per result row, each as long as HeaderColumnsFa, holding only the
        /// checked columns.
        /// </summary>
        List<string[]> ValueColumnsFa = new List<string[]>();
    
        /// <summary>
        /// Filled in the load handler with the same ReportOption entries that are added to the
        /// subject combo box.
        /// </summary>
        List<ReportOption> SubjectList = new List<ReportOption>();

        /// <summary>
        /// Backing value for Level1Ascending. Change it through the property so the button image
        /// and tooltip stay in step with it.
        /// </summary>
        bool asc1 = true;

        /// <summary>
        /// GetOrderString reads this to decide whether the first sort key gets DESC.
        /// </summary>
        protected bool Level1Ascending
        {
            get
            {
                return asc1;
            }
            set
            {
                asc1 = value;
                // The up arrow means ascending and the down arrow means descending. The same two
                // images are used for the second level.
                this.Asc1Btn.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.sortToolTip.SetToolTip(Asc1Btn, value ? "ترتیب : صعودی" : "ترتیب : نزولی");
            }
        }

        bool asc2 = true;

        /// <summary>
        /// Works like Level1Ascending, for the second sort key and Asc2Btn.
        /// </summary>
        protected bool Level2Ascending
        {
            get
            {
                return asc2;
            }
            set
            {
                asc2 = value;
                this.Asc2Btn.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                this.sortToolTip.SetToolTip(Asc2Btn, value ? "ترتیب : صعودی" : "ترتیب : نزولی");
            }
        }        
        
        public FinancialReportForm()
        {
            // Must run first, because every later line touches controls it creates.
            InitializeComponent();

            ControlTools.SetFormFont(this);

            // The list box is passed by reference, so this call may change or replace its items
            // before the load handler copies them into the sort combos.
            Utils.EditCheckedListCurrency(ref checkedListBox1);

            // Set after SetFormFont, so this is the last font given to the sort panel in the
            // constructor.
            tableLayoutPanel3.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// The editions are tested by separate ifs, but SelectedSoftware has a single value, so at
        /// most one block runs. The remaining setup is the same for all editions.
        /// </summary>
        private void FinancialReportForm_Load(object sender, EventArgs e)
        {
            // For the Check edition, boxes 1, 2, 3, 8, 11 and 12 are cleared and hidden. Boxes 6,
            // 7, 4 and 5 then move up into the freed rows. For example, box 6 goes from y 145 to
            // box 1's y of 25, and box 4 goes from 85 to 55.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Check)
            {
                sortAccsChk1.Checked = sortAccsChk2.Checked = sortAccsChk3.Checked = sortAccsChk8.Checked = sortAccsChk11.Checked = sortAccsChk12.Checked = false;
                sortAccsChk1.Visible = sortAccsChk2.Visible = sortAccsChk3.Visible = sortAccsChk8.Visible = sortAccsChk11.Visible = sortAccsChk12.Visible = false;
                sortAccsChk6.Location = new Point(sortAccsChk6.Location.X, sortAccsChk1.Location.Y);
                sortAccsChk7.Location = new Point(sortAccsChk7.Location.X, sortAccsChk2.Location.Y);
                sortAccsChk4.Location = new Point(sortAccsChk4.Location.X, sortAccsChk3.Location.Y);
                sortAccsChk5.Location = new Point(sortAccsChk5.Location.X, sortAccsChk8.Location.Y);
                // The group box shrinks from its designer height of 234 to 89, keeping only the
                // rows now in use.
                accountTypesGroupBox.Size = new Size(accountTypesGroupBox.Size.Width, accountTypesGroupBox.Size.Height - 145);
            }
            // In the Finance edition boxes 6 and 7 are cleared and hidden. The group is cut to
            // 149, which also hides the rows at y 175 and 205 that hold boxes 9, 10 and 13.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance)
            {                
                sortAccsChk6.Checked = sortAccsChk7.Checked = false;
                sortAccsChk6.Visible = sortAccsChk7.Visible = false;
                accountTypesGroupBox.Size = new Size(accountTypesGroupBox.Size.Width, accountTypesGroupBox.Size.Height - 85);
            }
            // These editions keep the default boxes and cut the group to 174. The hidden rows at y
            // 175 and 205 fall outside it.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus)
            {
                accountTypesGroupBox.Size = new Size(accountTypesGroupBox.Size.Width, accountTypesGroupBox.Size.Height - 60);
            }
            // Loan swaps boxes 6 and 7 for 9 and 10. Those two are checked, shown, and moved into
            // the y 145 row that 6 and 7 left free.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan)
            {
                sortAccsChk6.Checked = sortAccsChk7.Checked = false;
                sortAccsChk6.Visible = sortAccsChk7.Visible = false;
                sortAccsChk9.Checked = sortAccsChk10.Checked = true;
                sortAccsChk9.Visible = sortAccsChk10.Visible = true;
                sortAccsChk9.Location = new Point(sortAccsChk9.Location.X, sortAccsChk6.Location.Y);
                sortAccsChk10.Location = new Point(sortAccsChk10.Location.X, sortAccsChk7.Location.Y);
                accountTypesGroupBox.Size = new Size(accountTypesGroupBox.Size.Width, accountTypesGroupBox.Size.Height - 60);
            }
            // Only AS shows boxes 9, 10 and 13 while keeping every other box. The group therefore
            // keeps its full 234 height.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                sortAccsChk9.Checked = sortAccsChk10.Checked = sortAccsChk13.Checked = true;
                sortAccsChk9.Visible = sortAccsChk10.Visible = sortAccsChk13.Visible = true;
            }
            // Setting index 0 fires DateOptionComboBox_SelectedIndexChanged. That handler ignores
            // index 0, so the dates set just below are not overwritten.
            DateOptionComboBox.SelectedIndex = 0;
            // A4 maps to index 1 and A5 to index 0. Any other size leaves the paper combo
            // unselected, and CreateReport then treats it like A5.
            if (Utils.DisplayData.PaperSize == Utils.PaperSizeList.A4)
                PaperSizeComboBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == Utils.PaperSizeList.A5)
                PaperSizeComboBox.SelectedIndex = 0;
            // Index 0 makes CreateReport compute and show an opening balance.
            EndTimeComboBox.SelectedIndex = 0;
            // Default range: one month back to today.
            this.Time1.Value = System.DateTime.Today.AddMonths(-1);
            this.Time2.Value = System.DateTime.Today;
            // With Gregorian dates selected, both pickers leave Persian formatting.
            if (Utils.DisplayData.DateLanguage == DateTypes.Miladi)
            {
                Time1.UsePersianFormat = false;
                Time2.UsePersianFormat = false;
            }
            // Every column starts checked. Item 0 is skipped for the sort combos, because
            // CreateReport fills it with the running row number. So sort index k is list item k +
            // 1.
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
                if (i != 0)
                {
                    Order1.Items.Add(checkedListBox1.Items[i]);
                    Order2.Items.Add(checkedListBox1.Items[i]);
                }
            }
            
            // This entry sits at index 0 and is a plain string. That is why CreateReport only
            // casts the selected item to ReportOption when SelectedIndex is above 0.
            SubjectListComboBox.Items.Add("همه‌ی حساب‌ها");
            Utils.OpenConnection();
            // Subjects come sorted by name. The cast at S_ID requires that column to hold an int.
            OleDbDataReader Reader = new OleDbCommand("SELECT S_ID , S_NameFa FROM Subjects ORDER BY S_NameFa", DatabaseHelper.MainConnection).ExecuteReader();            
            while (Reader.Read())
            {
                ReportOption SubjectIdNameItem = new ReportOption();
                SubjectIdNameItem.Id = (int)Reader["S_ID"];
                SubjectIdNameItem.Name = Reader["S_NameFa"].ToString();
                SubjectList.Add(SubjectIdNameItem);
                SubjectListComboBox.Items.Add(SubjectIdNameItem);
            }
            Reader.Close();

            // Saved settings are keyed by the form caption, this.Text. SaveBtn_Click and
            // SelectDefaultBtn_Click use the same key, so changing the caption detaches earlier
            // saved settings.
            CustomSort customSort = CustomSort.Get(this.Text);
            List<CustomShow> customShows = CustomShow.GetList(this.Text);

            // The connection stays open through both settings loads and is closed only after them.
            DatabaseHelper.MainConnection.Close();
            // Selects the first entry, so reports cover every subject until the user picks one.
            SubjectListComboBox.SelectedIndex = 0;

            // Runs after the sort combos are filled, since it looks saved names up in their items.
            LoadCustomData(customSort, customShows);
        }

        /// <summary>
        /// برگه‌نمایش را شخصی‌سازی می‌کند
        /// </summary>        
        void LoadCustomData(CustomSort customSort,List<CustomShow> customShows)
        {
            
            // پیش‌فرض ترتیب و شمارش
            int order1 = 1, order2 = 2;
            // Defaults are sort indices 1 and 2, that is list items 2 and 3, both ascending. These
            // locals shadow the fields and are applied through the properties at the end.
            bool asc1 = true, asc2 = true;

            // With no saved record, only the defaults apply and every column stays checked.
            if (customSort != null)
            {
                
                int i;

                // The saved name must match an item's text exactly. A name no longer in the list
                // keeps the default index.
                i = Order1.Items.IndexOf(customSort.Level1Name);

                if (i >= 0)
                    order1 = i;
                
                // The direction is taken from the record even when its name did not match.
                asc1 = customSort.Level1Asc;
                
                i = Order2.Items.IndexOf(customSort.Level2Name);

                if (i >= 0)
                    order2 = i;
                
                asc2 = customSort.Level2Asc;


                // Saved entries list the columns to hide, so matching items are unchecked and all
                // others stay as Load left them.
                if (customSort.UseCustomShow)
                    foreach (CustomShow item in customShows)
                    {
                        i = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                        if (i >= 0)
                            checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
                    }
                                    
            }

            // Selecting the indices and then assigning the properties updates the combos, the
            // arrow images and the tooltips together.
            Order1.SelectedIndex = order1;
            Level1Ascending = asc1;
            Order2.SelectedIndex = order2;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// رشته ترتیب برای استفاده در جدول
        /// </summary>        
        string GetOrderString()
        {
            // Uses the displayed text of each combo. An empty selection gives an empty name and so
            // no sort field.
            string level1Name = Order1.Text;
            string level2Name = Order2.Text;

            int i;

            // Cuts a parenthesised suffix along with the character before it, assumed to be a
            // space. For example, "Amount (Rial)" has "(" at index 7 and becomes the first 6
            // characters, "Amount". A "(" at index 0 is left alone.
            i = level1Name.IndexOf("(");

            if (i > 0)
                level1Name = level1Name.Substring(0,i - 1);

            i = level2Name.IndexOf("(");

            if (i > 0)
                level2Name = level2Name.Substring(0, i - 1);

            // Names that GetFieldName does not know map to "" and are dropped from the clause.
            string fieldName1 = GetFieldName(level1Name);
            string fieldName2 = GetFieldName(level2Name);

            // No known key yields "", so the query keeps its default order.
            if (fieldName1 == "" && fieldName2 == "")
                return "";

            // The leading space lets the result be appended straight onto the WHERE text. For
            // example, with both keys and level 1 descending the result is " ORDER BY f1 DESC ,
            // f2". With only level 2 it is " ORDER BY f2".
            string orderString = " ORDER BY ";

            if (fieldName1 != "")
            {
                orderString += fieldName1;
                if (Level1Ascending == false)
                    orderString += " DESC";
            }

            if (fieldName1 != "" && fieldName2 != "")
                orderString += " , ";

            if (fieldName2 != "")
            {
                orderString += fieldName2;
                if (Level2Ascending == false)
                    orderString += " DESC";
            }

            return orderString;
        }

        /// <summary>
        /// The print, preview and page-setup buttons act on whatever the browser currently shows,
        /// which may be blank before a report is built.
        /// </summary>
        private void PrintBtn_Click(object sender, EventArgs e)
        {
            previewer.ShowPrintDialog();
        }

        private void PrintPreviewBtn_Click(object sender, EventArgs e)
        {
            previewer.ShowPrintPreviewDialog();
        }

        private void PageSetupBtn_Click(object sender, EventArgs e)
        {
            previewer.ShowPageSetupDialog();
        }

        private void CreateReportBtn_Click(object sender, EventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// Validates the column and type choices and builds the filter and title text. It then runs
        /// the optional opening-balance query and the main query, maps rows into ValueColumnsFa,
        /// and hands everything to the HTML builder.
        /// </summary>
        private void CreateReport()
        {   
            // At least one output column must be checked. Otherwise a message is shown and nothing
            // changes.
            int checkedItemsCount = checkedListBox1.CheckedItems.Count;

            if (checkedItemsCount == 0)
            {
                MessageBoxFa.Show("هیچ سرفصلی انتخاب نشده‌است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Flag j belongs to sortAccsChk(j + 1). Its index must line up with the 13-entry
            // columns array used in the loop at 1291.
            bool[] ChkRQItems = new bool[13];
            int ChkRQItemsLength = 0;

            if (sortAccsChk1.Checked)
            {
                ChkRQItems[0] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk2.Checked)
            {
                ChkRQItems[1] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk3.Checked)
            {
                ChkRQItems[2] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk4.Checked)
            {
                ChkRQItems[3] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk5.Checked)
            {
                ChkRQItems[4] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk6.Checked)
            {
                ChkRQItems[5] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk7.Checked)
            {
                ChkRQItems[6] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk8.Checked)
            {
                ChkRQItems[7] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk9.Checked)
            {
                ChkRQItems[8] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk10.Checked)
            {
                ChkRQItems[9] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk11.Checked)
            {
                ChkRQItems[10] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk12.Checked)
            {
                ChkRQItems[11] = true;
                ChkRQItemsLength++;
            }
            if (sortAccsChk13.Checked)
            {
                ChkRQItems[12] = true;
                ChkRQItemsLength++;
            }
            // At least one account type must be checked. This also guarantees the field list below
            // is not empty before it is trimmed.
            if (ChkRQItemsLength == 0)
            {
                MessageBoxFa.Show("هیچ نوع سرفصلی انتخاب نشده‌است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            HeaderColumnsFa = new List<string>();
            ValueColumnsFa = new List<string[]>();

            // A picker with no value gives null. Null dates are left out of the title, the opening
            // query and the opening row label.
            System.Nullable<System.DateTime> Date1 = Time1.Value;
            System.Nullable<System.DateTime> Date2 = Time2.Value;

            string SubjectListWhere = "";
            string sf1 = "";
            string sf2 = "";
            string sf3 = "";
            string sf4 = "";

            // The subject filter and the four fragments sf1 to sf4 are built only when a real
            // subject is picked. For "all", they stay empty, and the empty strings are
            // concatenated without effect.
            if (SubjectListComboBox.SelectedIndex > 0)
            {
                try
                {
                    ReportOption SelectedRow = (ReportOption)SubjectListComboBox.SelectedItem;
                    SubjectListWhere = Strings.GetString2(-357058059 ^ -358202415) + SelectedRow.Id.ToString() + Strings.GetString2(1257761383 ^ 1257664639);
                    sf1 = Strings.GetString2(817955613 ^ 819001643) + SelectedRow.Id.ToString() + Strings.GetString2(120645507 >> 3 ^ 15173352);
                    sf2 = Strings.GetString2(-130134246 >> 4 ^ -7201119) + SelectedRow.Id.ToString() + Strings.GetString2(~388814184 ^ -388845425);
                    sf3 = Strings.GetString2(1485183426 ^ 1486349224) + SelectedRow.Id.ToString() + Strings.GetString2(844479089 ^ 844374121);
                    sf4 = Strings.GetString2(1257761383 ^ 1256591589) + SelectedRow.Id.ToString();
                }
                catch
                {}
            }

            // The title gets each present date, localized and shown with Persian digits.
            string title = Strings.GetString2(1844724841 ^ 1843773135);

            if (Date1.HasValue)
                title = title + Strings.GetString2(1028852686 + 809886998 ^ 1838617862) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date1.Value));

            if (Date2.HasValue)
                title = title + Strings.GetString2(1320919480 ^ 1320537636) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date2.Value));

            // The opening row's label includes the start date when there is one.
            string openingTitle = Strings.GetString2(-58935414 ^ -59097956);

            if (Date1.HasValue)
                openingTitle = Strings.GetString2(1542543350 << 1 ^ -1208789722) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Date1.Value));

            // Footer row: the second cell is replaced by the running total further down, or the
            // whole row is set to null.
            string[] Groups2 = { Strings.GetString2(-484252410 ^ -483617622), Strings.GetString2(-1105059125 ^ -1105058511) };
            string[] openingRow = { openingTitle, Strings.GetString2(-2092720775 << 3 ^ 438103090) };

            // Paper index 1, which Load maps to A4, passes false to the builder. Index 0 and no
            // selection pass true.
            bool Visible = true;

            if (PaperSizeComboBox.SelectedIndex == 1)
                Visible = false;

            // Headers follow list order, matching the order in which each row's values are
            // collected at 1329.
            foreach (object item in checkedListBox1.CheckedItems)
                HeaderColumnsFa.Add(item.ToString());

            Utils.OpenConnection();

            double Bdd = 0;
            string Strsss = "";

            // The opening balance is only computed when the end-time option is at index 0. Its
            // query text grows with fragments chosen by software edition, and the date clauses and
            // parameter are added only when a start date exists.
            if (EndTimeComboBox.SelectedIndex == 0)
            {
                double sump = 0;

                Strsss = Strings.GetString2(872718484 ^ 873814650) + sf4;

                if (Date1.HasValue)
                {
                    Strsss = String.Concat(new string[] { Strsss, Strings.GetString2(~-642583602 ^ 643626967), sf1, Strings.GetString2(-1482147772 - 641397732 ^ -2122532730), sf2, Strings.GetString2(1577060571 ^ 1578235609) });
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Check || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        Strsss = Strsss + Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1446523532) + sf3 + Strings.GetString2(1208235251 ^ 1209387905) + sf3 + Strings.GetString2(973781915 ^ 974699139);

                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        Strsss = String.Concat(new string[] { Strsss, Strings.GetString2(-2029386765 ^ -2028469775), sf3, Strings.GetString2(-566376396 ^ -567293234), sf3, Strings.GetString2(844479089 ^ 843562571), sf3, Strings.GetString2(523185688 ^ 524102530), sf3, Strings.GetString2(844479089 ^ 843562159), sf3, Strings.GetString2(-151842137 - 1027628168 ^ -1180647879), sf3, Strings.GetString2(-844885141 ^ -843703795) });

                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        Strsss = String.Concat(new string[] { Strsss, Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433383849), sf3, Strings.GetString2(-1073899485 ^ -1074818343), sf3, Strings.GetString2(-381207570 - -1736924280 ^ 1356633272) });

                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        Strsss = Strsss + Strings.GetString2(1451830473 << 6 ^ -1571209466) + sf3 + Strings.GetString2(1984767224 ^ 1985948346);
                }
                Strsss += Strings.GetString2(-1441687334 << 5 ^ 1110621392);    
       
                OleDbCommand dateCmd = new OleDbCommand(Strsss, DatabaseHelper.MainConnection);

                // The parameter is added only when the date fragments above were appended, keeping
                // placeholders and parameters in step.
                if (Date1.HasValue)
                {
                    dateCmd.Parameters.AddWithValue(Strings.GetString2(1542543350 << 1 ^ -1209857978), (System.DateTime)Date1);                    
                }

                OleDbDataReader summReader = dateCmd.ExecuteReader();

                // Only the first row is read. An empty value, which is what a DB null gives
                // through ToString, leaves sump at 0. Otherwise the value is parsed with
                // Double.Parse.
                if (summReader.HasRows)
                {
                    summReader.Read();

                    if (summReader[Strings.GetString2(1065793432 ^ 1065816098)].ToString() != ""){                        
                        sump = Double.Parse(summReader[Strings.GetString2(206248768 ^ 206224634)].ToString());
                    }
                }

                summReader.Close();            

                // The opening amount is shown only if the last list column is checked and more
                // than one column is checked. Otherwise the row is dropped entirely.
                if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1) && checkedItemsCount > 1)
                    openingRow[1] = Utils.ToNumberString(sump, true);
                else
                    openingRow = null;

                // Seeds the footer total, so the final total is the opening amount plus the values
                // of every row.
                Bdd += sump;
            }
            else
            {
                // With the other end-time option there is no opening row, and the total starts
                // from 0.
                openingRow = null;
            }

            // Entry j is used only when ChkRQItems[j] is set, so its position must match checkbox
            // j + 1.
            string[] columns = {
                                    Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235018340),
                                    Strings.GetString2(443561907 ^ 442639339),
                                    Strings.GetString2(1893170179 ^ 1891984949),
                                    Strings.GetString2(960977845 ^ 961889319),
                                    Strings.GetString2(-399707475 << 1 ^ -800341992),
                                    Strings.GetString2(~-642583602 ^ 643770069),
                                    Strings.GetString2(973781915 ^ 974686933),
                                    Strings.GetString2(1087003882 ^ -259550990 ^ -1335886944),
                                    Strings.GetString2(1942778350 ^ 1943948456),
                                    Strings.GetString2(508958356 << 6 ^ -1785207134),
                                    Strings.GetString2(740378338 ^ 741543214),
                                    Strings.GetString2(1297863508 ^ 1296663278),
                                    Strings.GetString2(872718484 ^ 873920450)
                                };            

            string Strxasd = Strings.GetString2(1485183426 ^ 1486111936);

            for (int j = 0; j < columns.Length; j++)
            {
                if (ChkRQItems[j])
                    Strxasd = Strxasd + columns[j] + Strings.GetString2(-699391404 ^ -699250710);
            }

            // Removes the last 10 characters of the built field list, which ends with the fragment
            // the loop appended after the last selected entry.
            Strxasd = Strxasd.Substring(0, Strxasd.Length - 10);

            // The WHERE text is followed by GetOrderString, which may be empty.
            Strxasd = Strxasd + Strings.GetString2(844478017 << 6 ^ -1786786460) + SubjectListWhere + Strings.GetString2(-144061167 ^ -144203039) + GetOrderString();

            // Both dates go to the helper as nullable values, so a missing date is left for it to
            // handle.
            OleDbCommand cmd = Utils.GetDateCmd(Strxasd, Strings.GetString2(973781915 ^ 974785749), Date1, Date2);
            OleDbDataReader Reader = cmd.ExecuteReader();
                        
            int styleOrderNo = 0;

            while (Reader.Read())
            {
                styleOrderNo++;

                int i2 = 0;

                // Sized to the full list, 11 items in the designer. The 11 assignments below fill
                // it in list order: item 0 is the 1-based row number, item 1 a localized
                // date-time, items 4 and 5 dates, and the last item a formatted number.
                string[] first = new string[checkedListBox1.Items.Count];

                first[i2++] = styleOrderNo.ToString();
                first[i2++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(Reader[Strings.GetString2(-1747812338 ^ -1748968138)].ToString()));
                first[i2++] = Reader[Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1602826652)].ToString();                
                first[i2++] = Reader[Strings.GetString2(890639164 >> 2 ^ 223861143)].ToString();
                first[i2++] = PersianDateHelper.LocalizeDate(DateTime.Parse(Reader[Strings.GetString2(-2092720775 << 3 ^ 437017734)].ToString()));
                first[i2++] = PersianDateHelper.FormatDateString(DateTime.Parse(Reader[Strings.GetString2(-1890048978 << 1 ^ 513938730)].ToString()));                
                first[i2++] = Reader[Strings.GetString2(~1745065628 ^ -1746084331)].ToString();
                first[i2++] = Reader[Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2040116405)].ToString();
                first[i2++] = Reader[Strings.GetString2(-1601474887 ^ -1600398923)].ToString();
                first[i2++] = Reader[Strings.GetString2(-381207570 - -1736924280 ^ 1356738428)].ToString();
                first[i2++] = Utils.ToNumberString(Double.Parse(Reader[Strings.GetString2(-1960410022 + 1388889195 ^ -570425535)].ToString()), true);

                int j2 = 0;
                // Keeps only checked positions. For example, with items 0, 3 and 10 checked, the
                // row becomes {first[0], first[3], first[10]}, matching HeaderColumnsFa.
                string[] second = new string[HeaderColumnsFa.Count];

                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    if (checkedListBox1.GetItemChecked(i))
                    {
                        second[j2] = first[i];
                        j2++;
                    }
                }

                ValueColumnsFa.Add(second);

                // Adds this row's value to the footer total. The value is parsed with
                // Double.Parse, like the opening sum.
                Bdd += Double.Parse(Reader[Strings.GetString2(-2104748461 ^ -2103664169)].ToString());
            }

            // Same rule as the opening row: the footer total appears only when the last column is
            // checked along with at least one other. Otherwise there is no footer.
            if (checkedListBox1.GetItemChecked(checkedListBox1.Items.Count - 1) && checkedItemsCount > 1)
                Groups2[1] = Utils.ToNumberString(Bdd, true);
            else
                Groups2 = null;
            Reader.Close();

            DatabaseHelper.MainConnection.Close();                      
            
            // Refreshes the browser before new HTML is set.
            previewer.Refresh();

            // openingRow and Groups2 may be null here, meaning no opening or footer row.
            previewer.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, HeaderColumnsFa, ValueColumnsFa, Groups2, Visible, openingRow);
        }

        /// <summary>
        /// Excel export writes the stored header and row lists rather than the HTML. It therefore
        /// needs both a displayed document and a non-empty header list.
        /// </summary>
        private void ExportExcelBtn_Click(object sender, EventArgs e)
        {
            if (previewer.DocumentText == "" || HeaderColumnsFa.Count == 0)
            {
                MessageBoxFa.Show("هیچ گزارش برای چاپ ایجاد نشده‌است ، لطفا ابتدا یک گزارش ایجاد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(SaveFileDialog.FileName, HeaderColumnsFa, ValueColumnsFa);
            }
        }

        /// <summary>
        /// PDF export works from the browser control itself, so only a non-empty document is
        /// required.
        /// </summary>
        private void ExportPdfBtn_Click(object sender, EventArgs e)
        {
            if (previewer.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارش برای چاپ ایجاد نشده‌است ، لطفا ابتدا یک گزارش ایجاد کنید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(previewer);
        }

        /// <summary>
        /// Index 0 leaves the pickers alone. Any other index asks Utils.SetDates to overwrite both
        /// dates, starting from today, and copies them to the pickers.
        /// </summary>
        private void DateOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DateOptionComboBox.SelectedIndex > 0)            
            {
                System.Nullable<System.DateTime> Date1 = System.DateTime.Today;
                System.Nullable<System.DateTime> Date2 = System.DateTime.Today;

                Utils.SetDates(DateOptionComboBox.SelectedIndex, ref Date1, ref Date2);

                Time1.Value = Date1;
                Time2.Value = Date2;
            }
        }
        
        /// <summary>
        /// Collapses or restores the left panel of column and sort options. The arrow image is
        /// flipped to show which way the next click goes.
        /// </summary>
        private void PanelBtn_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                PanelBtn.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                PanelBtn.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus. Ctrl+R builds, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports Excel and Ctrl+T
        /// exports PDF.
        /// </summary>
        private void FinancialReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                CreateReport();
            else if (e.Control && e.KeyCode == Keys.P)
                previewer.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                previewer.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X)
                ExportExcelBtn_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                ExportPdfBtn_Click(sender, e);
        }

        /// <summary>
        /// Shows or hides the filter strip, with an up arrow while it is visible and a down arrow
        /// while hidden.
        /// </summary>
        private void tableLayoutBtn_Click(object sender, EventArgs e)
        {
            if (this.filterToolStrip.Visible)
            {
                this.filterToolStrip.Visible = false;
                this.tableLayoutBtn.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.filterToolStrip.Visible = true;
                this.tableLayoutBtn.Image = Properties.Resources.up_1_16;
            }
        }

        private void SelectAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void DeselectAllBtn_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Restores the saved column choice: everything is checked, then each saved hidden column
        /// is unchecked. Unlike LoadCustomData, this ignores UseCustomShow and leaves the sort
        /// settings unchanged.
        /// </summary>
        private void SelectDefaultBtn_Click(object sender, EventArgs e)
        {
            List<CustomShow> customShows = CustomShow.GetList(this.Text);

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                checkedListBox1.SetItemChecked(i, true);
            }
            foreach (CustomShow item in customShows)
            {
                int i = checkedListBox1.Items.IndexOf(item.ColumnNameFa);
                if (i >= 0)
                    checkedListBox1.SetItemCheckState(i, CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Going through the property updates the image and tooltip as well as the flag.
        /// </summary>
        private void Asc1Btn_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void Asc2Btn_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Saves the current sort and column choice under the form caption. It updates the existing
        /// record or inserts one, then stores the unchecked columns.
        /// </summary>
        private void SaveBtn_Click(object sender, EventArgs e)
        {            
            CustomSort curSort = CustomSort.Get(this.Text);
            
            // ID 0 is replaced before use: by the value Insert returns, or by the existing
            // record's ID.
            CustomSort newSort = new CustomSort(0, this.Text);

            // The full combo text is stored, including any parenthesised suffix. This lets
            // LoadCustomData find it again with an exact IndexOf match.
            newSort.Level1Name = Order1.Text;
            newSort.Level1Asc = Level1Ascending;
            newSort.Level2Name = Order2.Text;
            newSort.Level2Asc = Level2Ascending;            
            // Set on every save, so a saved record always applies its hidden columns on the next
            // load.
            newSort.UseCustomShow = true;

            if (curSort == null)
            {
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = curSort.ID;
                CustomSort.Update(newSort);
            }
            
            // Only unchecked columns are recorded. An all-checked list saves an empty group.
            List<CustomShow> customShows = new List<CustomShow>();

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                if (!checkedListBox1.GetItemChecked(i))
                {
                    CustomShow customShow = new CustomShow();
                    customShow.FormName = this.Text;
                    // The cast requires list items to be strings.
                    customShow.ColumnNameFa = (string)checkedListBox1.Items[i];                    
                    customShows.Add(customShow);
                }
            }

            // Passes the form caption together with the full list of hidden columns.
            CustomShow.InsertGroup(this.Text, customShows);
            MessageBoxFa.Show("تغییرات ذخیره گردید", "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }        

        /// <summary>
        /// Maps a sort label, with its suffix already removed, to a query field name by exact
        /// comparison. Any other label gives "", which GetOrderString leaves out of the ORDER BY
        /// clause.
        /// </summary>
        private string GetFieldName(string name)
        {
            string fieldName = "";

            if (name == Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044662417))
                fieldName = Strings.GetString2(1297863508 ^ 1296666220);
            else if (name == Strings.GetString2(1451830473 << 6 ^ -1572338702))
                fieldName = Strings.GetString2(1474374209 ^ 916382754 ^ 1634571049);
            else if (name == Strings.GetString2(-1482147772 - 641397732 ^ -2122376732))
                fieldName = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1446744498);
            else if (name == Strings.GetString2(1614549262 ^ 1614550464))
                fieldName = Strings.GetString2(-101133407 ^ -102210321);
            else if (name == Strings.GetString2(-837138938 - 974358897 ^ -1811569763))
                fieldName = Strings.GetString2(206248768 ^ 207177430);
            else if (name == Strings.GetString2(-2092720775 << 3 ^ 438295590))
                fieldName = Strings.GetString2(-2060120776 ^ -2061125042);
            else if (name == Strings.GetString2(1133865176 ^ 1133923564))
                fieldName = Strings.GetString2(-1707147642 ^ -1708242654);
            else if (name == Strings.GetString2(-1438627681 ^ -1438423749))
                fieldName = Strings.GetString2(-1482147772 - 641397732 ^ -2122452116);
            else if (name == Strings.GetString2(740378338 ^ 740458086))
                fieldName = Strings.GetString2(~1745065628 ^ -1746084231);
            else if (name == Strings.GetString2(1844724841 ^ 1844769223))
                fieldName = Strings.GetString2(1297863508 ^ 1296786640);

            return fieldName;
        }

        /// <summary>
        /// Subject entry for the combo box: Id feeds the subject filter in CreateReport, and Name
        /// is what the combo displays.
        /// </summary>
        private struct ReportOption
        {
            public int Id;
            public string Name;

            /// <summary>
            /// The combo box shows an item through ToString, so each subject appears by its name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
