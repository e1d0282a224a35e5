/*
 * Builds a printable product label or price sheet from the database and shows it as HTML in an
 * embedded web browser. On load the form fills its combo boxes from the database, restores the
 * saved two-level sort and hidden columns, and then runs the search once. btnSearch_Click
 * validates the numeric boxes and builds one SQL statement from the filter combos, the fixed
 * ordering and the user sort. It reads each row into a fixed-position array, keeps only the
 * checked columns in ColTitle_List and MyContent, and hands them to LabelSheetBuilder. Print,
 * preview, page setup, Excel and PDF all act on that last rendered document or on those two lists.
 * Each database step opens the shared MainConnection and closes it again when it finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using BarcodeLabels;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    /// <summary>
    /// Screen state lives in the designer controls plus a few fields; most handlers read the
    /// controls directly rather than cached values.
    /// </summary>
    public class ProductPrintForm : LocalForm
    {
        /// <summary>
        /// Setter keeps the button icon and tooltip in step with the flag. BuildSortString reads
        /// the getter to decide whether to append " Desc " to the first sort level.
        /// </summary>
        protected bool Level1Ascending
        {
            set
            {
                _Asc1 = value;
                ToolTip1.SetToolTip(btnAsc1, value ? "Ascending" : "Descending");
                btnAsc1.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
            }
            get { return _Asc1; }
        }

        /// <summary>
        /// Same as Level1Ascending but for the second sort level and btnAsc2.
        /// </summary>
        protected bool Level2Ascending
        {
            set
            {
                _Asc2 = value;
                ToolTip1.SetToolTip(btnAsc2, value ? "Ascending" : "Descending");
                btnAsc2.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
            }
            get { return _Asc2; }
        }

        #region Global variables

        /// <summary>
        /// Titles of the checked columns, in list order, from the last search that passed
        /// validation; BtnExcel_Click uses them as the header row.
        /// </summary>
        private List<string> ColTitle_List;
        /// <summary>
        /// One array per result row, each the same length and order as ColTitle_List, so cell i
        /// belongs under title i.
        /// </summary>
        private List<string[]> MyContent;

        /// <summary>
        /// Every user row read at load; searched with MatchesId to preselect the user whose Id
        /// equals PriceList.
        /// </summary>
        private List<ProductItem> UserList = new List<ProductItem>();

        /// <summary>
        /// Id passed to the constructor. Zero means no preselection; any other value selects the
        /// matching user in cboUsername during load.
        /// </summary>
        private int PriceList;
        private bool _Asc1 = true;
        private bool _Asc2 = true;

        #endregion Global variables

        /// <summary>
        /// Applies fonts, swaps in the Inventory column set when that software is active, then
        /// renames column 1. Database work is left to Load1_1.
        /// </summary>
        public ProductPrintForm(int id)
        {
            InitializeComponent();
            PriceList = id;

            ControlTools.SetFormFont(this);

            btnQuery.Font = ControlTools.GetSoftwareFont();

            tbContainer.Font = Utils.DisplayData.SoftwareFont;
            Utils.EditCheckedListCurrency(ref clbColumn);

            #region Insert the items of Inventory

            // For Inventory the column list is replaced by 14 items. Load1_1's index exclusions
            // (11, 12, 13) and the 14-cell row layout in btnSearch_Click both depend on this
            // count.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                clbColumn.Items.Clear();
                clbColumn.Items.AddRange(unchecked(new object[] {
                    Strings.GetString2(-1617412706 ^ -1617228476),
                    Strings.GetString2(-533574636 - 1722370307 ^ 2040087681),
                    Strings.GetString2(-1006833710 ^ -1006839878),
                    Strings.GetString2(890639164 >> 2 ^ 222730869),
                    Strings.GetString2(-(2029386765) ^ -2029440235),
                    Strings.GetString2(-1441687334 << 5 ^ 1110647676),
                    Strings.GetString2(1496851848 ^ 1496849664),
                    Strings.GetString2(973781915 ^ 973706289),
                    Strings.GetString2(1614549262 ^ 1614757558),
                    Strings.GetString2(-381207570 - -1736924280 ^ 1355659168),
                    Strings.GetString2(890639164 >> 2 ^ 222734699),
                    Strings.GetString2(120645507 >> 3 ^ 15079486),
                    Strings.GetString2(1985665206 ^ 1985753022),
                    Strings.GetString2(-837138938 - 974358897 ^ -1811919989)
                }));
            }

            #endregion Insert the items of Inventory

            // Runs for both column sets, so both must have at least two items. Item 1 becomes a
            // fixed prefix plus the company type; SetCustomSort and btnClbDefault_Click match
            // saved names against this text.
            clbColumn.Items[1] = "نام " + Utils.DisplayData.CompanyType;
        }

        /// <summary>
        /// Order matters here: combos are filled before their indexes are set, and the saved sort
        /// is restored before the first search so that search already uses it.
        /// </summary>
        private void Load1_1(object sender, EventArgs e)
        {
            // Selecting index 0 raises cboDocType_SelectedIndexChanged, which shows cboUsername
            // and hides the other two inputs.
            cboDocType.SelectedIndex = 0;

            // A stored paper size of 1 picks index 1, which the search treats as no paper limit,
            // and 2 picks index 0. Any other value leaves no selection, which the search handles
            // as limited paper with the normal renderer.
            if (Utils.DisplayData.PaperSize == 1)
            {
                cboPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                cboPaperSize.SelectedIndex = 0;
            }

            #region Select all items in the list of available headers

            // Every column starts checked. Each sort combo gets the columns except the listed
            // indexes: 9 of the 14 Inventory columns, or 15 of the 20 designer columns otherwise.
            // Combo indexes therefore differ from clbColumn indexes, and matching is done by text.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                for (int i = 0; i < clbColumn.Items.Count; i++)
                {
                    clbColumn.SetItemChecked(i, true);
                    if (i != 0 && i != 1 && i != 11 && i != 12 && i != 13)
                        cboCol1.Items.Add(clbColumn.Items[i]);
                    if (i != 0 && i != 1 && i != 11 && i != 12 && i != 13)
                        cboCol2.Items.Add(clbColumn.Items[i]);
                }
            }
            else
            {
                for (int i = 0; i < clbColumn.Items.Count; i++)
                {
                    clbColumn.SetItemChecked(i, true);
                    if (i != 0 && i != 1 && i != 11 && i != 18 && i != 19)
                        cboCol1.Items.Add(clbColumn.Items[i]);
                    if (i != 0 && i != 1 && i != 11 && i != 18 && i != 19)
                        cboCol2.Items.Add(clbColumn.Items[i]);
                }
            }
            // These index defaults rely on the designer item counts: 3 order options, 10 border
            // options, 6 fonts and 3 font sizes.
            cboOrderBy.SelectedIndex = 1;
            cboAlongBorders.SelectedIndex = 2;
            cboFontName.SelectedIndex = 1;
            cboFontSize.SelectedIndex = 1;

            #endregion Select all items in the list of available headers

            #region Drop down list of price lists

            // The first price-list entry has Id 0; btnSearch_Click adds no price-list filter for
            // Id 0.
            ProductItem item = new ProductItem();
            item.Name = "پیش فرض";
            item.Id = 0;
            cboPriceList.Items.Add(item);

            // One reader at a time on the shared connection; each is closed before the next
            // command runs, and the connection is closed at the end of this block.
            Utils.OpenConnection();
            OleDbDataReader dr;
            string SQL;
            SQL = "SELECT ID, NAME_FA FROM SoftPricingName";
            dr = new OleDbCommand(SQL, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                item = new ProductItem();
                item.Name = dr[1].ToString();
                // The cast requires the ID column to come back as a 32-bit integer; any other type
                // throws here.
                item.Id = (int)dr[0];
                cboPriceList.Items.Add(item);
            }
            dr.Close();

            #endregion Drop down list of price lists

            #region Drop down list of Customer or Supplier

            // Index 0 of both user combos is a placeholder. Code elsewhere only counts index > 0
            // as a real selection.
            cboUsername.Items.Add("-- انتخاب از بین کاربران --");
            cboUsernameSy.Items.Add("-- انتخاب از بین کاربران --");

            // Outside Order the rows come from the User table filtered on [User ID]=0; Order reads
            // every row of [Buy User].
            SQL = "SELECT * FROM User WHERE [User ID]=0";
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                SQL = "SELECT * FROM [Buy User]";
            }
            dr = new OleDbCommand(SQL, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                item = new ProductItem();
                item.Name = dr[Strings.GetString2(-1747812338 ^ -1747788592)].ToString();
                item.Id = (int)dr[Strings.GetString2(-58935414 ^ -58922174)];
                UserList.Add(item);
                cboUsername.Items.Add(item);
                // The second combo only gets rows where the tested column is non-empty, and its
                // item is built from a different pair of columns than the first.
                if (dr[Strings.GetString2(-484252410 ^ -484150658)].ToString() != "")
                {
                    item = new ProductItem();
                    item.Name = dr[Strings.GetString2(-1392940562 << 6 ^ 1046277368)].ToString();
                    item.Id = (int)dr[Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838722092)];
                    cboUsernameSy.Items.Add(item);
                }
            }
            dr.Close();

            #endregion Drop down list of Customer or Supplier

            // Saved settings are keyed on the form's Text, the same key btnSaveSortOption_Click
            // writes under.
            CustomSort sort = CustomSort.Get(Text);
            List<CustomShow> shows = CustomShow.GetList(Text);

            DatabaseHelper.MainConnection.Close();

            #region Set the default values for the counter boxes

            // Setting these indexes raises their SelectedIndexChanged handlers. With the user
            // placeholders selected, the copy-count box stays disabled.
            cboPriceList.SelectedIndex = 0;
            cboUsername.SelectedIndex = 0;
            cboUsernameSy.SelectedIndex = 0;

            #endregion Set the default values for the counter boxes

            // Called directly so cboPriceGroup is rebuilt for the default price list before the
            // first search, whether or not the event above ran it.
            cboPriceList_SelectedIndexChanged(sender, e);

            // List.Find returns null when no user matches PriceList.
            if (PriceList != 0)
            {
                cboUsername.SelectedItem = UserList.Find(MatchesId);
            }
            SetCustomSort(sort, shows);
            btnSearch_Click(sender, e);
        }

        /// <summary>
        /// Defaults to sort indexes 1 and 2, both ascending. A saved level name not found in its
        /// combo keeps that level's default index, but its saved direction still applies.
        /// </summary>
        private void SetCustomSort(CustomSort sort, List<CustomShow> shows)
        {
            int c1 = 1;
            int c2 = 2;
            bool Asc1 = true;
            bool Asc2 = true;

            if (sort != null)
            {
                int index = cboCol1.Items.IndexOf(sort.Level1Name);
                if (index >= 0)
                    c1 = index;
                Asc1 = sort.Level1Asc;

                index = cboCol2.Items.IndexOf(sort.Level2Name);
                if (index >= 0)
                    c2 = index;
                Asc2 = sort.Level2Asc;

                // Saved hidden columns apply only when UseCustomShow is set;
                // btnSaveSortOption_Click always saves it as true.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow cs in shows)
                    {
                        index = clbColumn.Items.IndexOf(cs.ColumnNameFa);
                        if (index >= 0)
                            clbColumn.SetItemChecked(index, false);
                    }
                }
            }

            // Assigning through the properties, not the fields, refreshes the arrow icons and
            // tooltips.
            cboCol1.SelectedIndex = c1;
            this.Level1Ascending = Asc1;

            cboCol2.SelectedIndex = c2;
            this.Level2Ascending = Asc2;
        }

        /// <summary>
        /// Turns the two sort combos into an ORDER BY clause, or "" when neither title maps to a
        /// column. Example: level 1 maps to X and is descending, level 2 maps to Y and is
        /// ascending, giving " ORDER BY X Desc ,Y".
        /// </summary>
        private string BuildSortString()
        {
            string buff1 = cboCol1.Text;
            string buff2 = cboCol2.Text;

            // Text is cut before any "---" marker, dropping the character before it too: "Name
            // ---x" has the marker at 5, so Substring(0, 4) gives "Name". A marker at position 0
            // is ignored.
            int index = buff1.IndexOf("---");
            if (index > 0)
                buff1 = buff1.Substring(0, index - 1);

            index = buff2.IndexOf("---");
            if (index > 0)
                buff2 = buff2.Substring(0, index - 1);

            #region Begin 1

            string Sort1 = FindSortFa(buff1);
            string Sort2 = FindSortFa(buff2);

            // A title FindSortFa does not know maps to "" and that level is left out.
            if (Sort1 == "" && Sort2 == "")
                return "";

            string buff = " ORDER BY ";

            if (Sort1 != "")
            {
                buff += Sort1;
                if (!Level1Ascending)
                    buff += " Desc ";
            }

            if (Sort1 != "" && Sort2 != "")
                buff += ",";

            if (Sort2 != "")
            {
                buff += Sort2;
                if (!Level2Ascending)
                    buff += " Desc ";
            }
            return buff;

            #endregion Begin 1
        }

        /// <summary>
        /// The print, preview and page setup buttons act on whatever document the last search
        /// rendered.
        /// </summary>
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
        /// Every check shows a message and returns before ColTitle_List and MyContent are replaced,
        /// so a failed attempt leaves the previous result and document in place.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (clbColumn.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("حداقل یکی از فیلدها را جهت چاپ انتخاب کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Copies must parse and lie in 1..100; the text box also limits input to 3 characters.
            int copies = 1;
            if (!int.TryParse(txtCopyNumber.Text, out copies))
            {
                MessageBoxFa.Show("تعداد نسخ را به عدد وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (copies < 1 || copies > 100)
            {
                MessageBoxFa.Show("تعداد نسخ چاپی باید عددی بین یک تا صد باشد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // When row height is not limited, 0 is passed to the renderer; otherwise the value
            // must be 5..200.
            int rowsHeight = 0;
            if (chLimitRowsHeight.Checked)
            {
                if (!int.TryParse(txtHeightOfEachRow.Text, out rowsHeight))
                {
                    MessageBoxFa.Show("ارتفاع سطرها را به عدد وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                if (rowsHeight < 5 || rowsHeight > 200)
                {
                    MessageBoxFa.Show("ارتفاع سطرها باید عددی بین 5 تا 200 باشد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
            }

            int marginLeft = 30;
            if (!int.TryParse(txtMarginLeft.Text, out marginLeft))
            {
                MessageBoxFa.Show("فاصله چپ را به عدد وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (marginLeft < 0 || marginLeft > 50)
            {
                MessageBoxFa.Show("فاصله چپ باید عددی بین 0 تا 50 باشد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Margins are checked in 0..50, then anything above 1 is reduced by one: 30 becomes
            // 29, while 1 and 0 stay as they are.
            if (marginLeft > 1)
                marginLeft--;

            int marginTop = 30;
            if (!int.TryParse(txtMarginTop.Text, out marginTop))
            {
                MessageBoxFa.Show("فاصله بالا را به عدد وارد کنید", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (marginTop < 0 || marginTop > 50)
            {
                MessageBoxFa.Show("فاصله بالا باید عددی بین 0 تا 50 باشد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (marginTop > 1)
                marginTop--;

            ColTitle_List = new List<string>();
            MyContent = new List<string[]>();

            // cboPriceGroup always holds at least its Id 0 entry after
            // cboPriceList_SelectedIndexChanged, so g3 refers to a real item.
            ProductItem g1 = (ProductItem)cboPriceList.SelectedItem;
            ProductItem g3 = (ProductItem)cboPriceGroup.SelectedItem;

             // Only paper index 1 turns the page limit off; index 2 uses a different renderer
             // further down.
             bool PaperLimit = true;
            if (cboPaperSize.SelectedIndex == 1)
                PaperLimit = false;

            string Customer = "";

            // The price-list filter is added only for a non-default list, and a chosen group id
            // takes the list id's place. Example outside Order: list 4 with group 0 gives " WHERE
            // USER1_ID=4".
            if (g1.Id != 0)
            {
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    if (g3.Id == 0)
                    {
                        Customer = " WHERE USER_ID=" + g1.Id.ToString();
                    }
                    else
                    {
                        Customer = " WHERE USER_ID=" + g3.Id.ToString();
                    }
                }
                else
                {
                    if (g3.Id == 0)
                    {
                        Customer = " WHERE USER1_ID=" + g1.Id.ToString();
                    }
                    else
                    {
                        Customer = " WHERE USER1_ID=" + g3.Id.ToString();
                    }
                }
            }

            // R2ID comes from whichever user combo matches the document type, and the placeholder
            // at index 0 is skipped. A failed cast gives -1, which still counts as a filter below.
            int R2ID = 0;
            if (cboDocType.SelectedIndex == 0)
            {
                if (cboUsername.SelectedIndex > 0)
                {
                    try
                    {
                        R2ID = ((ProductItem)(cboUsername.SelectedItem)).Id;
                    }
                    catch
                    {
                        R2ID = -1;
                    }
                }
            }
            else if (cboDocType.SelectedIndex == 1)
            {
                if (cboUsernameSy.SelectedIndex > 0)
                {
                    try
                    {
                        R2ID = ((ProductItem)(cboUsernameSy.SelectedItem)).Id;
                    }
                    catch
                    {
                        R2ID = -1;
                    }
                }
            }
            else if (!String.IsNullOrEmpty(txtFreestyle.Text))
            {
                string freestyle = txtFreestyle.Text.Trim().Replace("'", "''");
                Customer = Customer + " . " + freestyle + " در لیست قیمت ";
            }

            // A user filter replaces the price-list filter completely; the two are not combined.
            if (R2ID != 0)
            {
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                    Customer = " WHERE COSTING.ORGROUP_ID=" + R2ID.ToString();
                else
                    Customer = " WHERE COSTING.GROUPS_ID=" + R2ID.ToString();
            }

            // Fixed ordering: index 0 adds none, 1 orders by BARGE_NO and 2 by SAVE_DATE.
            string Ordering = "";
            if (cboOrderBy.SelectedIndex == 1)
            {
                Ordering = " ORDER BY BARGE_NO ";
            }
            else if (cboOrderBy.SelectedIndex == 2)
            {
                Ordering = " ORDER BY SAVE_DATE ";
            }

            #region Number SQL String

            foreach (object s in clbColumn.CheckedItems)
            {
                ColTitle_List.Add(s.ToString());
            }

            string sql = Strings.GetString2(1916253098 ^ 1914954158);

            // Example: fixed ordering " ORDER BY BARGE_NO " and user sort " ORDER BY X Desc " give
            // the tail ",X Desc ".
            string sortString = BuildSortString();
            if (Ordering != "" && sortString != "")
                sortString = "," + sortString.Substring(" ORDER BY ".Length);

            OleDbDataReader dr;
            Utils.OpenConnection();
            // Final query is the base SELECT, then the filter, then the fixed ordering, then the
            // user sort; when both orderings are set the user sort follows the fixed one in a single
            // ORDER BY clause.
            dr = new OleDbCommand(sql + Customer + Ordering + sortString, DatabaseHelper.MainConnection).ExecuteReader();
            // Every row is laid out over the full column list: 12 common cells, 6 price cells
            // outside Inventory, and 2 final cells. That gives 20 or 14 cells, matching the column
            // list, so array position j equals clbColumn index j.
            while (dr.Read())
            {
                int i2 = 0;
                string[] MyTempCont = new string[clbColumn.Items.Count];     //For filtering content
                MyTempCont[i2++] = Strings.GetString2(172830038 ^ 173894598);
                MyTempCont[i2++] = Utils.DisplayData.NameText;
                MyTempCont[i2++] = dr[Strings.GetString2(960977845 ^ 960956285)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(1893170179 ^ 1893146907)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811488659)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(1663592410 ^ 1663580932)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(1139403553 ^ 1139389981)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236356058)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(867080685 ^ 866651771)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(206248768 ^ 206408932)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(1984767224 ^ 1983917818)].ToString();
                MyTempCont[i2++] = PersianDateHelper.LocalizeDate(DateTime.Today);
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
                {
                    MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(~1478348767 ^ -1477185136)].ToString()), true) + " " + CurrencyLabel.Currency;
                    // When the tested amount is positive, the next two cells hold a difference of
                    // two fields and a further field, each with the currency label. Otherwise both
                    // cells are empty strings so later positions stay aligned.
                    if (double.Parse(dr[Strings.GetString2(-715086434 ^ -713876122)].ToString()) > 0)
                    {
                        MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2040054433)].ToString()) - double.Parse(dr[Strings.GetString2(-426321768 ^ -427466656)].ToString()), true) + " " + CurrencyLabel.Currency;
                        MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(unchecked(-(-1235189090)) ^ 1233962394)].ToString()), true) + " " + CurrencyLabel.Currency;
                    }
                    else
                    {
                        MyTempCont[i2++] = "";
                        MyTempCont[i2++] = "";
                    }
                    MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(206248768 ^ 207280786)].ToString()), true) + " " + CurrencyLabel.Currency;
                    if (double.Parse(dr[Strings.GetString2(~1967697360 ^ -1968903409)].ToString()) > 0)
                    {
                        MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1446513976)].ToString()) - double.Parse(dr[Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1810561611)].ToString()), true) + " " + CurrencyLabel.Currency;
                        MyTempCont[i2++] = Utils.ToNumberString(double.Parse(dr[Strings.GetString2(-1707147642 ^ -1708308570)].ToString()), true) + " " + CurrencyLabel.Currency;
                    }
                    else
                    {
                        MyTempCont[i2++] = "";
                        MyTempCont[i2++] = "";
                    }
                }
                MyTempCont[i2++] = dr[Strings.GetString2(1942778350 ^ 1942677112)].ToString();
                MyTempCont[i2++] = dr[Strings.GetString2(872718484 ^ 872560432)].ToString();

                // Keeps only the checked positions, in order. Example: with columns 0, 3 and 5
                // checked, the row becomes cells 0, 3 and 5 of MyTempCont, under the three titles
                // in ColTitle_List.
                int i = 0;
                string[] MyTmpCulum = new string[ColTitle_List.Count];
                for (int j2 = 0; j2 < clbColumn.Items.Count; j2++)
                {
                    if (clbColumn.GetItemChecked(j2))
                    {
                        MyTmpCulum[i] = MyTempCont[j2];
                        i++;
                    }
                }

                MyContent.Add(MyTmpCulum);
            }
            dr.Close();

            DatabaseHelper.MainConnection.Close();

            // Extra copies are added only when the copy box is enabled (a single user chosen) and
            // the query returned exactly one row. The same array object is appended copies - 1
            // times, so copies 3 yields 3 rows.
            if (txtCopyNumber.Enabled)
                if (copies > 1 && MyContent.Count == 1)
                {
                    for (int i = 0; i < copies - 1; i++)
                        MyContent.Add(MyContent[0]);
                }

            #endregion Number SQL String

            // The font name comes from GetFont with the combo index. When that font is missing, a
            // modal install dialog opens before rendering.
            if (!FontHelper.HasFont(GetFont(cboFontName.SelectedIndex)))
            {
                new FontInstallForm().ShowDialog();
            }
            webBrowser.Refresh();
            // Paper index 2 uses the other renderer without the page-limit flag. The border option
            // is passed 1-based, so combo index 0 becomes 1.
            if (cboPaperSize.SelectedIndex == 2)
            {
                webBrowser.DocumentText = LabelSheetBuilder.RenderFishLabelSheet(ColTitle_List, MyContent, chShowLogo.Checked, cboAlongBorders.SelectedIndex + 1, cboFontName.SelectedIndex,
                    cboFontSize.SelectedIndex, rowsHeight, marginLeft, marginTop);
            }
            else
            {
                webBrowser.DocumentText = LabelSheetBuilder.RenderLabelSheet(ColTitle_List, MyContent, PaperLimit, chShowLogo.Checked, cboAlongBorders.SelectedIndex + 1,
                    cboFontName.SelectedIndex, cboFontSize.SelectedIndex, rowsHeight, marginLeft, marginTop);
            }
        }

        /// <summary>
        /// Maps the font combo index to a family name. Indexes outside 0..5 give "".
        /// </summary>
        private string GetFont(int fontType)
        {
            switch (fontType)
            {
                case 0:
                    return "Arial";

                case 1:
                    return "B Nazanin";

                case 2:
                    return "B Roya";

                case 3:
                    return "B Titr";

                case 4:
                    return "B Mitra";

                case 5:
                    return "B Zar";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Rebuilds the group list for the selected price list: an Id 0 entry meaning every row,
        /// then the matching groups, read from a different table under Order. Reselecting index 0
        /// turns the group filter off after each price-list change.
        /// </summary>
        private void cboPriceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProductItem g1 = (ProductItem)cboPriceList.SelectedItem;
            cboPriceGroup.Items.Clear();
            ProductItem item = new ProductItem();
            item.Name = "همه ردیفهای موجود در جدول بهای تمام شده";
            item.Id = 0;
            cboPriceGroup.Items.Add(item);
            Utils.OpenConnection();
            string SQL = "SELECT ID, NAME_FA FROM ORGROUP WHERE LIST_NO=" + g1.Id.ToString();
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                SQL = "SELECT ID, NAME_FA FROM PROD_GROUP2 WHERE FIRST=" + g1.Id.ToString();
            }
            OleDbDataReader dr = new OleDbCommand(SQL, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                item = new ProductItem();
                item.Name = dr[1].ToString();
                item.Id = (int)dr[0];
                cboPriceGroup.Items.Add(item);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            cboPriceGroup.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the kept lists rather than the HTML, so the file matches the last search that
        /// passed validation.
        /// </summary>
        private void BtnExcel_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || ColTitle_List.Count == 0)
            {
                MessageBoxFa.Show("اطلاعاتی جهت خروجی اکسل وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, ColTitle_List, MyContent);
            }
        }

        /// <summary>
        /// Exports straight from the web browser's current document.
        /// </summary>
        private void BtnPdf_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("اطلاعاتی جهت خروجی پی دی اف وجود ندارد", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// The copy count is enabled only when the visible user combo has a real user selected
        /// (index &gt; 0). The free-text type always leaves it disabled.
        /// </summary>
        private void cboDocType_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCopyNumber.Enabled = txtCopyNumber.Enabled = false;
            if (cboDocType.SelectedIndex == 0)
            {
                cboUsername.Visible = true;
                cboUsernameSy.Visible = txtFreestyle.Visible = false;
                if (cboUsername.SelectedIndex > 0)
                {
                    lblCopyNumber.Enabled = txtCopyNumber.Enabled = true;
                }
            }
            else if (cboDocType.SelectedIndex == 1)
            {
                cboUsernameSy.Visible = true;
                cboUsername.Visible = txtFreestyle.Visible = false;
                if (cboUsernameSy.SelectedIndex > 0)
                {
                    lblCopyNumber.Enabled = txtCopyNumber.Enabled = true;
                }
            }
            else
            {
                txtFreestyle.Visible = true;
                cboUsername.Visible = cboUsernameSy.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the column and sort panel; the arrow image shows which way the
        /// next click moves it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnSwitch.Image = TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnSwitch.Image = TelnoVik.Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Both user combos are wired to this handler, and it applies the same copy-count rule as
        /// cboDocType_SelectedIndexChanged.
        /// </summary>
        private void cboRows2ID_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblCopyNumber.Enabled = txtCopyNumber.Enabled = false;
            if (cboDocType.SelectedIndex == 0 && cboUsername.SelectedIndex > 0)
            {
                lblCopyNumber.Enabled = txtCopyNumber.Enabled = true;
            }
            else if (cboDocType.SelectedIndex == 1 && cboUsernameSy.SelectedIndex > 0)
            {
                lblCopyNumber.Enabled = txtCopyNumber.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to cboPaperSize. Paper index 2 forces the first border option, which reaches the
        /// renderer as 1.
        /// </summary>
        private void cboSafePrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboPaperSize.SelectedIndex == 2)
            {
                cboAlongBorders.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts fire whichever control has focus. Ctrl+X is skipped
        /// while the free-text box is focused, leaving the usual cut behaviour there.
        /// </summary>
        private void FradGradPoodForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
                btnSearch_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.P)
                webBrowser.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X && !txtFreestyle.Focused)
                BtnExcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T)
                BtnPdf_Click(sender, e);
        }

        /// <summary>
        /// Checks every column, changing nothing in the sort.
        /// </summary>
        private void btnClbCheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumn.Items.Count; i++)
            {
                clbColumn.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Unchecks every column; the next search will then stop at its "select at least one field"
        /// message.
        /// </summary>
        private void btnClbUncheck_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbColumn.Items.Count; i++)
            {
                clbColumn.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Checks all columns, then unchecks the saved hidden ones. Unlike SetCustomSort, this
        /// ignores the UseCustomShow flag.
        /// </summary>
        private void btnClbDefault_Click(object sender, EventArgs e)
        {
            List<CustomShow> shows = CustomShow.GetList(Text);

            for (int i = 0; i < clbColumn.Items.Count; i++)
            {
                clbColumn.SetItemChecked(i, true);
            }

            foreach (CustomShow cs in shows)
            {
                int index = clbColumn.Items.IndexOf(cs.ColumnNameFa);
                if (index >= 0)
                    clbColumn.SetItemChecked(index, false);
            }
        }

        private void btnPanel2Show_Click(object sender, EventArgs e)
        {
            if (pnPanel2.Visible)
            {
                pnPanel2.Visible = toolStrip2.Visible = false;
                btnPanel2Show.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                pnPanel2.Visible = toolStrip2.Visible = true;
                btnPanel2Show.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        private void chLimitRowsHeight_CheckedChanged(object sender, EventArgs e)
        {
            txtHeightOfEachRow.Enabled = lbTxtHeightOfEachRow.Enabled = chLimitRowsHeight.Checked;
        }

        private void btnAsc1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void btnAsc2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Inserts or updates the one CustomSort record keyed by the form's Text. It stores the
        /// combos' displayed text, including any "---" suffix that BuildSortString strips later.
        /// </summary>
        private void btnSaveSortOption_Click(object sender, EventArgs e)
        {
            CustomSort sort = CustomSort.Get(this.Text);
            CustomSort temp = new CustomSort(0, this.Text);

            temp.Level1Name = cboCol1.Text;
            temp.Level1Asc = Level1Ascending;
            temp.Level2Name = cboCol2.Text;
            temp.Level2Asc = Level2Ascending;
            temp.UseCustomShow = true;

            if (sort == null)
            {
                temp.ID = CustomSort.Insert(temp);
            }
            else
            {
                temp.ID = sort.ID;
                CustomSort.Update(temp);
            }

            // Saves every unchecked column as the hidden set for this form, replacing it through
            // InsertGroup.
            List<CustomShow> shows = new List<CustomShow>();
            for (int i = 0; i < clbColumn.Items.Count; i++)
            {
                if (!clbColumn.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow();
                    cs.FormName = this.Text;
                    cs.ColumnNameFa = (string)clbColumn.Items[i];
                    shows.Add(cs);
                }
            }

            CustomShow.InsertGroup(this.Text, shows);
            MessageBoxFa.Show("تنظیمات شما با موفقیت ثبت شد", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Opens the font install dialog on demand, the same dialog the search shows when the
        /// chosen font is missing.
        /// </summary>
        private void btnCompress12_Click(object sender, EventArgs e)
        {
            new FontInstallForm().ShowDialog();
        }

        /// <summary>
        /// Maps a column title to the SQL sort expression for that column. An unknown title returns
        /// "", so BuildSortString leaves that level out.
        /// </summary>
        private string FindSortFa(string title)
        {
            string sort = "";
            if (title == Strings.GetString2(1145022130 ^ 1145020122))
                sort = Strings.GetString2(121189729 ^ 121203113);
            else if (title == Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156204352))
                sort = Strings.GetString2(-702945589 ^ -702956589);
            else if (title == Strings.GetString2(718239629 ^ 718030699))
                sort = Strings.GetString2(1451830473 << 6 ^ -1572114760);
            else if (title == Strings.GetString2(-1747812338 ^ -1747797966))
                sort = Strings.GetString2(1065793432 ^ 1065806662);
            else if (title == Strings.GetString2(650809123 >> 3 ^ 81357164))
                sort = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485692427);
            else if (title == Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838931790))
                sort = Strings.GetString2(unchecked(-(1438627681)) ^ -1438195737);
            else if (title == Strings.GetString2(-1263446301 ^ -1263371941))
                sort = Strings.GetString2(1751747483 ^ 1751537475);
            else if (title == Strings.GetString2(121189729 ^ 121248423))
                sort = Strings.GetString2(-295551850 ^ -295392462);
            else if (title == Strings.GetString2(1942778350 ^ 1942682372))
                sort = Strings.GetString2(-2092720775 << 3 ^ 437070456);
            else if (title == Strings.GetString2(-399707475 << 1 ^ -800214910))
                sort = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -570745541);
            else if (title == Strings.GetString2(~797863334 ^ -797501077))
                sort = Strings.GetString2(-668339857 ^ 766590919 ^ -175409584);
            else if (title == Strings.GetString2(-1392940562 << 6 ^ 1046279180))
                sort = Strings.GetString2(844478017 << 6 ^ -1787014766);
            else if (title == Strings.GetString2(1942778350 ^ 1942767916))
                sort = Strings.GetString2(1893170179 ^ 1891838541);
            else if (title == Strings.GetString2(-295551850 ^ -295566234))
                sort = Strings.GetString2(-130134246 >> 4 ^ -7316015);
            return sort;
        }

        /// <summary>
        /// Predicate for UserList.Find; compares against the id the form was opened with.
        /// </summary>
        private bool MatchesId(ProductItem item)
        {
            return item.Id == PriceList;
        }

        /// <summary>
        /// Combo entry pairing a database id with its display name. ToString returns Name, so the
        /// combos show the name and IndexOf or text matching goes by it.
        /// </summary>
        private class ProductItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }

        #region Designer

        private IContainer components;
        private ToolStripButton btnPageSetup;
        private ToolStripButton btnPrintPreview;
        private ToolStripButton btnPrint;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSearch;
        private ToolStripComboBox cboPaperSize;
        private SplitContainer splitContainer1;
        private CheckedListBox clbColumn;
        private WebBrowser webBrowser;
        private SaveFileDialog saveFileDialog;
        private ToolStrip pnPanel2;
        private ToolStripLabel lblPriceList;
        private ToolStripComboBox cboPriceList;
        private ToolStripLabel lblPriceGroup;
        private ToolStripComboBox cboPriceGroup;
        private EasyCompletionToolStripComboBox cboUsername;
        private ToolStripButton btnPdf;
        private ToolStripComboBox cboDocType;
        private EasyCompletionToolStripComboBox cboUsernameSy;
        private ToolStrip toolStrip2;
        private ToolStripCheckBox chShowLogo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblAlongBorders;
        private ToolStripComboBox cboAlongBorders;
        private ToolStripLabel lblFontName;
        private ToolStripComboBox cboFontName;
        private ToolStripLabel lblFontSize;
        private ToolStripComboBox cboFontSize;
        private ToolStripButton btnSwitch;
        private ToolStripTextBox txtFreestyle;
        private ToolStripLabel lblCopyNumber;
        private ToolStripTextBox txtCopyNumber;
        private ToolStripButton btnInstallFont;
        private StatusStrip statusStrip1;
        private ToolStripButton btnClbCheck;
        private ToolStripButton btnClbUncheck;
        private ToolStripButton btnClbDefault;
        private Button btnQuery;
        private ToolStripButton btnPanel2Show;
        private ToolStripLabel lblOrderBy;
        private ToolStripComboBox cboOrderBy;
        private ToolStripCheckBox chLimitRowsHeight;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lbTxtHeightOfEachRow;
        private ToolStripTextBox txtHeightOfEachRow;
        private ToolStripLabel lblMarginLeft;
        private ToolStripTextBox txtMarginLeft;
        private ToolStripLabel lblMarginTop;
        private ToolStripTextBox txtMarginTop;
        private ToolStripButton btnSaveSortOption;
        private ToolTip ToolTip1;
        private GroupBox grpSort;
        private TableLayoutPanel tbContainer;
        private Button btnAsc2;
        private ComboBox cboCol1;
        private ComboBox cboCol2;
        private Button btnAsc1;
        private Label lblSortColumn;
        private Label lblSortDirection;

        /// <summary>
        /// Standard designer disposal of the components container, which owns ToolTip1.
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
        /// Besides layout, this wires the event handlers: Load1_1 on Load, the key handler with
        /// KeyPreview on, and the SelectedIndexChanged handlers that Load1_1 triggers by setting
        /// indexes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductPrintForm));
            this.saveFileDialog = new SaveFileDialog();
            this.splitContainer1 = new SplitContainer();
            this.clbColumn = new CheckedListBox();
            this.grpSort = new GroupBox();
            this.tbContainer = new TableLayoutPanel();
            this.btnAsc2 = new Button();
            this.cboCol1 = new ComboBox();
            this.cboCol2 = new ComboBox();
            this.btnAsc1 = new Button();
            this.lblSortColumn = new Label();
            this.lblSortDirection = new Label();
            this.btnQuery = new Button();
            this.statusStrip1 = new StatusStrip();
            this.btnClbCheck = new ToolStripButton();
            this.btnClbUncheck = new ToolStripButton();
            this.btnClbDefault = new ToolStripButton();
            this.btnSaveSortOption = new ToolStripButton();
            this.webBrowser = new WebBrowser();
            this.pnPanel2 = new ToolStrip();
            this.lblOrderBy = new ToolStripLabel();
            this.cboOrderBy = new ToolStripComboBox();
            this.lblPriceList = new ToolStripLabel();
            this.cboPriceList = new ToolStripComboBox();
            this.lblPriceGroup = new ToolStripLabel();
            this.cboPriceGroup = new ToolStripComboBox();
            this.cboDocType = new ToolStripComboBox();
            this.cboUsername = new EasyCompletionToolStripComboBox();
            this.cboUsernameSy = new EasyCompletionToolStripComboBox();
            this.txtFreestyle = new ToolStripTextBox();
            this.lblCopyNumber = new ToolStripLabel();
            this.txtCopyNumber = new ToolStripTextBox();
            this.toolStrip1 = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.btnPrintPreview = new ToolStripButton();
            this.btnPageSetup = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cboPaperSize = new ToolStripComboBox();
            this.btnSearch = new ToolStripButton();
            this.btnPdf = new ToolStripButton();
            this.btnPanel2Show = new ToolStripButton();
            this.btnInstallFont = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.btnSwitch = new ToolStripButton();
            this.chShowLogo = new ToolStripCheckBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.lblAlongBorders = new ToolStripLabel();
            this.cboAlongBorders = new ToolStripComboBox();
            this.lblFontName = new ToolStripLabel();
            this.cboFontName = new ToolStripComboBox();
            this.lblFontSize = new ToolStripLabel();
            this.cboFontSize = new ToolStripComboBox();
            this.chLimitRowsHeight = new ToolStripCheckBox();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.lbTxtHeightOfEachRow = new ToolStripLabel();
            this.txtHeightOfEachRow = new ToolStripTextBox();
            this.lblMarginLeft = new ToolStripLabel();
            this.txtMarginLeft = new ToolStripTextBox();
            this.lblMarginTop = new ToolStripLabel();
            this.txtMarginTop = new ToolStripTextBox();
            this.ToolTip1 = new ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.grpSort.SuspendLayout();
            this.tbContainer.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = Strings.GetString2(-832621652 ^ -833556840);
            this.saveFileDialog.Filter = Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235966426);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.Location = new Point(0, 75);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.clbColumn);
            this.splitContainer1.Panel1.Controls.Add(this.grpSort);
            this.splitContainer1.Panel1.Controls.Add(this.btnQuery);
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser);
            this.splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            this.splitContainer1.Size = new Size(1370, 330);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 9;
            // 
            // clbColumn
            // 
            this.clbColumn.Dock = DockStyle.Fill;
            this.clbColumn.FormattingEnabled = true;
            this.clbColumn.Items.AddRange(new object[] {
                Strings.GetString2(1844724841 ^ 1844933811),
                Strings.GetString2(867080685 ^ 868146813),
                Strings.GetString2(-395201980 << 6 ^ 476883304),
                Strings.GetString2(341681863 ^ 341751933),
                Strings.GetString2(-702945589 ^ -702884307),
                Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606243040),
                Strings.GetString2(2104703635 ^ 2104689179),
                Strings.GetString2(-970542865 ^ -970612923),
                Strings.GetString2(-399707475 << 1 ^ -799356190),
                Strings.GetString2(989523572 >> 3 ^ 123499016),
                Strings.GetString2(1751747483 ^ 1751819839),
                Strings.GetString2(~1967697360 ^ -1967696159),
                Strings.GetString2(-426321768 ^ -426749326),
                Strings.GetString2(1485183426 ^ 1485982746),
                Strings.GetString2(206248768 ^ 206409842),
                Strings.GetString2(1473887095 ^ 1474245883),
                Strings.GetString2(1573173967 ^ 1573159437),
                Strings.GetString2(960977845 ^ 960979781),
                Strings.GetString2(890639164 >> 2 ^ 222524359),
                Strings.GetString2(~1449846254 ^ -1449923313)});
            this.clbColumn.Location = new Point(0, 171);
            this.clbColumn.Name = "clbColumn";
            this.clbColumn.Size = new Size(200, 137);
            this.clbColumn.TabIndex = 10;
            // 
            // grpSort
            // 
            this.grpSort.AutoSize = true;
            this.grpSort.Controls.Add(this.tbContainer);
            this.grpSort.Dock = DockStyle.Top;
            this.grpSort.Location = new Point(0, 60);
            this.grpSort.Name = "grpSort";
            this.grpSort.Size = new Size(200, 111);
            this.grpSort.TabIndex = 33;
            this.grpSort.TabStop = false;
            this.grpSort.Text = Strings.GetString2(7287340 ^ 6352164);
            // 
            // tbContainer
            // 
            this.tbContainer.AutoSize = true;
            this.tbContainer.ColumnCount = 2;
            this.tbContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.tbContainer.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tbContainer.Controls.Add(this.btnAsc2, 1, 2);
            this.tbContainer.Controls.Add(this.cboCol1, 0, 1);
            this.tbContainer.Controls.Add(this.cboCol2, 0, 2);
            this.tbContainer.Controls.Add(this.btnAsc1, 1, 1);
            this.tbContainer.Controls.Add(this.lblSortColumn, 0, 0);
            this.tbContainer.Controls.Add(this.lblSortDirection, 1, 0);
            this.tbContainer.Dock = DockStyle.Fill;
            this.tbContainer.Font = new Font(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235935016), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbContainer.Location = new Point(3, 17);
            this.tbContainer.Margin = new Padding(1);
            this.tbContainer.Name = "tbContainer";
            this.tbContainer.Padding = new Padding(0, 3, 0, 3);
            this.tbContainer.RowCount = 3;
            this.tbContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tbContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tbContainer.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tbContainer.Size = new Size(194, 91);
            this.tbContainer.TabIndex = 23;
            // 
            // btnAsc2
            // 
            this.btnAsc2.Dock = DockStyle.Fill;
            this.btnAsc2.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnAsc2.Location = new Point(1, 59);
            this.btnAsc2.Margin = new Padding(1);
            this.btnAsc2.Name = "btnAsc2";
            this.btnAsc2.Size = new Size(48, 28);
            this.btnAsc2.TabIndex = 32;
            this.btnAsc2.UseVisualStyleBackColor = true;
            this.btnAsc2.Click += new EventHandler(this.btnAsc2_Click);
            // 
            // cboCol1
            // 
            this.cboCol1.Dock = DockStyle.Fill;
            this.cboCol1.DropDownHeight = 300;
            this.cboCol1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCol1.DropDownWidth = 142;
            this.cboCol1.FormattingEnabled = true;
            this.cboCol1.IntegralHeight = false;
            this.cboCol1.Location = new Point(51, 29);
            this.cboCol1.Margin = new Padding(1);
            this.cboCol1.Name = "cboCol1";
            this.cboCol1.Size = new Size(142, 22);
            this.cboCol1.TabIndex = 30;
            // 
            // cboCol2
            // 
            this.cboCol2.Dock = DockStyle.Fill;
            this.cboCol2.DropDownHeight = 300;
            this.cboCol2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCol2.FormattingEnabled = true;
            this.cboCol2.IntegralHeight = false;
            this.cboCol2.Location = new Point(51, 59);
            this.cboCol2.Margin = new Padding(1);
            this.cboCol2.Name = "cboCol2";
            this.cboCol2.Size = new Size(142, 22);
            this.cboCol2.TabIndex = 29;
            // 
            // btnAsc1
            // 
            this.btnAsc1.Dock = DockStyle.Fill;
            this.btnAsc1.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnAsc1.Location = new Point(1, 29);
            this.btnAsc1.Margin = new Padding(1);
            this.btnAsc1.Name = "btnAsc1";
            this.btnAsc1.Size = new Size(48, 28);
            this.btnAsc1.TabIndex = 31;
            this.btnAsc1.UseVisualStyleBackColor = true;
            this.btnAsc1.Click += new EventHandler(this.btnAsc1_Click);
            // 
            // lblSortColumn
            // 
            this.lblSortColumn.Dock = DockStyle.Fill;
            this.lblSortColumn.Location = new Point(53, 3);
            this.lblSortColumn.Name = "lblSortColumn";
            this.lblSortColumn.Size = new Size(138, 25);
            this.lblSortColumn.TabIndex = 34;
            this.lblSortColumn.Text = Strings.GetString2(594645269 >> 2 ^ 148093827);
            this.lblSortColumn.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblSortDirection
            // 
            this.lblSortDirection.AutoSize = true;
            this.lblSortDirection.Dock = DockStyle.Fill;
            this.lblSortDirection.Location = new Point(1, 4);
            this.lblSortDirection.Margin = new Padding(1);
            this.lblSortDirection.Name = "lblSortDirection";
            this.lblSortDirection.Size = new Size(48, 23);
            this.lblSortDirection.TabIndex = 35;
            this.lblSortDirection.Text = Strings.GetString2(1145022130 ^ 1144027498);
            this.lblSortDirection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnQuery
            // 
            this.btnQuery.Dock = DockStyle.Top;
            this.btnQuery.Image = TelnoVik.Properties.Resources.Report_48;
            this.btnQuery.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnQuery.Location = new Point(0, 0);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(200, 60);
            this.btnQuery.TabIndex = 29;
            this.btnQuery.Text = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642539658);
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnSearch_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnClbCheck,
                this.btnClbUncheck,
                this.btnClbDefault,
                this.btnSaveSortOption});
            this.statusStrip1.Location = new Point(0, 308);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new Size(200, 22);
            this.statusStrip1.TabIndex = 28;
            this.statusStrip1.Text = Strings.GetString2(1297863508 ^ 1297854618);
            // 
            // btnClbCheck
            // 
            this.btnClbCheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClbCheck.Image = TelnoVik.Properties.Resources.SelectAll_16;
            this.btnClbCheck.ImageTransparentColor = Color.Magenta;
            this.btnClbCheck.Name = "btnClbCheck";
            this.btnClbCheck.Size = new Size(23, 20);
            this.btnClbCheck.ToolTipText = Strings.GetString2(1485183426 ^ 1485209052);
            this.btnClbCheck.Click += new EventHandler(this.btnClbCheck_Click);
            // 
            // btnClbUncheck
            // 
            this.btnClbUncheck.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClbUncheck.Image = TelnoVik.Properties.Resources.DeselectAll_16;
            this.btnClbUncheck.ImageTransparentColor = Color.Magenta;
            this.btnClbUncheck.Name = "btnClbUncheck";
            this.btnClbUncheck.Size = new Size(23, 20);
            this.btnClbUncheck.ToolTipText = Strings.GetString2(-1617412706 ^ -1617405456);
            this.btnClbUncheck.Click += new EventHandler(this.btnClbUncheck_Click);
            // 
            // btnClbDefault
            // 
            this.btnClbDefault.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnClbDefault.Image = TelnoVik.Properties.Resources.SelectDefault_16;
            this.btnClbDefault.ImageTransparentColor = Color.Magenta;
            this.btnClbDefault.Name = "btnClbDefault";
            this.btnClbDefault.Size = new Size(23, 20);
            this.btnClbDefault.ToolTipText = Strings.GetString2(-970542865 ^ -970555397);
            this.btnClbDefault.Click += new EventHandler(this.btnClbDefault_Click);
            // 
            // btnSaveSortOption
            // 
            this.btnSaveSortOption.Alignment = ToolStripItemAlignment.Right;
            this.btnSaveSortOption.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSaveSortOption.Image = TelnoVik.Properties.Resources.Save_16;
            this.btnSaveSortOption.ImageTransparentColor = Color.Magenta;
            this.btnSaveSortOption.Name = "btnSaveSortOption";
            this.btnSaveSortOption.Size = new Size(23, 20);
            this.btnSaveSortOption.ToolTipText = Strings.GetString2(989523572 >> 3 ^ 122731754);
            this.btnSaveSortOption.Click += new EventHandler(this.btnSaveSortOption_Click);
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Location = new Point(0, 0);
            this.webBrowser.MinimumSize = new Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new Size(1166, 330);
            this.webBrowser.TabIndex = 9;
            // 
            // pnPanel2
            // 
            this.pnPanel2.Font = new Font(Strings.GetString2(-157420375 ^ -157419729), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.pnPanel2.Items.AddRange(new ToolStripItem[] {
                this.lblOrderBy,
                this.cboOrderBy,
                this.lblPriceList,
                this.cboPriceList,
                this.lblPriceGroup,
                this.cboPriceGroup,
                this.cboDocType,
                this.cboUsername,
                this.cboUsernameSy,
                this.txtFreestyle,
                this.lblCopyNumber,
                this.txtCopyNumber});
            this.pnPanel2.Location = new Point(0, 25);
            this.pnPanel2.Name = "pnPanel2";
            this.pnPanel2.Size = new Size(1370, 25);
            this.pnPanel2.TabIndex = 10;
            this.pnPanel2.Text = Strings.GetString2(1573173967 ^ 1573128237);
            // 
            // lblOrderBy
            // 
            this.lblOrderBy.Name = "lblOrderBy";
            this.lblOrderBy.Size = new Size(46, 22);
            this.lblOrderBy.Text = Strings.GetString2(1087003882 ^ -259550990 ^ -1336022466);
            // 
            // cboOrderBy
            // 
            this.cboOrderBy.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOrderBy.FlatStyle = FlatStyle.Standard;
            this.cboOrderBy.Font = new Font(Strings.GetString2(973781915 ^ 973781021), 8.25F);
            this.cboOrderBy.Items.AddRange(new object[] {
                Strings.GetString2(1483675461 ^ 1482849027),
                Strings.GetString2(890639164 >> 2 ^ 223714089),
                Strings.GetString2(120645507 >> 3 ^ 16136902)});
            this.cboOrderBy.Name = "cboOrderBy";
            this.cboOrderBy.Size = new Size(75, 25);
            // 
            // lblPriceList
            // 
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new Size(33, 22);
            this.lblPriceList.Text = Strings.GetString2(7287340 ^ 6517050);
            // 
            // cboPriceList
            // 
            this.cboPriceList.DropDownHeight = 300;
            this.cboPriceList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPriceList.FlatStyle = FlatStyle.Standard;
            this.cboPriceList.Font = new Font(Strings.GetString2(~1449846254 ^ -1449846377), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPriceList.IntegralHeight = false;
            this.cboPriceList.Name = "cboPriceList";
            this.cboPriceList.Size = new Size(120, 25);
            this.cboPriceList.SelectedIndexChanged += new EventHandler(this.cboPriceList_SelectedIndexChanged);
            // 
            // lblPriceGroup
            // 
            this.lblPriceGroup.Name = "lblPriceGroup";
            this.lblPriceGroup.Size = new Size(45, 22);
            this.lblPriceGroup.Text = Strings.GetString2(844478017 << 6 ^ -1788809622);
            // 
            // cboPriceGroup
            // 
            this.cboPriceGroup.DropDownHeight = 300;
            this.cboPriceGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPriceGroup.FlatStyle = FlatStyle.Standard;
            this.cboPriceGroup.Font = new Font(Strings.GetString2(1243953438 ^ 1243953816), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPriceGroup.IntegralHeight = false;
            this.cboPriceGroup.Name = "cboPriceGroup";
            this.cboPriceGroup.Size = new Size(120, 25);
            // 
            // cboDocType
            // 
            this.cboDocType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDocType.FlatStyle = FlatStyle.Standard;
            this.cboDocType.Font = new Font(Strings.GetString2(unchecked(-(101133407)) ^ -101134297), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboDocType.Items.AddRange(new object[] {
                Strings.GetString2(844479089 ^ 844719641),
                Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -572374915),
                Strings.GetString2(1984767224 ^ 1984088056)});
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Size = new Size(100, 25);
            this.cboDocType.SelectedIndexChanged += new EventHandler(this.cboDocType_SelectedIndexChanged);
            // 
            // cboUsername
            // 
            this.cboUsername.DropDownHeight = 300;
            this.cboUsername.DropDownWidth = 350;
            this.cboUsername.FlatStyle = FlatStyle.Standard;
            this.cboUsername.Font = new Font(Strings.GetString2(1297863508 ^ 1297862866), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUsername.HighlightMatches = false;
            this.cboUsername.IntegralHeight = false;
            this.cboUsername.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboUsername.Name = "cboUsername";
            this.cboUsername.Size = new Size(200, 25);
            this.cboUsername.SelectedIndexChanged += new EventHandler(this.cboRows2ID_SelectedIndexChanged);
            // 
            // cboUsernameSy
            // 
            this.cboUsernameSy.DropDownHeight = 300;
            this.cboUsernameSy.DropDownWidth = 350;
            this.cboUsernameSy.FlatStyle = FlatStyle.Standard;
            this.cboUsernameSy.Font = new Font(Strings.GetString2(-357058059 ^ -357057933), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUsernameSy.HighlightMatches = false;
            this.cboUsernameSy.IntegralHeight = false;
            this.cboUsernameSy.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cboUsernameSy.Name = "cboUsernameSy";
            this.cboUsernameSy.Size = new Size(200, 25);
            this.cboUsernameSy.Visible = false;
            this.cboUsernameSy.SelectedIndexChanged += new EventHandler(this.cboRows2ID_SelectedIndexChanged);
            // 
            // txtFreestyle
            // 
            this.txtFreestyle.BorderStyle = BorderStyle.FixedSingle;
            this.txtFreestyle.Font = new Font(Strings.GetString2(-715086434 ^ -715086312), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFreestyle.Name = "txtFreestyle";
            this.txtFreestyle.Size = new Size(200, 25);
            this.txtFreestyle.Visible = false;
            // 
            // lblCopyNumber
            // 
            this.lblCopyNumber.Enabled = false;
            this.lblCopyNumber.Name = "lblCopyNumber";
            this.lblCopyNumber.Size = new Size(61, 22);
            this.lblCopyNumber.Text = Strings.GetString2(-357058059 ^ -358089185);
            // 
            // txtCopyNumber
            // 
            this.txtCopyNumber.BorderStyle = BorderStyle.FixedSingle;
            this.txtCopyNumber.Enabled = false;
            this.txtCopyNumber.Font = new Font(Strings.GetString2(-295551850 ^ -294488944), 9F);
            this.txtCopyNumber.MaxLength = 3;
            this.txtCopyNumber.Name = "txtCopyNumber";
            this.txtCopyNumber.Size = new Size(50, 25);
            this.txtCopyNumber.Text = Strings.GetString2(-157420375 ^ -157423877);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font(Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1604022096), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btnPrint,
                this.btnPrintPreview,
                this.btnPageSetup,
                this.toolStripSeparator1,
                this.cboPaperSize,
                this.btnSearch,
                this.btnPdf,
                this.btnPanel2Show,
                this.btnInstallFont});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1370, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = Strings.GetString2(-58935414 ^ -58980450);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = TelnoVik.Properties.Resources.Print_16;
            this.btnPrint.ImageTransparentColor = Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(49, 22);
            this.btnPrint.Text = Strings.GetString2(740378338 ^ 741208144);
            this.btnPrint.ToolTipText = Strings.GetString2(1243953438 ^ 1244237730);
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnPrintPreview
            // 
            this.btnPrintPreview.Image = TelnoVik.Properties.Resources.PrintPreview_16;
            this.btnPrintPreview.ImageTransparentColor = Color.Magenta;
            this.btnPrintPreview.Name = "btnPrintPreview";
            this.btnPrintPreview.Size = new Size(87, 22);
            this.btnPrintPreview.Text = Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1354908264);
            this.btnPrintPreview.ToolTipText = Strings.GetString2(1473887095 ^ 1473601875);
            this.btnPrintPreview.Click += new EventHandler(this.btnPrintPreview_Click);
            // 
            // btnPageSetup
            // 
            this.btnPageSetup.Image = TelnoVik.Properties.Resources.PrintSetup_16;
            this.btnPageSetup.ImageTransparentColor = Color.Magenta;
            this.btnPageSetup.Name = "btnPageSetup";
            this.btnPageSetup.Size = new Size(101, 22);
            this.btnPageSetup.Text = Strings.GetString2(1485183426 ^ 1485489038);
            this.btnPageSetup.Click += new EventHandler(this.btnPageSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cboPaperSize
            // 
            this.cboPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPaperSize.FlatStyle = FlatStyle.Standard;
            this.cboPaperSize.Font = new Font(Strings.GetString2(-130134246 >> 4 ^ -8132745), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboPaperSize.Items.AddRange(new object[] {
                Strings.GetString2(1139403553 ^ 1139396375),
                Strings.GetString2(740378338 ^ 740384796),
                Strings.GetString2(1751747483 ^ 1751715007)});
            this.cboPaperSize.Name = "cboPaperSize";
            this.cboPaperSize.Size = new Size(75, 25);
            this.cboPaperSize.SelectedIndexChanged += new EventHandler(this.cboSafePrice_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = TelnoVik.Properties.Resources.Report_16;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(60, 22);
            this.btnSearch.Text = Strings.GetString2(1893170179 ^ 1893418665);
            this.btnSearch.ToolTipText = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845897645);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnPdf
            // 
            this.btnPdf.Image = TelnoVik.Properties.Resources.Pdf_16;
            this.btnPdf.ImageTransparentColor = Color.Magenta;
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new Size(92, 22);
            this.btnPdf.Text = Strings.GetString2(unchecked(-(-228108386)) ^ 227832562);
            this.btnPdf.ToolTipText = Strings.GetString2(-1161429406 >> 1 ^ -579983971);
            this.btnPdf.Click += new EventHandler(this.BtnPdf_Click);
            // 
            // btnPanel2Show
            // 
            this.btnPanel2Show.Alignment = ToolStripItemAlignment.Right;
            this.btnPanel2Show.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPanel2Show.Image = TelnoVik.Properties.Resources.up_1_16;
            this.btnPanel2Show.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPanel2Show.ImageTransparentColor = Color.Magenta;
            this.btnPanel2Show.Name = "btnPanel2Show";
            this.btnPanel2Show.Size = new Size(23, 22);
            this.btnPanel2Show.Click += new EventHandler(this.btnPanel2Show_Click);
            // 
            // btnInstallFont
            // 
            this.btnInstallFont.Alignment = ToolStripItemAlignment.Right;
            this.btnInstallFont.Image = TelnoVik.Properties.Resources.BarcodeCircle_16;
            this.btnInstallFont.ImageTransparentColor = Color.Magenta;
            this.btnInstallFont.Name = "btnInstallFont";
            this.btnInstallFont.Size = new Size(106, 22);
            this.btnInstallFont.Text = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -570490711);
            this.btnInstallFont.Click += new EventHandler(this.btnCompress12_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font(Strings.GetString2(989523572 >> 3 ^ 123690568), 9F);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.btnSwitch,
                this.chShowLogo,
                this.toolStripSeparator2,
                this.lblAlongBorders,
                this.cboAlongBorders,
                this.lblFontName,
                this.cboFontName,
                this.lblFontSize,
                this.cboFontSize,
                this.chLimitRowsHeight,
                this.toolStripSeparator3,
                this.lbTxtHeightOfEachRow,
                this.txtHeightOfEachRow,
                this.lblMarginLeft,
                this.txtMarginLeft,
                this.lblMarginTop,
                this.txtMarginTop});
            this.toolStrip2.Location = new Point(0, 50);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(1370, 25);
            this.toolStrip2.TabIndex = 11;
            this.toolStrip2.Text = Strings.GetString2(1663592410 ^ 1663320638);
            // 
            // btnSwitch
            // 
            this.btnSwitch.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSwitch.Image = TelnoVik.Properties.Resources.Right_1_16;
            this.btnSwitch.ImageTransparentColor = Color.Magenta;
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.Size = new Size(23, 22);
            this.btnSwitch.Click += new EventHandler(this.button1_Click);
            // 
            // chShowLogo
            // 
            this.chShowLogo.BackColor = Color.Transparent;
            this.chShowLogo.Checked = false;
            this.chShowLogo.CheckState = CheckState.Unchecked;
            this.chShowLogo.Font = new Font(Strings.GetString2(-1441687334 << 5 ^ 1110644934), 9F);
            this.chShowLogo.Margin = new Padding(0, 1, 5, 2);
            this.chShowLogo.Name = "chShowLogo";
            this.chShowLogo.Size = new Size(83, 22);
            this.chShowLogo.Text = Strings.GetString2(-832621652 ^ -833651954);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lblAlongBorders
            // 
            this.lblAlongBorders.Name = "lblAlongBorders";
            this.lblAlongBorders.Size = new Size(69, 22);
            this.lblAlongBorders.Text = Strings.GetString2(-832621652 ^ -833651946);
            // 
            // cboAlongBorders
            // 
            this.cboAlongBorders.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAlongBorders.FlatStyle = FlatStyle.Standard;
            this.cboAlongBorders.Font = new Font(Strings.GetString2(973781915 ^ 973781021), 8.25F);
            this.cboAlongBorders.Items.AddRange(new object[] {
                Strings.GetString2(-702945589 ^ -704008673),
                Strings.GetString2(~388814184 ^ -389848463),
                Strings.GetString2(121189729 ^ 120159641),
                Strings.GetString2(-702945589 ^ -704008255),
                Strings.GetString2(1614549262 ^ 1613518894),
                Strings.GetString2(872718484 ^ 873785760),
                Strings.GetString2(-157420375 ^ -158482961),
                Strings.GetString2(594645269 >> 2 ^ 147598623),
                Strings.GetString2(-566376396 ^ -567443110),
                Strings.GetString2(~-642583602 ^ 643646897)});
            this.cboAlongBorders.Name = "cboAlongBorders";
            this.cboAlongBorders.Size = new Size(85, 25);
            // 
            // lblFontName
            // 
            this.lblFontName.Name = "lblFontName";
            this.lblFontName.Size = new Size(54, 22);
            this.lblFontName.Text = Strings.GetString2(-1747812338 ^ -1748842068);
            // 
            // cboFontName
            // 
            this.cboFontName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFontName.FlatStyle = FlatStyle.Standard;
            this.cboFontName.Font = new Font(Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432464857), 8.25F);
            this.cboFontName.Items.AddRange(new object[] {
                Strings.GetString2(-970542865 ^ -969475755),
                Strings.GetString2(~1449846254 ^ -1450880037),
                Strings.GetString2(1474374209 ^ 916382754 ^ 1634699141),
                Strings.GetString2(unchecked(830306330 - -655362845) ^ 1486736077),
                Strings.GetString2(783123034 ^ 784189506),
                Strings.GetString2(-399707475 << 1 ^ -800477328)});
            this.cboFontName.Name = "cboFontName";
            this.cboFontName.Size = new Size(150, 25);
            // 
            // lblFontSize
            // 
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new Size(65, 22);
            this.lblFontSize.Text = Strings.GetString2(1087003882 ^ -259550990 ^ -1336048058);
            // 
            // cboFontSize
            // 
            this.cboFontSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFontSize.FlatStyle = FlatStyle.Standard;
            this.cboFontSize.Font = new Font(Strings.GetString2(1243953438 ^ 1243953816), 8.25F);
            this.cboFontSize.Items.AddRange(new object[] {
                Strings.GetString2(1474545509 ^ -936097339 ^ -1613297424),
                Strings.GetString2(-2104748461 ^ -2103682001),
                Strings.GetString2(-1890048978 << 1 ^ 514903552)});
            this.cboFontSize.Name = "cboFontSize";
            this.cboFontSize.Size = new Size(85, 25);
            // 
            // chLimitRowsHeight
            // 
            this.chLimitRowsHeight.BackColor = Color.Transparent;
            this.chLimitRowsHeight.Checked = true;
            this.chLimitRowsHeight.CheckState = CheckState.Checked;
            this.chLimitRowsHeight.Font = new Font(Strings.GetString2(1483675461 ^ 1483674819), 9F);
            this.chLimitRowsHeight.Margin = new Padding(0, 1, 10, 2);
            this.chLimitRowsHeight.Name = "chLimitRowsHeight";
            this.chLimitRowsHeight.Size = new Size(105, 22);
            this.chLimitRowsHeight.Text = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1837677148);
            this.chLimitRowsHeight.CheckedChanged += new EventHandler(this.chLimitRowsHeight_CheckedChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            // 
            // lbTxtHeightOfEachRow
            // 
            this.lbTxtHeightOfEachRow.Name = "lbTxtHeightOfEachRow";
            this.lbTxtHeightOfEachRow.Size = new Size(95, 22);
            this.lbTxtHeightOfEachRow.Text = Strings.GetString2(1208235251 ^ 1209302537);
            // 
            // txtHeightOfEachRow
            // 
            this.txtHeightOfEachRow.BorderStyle = BorderStyle.FixedSingle;
            this.txtHeightOfEachRow.Font = new Font(Strings.GetString2(120645507 >> 3 ^ 16143606), 9F);
            this.txtHeightOfEachRow.MaxLength = 3;
            this.txtHeightOfEachRow.Name = "txtHeightOfEachRow";
            this.txtHeightOfEachRow.Size = new Size(50, 25);
            this.txtHeightOfEachRow.Text = Strings.GetString2(1751747483 ^ 1751714953);
            // 
            // lblMarginLeft
            // 
            this.lblMarginLeft.Name = "lblMarginLeft";
            this.lblMarginLeft.Size = new Size(103, 22);
            this.lblMarginLeft.Text = Strings.GetString2(unchecked(-(1601474887)) ^ -1600445041);
            // 
            // txtMarginLeft
            // 
            this.txtMarginLeft.BorderStyle = BorderStyle.FixedSingle;
            this.txtMarginLeft.Font = new Font(Strings.GetString2(1320919480 ^ 1319889342), 9F);
            this.txtMarginLeft.MaxLength = 3;
            this.txtMarginLeft.Name = "txtMarginLeft";
            this.txtMarginLeft.Size = new Size(50, 25);
            this.txtMarginLeft.Text = Strings.GetString2(-144061167 ^ -144059949);
            // 
            // lblMarginTop
            // 
            this.lblMarginTop.Name = "lblMarginTop";
            this.lblMarginTop.Size = new Size(119, 22);
            this.lblMarginTop.Text = Strings.GetString2(-1161429406 >> 1 ^ -579685299);
            // 
            // txtMarginTop
            // 
            this.txtMarginTop.BorderStyle = BorderStyle.FixedSingle;
            this.txtMarginTop.Font = new Font(Strings.GetString2(~388814184 ^ -389848431), 9F);
            this.txtMarginTop.MaxLength = 3;
            this.txtMarginTop.Name = "txtMarginTop";
            this.txtMarginTop.Size = new Size(50, 25);
            this.txtMarginTop.Text = Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355711652);
            // 
            // ProductPrintForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1370, 405);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.pnPanel2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject(Strings.GetString2(unchecked(-(-1235189090)) ^ 1235214322))));
            this.KeyPreview = true;
            this.Name = "ProductPrintForm";
            this.Text = Strings.GetString2(-1500320458 ^ -1500394052);
            this.Load += new EventHandler(this.Load1_1);
            this.KeyDown += new KeyEventHandler(this.FradGradPoodForm_KeyDown);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.grpSort.ResumeLayout(false);
            this.grpSort.PerformLayout();
            this.tbContainer.ResumeLayout(false);
            this.tbContainer.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnPanel2.ResumeLayout(false);
            this.pnPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Designer
    }
}
