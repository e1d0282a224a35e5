/*
 * Builds a filtered, sorted HTML table of limit records joined with person, group and region data,
 * shows it in the embedded browser, and can print it or export it to Excel or PDF. Load fills the
 * filter combos from the database, checks every column, copies the column labels into the two sort
 * combos and then restores any saved sort and hidden-column settings. The report handler turns the
 * filter controls into SQL fragments and an HTML heading, reads the rows, keeps only the checked
 * columns and adds a sum footer. The headers and rows it builds stay in two fields, which the
 * Excel export reads, so an export always reflects the last shown report. Saved sort and column
 * choices are keyed by the form's title text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using System.Drawing.Printing;



namespace TelnoVik.Report
{
    public partial class AssetAllocReportForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Header labels of the last report, in checked-list order; null until a report has been
        /// shown.
        /// </summary>
        private List<string> MyColums;
        /// <summary>
        /// Rows of the last report, each array holding only the checked columns in the same order
        /// as MyColums.
        /// </summary>
        private List<string[]> _mytable;

        private bool level1Ascending = true;
        private bool level2Ascending = true;

        /// <summary>
        /// Direction of the first sort level; the setter also swaps the arrow image and tooltip of
        /// the button that sits beside cboSort1 in the layout table.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return level1Ascending; }
            set
            {
                level1Ascending = value;
                // The button named with a 2 is the one in the cboSort1 row, and its click handler
                // toggles this property, so the names cross but the pairing is consistent.
                ToolStripButtonDirAsc2.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(ToolStripButtonDirAsc2, value ? TelnoVik.Report.Language.GetWord("Ascending") : TelnoVik.Report.Language.GetWord("Descending"));
            }
        }

        /// <summary>
        /// Direction of the second sort level, shown on the button in the cboSort2 row.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return level2Ascending; }
            set
            {
                level2Ascending = value;
                ToolStripButtonDirAsc1.Image = value ? TelnoVik.Properties.Resources.up_1_16 : TelnoVik.Properties.Resources.down_1_16;
                toolTip1.SetToolTip(ToolStripButtonDirAsc1, value ? TelnoVik.Report.Language.GetWord("Ascending") : TelnoVik.Report.Language.GetWord("Descending"));
            }
        }

        /// <summary>
        /// Sets up controls and fonts; the column list is passed by reference to a shared helper
        /// here, before Load copies its item texts into the sort combos.
        /// </summary>
        public AssetAllocReportForm()
        {
            InitializeComponent();

            ValdaLor.Classes.ControlTools.SetFormFont(this);

            ShowRep1.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();

            tableLayoutPanel1.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;

            ValdaLor.Code.Utils.EditCheckedListCurrency(ref CeckedtList);
        }

        /// <summary>
        /// Order matters here: combo items are added before any SelectedIndex is set, because
        /// setting an index raises the change handlers that read the selected item.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            cboOrderType.SelectedIndex = 0;
            // Index 0 of the date-range combo leaves the dates alone, so the one-year default set
            // below stands.
            cboLimitState.SelectedIndex = 0;
            // PaperSize 1 selects the second orientation item and 2 the first; any other value
            // leaves no selection, which the report treats as portrait because only index 1 means
            // landscape.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cboPrintOrientation.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cboPrintOrientation.SelectedIndex = 0;
            }

            FromDate.Value = DateTime.Today.AddYears(-1);
            ToDate.Value = DateTime.Today;
            // The Persian display format is switched off when the configured date language equals
            // the SolarCalendar enum value.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == (int)System.Globalization.CalendarAlgorithmType.SolarCalendar)
            {
                FromDate.UsePersianFormat = false;
                ToDate.UsePersianFormat = false;
            }

            // Every column starts checked; saved hidden columns are unchecked later by SetSort.
            for (int i = 0; i < CeckedtList.Items.Count; i++)
            {
                CeckedtList.SetItemChecked(i, true);
                // The first list item is the running row number, which has no database column, so
                // it is left out of both sort combos; sort combo indices are therefore one less
                // than the list indices.
                if (i != 0)
                {
                    cboSort1.Items.Add(CeckedtList.Items[i]);
                    cboSort2.Items.Add(CeckedtList.Items[i]);
                }
            }

            string form_persons = "";
            // Only for this software selection with PersonSeparation 2 is an extra language-table
            // fragment appended after the Person table in the query.
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS
            && ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                form_persons = TelnoVik.Report.Language.GetWord("FormPersons");
            }

            // The first item of both person combos is a code 0 entry meaning no filter; handlers
            // test for code 0 or index 0 to skip filtering.
            ReportOption TempLee = new ReportOption();
            TempLee.Title = "همه اشخاص";
            TempLee.Code = 0;
            cboPerson.Items.Add(TempLee);
            cboShPerson.Items.Add(TempLee);

            ValdaLor.Code.Utils.OpenConnection();
            // Group list for the start-group combo, ordered by name.
            OleDbDataReader MyReader = new OleDbCommand("SELECT PersonsFullName,PersonsCode FROM PersonGroup ORDER BY PersonsFullName", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (MyReader.Read())
            {
                TempLee = new ReportOption();
                TempLee.Title = MyReader["PersonsFullName"].ToString();
                TempLee.Code = (int)MyReader["PersonsCode"];
                cboPerson.Items.Add(TempLee);
            }
            MyReader.Close();

            // Person list for the start-person combo; these entries are GroupItem structs, unlike
            // the ReportOption at index 0, which is why handlers only cast when SelectedIndex is
            // above 0.
            MyReader = new OleDbCommand("SELECT PersonsCode,PersonsFullName" + TableConstans.PersonColumns
                                       + " FROM Person " + form_persons
                                       + " ORDER BY PersonsFullName", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (MyReader.Read())
            {
                GroupItem CbData;
                CbData = new GroupItem();
                CbData.GroupId = (int)MyReader["PersonsCode"];
                CbData.GroupName = MyReader["PersonsFullName"].ToString();
                cboShPerson.Items.Add(CbData);
            }
            MyReader.Close();

            // Index 0 of each precode combo is a localized all-entries text, so a selection above
            // 0 is needed before casting to ReportOption.
            TempPc.Items.Add(TelnoVik.Report.Language.GetWord("AllPrecodes"));
            TempPreInv.Items.Add(TelnoVik.Report.Language.GetWord("AllPrecodeInventories"));

            MyReader = new OleDbCommand("SELECT PrecodeName,PrecodeCode" + TableConstans.PrecodeColumns + " FROM PreCode ORDER BY PrecodeName", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (MyReader.Read())
            {
                ReportOption TempLee2 = new ReportOption();
                TempLee2.Title = MyReader["PrecodeName"].ToString();
                TempLee2.Code = (int)MyReader["PrecodeCode"];
                TempPc.Items.Add(TempLee2);
                // Only precodes with a non-empty inventory value get an entry in the inventory
                // combo; a database null also gives an empty string and is skipped.
                if (MyReader["PrecodeInventory"].ToString() != "")
                {
                    TempLee2 = new ReportOption();
                    TempLee2.Title = MyReader["PrecodeInventory"].ToString();
                    TempLee2.Code = (int)MyReader["PrecodeCode"];
                    TempPreInv.Items.Add(TempLee2);
                }
            }
            MyReader.Close();


            // Saved sort and hidden-column settings are both looked up by the form title, read
            // while the connection is still open.
            ValdaLor.Classes.CustomSort sort = ValdaLor.Classes.CustomSort.Get(this.Text);

            List<ValdaLor.Classes.CustomShow> _shows = ValdaLor.Classes.CustomShow.GetList(this.Text);

            Core.Shared.DatabaseHelper.MainConnection.Close();

            // Setting this index raises cboPerson_SelectedIndexChanged, which fills the end-person
            // combo.
            cboShPerson.SelectedIndex = 0;
            cboPerson.SelectedIndex = 0;
            TempPc.SelectedIndex = 0;
            TempPreInv.SelectedIndex = 0;

            // Fills the end-group combo for the default start group.
            cboKind_SelectedIndexChanged(sender, e);

            SetSort(sort, _shows);
        }

        /// <summary>
        /// Applies saved settings to the sort combos and column checks, or defaults of sort combo
        /// indices 1 and 2, ascending, when nothing is saved.
        /// </summary>
        private void SetSort(ValdaLor.Classes.CustomSort sort, List<ValdaLor.Classes.CustomShow> _shows)
        {
            int level1 = 1;
            int level2 = 2;
            bool asc1 = true;
            bool asc2 = true;

            if (sort != null)
            {
                // Saved names are matched by exact item text; a name no longer in the list keeps
                // the default index.
                int indx = cboSort1.Items.IndexOf(sort.Level1Name);
                if (indx >= 0) { level1 = indx; }

                asc1 = sort.Level1Asc;

                indx = cboSort2.Items.IndexOf(sort.Level2Name);
                if (indx >= 0) { level2 = indx; }

                asc2 = sort.Level2Asc;

                // Hidden columns are applied only when the saved record asks for them; every
                // listed column found in the list is unchecked.
                if (sort.UseCustomShow)
                {
                    //خواندن تمام فیلدهای که در گزارش پیش فرض نمایش داده نمی شوند
                    foreach (var s in _shows)
                    {
                        indx = CeckedtList.Items.IndexOf(s.ColumnNameFa);
                        if (indx >= 0) { CeckedtList.SetItemChecked(indx, false); }
                    }
                }
            }

            // Assigning the properties, rather than the fields, also refreshes the direction
            // buttons' images and tooltips.
            cboSort1.SelectedIndex = level1;
            Level1Ascending = asc1;

            cboSort2.SelectedIndex = level2;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// Builds the ORDER BY clause from the two sort combos, or an empty string when neither
        /// maps to a column.
        /// </summary>
        private string GetSortStr()
        {
            string Sort1 = cboSort1.Text;
            string Sort2 = cboSort2.Text;
            int index;

            // Text from the opening parenthesis on is cut off, along with the character just
            // before it; for "Abc (r)" the index is 4 and Substring(0, 3) gives "Abc". A
            // parenthesis at position 0 is left in place.
            index = Sort1.IndexOf("(");
            if (index > 0)
            {
                Sort1 = Sort1.Substring(0, index - 1);
            }

            index = Sort2.IndexOf("(");
            if (index > 0)
            {
                Sort2 = Sort2.Substring(0, index - 1);
            }

            // Labels that the mapping overload does not know return an empty string and are
            // skipped below.
            string sort1 = GetSortStr(Sort1);
            string sort2 = GetSortStr(Sort2);

            if (sort1 == "" && sort2 == "")
            {
                return "";
            }
            else
            {
                // With both levels mapped and the first descending, the result reads like " ORDER
                // BY a DESC , b"; with only the second mapped it is " ORDER BY b".
                string str2 = " ORDER BY ";
                if (sort1 != "")
                {
                    str2 += sort1;
                    if (!Level1Ascending) { str2 += " DESC"; }
                }
                if (sort1 != "" && sort2 != "")
                {
                    str2 += " , ";
                }
                if (sort2 != "")
                {
                    str2 += sort2;
                    if (!Level2Ascending) { str2 += " DESC"; }
                }
                return str2;
            }
        }

        /// <summary>
        /// The three print buttons act on whatever document the browser currently holds.
        /// </summary>
        private void prnSetup_Click(object sender, EventArgs e)
        {
            WebOver.ShowPrintDialog();
        }

        private void prnPreview_Click(object sender, EventArgs e)
        {
            WebOver.ShowPrintPreviewDialog();
        }

        private void prnPage_Click(object sender, EventArgs e)
        {
            WebOver.ShowPageSetupDialog();
        }

        /// <summary>
        /// Runs the report: validates that a column is checked, builds SQL filters and an HTML
        /// heading from the controls, reads the rows and renders the table.
        /// </summary>
        private void ShowRep_Click(object sender, EventArgs e)
        {
            if (CeckedtList.CheckedItems.Count == 0)
            {
                //لطفا ستون های نمایش را انتخاب کنید
                ValdaLor.Controls.MessageBoxFa.Show(TelnoVik.Report.Language.GetWord("Err5"),
                                                    ValdaLor.Code.TextUtils.GetWord("Message"),
                                                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                    ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // Fresh lists per run, so headers and rows from an earlier report never mix with this
            // one.
            MyColums = new List<string>();
            _mytable = new List<string[]>();

            ReportOption cc1 = (ReportOption)cboPerson.SelectedItem;
            ReportOption cc2 = (ReportOption)cboPersonEnd.SelectedItem;

            System.DateTime? from_date = FromDate.Value;
            System.DateTime? to_date = ToDate.Value;
            bool _portrait = true;
            if (cboPrintOrientation.SelectedIndex == 1)
            {
                _portrait = false;
            }

            //شرایط گزارش
            String Condition1 = "";
            String GroupStr = "";
            String GroupEndStr = "";

            // Start-group code 0 means no group filter; otherwise the range depends on whether an
            // end group is chosen.
            if (cc1.Code != 0)
            {
                if (cc2.Code == 0)
                {
                    // 2147483647 is int.MaxValue, making the range open-ended above the chosen
                    // code.
                    Condition1 = " AND Person.PersonsCode BETWEEN " + cc1.Code.ToString() + " AND 2147483647";
                    GroupStr = TelnoVik.Report.Language.GetWord("PersonnelGroup") + cc1.Title;
                }
                else
                {
                    Condition1 = " AND Person.PersonsCode BETWEEN 0 AND " + cc2.Code.ToString() + " ";
                    GroupEndStr = TelnoVik.Report.Language.GetWord("ToPersonnelGroup") + cc2.Title;
                }
            }

            //کد شمارشی
            int CmdNum = 0;
            string PrcodeStr = "";
            // Which filter source is read follows the same index split that
            // cboOrderType_SelectedIndexChanged uses to show one of the three inputs.
            if (cboOrderType.SelectedIndex == 0)
            {
                if (TempPc.SelectedIndex > 0)
                {
                    PrcodeStr = TelnoVik.Report.Language.GetWord("Precode") + TempPc.Text;
                    try
                    {
                        CmdNum = ((ReportOption)TempPc.SelectedItem).Code;
                    }
                    catch
                    {
                        CmdNum = -1;
                    }
                }
            }
            else if (cboOrderType.SelectedIndex == 1)
            {
                if (TempPreInv.SelectedIndex > 0)
                {
                    PrcodeStr = TelnoVik.Report.Language.GetWord("PrecodeInventory") + TempPreInv.Text;
                    try
                    {
                        CmdNum = ((ReportOption)TempPreInv.SelectedItem).Code;
                    }
                    catch
                    {
                        CmdNum = -1;
                    }
                }
            }
            else if (!string.IsNullOrEmpty(TbOrderNumber.Text))
            {
                PrcodeStr = TelnoVik.Report.Language.GetWord("Number") + TbOrderNumber.Text.Trim();
                // Single quotes in the typed number are doubled before the text joins the
                // condition string.
                Condition1 += TelnoVik.Report.Language.GetWord("Number") + TbOrderNumber.Text.Trim().Replace("'", "''") + TelnoVik.Report.Language.GetWord("Order");
            }

            // A precode filter assigns Condition1 outright rather than appending to it.
            if (CmdNum != 0)
            {
                Condition1 = "   AND PersonsPreCode=" + CmdNum.ToString() + " ";
            }

            //کد شخصی
            String Prefx = "";
            String PersonStr = "";
            // Index 0 is the all-persons entry, so only higher indices are cast to GroupItem; a
            // failed cast leaves the filter empty.
            if (cboShPerson.SelectedIndex > 0)
            {
                try
                {
                    GroupItem cd1 = (GroupItem)cboShPerson.SelectedItem;
                    Prefx = " AND Person.PersonsCode BETWEEN " + cd1.GroupId.ToString() + " AND 2147483647";
                    PersonStr = TelnoVik.Report.Language.GetWord("PersonBetween") + cd1.GroupName;
                }
                catch { }
            }

            String PrefxE = "";
            String PersonEndStr = "";
            // The end-person combo's index 0 is a plain string, so again only higher indices are
            // cast.
            if (cboShPersonEnd.SelectedIndex > 0)
            {
                try
                {
                    GroupItem cd2 = (GroupItem)cboShPersonEnd.SelectedItem;
                    PrefxE = " AND Person.PersonsCode BETWEEN 0 AND " + cd2.GroupId.ToString();
                    PersonEndStr = TelnoVik.Report.Language.GetWord("And") + cd2.GroupName;
                }
                catch { }
            }

            // HTML header and right-to-left body start; the filter descriptions are appended to it
            // to form the report heading.
            String HH = "<html dir=\"rtl\"><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />" +
                        "<Title></Title><BODY  dir=\"rtl\">";

            String Condition = HH + PersonStr + PersonEndStr + GroupStr + GroupEndStr;
            // When a precode filter is described, the group range text is left out of the heading.
            if (PrcodeStr != "")
            {
                Condition = HH + PersonStr + PersonEndStr + PrcodeStr;
            }

            if (from_date.HasValue)
            {
                Condition = Condition + TelnoVik.Report.Language.GetWord("FromDate") + PersianDateUtils.PersianDateHelper.ToPersianDigits(PersianDateUtils.PersianDateHelper.LocalizeDate(from_date.Value));
            }
            if (to_date.HasValue)
            {
                Condition = Condition + TelnoVik.Report.Language.GetWord("ToDate") + PersianDateUtils.PersianDateHelper.ToPersianDigits(PersianDateUtils.PersianDateHelper.LocalizeDate(to_date.Value));
            }

            // Footer row: a label cell followed by three sum cells, filled only for checked sum
            // columns.
            string[] cstmXp = new string[] { TelnoVik.Report.Language.GetWord("Sum"), "", "", "" };

            int rowcount = 0;

            ValdaLor.Code.Utils.OpenConnection();
            // The date column name and the two optional bounds are handed to the helper together
            // with the query text.
            OleDbDataReader MyTable = ValdaLor.Code.Utils.GetDateCmd("SELECT LimitCode,LimitPrice,PersonsFullName," +
                                            GroupsLee.PersonGroupEnglish + GroupsLee.PersonColumns + ", " + GroupsLee.PersonGroupFarsi +
                                            ", LimitDate, PersonsPersonCode,PersonsFirstName,PersonsLastName,PersonsFatherName,PersonShenasname,PersonsAddress, PersonsPostalCode" +
                                            ", PersonsStateName, PersonsRegionName , PersonsTel" +
                                            ", PersonGroup.PersonsCode,LimitSCode,LimitKind " +
                                            " FROM Limits, PersonGroup, Person, StateRegion WHERE (LimitPersonCode = Person.PersonsCode)" +
                                            Condition1 + Prefx + PrefxE +
                                            " AND Person.PersonsCode=PersonGroup.PersonsCode  AND Person.PersonsRegion=StateRegion.RegionCode " +
                                            GetSortStr(), "LimitDate", from_date, to_date).ExecuteReader();

            foreach (object item in CeckedtList.CheckedItems)
            {
                MyColums.Add(item.ToString());
            }

            double CostSum = 0;
            double LocalSum = 0;
            double TotalSum = 0;

            // Sums are shown only when every row belongs to the same full name as the first row;
            // with no rows this stays true and the sums are zero.
            bool P_Name_Exist = true;

            String P_Name_Old = "";
            int ii = 0;
            while (MyTable.Read())
            {
                if (ii == 0)
                {
                    P_Name_Old = MyTable["PersonsFullName"].ToString();
                    ii = 1;
                }

                if (P_Name_Old != MyTable["PersonsFullName"].ToString())
                {
                    P_Name_Exist = false;
                }
                // Each value goes through ToString and double.Parse, so a database null becomes an
                // empty string and raises a FormatException.
                CostSum += double.Parse(MyTable["LimitPrice"].ToString());
                LocalSum += double.Parse(MyTable["LimitSCode"].ToString());
                TotalSum += double.Parse(MyTable["LimitKind"].ToString());

                rowcount += 1;
                // Every column value is produced first, in the same fixed order as the checked
                // list items, so list order and this sequence must stay aligned.
                string[] str2 = new string[CeckedtList.Items.Count];
                int Col_Count = 0;

                str2[Col_Count++] = rowcount.ToString();
                str2[Col_Count++] = MyTable["LimitCode"].ToString();
                str2[Col_Count++] = MyTable[TableConstans.PersonGroupFarsi].ToString();
                str2[Col_Count++] = MyTable[TableConstans.PersonsPersonCode].ToString();
                str2[Col_Count++] = MyTable["PersonsFirstName"].ToString();
                str2[Col_Count++] = MyTable["PersonsLastName"].ToString();
                str2[Col_Count++] = MyTable["PersonsFatherName"].ToString();
                str2[Col_Count++] = MyTable["PersonsFullName"].ToString();
                str2[Col_Count++] = MyTable["PersonShenasname"].ToString();
                str2[Col_Count++] = MyTable["PersonsStateName"].ToString();
                // LimitDate is parsed back from its string form before being localized.
                str2[Col_Count++] = PersianDateUtils.PersianDateHelper.LocalizeDate(DateTime.Parse(MyTable["LimitDate"].ToString()));
                str2[Col_Count++] = MyTable["PersonsRegionName"].ToString();
                str2[Col_Count++] = MyTable["PersonsAddress"].ToString();
                str2[Col_Count++] = MyTable["PersonsPostalCode"].ToString();
                str2[Col_Count++] = MyTable["PersonsTel"].ToString();
                str2[Col_Count++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(MyTable["LimitPrice"].ToString()), true);
                str2[Col_Count++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(MyTable["LimitSCode"].ToString()), true);
                str2[Col_Count++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(MyTable["LimitKind"].ToString()), true);

                // Copies only the checked positions; for checked columns 0, 4 and 7, str becomes {
                // str2[0], str2[4], str2[7] }, matching the header order in MyColums.
                int Cnt = 0;
                string[] str = new string[MyColums.Count];
                for (int j = 0; j < CeckedtList.Items.Count; j++)
                {
                    if (CeckedtList.GetItemChecked(j))
                    {
                        str[Cnt] = str2[j];
                        Cnt++;
                    }
                }
                _mytable.Add(str);
            }
            MyTable.Close();

            Core.Shared.DatabaseHelper.MainConnection.Close();

            bool ColsChecked = true;

            // The last three list items are taken to be the three summed amount columns; any other
            // order would put the sums under the wrong headers.
            if (CeckedtList.GetItemChecked(CeckedtList.Items.Count - 3) & P_Name_Exist)
            {
                cstmXp[1] = ValdaLor.Code.Utils.ToNumberString(CostSum, false);
                ColsChecked = false;
            }

            if (CeckedtList.GetItemChecked(CeckedtList.Items.Count - 2) & P_Name_Exist)
            {
                cstmXp[2] = ValdaLor.Code.Utils.ToNumberString(LocalSum, false);
                ColsChecked = false;
            }

            if (CeckedtList.GetItemChecked(CeckedtList.Items.Count - 1) & P_Name_Exist)
            {
                cstmXp[3] = ValdaLor.Code.Utils.ToNumberString(TotalSum, false);
                ColsChecked = false;
            }

            // No footer is passed when no sum was filled.
            if (ColsChecked) { cstmXp = null; }

            WebOver.Refresh();
            WebOver.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Condition, MyColums, _mytable, cstmXp, _portrait, null);
        }

        /// <summary>
        /// Reloads the end-group combo with groups whose code is at least the chosen start code;
        /// code 0 lists every group. The code 0 entry is always first and gets selected.
        /// </summary>
        private void cboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReportOption cc1 = (ReportOption)cboPerson.SelectedItem;
            cboPersonEnd.Items.Clear();
            ReportOption cc2 = new ReportOption();
            cc2.Title = "همه اشخاص";
            cc2.Code = 0;
            cboPersonEnd.Items.Add(cc2);
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader MyReader = new OleDbCommand("SELECT PersonsFullName,PersonsCode FROM PersonGroup WHERE PersonsCode>=" + cc1.Code.ToString(), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (MyReader.Read())
            {
                cc2 = new ReportOption();
                cc2.Title = MyReader["PersonsFullName"].ToString();
                cc2.Code = (int)MyReader["PersonsCode"];
                cboPersonEnd.Items.Add(cc2);
            }
            MyReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            cboPersonEnd.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the rows kept from the last report run, not the current control state; the
        /// DocumentText check comes first, so MyColums is not read when no document exists.
        /// </summary>
        private void SaveToXL_Click(object sender, EventArgs e)
        {
            if (WebOver.DocumentText == "" || MyColums.Count == 0)
            {
                //گزارشی تهیه نشده است.
                ValdaLor.Controls.MessageBoxFa.Show(TelnoVik.Report.Language.GetWord("Err1"),
                                                    ValdaLor.Code.TextUtils.GetWord("Message"),
                                                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                    ValdaLor.Controls.MessageBoxFaIcon.Information);
            }
            else
            {
                if (SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ValdaLor.Code.Utils.ExportExcel(SaveFileDialog1.FileName, MyColums, _mytable);
                }
            }
        }

        /// <summary>
        /// Exports the current browser content to PDF through the shared helper.
        /// </summary>
        private void print2_Click(object sender, EventArgs e)
        {
            if (WebOver.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(TelnoVik.Report.Language.GetWord("Err1"),
                                                    ValdaLor.Code.TextUtils.GetWord("Message"),
                                                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                                                    ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(WebOver);
            }
        }

        /// <summary>
        /// Bound to the date-range combo's change event; index 0 keeps the typed dates, any other
        /// index asks the helper to compute both dates from Today.
        /// </summary>
        private void FromDate_ValueChanged(object sender, EventArgs e)
        {
            if (cboLimitState.SelectedIndex > 0)
            {
                DateTime? fd1 = DateTime.Today;
                DateTime? fd2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cboLimitState.SelectedIndex, ref fd1, ref fd2);
                FromDate.Value = fd1;
                ToDate.Value = fd2;
            }
        }

        /// <summary>
        /// Shows exactly one filter input for the chosen order type: index 0 the precode combo, 1
        /// the inventory combo, anything else the number box.
        /// </summary>
        private void cboOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOrderType.SelectedIndex == 0)
            {
                TempPc.Visible = true;
                TempPreInv.Visible = TbOrderNumber.Visible = false;
            }
            else if (cboOrderType.SelectedIndex == 1)
            {
                TempPreInv.Visible = true;
                TempPc.Visible = TbOrderNumber.Visible = false;
            }
            else
            {
                TbOrderNumber.Visible = true;
                TempPc.Visible = TempPreInv.Visible = false;
            }
        }

        /// <summary>
        /// Collapses or restores the left panel holding the column list and sort settings, and
        /// flips the arrow image to match.
        /// </summary>
        private void ToolStripButtonStaticMenu1_Click(object sender, EventArgs e)
        {
            if (splitContainer2.Panel1Collapsed)
            {
                splitContainer2.Panel1Collapsed = false;
                splitContainer2.Panel1.Show();
                ToolStripButtonStaticMenu1.Image = TelnoVik.Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer2.Panel1Collapsed = true;
                splitContainer2.Panel1.Hide();
                ToolStripButtonStaticMenu1.Image = TelnoVik.Properties.Resources.Left_1_16;
            }
        }

        private void ToolStripButtonSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CeckedtList.Items.Count; i++)
            {
                CeckedtList.SetItemChecked(i, true);
            }
        }

        private void ToolStripButtonDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CeckedtList.Items.Count; i++)
            {
                CeckedtList.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Resets the checks to the saved defaults: all checked, then the saved hidden columns
        /// unchecked, without touching the sort combos.
        /// </summary>
        private void ToolStripButtonDefaultShow_Click(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> _shows = ValdaLor.Classes.CustomShow.GetList(this.Text);

            for (int i = 0; i < CeckedtList.Items.Count; i++)
            {
                CeckedtList.SetItemChecked(i, true);
            }

            foreach (var s in _shows)
            {
                int indx = CeckedtList.Items.IndexOf(s.ColumnNameFa);
                if (indx >= 0) { CeckedtList.SetItemChecked(indx, false); }
            }
        }

        /// <summary>
        /// Hides or shows both filter strips together, keyed on the search strip's visibility.
        /// </summary>
        private void ToolStripButtonStaticMenu_Click(object sender, EventArgs e)
        {

            if (SearchPanel.Visible) { SearchPanel.Visible = StMas.Visible = false; ToolStripButtonStaticMenu.Image = TelnoVik.Properties.Resources.down_1_16; }
            else { SearchPanel.Visible = StMas.Visible = true; ToolStripButtonStaticMenu.Image = TelnoVik.Properties.Resources.up_1_16; }
        }

        private void ToolStripButtonDirAsc1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void ToolStripButtonDirAsc2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Saves the current sort levels and the unchecked columns under the form title, inserting
        /// a record the first time and updating it later.
        /// </summary>
        private void ToolStripButtonSaveSort_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.CustomSort sort = ValdaLor.Classes.CustomSort.Get(this.Text);

            // UseCustomShow true makes SetSort apply the hidden-column list on the next load.
            ValdaLor.Classes.CustomSort newsort = new CustomSort(0, this.Text)
            {
                Level1Name = cboSort1.Text,
                Level1Asc = Level1Ascending,
                Level2Name = cboSort2.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            if (sort == null)
            {
                // Insert returns the new record ID, kept on the object.
                newsort.ID = CustomSort.Insert(newsort);
            }
            else
            {
                newsort.ID = sort.ID;
                ValdaLor.Classes.CustomSort.Update(newsort);
            }

            List<ValdaLor.Classes.CustomShow> list = new List<CustomShow>();

            // Only unchecked columns are stored, so the saved list names what to hide.
            for (int i = 0; i < CeckedtList.Items.Count; i++)
            {
                if (!CeckedtList.GetItemChecked(i))
                {
                    ValdaLor.Classes.CustomShow show = new CustomShow()
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)CeckedtList.Items[i]
                    };
                    list.Add(show);
                }
            }

            // The whole unchecked list is passed in one call, keyed by the form title.
            ValdaLor.Classes.CustomShow.InsertGroup(this.Text, list);

            ValdaLor.Controls.MessageBoxFa.Show("تغییرات با موفقیت ثبت گردید", "پیام", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }

        /// <summary>
        /// Maps a column label to the SQL column used in ORDER BY; labels with no case, including
        /// the row-number label, return an empty string.
        /// </summary>
        private string GetSortStr(string Sort)
        {
            string LikeCode = "";

            switch (Sort)
            {
                case "نام شخص": LikeCode = "PersonsFullName"; break;

                case "گروه شخص": LikeCode = TableConstans.PersonGroupFarsi; break;

                case "کد شمارشی": LikeCode = "LimitCode"; break;

                case "تاریخ محدودیت": LikeCode = "LimitDate"; break;

                case "شماره شخصی": LikeCode = TableConstans.PersonsPersonCode; break;

                case "نام": LikeCode = "PersonsFirstName"; break;

                case "نام خانوادگی": LikeCode = "PersonsLastName"; break;

                case "نام پدر": LikeCode = "PersonsFatherName"; break;

                case "شماره شناسنامه": LikeCode = "PersonShenasname"; break;

                case "استان": LikeCode = "PersonsStateName"; break;

                case "شهرستان": LikeCode = "PersonsRegionName"; break;

                case "آدرس": LikeCode = "PersonsAddress"; break;

                case "کد پستی": LikeCode = "PersonsPostalCode"; break;

                case "تلفن ثابت": LikeCode = "PersonsTel"; break;

                case "موجودی": LikeCode = "LimitPrice"; break;

                case "اعتبار": LikeCode = "LimitSCode"; break;

                case "تعهد": LikeCode = "LimitKind"; break;
            }
            return LikeCode;
        }

        /// <summary>
        /// Rebuilds the end-person combo from persons whose code is at least the chosen start
        /// person's code, or from all persons when index 0 is chosen.
        /// </summary>
        private void cboPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            string form_persons = "";
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS
            && ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                form_persons = TelnoVik.Report.Language.GetWord("FormPersonsAnd");
            }

            String PersonFilter = "";
            if (cboShPerson.SelectedIndex > 0)
            {
                try
                {
                    GroupItem cd1 = (GroupItem)cboShPerson.SelectedItem;
                    PersonFilter = " WHERE PersonsCode>=" + cd1.GroupId.ToString();
                }
                catch { }
            }

            //اصلاح پایانی کد شخصی
            cboShPersonEnd.Items.Clear();

            // Index 0 here is a plain string rather than a ReportOption, which is why consumers
            // check SelectedIndex before casting.
            cboShPersonEnd.Items.Add("همه اشخاص");

            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader MyReader2 = new OleDbCommand("SELECT PersonsCode,PersonsFullName" + TableConstans.PersonColumns + " FROM Person" + PersonFilter + form_persons + " ORDER BY PersonsFullName", Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (MyReader2.Read())
            {
                GroupItem CbData;
                CbData = new GroupItem();
                CbData.GroupId = (int)MyReader2["PersonsCode"];
                CbData.GroupName = MyReader2["PersonsFullName"].ToString();
                // With ShowMobile set to 2, a non-empty mobile number is appended to the display
                // name.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && MyReader2["PersonsMobile"].ToString() != "")
                {
                    CbData.GroupName = CbData.GroupName + " - " + MyReader2["PersonsMobile"].ToString();
                }
                cboShPersonEnd.Items.Add(CbData);
            }
            MyReader2.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            cboShPersonEnd.SelectedIndex = 0;
        }

        /// <summary>
        /// Combo entry pairing a database code with its display title; code 0 marks the all entry.
        /// </summary>
        private class ReportOption
        {
            public int Code;
            public string Title;

            /// <summary>
            /// Combo boxes display items through ToString, so the title is what the user sees.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }

        /// <summary>
        /// Value-type combo entry for persons, displayed by its name.
        /// </summary>
        private struct GroupItem
        {
            public int GroupId;
            public string GroupName;
            public int ExtraCode;
            public string ExtraName;

            public override string ToString()
            {
                return GroupName;
            }
        }
    }
}
