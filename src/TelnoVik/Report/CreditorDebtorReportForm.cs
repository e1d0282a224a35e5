/*
 * Builds a person-account report for a chosen creditor, debtor, date range and person type,
 * renders it as an HTML table in a WebBrowser, and queues SMS messages for the listed people. On
 * Load the column list, the sort combos and the creditor list are filled, and saved sort and
 * hidden-column settings keyed by the form's Text are applied. Choosing a creditor reloads the
 * debtor list from the database. createReport assembles the query, filters and projects each row,
 * and totals the amount into a footer. It leaves colNames, datasAll and _smses behind, and the
 * Excel export and SMS sending read them afterwards.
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
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using Strings = StringTable.StringTable;

namespace TelnoVik.Report
{
    public class CreditorDebtorReportForm : LocalForm
    {
        /// <summary>
        /// Header texts of the checked columns from the last createReport. The Excel export pairs
        /// this with datasAll, so both always describe the same report.
        /// </summary>
        private List<string> colNames;
        /// <summary>
        /// One array per listed row, holding only the checked columns, in the same order as
        /// colNames.
        /// </summary>
        private List<string[]> datasAll;

        private IContainer components;
        private ToolStripButton tsbpaper;
        private ToolStripButton tsbpp;
        private ToolStripButton tsbprint;
        private ToolStrip tosMain;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbrpt;
        private ToolStripComboBox cmbpapersize;
        private ToolStripButton tsbsaveexcel;
        private SaveFileDialog saveFileDialog;
        private SplitContainer splitContainer1;
        private CheckedListBox clstitle;
        private WebBrowser webBrowser;
        private ToolStrip foldableLeft;
        private ToolStripLabel lblbedehkar;
        private ToolStripLabel lblfrom;
        private ToolStripLabel lblto;
        private EasyCompletionToolStripComboBox cmbbedehkar;
        private ToolStripButton tsbpdf;
        private ToolStripLabel lblperiod;
        private ToolStripComboBox cmbperiod;
        private ToolStripEasyDateTime ShamsiDatePickerFrom;
        private ToolStripEasyDateTime ShamsiDatePickerTo;
        private ToolStripButton tsbsmssend;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel lblbearer;
        private EasyCompletionToolStripComboBox cmbbearer;
        private ToolStrip tosAdditional;
        private ToolStripButton tsbitems;
        private ToolStripLabel lblpersontype;
        private ToolStripComboBox cmbpersontype;
        private ToolStripCheckBox chkextra;
        private ToolStripCheckBox chkloan;
        private ToolStripButton tsbitemsoption;
        private StatusStrip statusStrip1;
        private ToolStripButton tsbSelectAll;
        private ToolStripButton tsbDeselectAll;
        private ToolStripButton tsbSelectDef;
        private Button btnReport;
        private GroupBox grpOrder;
        private TableLayoutPanel tlpOrder;
        private Button btnAscending2;
        private ComboBox cmbLevel1;
        private ComboBox cmbLevel2;
        private Button btnAscending1;
        private Label lblLevel;
        private Label lblDirection;
        private ToolTip toolTip1;
        private ToolStripButton tsbSaveOrder;

        private List<ReportItem> _persons = new List<ReportItem>();
        private bool _level1Ascending = true;
        private bool _level2Ascending = true;
        /// <summary>
        /// Cleared and refilled by each createReport, with one message per row that passes the
        /// person-type filter. It is handed to SMSSendingForm as is.
        /// </summary>
        private List<SMSMessage> _smses = new List<SMSMessage>();

        /// <summary>
        /// Backs the first sort direction. The setter also swaps the arrow image and tooltip, so
        /// the button always shows the current direction. Assigning the field directly would leave
        /// the icon stale.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return _level1Ascending; }
            set
            {
                _level1Ascending = value;
                btnAscending1.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(btnAscending1, value ? Strings.GetString2(-832621652 ^ -832569856) : Strings.GetString2(718239629 ^ 718256695));
            }
        }

        /// <summary>
        /// Same contract as Level1Ascending, applied to the second sort level and its button.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return _level2Ascending; }
            set
            {
                _level2Ascending = value;
                btnAscending2.Image = value ? Resources.up_1_16 : Resources.down_1_16;
                toolTip1.SetToolTip(btnAscending2, value ? Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123527732) : Strings.GetString2(-1283141262 ^ -1283187512));
            }
        }

        /// <summary>
        /// The loan checkbox is hidden and disabled unless the software is Loan or AS. createReport
        /// checks the same two software types before it reads chkloan.
        /// </summary>
        public CreditorDebtorReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
            Utils.EditCheckedListCurrency(ref clstitle);
            btnReport.Font = ControlTools.GetSoftwareFont();
            tlpOrder.Font = Utils.DisplayData.SoftwareFont;
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Loan && SoftwareSetup.SelectedSoftware != Constants.Softwares.AS)
                chkloan.Visible = chkloan.Enabled = false;
        }

        /// <summary>
        /// cmbperiod index 7 is the last of its eight entries. Setting it raises
        /// cmbperiod_SelectedIndexChanged, which fills both date pickers. The paper-size setting 1
        /// selects entry 1 and setting 2 selects entry 0. Any other value leaves nothing selected,
        /// and createReport treats that like entry 0.
        /// </summary>
        private void CreditorDebtorReportForm_Load(object sender, EventArgs e)
        {
            cmbperiod.SelectedIndex = 7;
            if (Utils.DisplayData.PaperSize == 1) cmbpapersize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2) cmbpapersize.SelectedIndex = 0;
            cmbpersontype.SelectedIndex = 0;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                ShamsiDatePickerFrom.UsePersianFormat = false;
                ShamsiDatePickerTo.UsePersianFormat = false;
            }

            // Every column starts checked. Column 0, the row counter, is left out of the sort
            // combos, so combo index k refers to clstitle item k + 1.
            for (int i = 0; i < clstitle.Items.Count; i++)
            {
                clstitle.SetItemChecked(i, true);
                if (i != 0)
                {
                    cmbLevel1.Items.Add(clstitle.Items[i]);
                    cmbLevel2.Items.Add(clstitle.Items[i]);
                }
            }

            // This "all" entry sits at index 0. Every "SelectedIndex > 0" test on the creditor and
            // debtor combos relies on that.
            cmbbearer.Items.Add("همه");

            //'تهيه ليست اشخاص
            Utils.OpenConnection();
            // Each row becomes a ReportItem. Its ToString returns Name, so the combo shows the
            // name and keeps the Id for later query fragments.
            OleDbDataReader rs = new OleDbCommand(Strings.GetString2(-1617412706 ^ -1617438554), DatabaseHelper.MainConnection).ExecuteReader();
            while (rs.Read())
            {
                ReportItem x;
                x.Id = (int)rs[Strings.GetString2(-157420375 ^ -157474353)];
                x.Name = rs[Strings.GetString2(-1749757769 ^ -1749809549)].ToString();
                cmbbearer.Items.Add(x);
            }
            rs.Close();

            // Both settings lists are read here but applied only after the creditor list is
            // complete, in loadingFormsOrder.
            var sortInformation = CustomSort.Get(Text);
            var lstInformation = CustomShow.GetList(Text);

            DatabaseHelper.MainConnection.Close();

            // Moving from no selection to index 0 raises cmbbearer_SelectedIndexChanged. With no
            // creditor filter, that fills the debtor list with everyone.
            cmbbearer.SelectedIndex = 0;

            loadingFormsOrder(sortInformation, lstInformation);
        }

        /// <summary>
        /// Defaults are combo indexes 1 and 2, both ascending. A saved level name that is not found
        /// keeps its default, while the saved direction is still used. Saved hidden columns are
        /// unchecked only when UseCustomShow is set, and names that no longer match are ignored.
        /// The Level properties are set instead of the fields so the arrow buttons match.
        /// </summary>
        private void loadingFormsOrder(CustomSort sortInformation, List<CustomShow> lstInformation)
        {
            int Level1 = 1;
            int Level2 = 2;
            bool Level1Asc = true;
            bool Level2Asc = true;
            if (sortInformation != null)
            {
                int indx = cmbLevel1.Items.IndexOf(sortInformation.Level1Name);
                if (indx >= 0)
                    Level1 = indx;

                Level1Asc = sortInformation.Level1Asc;

                indx = cmbLevel2.Items.IndexOf(sortInformation.Level2Name);

                if (indx >= 0)
                    Level2 = indx;
                Level2Asc = sortInformation.Level2Asc;

                if (sortInformation.UseCustomShow)
                {
                    foreach (var item in lstInformation)
                    {
                        indx = clstitle.Items.IndexOf(item.ColumnNameFa);
                        if (indx >= 0)
                            clstitle.SetItemChecked(indx, false);
                    }
                }
            }

            cmbLevel1.SelectedIndex = Level1;
            Level1Ascending = Level1Asc;
            cmbLevel2.SelectedIndex = Level2;
            Level2Ascending = Level2Asc;
        }

        /// <summary>
        /// Builds the ORDER BY suffix from the two sort combos. When a text contains "  (" after
        /// its first character, it is shortened with Substring(0, i - 1) before orderItemEn maps
        /// it. A name that maps to "" is dropped. Example: level 1 maps to A and is descending,
        /// level 2 maps to B and is ascending, giving " Order by A DESC  , B". If both map to "",
        /// nothing is appended.
        /// </summary>
        private string getOrder()
        {
            string forder1 = cmbLevel1.Text;
            string forder2 = cmbLevel2.Text;
            int i = forder1.IndexOf("  (");
            if (i > 0) forder1 = forder1.Substring(0, i - 1);
            i = forder2.IndexOf("  (");
            if (i > 0) forder2 = forder2.Substring(0, i - 1);

            string order1 = orderItemEn(forder1);
            string order2 = orderItemEn(forder2);
            if (order1 == "" && order2 == "")
                return "";

            string result = " Order by ";
            if (order1 != "")
            {
                result += order1;
                if (!Level1Ascending)
                    result += " DESC ";
            }

            if (order1 != "" && order2 != "")
                result += " , ";

            if (order2 != "")
            {
                result += order2;
                if (!Level2Ascending)
                    result += " DESC ";
            }

            return result;
        }

        /// <summary>
        /// The three print buttons act on whatever document the browser holds, usually the last
        /// generated report.
        /// </summary>
        private void tsbprint_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintDialog();
        }

        private void tsbpp_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        private void tsbpaper_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPageSetupDialog();
        }

        private void tsbrpt_Click(object sender, EventArgs e)
        {
            createReport();
        }

        /// <summary>
        /// Runs on the report button, the toolbar button and Ctrl+R. It fills colNames, datasAll
        /// and _smses and replaces the browser document.
        /// </summary>
        private void createReport()
        {
            int calc = clstitle.CheckedItems.Count;
            // calc is used again at the end: the footer total appears only when more than one
            // column is checked.
            if (calc == 0)
            {
                MessageBoxFa.Show("هيچ عنواني انتخاب نشده است", "هشدار", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }

            // New lists each run, so exports never mix rows from an earlier report.
            colNames = new List<string>();
            datasAll = new List<string[]>();

            DateTime? fromDate = ShamsiDatePickerFrom.Value;
            DateTime? todDate = ShamsiDatePickerTo.Value;

            string queryToAdd = "";
            string queryToAdd1 = "";

            // Index 0 is "all", so no filter is added. If the cast throws, the filter fragment and
            // title part stay empty and the report runs unfiltered by creditor.
            if (cmbbearer.SelectedIndex > 0)
                try
                {
                    ReportItem x = (ReportItem)cmbbearer.SelectedItem;
                    // The person's Id is joined between two string-table fragments to form a
                    // condition that is appended to the query below.
                    queryToAdd = Strings.GetString2(172830038 ^ 172187652) + x.Id + Strings.GetString2(718239629 ^ 718204309);
                    queryToAdd1 = " بستانکار :" + x.Name;
                }
                catch
                {
                }

            //------------------------ bedeh kararha
            string queryToAdd2 = "";
            string queryToAdd3 = "";

            // Same pattern for the debtor, producing a second condition and its own title part.
            if (cmbbedehkar.SelectedIndex > 0)
                try
                {
                    ReportItem x = (ReportItem)cmbbedehkar.SelectedItem;
                    queryToAdd2 = Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 362966583) + x.Id + Strings.GetString2(718239629 ^ 718204309);
                    queryToAdd3 = " بدهکار :" + x.Name;
                }
                catch
                {
                }

            string title = "گردش حساب اشخاص" + queryToAdd1 + queryToAdd3;
            if (fromDate != null)
                title += ", از تاريخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
            if (todDate != null)
                title += ", تا تاريخ: " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(todDate.Value));

            // Two footer cells. The second is replaced by the total, or the whole array is set to
            // null, near the end.
            string[] cells = new string[] { Strings.GetString2(102677060 >> 1 ^ 50408590), Strings.GetString2(-500968699 ^ -500968193) };

            // res is passed to BuildTableWithFooter. It is false only for the second paper-size
            // entry, and true for the first entry and when nothing is selected.
            bool res = true;
            if (cmbpapersize.SelectedIndex == 1) res = false;

            foreach (object item in clstitle.CheckedItems)
                colNames.Add(item.ToString());

            Utils.OpenConnection();
            // The query is built in a fixed order: base text, then the optional extra part, the
            // software-specific parts (the loan part needs both a Loan or AS build and a checked
            // box), then the filter fragments, a closing fragment and getOrder last.
            string strCmd = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685844170);
            if (chkextra.Checked)
                strCmd += Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685841366);
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                strCmd += Strings.GetString2(120645507 >> 3 ^ 16237238);
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (chkloan.Checked)
                    strCmd += Strings.GetString2(1087003882 ^ -259550990 ^ -1336137686);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                strCmd += Strings.GetString2(1257761383 ^ 1256589255);
            strCmd = strCmd + Strings.GetString2(523185688 ^ 524213618) + queryToAdd + queryToAdd2 + Strings.GetString2(-699391404 ^ -700328340) + getOrder();

            // The date bounds go to Utils.GetDateCmd together with a column name from the string
            // table, rather than being written into strCmd.
            OleDbDataReader rs = Utils.GetDateCmd(strCmd, Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1722685236), fromDate, todDate).ExecuteReader();
            // SMS template section with ID 3. Array.Find yields null when none exists, so that
            // section must exist whenever a row reaches the template branch below.
            SMSSection notifSection = Array.Find(SoftwareSetup.SmsSections, section => section.ID == 3);
            _smses.Clear();

            // totAmounts adds each listed row's signed amount. countCol numbers only rows that
            // pass the filter, starting at 1, so numbering has no gaps.
            var totAmounts = 0.0;
            var countCol = 0;
            while (rs.Read())
            {
                // Person-type filter. Index 0 keeps everything, indexes 1 to 3 each require one
                // field value, and index 4 accepts either of two values. Skipped rows are not
                // numbered, totalled or queued for SMS.
                if ((cmbpersontype.SelectedIndex == 1) && (rs[Strings.GetString2(121189729 ^ 120111631)].ToString() != Strings.GetString2(1485183426 ^ 1485189502))) continue;
                else if ((cmbpersontype.SelectedIndex == 2) && (rs[Strings.GetString2(508958356 << 6 ^ -1785441682)].ToString() != Strings.GetString2(1974873054 >> 2 ^ 493091627))) continue;
                else if ((cmbpersontype.SelectedIndex == 3) && (rs[Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1755934687)].ToString() != Strings.GetString2(1208235251 ^ 1208632635))) continue;
                else if (cmbpersontype.SelectedIndex == 4 && rs[Strings.GetString2(1942778350 ^ 1943897728)].ToString() != Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445444918) && rs[Strings.GetString2(-2104748461 ^ -2103582403)].ToString() != Strings.GetString2(-395201980 << 6 ^ 476242120)) continue;

                ++countCol;
                int index = 0;
                // Sized to all titles, and filled in the exact order of clstitle.Items: row
                // number, ten text fields, two formatted numbers, one text field, then the amount,
                // for 15 entries. The projection below matches by position, so reordering either
                // side shifts the columns.
                string[] columnsRow = new string[clstitle.Items.Count];
                columnsRow[index++] = countCol.ToString();
                columnsRow[index++] = rs[Strings.GetString2(-1087557395 ^ -215485804 ^ 1275729085)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(1974873054 >> 2 ^ 493853141)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(872718484 ^ 873297648)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(102677060 >> 1 ^ 51132418)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(-832621652 ^ -833166024)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355581918)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038486459)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(1451830473 << 6 ^ -1572674432)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(523185688 ^ 524212580)].ToString();
                columnsRow[index++] = rs[Strings.GetString2(690454965 << 6 ^ 1240570576)].ToString();
                columnsRow[index++] = Utils.ToNumberString(double.Parse(rs[Strings.GetString2(-157420375 ^ -158596297)].ToString()), true);
                columnsRow[index++] = Utils.ToNumberString(double.Parse(rs[Strings.GetString2(-1073899485 ^ -1075023987)].ToString()), true);
                columnsRow[index++] = rs[Strings.GetString2(-1283141262 ^ -1282071012)].ToString();
                // The amount keeps its sign for the total, while the cell shows the magnitude. For
                // example, -2500 is displayed as 2500 and lowers totAmounts by 2500.
                var amnt = double.Parse(rs[Strings.GetString2(-426321768 ^ -426453414)].ToString());
                columnsRow[index++] = Utils.ToNumberString(Math.Abs(amnt), true);
                int i2 = 0;
                var totColumns = new string[colNames.Count];

                // Copies only the checked positions, in order. With titles 0, 3 and 14 checked,
                // totColumns becomes [row number, column 3, amount].
                for (int i = 0; i < clstitle.Items.Count; i++)
                {
                    if (clstitle.GetItemChecked(i))
                    {
                        totColumns[i2] = columnsRow[i];
                        i2++;
                    }
                }

                // Index 0 adds every row that reached this point. The other indexes repeat the
                // test made above before adding.
                if (cmbpersontype.SelectedIndex == 0)
                {
                    datasAll.Add(totColumns);
                    totAmounts += amnt;
                }
                else if (cmbpersontype.SelectedIndex == 1)
                {
                    // As with the other person types, rows of type 1 are listed and added to
                    // totAmounts.
                    if (rs[Strings.GetString2(-130134246 >> 4 ^ -7203937)].ToString() == Strings.GetString2(1474545509 ^ -936097339 ^ -1613257188))
                    {
                        datasAll.Add(totColumns);
                        totAmounts += amnt;
                    }
                }
                else if (cmbpersontype.SelectedIndex == 2)
                {
                    if (rs[Strings.GetString2(1716354657 ^ 1717340431)].ToString() == Strings.GetString2(-1900315197 ^ -1900737505))
                    {
                        datasAll.Add(totColumns);
                        totAmounts += amnt;
                    }
                }
                else if (cmbpersontype.SelectedIndex == 3)
                {
                    if (rs[Strings.GetString2(1358075176 ^ 1357079110)].ToString() == Strings.GetString2(-566376396 ^ -567035396))
                    {
                        datasAll.Add(totColumns);
                        totAmounts += amnt;
                    }
                }
                else if (cmbpersontype.SelectedIndex == 4)
                {
                    if (rs[Strings.GetString2(~1449846254 ^ -1450906241)].ToString() == Strings.GetString2(1716354657 ^ 1715670973) || rs[Strings.GetString2(989523572 >> 3 ^ 122596000)].ToString() == Strings.GetString2(unchecked(-(1601474887)) ^ -1601888399))
                    {
                        datasAll.Add(totColumns);
                        totAmounts += amnt;
                    }
                }

                // When this field is empty, the message is queued with empty text. Otherwise the
                // template from notifSection is filled in.
                if (rs[Strings.GetString2(-2092720775 << 3 ^ 438237808)].ToString() == "")
                {
                    _smses.Add(new SMSMessage(rs[Strings.GetString2(-484252410 ^ -484343770)].ToString().Trim(), rs[Strings.GetString2(1844724841 ^ 1844860369)].ToString(), ""));
                    continue;
                }

                else
                {
                    // The first placeholder is replaced by one of two texts, or removed, depending
                    // on a field value. The other placeholders take row fields, the absolute
                    // amount and today's localized date. LocalizeNumber is applied to the finished
                    // text.
                    string textToSend = notifSection.Text;

                    if (rs[Strings.GetString2(-1749757769 ^ -1749568425)].ToString() == Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044502335))
                    {
                        textToSend = textToSend.Replace(Strings.GetString2(1208235251 ^ 1208362279), Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684625944));
                    }
                    else if (rs[Strings.GetString2(1984767224 ^ 1984839704)].ToString() == Strings.GetString2(~797863334 ^ -797771949))
                    {
                        textToSend = textToSend.Replace(Strings.GetString2(508958356 << 6 ^ -1786268460), Strings.GetString2(508958356 << 6 ^ -1786331116));
                    }
                    else
                    {
                        textToSend = textToSend.Replace(Strings.GetString2(844479089 ^ 844606373), "");
                    }

                    textToSend = textToSend.Replace(Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811632795), rs[Strings.GetString2(1474374209 ^ 916382754 ^ 1635639197)].ToString());
                    textToSend = textToSend.Replace(Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -570507397), rs[Strings.GetString2(unchecked(-(1601474887)) ^ -1600480809)].ToString());
                    textToSend = textToSend.Replace(Strings.GetString2(unchecked(-(-228108386)) ^ 228244084), rs[Strings.GetString2(594645269 >> 2 ^ 148797043)].ToString());
                    textToSend = textToSend.Replace(Strings.GetString2(-1890048978 << 1 ^ 515004960), Utils.ToNumberString(Math.Abs(amnt), true));
                    textToSend = textToSend.Replace(Strings.GetString2(1208235251 ^ 1208362999), PersianDateHelper.LocalizeDate(DateTime.Today));

                    _smses.Add(new SMSMessage(rs[Strings.GetString2(989523572 >> 3 ^ 123484398)].ToString().Trim(), rs[Strings.GetString2(-2060120776 ^ -2059985792)].ToString(), PersianDateHelper.LocalizeNumber(textToSend)));
                }
            }
            // The reader and connection are closed only after every row has been read, because
            // each row is processed as it is read.
            rs.Close();
            DatabaseHelper.MainConnection.Close();

            // Sign to label. A positive total gets the creditor label. A negative total gets the
            // debtor label and is made positive, so -1200 prints as 1200 with the debtor label.
            // Zero gets no label.
            string symbol = "";
            if (totAmounts > 0)
                symbol = " بستانکار";
            if (totAmounts < 0)
            {
                symbol = " بدهکار";
                totAmounts = totAmounts * -1;
            }

            // The last title is the amount column. The total is shown only when it is checked
            // alongside at least one other column. Otherwise cells becomes null and the builder
            // gets no footer values.
            if (clstitle.GetItemChecked(clstitle.Items.Count - 1) && calc > 1)
                cells[1] = Utils.ToNumberString(totAmounts, true) + symbol;
            else
                cells = null;

            // The HTML is built from colNames and datasAll, so the displayed table and the Excel
            // export hold the same rows.
            webBrowser.Refresh();
            webBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(title, colNames, datasAll, cells, res, null);
        }

        /// <summary>
        /// Maps a displayed column title to its sort expression by exact string comparison against
        /// string-table entries. A title with no match returns "", and getOrder then leaves that
        /// level out.
        /// </summary>
        private string orderItemEn(string _value)
        {
            string sql = "";
            if (_value == Strings.GetString2(unchecked(-(-1235189090)) ^ 1234980092))
                sql = Strings.GetString2(~2135269751 ^ -2135259060);
            else if (_value == Strings.GetString2(~797863334 ^ -798987553))
                sql = Strings.GetString2(-500968699 ^ -501104601);
            else if (_value == Strings.GetString2(-357058059 ^ -357259275))
                sql = Strings.GetString2(1716354657 ^ 1715775493);
            else if (_value == Strings.GetString2(508958356 << 6 ^ -1786415786))
                sql = Strings.GetString2(1893170179 ^ 1892948259);
            else if (_value == Strings.GetString2(1984767224 ^ 1984779238))
                sql = Strings.GetString2(7287340 ^ 6743224);
            else if (_value == Strings.GetString2(-357058059 ^ -357267401))
                sql = Strings.GetString2(-2060120776 ^ -2059985792);
            else if (_value == Strings.GetString2(unchecked(-(101133407)) ^ -100925681))
                sql = Strings.GetString2(-295551850 ^ -294917572);
            else if (_value == Strings.GetString2(1614549262 ^ 1614757302))
                sql = Strings.GetString2(1145022130 ^ 1144418418);
            else if (_value == Strings.GetString2(1716354657 ^ 1716324525))
                sql = Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1356820250);
            else if (_value == Strings.GetString2(-1843518062 ^ -1843588024))
                sql = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1180483185);
            else if (_value == Strings.GetString2(1451830473 << 6 ^ -1571108138))
                sql = Strings.GetString2(~1362406075 ^ -1361403174);
            else if (_value == Strings.GetString2(unchecked(830306330 - -655362845) ^ 1486650271))
                sql = Strings.GetString2(-130134246 >> 4 ^ -7204001);
            else if (_value == Strings.GetString2(508958356 << 6 ^ -1786343992))
                sql = Strings.GetString2(~-642583602 ^ 643627871);
            else if (_value == Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -235971344))
                sql = Strings.GetString2(-832621652 ^ -832750226);
            return sql;
        }

        /// <summary>
        /// Requires a generated report. It writes colNames and datasAll, not the HTML, so the file
        /// holds the same rows and checked columns as the screen.
        /// </summary>
        private void tsbsaveexcel_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "" || colNames.Count == 0)
            {
                MessageBoxFa.Show("ايتمي براي ذخيره نيست", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog.FileName, colNames, datasAll);
            }
        }

        /// <summary>
        /// Exports straight from the browser control, so the PDF follows the rendered HTML.
        /// </summary>
        private void tsbpdf_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("ايتمي براي ذخيره نيست", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(webBrowser);
        }

        /// <summary>
        /// Index 0 leaves the dates alone for manual entry. Any other index lets Utils.SetDates
        /// derive both dates, starting from today.
        /// </summary>
        private void cmbperiod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbperiod.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? todDate = DateTime.Today;
                Utils.SetDates(cmbperiod.SelectedIndex, ref fromDate, ref todDate);
                ShamsiDatePickerFrom.Value = fromDate;
                ShamsiDatePickerTo.Value = todDate;
            }
        }

        /// <summary>
        /// The recipients are the _smses built by the last createReport. A report generated
        /// afterward with other filters replaces them.
        /// </summary>
        private void tsbsmssend_Click(object sender, EventArgs e)
        {
            if (webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارشی وجود ندارد", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (MessageBoxFa.Show("آیا مایل به ارسال پیام کوتاه به این افراد هستید ؟", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
            {
                new SMSSendingForm(_smses).ShowDialog();
            }
        }

        /// <summary>
        /// Collapses or restores the left panel that holds the column list and sort settings. The
        /// arrow image flips to show which way the next click goes.
        /// </summary>
        private void tsbitems_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                tsbitems.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                tsbitems.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Rebuilds the debtor list whenever the creditor changes. With a specific creditor, its Id
        /// goes into a query fragment that limits the people loaded. "All" stays at index 0, and
        /// the selection is reset to it, so a previously chosen debtor is dropped.
        /// </summary>
        private void cmbbearer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string queryToAdd = "";
            if (cmbbearer.SelectedIndex > 0)
                try
                {
                    ReportItem x = (ReportItem)cmbbearer.SelectedItem;
                    queryToAdd = Strings.GetString2(~1449846254 ^ -1449460243) + x.Id + Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756955305);
                }
                catch
                {
                }

            cmbbedehkar.Items.Clear();
            cmbbedehkar.Items.Add("همه");
            Utils.OpenConnection();
            //'تهيه ليست اشخاص
            OleDbDataReader rs = new OleDbCommand(Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -642544456) + queryToAdd + Strings.GetString2(-844885141 ^ -844372131), DatabaseHelper.MainConnection).ExecuteReader();
            while (rs.Read())
            {
                ReportItem x;
                x.Id = (int)rs[Strings.GetString2(1573173967 ^ 1573300717)];
                x.Name = rs[Strings.GetString2(1243953438 ^ 1244027966)].ToString();
                // When ShowMobile is 2 and the person has a non-empty mobile value, it is appended
                // to the displayed name after a separator from the string table.
                if (Utils.DisplayData.ShowMobile == 2 && rs[Strings.GetString2(890639164 >> 2 ^ 222795127)].ToString() != "")
                    x.Name += Strings.GetString2(-844885141 ^ -844776007) + rs[Strings.GetString2(unchecked(-(-228108386)) ^ 228243930)].ToString();
                _persons.Add(x);
                cmbbedehkar.Items.Add(x);
            }
            rs.Close();
            DatabaseHelper.MainConnection.Close();
            cmbbedehkar.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts work whichever control has focus. They call
        /// the same handlers as the toolbar buttons.
        /// </summary>
        private void CreditorDebtorReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R) //نمایش گزارش 
                createReport();
            else if (e.Control && e.KeyCode == Keys.P) //چاپ
                webBrowser.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q) //نمایش پیش نمایش
                webBrowser.ShowPrintPreviewDialog();
            else if (e.Control && e.KeyCode == Keys.X) //خروجی اکسل
                tsbsaveexcel_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.T) //خروجی PDF
                tsbpdf_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.M) //ارسال پیام کوتاه به افراد
                tsbsmssend_Click(sender, e);
        }

        /// <summary>
        /// Both filter strips are shown or hidden together. The arrow image shows which way the
        /// next click goes.
        /// </summary>
        private void tsbitemsoption_Click(object sender, EventArgs e)
        {
            if (foldableLeft.Visible)
            {
                foldableLeft.Visible = tosAdditional.Visible = false;
                tsbitemsoption.Image = Resources.down_1_16;
            }
            else
            {
                foldableLeft.Visible = tosAdditional.Visible = true;
                tsbitemsoption.Image = Resources.up_1_16;
            }
        }

        private void tsbSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstitle.Items.Count; i++)
                clstitle.SetItemChecked(i, true);
        }

        private void tsbDeselectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clstitle.Items.Count; i++)
                clstitle.SetItemChecked(i, false);
        }

        /// <summary>
        /// Restores the saved column set: everything is checked, then each saved hidden title is
        /// unchecked. Unlike loadingFormsOrder, UseCustomShow is not consulted here.
        /// </summary>
        private void tsbSelectDef_Click(object sender, EventArgs e)
        {
            var customShows = CustomShow.GetList(Text);
            for (int i = 0; i < clstitle.Items.Count; i++)
                clstitle.SetItemChecked(i, true);
            foreach (var cs in customShows)
            {
                int indx = clstitle.Items.IndexOf(cs.ColumnNameFa);
                if (indx >= 0)
                    clstitle.SetItemChecked(indx, false);
            }
        }

        /// <summary>
        /// Only flips the direction. It takes effect when the next report is built.
        /// </summary>
        private void btnAccscending1_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void btnAscending2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Saves the raw combo texts. loadingFormsOrder looks them up with IndexOf on the same
        /// texts, so they round-trip. UseCustomShow is always stored as true.
        /// </summary>
        private void tsbSaveOrder_Click(object sender, EventArgs e)
        {
            //اگر قبلا تنظیمات ذخیره کرده بود آپدیت کند

            var converted = CustomSort.Get(Text);
            // ID 0 is a placeholder: it becomes the value returned by Insert, or the ID of the
            // existing record when updating.
            var newCustomSort = new CustomSort(0, Text)
            {
                Level1Name = cmbLevel1.Text,
                Level1Asc = Level1Ascending,
                Level2Name = cmbLevel2.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            if (converted == null)
                newCustomSort.ID = CustomSort.Insert(newCustomSort);
            else
            {
                newCustomSort.ID = converted.ID;
                CustomSort.Update(newCustomSort);
            }

            //-------- ثبت عنوان های انتخاب نشده

            var lst = new List<CustomShow>();

            // Only unchecked titles are stored, as the hidden set. An empty list is still passed
            // to InsertGroup for this form's Text.
            for (int i = 0; i < clstitle.Items.Count; i++)
            {
                if (!clstitle.GetItemChecked(i))
                {
                    var customShow = new CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)clstitle.Items[i]
                    };
                    lst.Add(customShow);
                }

            }

            CustomShow.InsertGroup(Text, lst);

            MessageBoxFa.Show(Strings.GetString2(-144061167 ^ -144304207), "اطلاعات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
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
        /// Creates the layout. clstitle gets 15 titles in the order createReport fills each row,
        /// cmbpersontype gets five entries matching indexes 0 to 4, and cmbperiod gets eight
        /// entries. chkloan starts checked and chkextra unchecked. btnReport shares tsbrpt_Click
        /// with the toolbar button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreditorDebtorReportForm));
            tsbpaper = new ToolStripButton();
            tsbpp = new ToolStripButton();
            tsbprint = new ToolStripButton();
            tosMain = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cmbpapersize = new ToolStripComboBox();
            tsbrpt = new ToolStripButton();
            tsbsaveexcel = new ToolStripButton();
            tsbpdf = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbsmssend = new ToolStripButton();
            tsbitemsoption = new ToolStripButton();
            saveFileDialog = new SaveFileDialog();
            splitContainer1 = new SplitContainer();
            clstitle = new CheckedListBox();
            grpOrder = new GroupBox();
            tlpOrder = new TableLayoutPanel();
            btnAscending2 = new Button();
            cmbLevel1 = new ComboBox();
            cmbLevel2 = new ComboBox();
            btnAscending1 = new Button();
            lblLevel = new Label();
            lblDirection = new Label();
            btnReport = new Button();
            statusStrip1 = new StatusStrip();
            tsbSelectAll = new ToolStripButton();
            tsbDeselectAll = new ToolStripButton();
            tsbSelectDef = new ToolStripButton();
            tsbSaveOrder = new ToolStripButton();
            webBrowser = new WebBrowser();
            foldableLeft = new ToolStrip();
            lblbearer = new ToolStripLabel();
            cmbbearer = new EasyCompletionToolStripComboBox();
            lblbedehkar = new ToolStripLabel();
            cmbbedehkar = new EasyCompletionToolStripComboBox();
            lblfrom = new ToolStripLabel();
            ShamsiDatePickerFrom = new ToolStripEasyDateTime();
            lblto = new ToolStripLabel();
            ShamsiDatePickerTo = new ToolStripEasyDateTime();
            lblperiod = new ToolStripLabel();
            cmbperiod = new ToolStripComboBox();
            tosAdditional = new ToolStrip();
            tsbitems = new ToolStripButton();
            lblpersontype = new ToolStripLabel();
            cmbpersontype = new ToolStripComboBox();
            chkextra = new ToolStripCheckBox();
            chkloan = new ToolStripCheckBox();
            toolTip1 = new ToolTip(components);
            tosMain.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            grpOrder.SuspendLayout();
            tlpOrder.SuspendLayout();
            statusStrip1.SuspendLayout();
            foldableLeft.SuspendLayout();
            tosAdditional.SuspendLayout();
            SuspendLayout();
            // 
            // tsbpaper
            // 
            tsbpaper.Image = Resources.PrintSetup_16;
            tsbpaper.ImageTransparentColor = Color.Magenta;
            tsbpaper.Name = Strings.GetString2(973781915 ^ 973159055);
            tsbpaper.Size = new Size(101, 22);
            tsbpaper.Text = Strings.GetString2(-702945589 ^ -703251321);
            tsbpaper.Click += new EventHandler(tsbpaper_Click);
            // 
            // tsbpp
            // 
            tsbpp.Image = Resources.PrintPreview_16;
            tsbpp.ImageTransparentColor = Color.Magenta;
            tsbpp.Name = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684127710);
            tsbpp.Size = new Size(87, 22);
            tsbpp.Text = Strings.GetString2(1358075176 ^ 1358843686);
            tsbpp.ToolTipText = Strings.GetString2(-1263446301 ^ -1262646073);
            tsbpp.Click += new EventHandler(tsbpp_Click);
            // 
            // tsbprint
            // 
            tsbprint.Image = Resources.Print_16;
            tsbprint.ImageTransparentColor = Color.Magenta;
            tsbprint.Name = Strings.GetString2(-1890048978 << 1 ^ 515674558);
            tsbprint.Size = new Size(49, 22);
            tsbprint.Text = Strings.GetString2(-144061167 ^ -144344157);
            tsbprint.ToolTipText = Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1178730333);
            tsbprint.Click += new EventHandler(tsbprint_Click);
            // 
            // tosMain
            // 
            tosMain.Font = new Font(Strings.GetString2(~1478348767 ^ -1478347866), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tosMain.Items.AddRange(new ToolStripItem[] { tsbprint, tsbpp, tsbpaper, toolStripSeparator1, cmbpapersize, tsbrpt, tsbsaveexcel, tsbpdf, toolStripSeparator2, tsbsmssend, tsbitemsoption });
            tosMain.Location = new Point(0, 0);
            tosMain.Name = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571475759);
            tosMain.Size = new Size(1235, 25);
            tosMain.TabIndex = 7;
            tosMain.Text = Strings.GetString2(594645269 >> 2 ^ 148690001);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = Strings.GetString2(783123034 ^ 782344622);
            toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmbpapersize
            // 
            cmbpapersize.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbpapersize.FlatStyle = FlatStyle.Standard;
            cmbpapersize.Font = new Font(Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1156143620), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbpapersize.Items.AddRange(new object[] { Strings.GetString2(740378338 ^ 740385492), Strings.GetString2(-1392940562 << 6 ^ 1046109566) });
            cmbpapersize.Name = Strings.GetString2(-426321768 ^ -426114320);
            cmbpapersize.Size = new Size(75, 25);
            // 
            // tsbrpt
            // 
            tsbrpt.Image = Resources.Report_16;
            tsbrpt.ImageTransparentColor = Color.Magenta;
            tsbrpt.Name = Strings.GetString2(~1967697360 ^ -1967336737);
            tsbrpt.Size = new Size(60, 22);
            tsbrpt.Text = Strings.GetString2(unchecked(-(2029386765)) ^ -2029635239);
            tsbrpt.ToolTipText = Strings.GetString2(unchecked(-(-817955613)) ^ 818864423);
            tsbrpt.Click += new EventHandler(tsbrpt_Click);
            // 
            // tsbsaveexcel
            // 
            tsbsaveexcel.Image = Resources.Excel_16;
            tsbsaveexcel.ImageTransparentColor = Color.Magenta;
            tsbsaveexcel.Name = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846150859);
            tsbsaveexcel.Size = new Size(102, 22);
            tsbsaveexcel.Text = Strings.GetString2(unchecked(-(1601474887)) ^ -1601925917);
            tsbsaveexcel.ToolTipText = Strings.GetString2(206248768 ^ 205846840);
            tsbsaveexcel.Click += new EventHandler(tsbsaveexcel_Click);
            // 
            // tsbpdf
            // 
            tsbpdf.Image = Resources.Pdf_16;
            tsbpdf.ImageTransparentColor = Color.Magenta;
            tsbpdf.Name = Strings.GetString2(-2092720775 << 3 ^ 437741662);
            tsbpdf.Size = new Size(92, 22);
            tsbpdf.Text = Strings.GetString2(650809123 >> 3 ^ 81103732);
            tsbpdf.ToolTipText = Strings.GetString2(1916253098 ^ 1916496134);
            tsbpdf.Click += new EventHandler(tsbpdf_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = Strings.GetString2(1485183426 ^ 1485454256);
            toolStripSeparator2.Size = new Size(6, 25);
            // 
            // tsbsmssend
            // 
            tsbsmssend.Image = Resources.SMS_16;
            tsbsmssend.ImageTransparentColor = Color.Magenta;
            tsbsmssend.Name = Strings.GetString2(~797863334 ^ -797078085);
            tsbsmssend.Size = new Size(91, 22);
            tsbsmssend.Text = Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038493083);
            tsbsmssend.ToolTipText = Strings.GetString2(443561907 ^ 444461673);
            tsbsmssend.Click += new EventHandler(tsbsmssend_Click);
            // 
            // tsbitemsoption
            // 
            tsbitemsoption.Alignment = ToolStripItemAlignment.Right;
            tsbitemsoption.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbitemsoption.Image = Resources.up_1_16;
            tsbitemsoption.ImageScaling = ToolStripItemImageScaling.None;
            tsbitemsoption.ImageTransparentColor = Color.Magenta;
            tsbitemsoption.Name = Strings.GetString2(-144061167 ^ -144541827);
            tsbitemsoption.Size = new Size(23, 22);
            tsbitemsoption.Click += new EventHandler(tsbitemsoption_Click);
            // 
            // saveFileDialog
            // 
            saveFileDialog.FileName = Strings.GetString2(1985665206 ^ 1985283458);
            saveFileDialog.Filter = Strings.GetString2(~-642583602 ^ 642618697);
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 75);
            splitContainer1.Name = Strings.GetString2(-1900315197 ^ -1900323265);
            splitContainer1.Panel1.Controls.Add(clstitle);
            splitContainer1.Panel1.Controls.Add(grpOrder);
            splitContainer1.Panel1.Controls.Add(btnReport);
            splitContainer1.Panel1.Controls.Add(statusStrip1);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer1.Panel2.Controls.Add(webBrowser);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new Size(1235, 336);
            splitContainer1.SplitterDistance = 191;
            splitContainer1.TabIndex = 9;
            // 
            // clstitle
            // 
            clstitle.Dock = DockStyle.Fill;
            clstitle.FormattingEnabled = true;
            clstitle.Items.AddRange(new object[]
            {
                Strings.GetString2(-1577891880 - -1941986335 ^ 364092331),
                Strings.GetString2(~1362406075 ^ -1362598694),
                Strings.GetString2(1542543350 << 1 ^ -1208789142),
                Strings.GetString2(1243953438 ^ 1244014366),
                Strings.GetString2(989523572 >> 3 ^ 123702680),
                Strings.GetString2(7287340 ^ 7292210),
                Strings.GetString2(-1105059125 ^ -1105128695),
                Strings.GetString2(1751747483 ^ 1751820085),
                Strings.GetString2(-1900315197 ^ -1900523141),
                Strings.GetString2(-1890048978 << 1 ^ 514866832),
                Strings.GetString2(-1843518062 ^ -1843588024),
                Strings.GetString2(~830851839 ^ -831795778),
                Strings.GetString2(-(1601474887) ^ -1600481689),
                Strings.GetString2(~1362406075 ^ -1362592372),
                Strings.GetString2(844478017 << 6 ^ -1788623166)
            });
            clstitle.Location = new Point(0, 171);
            clstitle.Name = Strings.GetString2(-668339857 ^ 766590919 ^ -174587704);
            clstitle.Size = new Size(191, 143);
            clstitle.TabIndex = 10;
            // 
            // grpOrder
            // 
            grpOrder.AutoSize = true;
            grpOrder.Controls.Add(tlpOrder);
            grpOrder.Dock = DockStyle.Top;
            grpOrder.Location = new Point(0, 60);
            grpOrder.Name = Strings.GetString2(-1890048978 << 1 ^ 515872698);
            grpOrder.Size = new Size(191, 111);
            grpOrder.TabIndex = 33;
            grpOrder.TabStop = false;
            grpOrder.Text = Strings.GetString2(1485183426 ^ 1485424330);
            // 
            // tlpOrder
            // 
            tlpOrder.AutoSize = true;
            tlpOrder.ColumnCount = 2;
            tlpOrder.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpOrder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tlpOrder.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpOrder.Controls.Add(btnAscending2, 1, 2);
            tlpOrder.Controls.Add(cmbLevel1, 0, 1);
            tlpOrder.Controls.Add(cmbLevel2, 0, 2);
            tlpOrder.Controls.Add(btnAscending1, 1, 1);
            tlpOrder.Controls.Add(lblLevel, 0, 0);
            tlpOrder.Controls.Add(lblDirection, 1, 0);
            tlpOrder.Dock = DockStyle.Fill;
            tlpOrder.Font = new Font(Strings.GetString2(1257761383 ^ 1257761249), 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
            tlpOrder.Location = new Point(3, 17);
            tlpOrder.Margin = new Padding(1);
            tlpOrder.Name = Strings.GetString2(~1449846254 ^ -1449474577);
            tlpOrder.Padding = new Padding(0, 3, 0, 3);
            tlpOrder.RowCount = 3;
            tlpOrder.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tlpOrder.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpOrder.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tlpOrder.Size = new Size(185, 91);
            tlpOrder.TabIndex = 23;
            // 
            // btnAscending2
            // 
            btnAscending2.Dock = DockStyle.Fill;
            btnAscending2.Image = Resources.up_1_16;
            btnAscending2.Location = new Point(1, 59);
            btnAscending2.Margin = new Padding(1);
            btnAscending2.Name = Strings.GetString2(1133865176 ^ 1134201038);
            btnAscending2.Size = new Size(48, 28);
            btnAscending2.TabIndex = 32;
            btnAscending2.UseVisualStyleBackColor = true;
            btnAscending2.Click += new EventHandler(btnAscending2_Click);
            // 
            // cmbLevel1
            // 
            cmbLevel1.Dock = DockStyle.Fill;
            cmbLevel1.DropDownHeight = 300;
            cmbLevel1.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLevel1.DropDownWidth = 142;
            cmbLevel1.FormattingEnabled = true;
            cmbLevel1.IntegralHeight = false;
            cmbLevel1.Location = new Point(51, 29);
            cmbLevel1.Margin = new Padding(1);
            cmbLevel1.Name = Strings.GetString2(1542543350 << 1 ^ -1209184320);
            cmbLevel1.Size = new Size(133, 22);
            cmbLevel1.TabIndex = 30;
            // 
            // cmbLevel2
            // 
            cmbLevel2.Dock = DockStyle.Fill;
            cmbLevel2.DropDownHeight = 300;
            cmbLevel2.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbLevel2.FormattingEnabled = true;
            cmbLevel2.IntegralHeight = false;
            cmbLevel2.Location = new Point(51, 59);
            cmbLevel2.Margin = new Padding(1);
            cmbLevel2.Name = Strings.GetString2(-492266871 >> 3 ^ -61148399);
            cmbLevel2.Size = new Size(133, 22);
            cmbLevel2.TabIndex = 29;
            // 
            // btnAscending1
            // 
            btnAscending1.Dock = DockStyle.Fill;
            btnAscending1.Image = Resources.up_1_16;
            btnAscending1.Location = new Point(1, 29);
            btnAscending1.Margin = new Padding(1);
            btnAscending1.Name = Strings.GetString2(-399707475 << 1 ^ -799668978);
            btnAscending1.Size = new Size(48, 28);
            btnAscending1.TabIndex = 31;
            btnAscending1.UseVisualStyleBackColor = true;
            btnAscending1.Click += new EventHandler(btnAccscending1_Click);
            // 
            // lblLevel
            // 
            lblLevel.Dock = DockStyle.Fill;
            lblLevel.Location = new Point(53, 3);
            lblLevel.Name = Strings.GetString2(-357058059 ^ -357017185);
            lblLevel.Size = new Size(129, 25);
            lblLevel.TabIndex = 34;
            lblLevel.Text = Strings.GetString2(1974873054 >> 2 ^ 492983601);
            lblLevel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblDirection
            // 
            lblDirection.AutoSize = true;
            lblDirection.Dock = DockStyle.Fill;
            lblDirection.Location = new Point(1, 4);
            lblDirection.Margin = new Padding(1);
            lblDirection.Name = Strings.GetString2(1087003882 ^ -259550990 ^ -1337840540);
            lblDirection.Size = new Size(48, 23);
            lblDirection.TabIndex = 35;
            lblDirection.Text = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2043681297);
            lblDirection.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnReport
            // 
            btnReport.Dock = DockStyle.Top;
            btnReport.Image = Resources.Report_48;
            btnReport.ImageAlign = ContentAlignment.MiddleLeft;
            btnReport.Location = new Point(0, 0);
            btnReport.Name = Strings.GetString2(-970542865 ^ -970370945);
            btnReport.Size = new Size(191, 60);
            btnReport.TabIndex = 24;
            btnReport.Text = Strings.GetString2(~797863334 ^ -797019393);
            btnReport.UseVisualStyleBackColor = true;
            btnReport.Click += new EventHandler(tsbrpt_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { tsbSelectAll, tsbDeselectAll, tsbSelectDef, tsbSaveOrder });
            statusStrip1.Location = new Point(0, 314);
            statusStrip1.Name = Strings.GetString2(102677060 >> 1 ^ 51330796);
            statusStrip1.ShowItemToolTips = true;
            statusStrip1.Size = new Size(191, 22);
            statusStrip1.TabIndex = 20;
            statusStrip1.Text = Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723827122);
            // 
            // tsbSelectAll
            // 
            tsbSelectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbSelectAll.Image = Resources.SelectAll_16;
            tsbSelectAll.ImageTransparentColor = Color.Magenta;
            tsbSelectAll.Name = Strings.GetString2(~1362406075 ^ -1362413906);
            tsbSelectAll.Size = new Size(23, 20);
            tsbSelectAll.ToolTipText = Strings.GetString2(unchecked(-(101133407)) ^ -101140545);
            tsbSelectAll.Click += new EventHandler(tsbSelectAll_Click);
            // 
            // tsbDeselectAll
            // 
            tsbDeselectAll.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbDeselectAll.Image = Resources.DeselectAll_16;
            tsbDeselectAll.ImageTransparentColor = Color.Magenta;
            tsbDeselectAll.Name = Strings.GetString2(-492266871 >> 3 ^ -61507737);
            tsbDeselectAll.Size = new Size(23, 20);
            tsbDeselectAll.ToolTipText = Strings.GetString2(unchecked(-(-817955613)) ^ 817981299);
            tsbDeselectAll.Click += new EventHandler(tsbDeselectAll_Click);
            // 
            // tsbSelectDef
            // 
            tsbSelectDef.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbSelectDef.Image = Resources.SelectDefault_16;
            tsbSelectDef.ImageTransparentColor = Color.Magenta;
            tsbSelectDef.Name = Strings.GetString2(-1087557395 ^ -215485804 ^ 1275404999);
            tsbSelectDef.Size = new Size(23, 20);
            tsbSelectDef.ToolTipText = Strings.GetString2(-130134246 >> 4 ^ -8180763);
            tsbSelectDef.Click += new EventHandler(tsbSelectDef_Click);
            // 
            // tsbSaveOrder
            // 
            tsbSaveOrder.Alignment = ToolStripItemAlignment.Right;
            tsbSaveOrder.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbSaveOrder.Image = Resources.Save_16;
            tsbSaveOrder.ImageTransparentColor = Color.Magenta;
            tsbSaveOrder.Name = Strings.GetString2(-1105059125 ^ -1104297423);
            tsbSaveOrder.Size = new Size(23, 20);
            tsbSaveOrder.ToolTipText = Strings.GetString2(-1747812338 ^ -1747099350);
            tsbSaveOrder.Click += new EventHandler(tsbSaveOrder_Click);
            // 
            // webBrowser
            // 
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Location = new Point(0, 0);
            webBrowser.MinimumSize = new Size(20, 20);
            webBrowser.Name = Strings.GetString2(-668339857 ^ 766590919 ^ -174528412);
            webBrowser.Size = new Size(1040, 336);
            webBrowser.TabIndex = 9;
            // 
            // foldableLeft
            // 
            foldableLeft.Font = new Font(Strings.GetString2(-1843518062 ^ -1843517932), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            foldableLeft.Items.AddRange(new ToolStripItem[] { lblbearer, cmbbearer, lblbedehkar, cmbbedehkar, lblfrom, ShamsiDatePickerFrom, lblto, ShamsiDatePickerTo, lblperiod, cmbperiod });
            foldableLeft.Location = new Point(0, 25);
            foldableLeft.Name = Strings.GetString2(1473887095 ^ 1473841557);
            foldableLeft.Size = new Size(1235, 25);
            foldableLeft.TabIndex = 10;
            foldableLeft.Text = Strings.GetString2(206248768 ^ 206285218);
            // 
            // lblbearer
            // 
            lblbearer.Name = Strings.GetString2(121189729 ^ 120921303);
            lblbearer.Size = new Size(78, 22);
            lblbearer.Text = Strings.GetString2(unchecked(-(-469257057)) ^ 468955009);
            // 
            // cmbbearer
            // 
            cmbbearer.DropDownHeight = 300;
            cmbbearer.DropDownWidth = 150;
            cmbbearer.FlatStyle = FlatStyle.Standard;
            cmbbearer.Font = new Font(Strings.GetString2(1942778350 ^ 1942778472), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbbearer.HighlightMatches = false;
            cmbbearer.IntegralHeight = false;
            cmbbearer.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbbearer.Name = Strings.GetString2(1208235251 ^ 1208729619);
            cmbbearer.Size = new Size(121, 25);
            cmbbearer.SelectedIndexChanged += new EventHandler(cmbbearer_SelectedIndexChanged);
            // 
            // lblbedehkar
            // 
            lblbedehkar.Name = Strings.GetString2(1080837847 ^ 1080057989);
            lblbedehkar.Size = new Size(45, 22);
            lblbedehkar.Text = Strings.GetString2(973781915 ^ 973472533);
            // 
            // cmbbedehkar
            // 
            cmbbedehkar.DropDownHeight = 300;
            cmbbedehkar.DropDownWidth = 250;
            cmbbedehkar.FlatStyle = FlatStyle.Standard;
            cmbbedehkar.Font = new Font(Strings.GetString2(-1239388477 ^ -1239388859), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbbedehkar.HighlightMatches = false;
            cmbbedehkar.IntegralHeight = false;
            cmbbedehkar.MatchingMethod = StringMatchingMethod.UseRegexs;
            cmbbedehkar.Name = Strings.GetString2(-844885141 ^ -844583951);
            cmbbedehkar.Size = new Size(200, 25);
            // 
            // lblfrom
            // 
            lblfrom.Name = Strings.GetString2(783123034 ^ 782347046);
            lblfrom.Size = new Size(44, 22);
            lblfrom.Text = Strings.GetString2(1485183426 ^ 1485447994);
            // 
            // ShamsiDatePickerFrom
            // 
            ShamsiDatePickerFrom.BackColor = SystemColors.Window;
            ShamsiDatePickerFrom.CalendarRightToLeft = RightToLeft.Yes;
            ShamsiDatePickerFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ShamsiDatePickerFrom.Font = new Font(Strings.GetString2(1893170179 ^ 1893171077), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShamsiDatePickerFrom.ForeColor = SystemColors.WindowText;
            ShamsiDatePickerFrom.Name = Strings.GetString2(1716354657 ^ 1715560875);
            ShamsiDatePickerFrom.RightToLeft = RightToLeft.No;
            ShamsiDatePickerFrom.Size = new Size(100, 22);
            ShamsiDatePickerFrom.UsePersianFormat = true;
            // 
            // lblto
            // 
            lblto.Name = Strings.GetString2(-1500320458 ^ -1499532642);
            lblto.Size = new Size(44, 22);
            lblto.Text = Strings.GetString2(~2135269751 ^ -2135530106);
            // 
            // ShamsiDatePickerTo
            // 
            ShamsiDatePickerTo.BackColor = SystemColors.Window;
            ShamsiDatePickerTo.CalendarRightToLeft = RightToLeft.Yes;
            ShamsiDatePickerTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            ShamsiDatePickerTo.Font = new Font(Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838740322), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ShamsiDatePickerTo.ForeColor = SystemColors.WindowText;
            ShamsiDatePickerTo.Name = Strings.GetString2(-1263446301 ^ -1262649581);
            ShamsiDatePickerTo.RightToLeft = RightToLeft.No;
            ShamsiDatePickerTo.Size = new Size(100, 22);
            ShamsiDatePickerTo.UsePersianFormat = true;
            // 
            // lblperiod
            // 
            lblperiod.Name = Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603753970);
            lblperiod.Size = new Size(61, 22);
            lblperiod.Text = Strings.GetString2(~-642583602 ^ 641803829);
            // 
            // cmbperiod
            // 
            cmbperiod.AutoSize = false;
            cmbperiod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbperiod.FlatStyle = FlatStyle.Standard;
            cmbperiod.Font = new Font(Strings.GetString2(-2104748461 ^ -2104748587), 9F);
            cmbperiod.Items.AddRange(new object[]
            {
                Strings.GetString2(-699391404 ^ -698611638),
                Strings.GetString2(-1617412706 ^ -1617684560),
                Strings.GetString2(-844885141 ^ -844613335),
                Strings.GetString2(718239629 ^ 717446613),
                Strings.GetString2(1257761383 ^ 1258012683),
                Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684411494),
                Strings.GetString2(-715086434 ^ -714305782),
                Strings.GetString2(-1283141262 ^ -1282868262)
            });
            cmbperiod.Name = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1484892663);
            cmbperiod.Size = new Size(80, 22);
            cmbperiod.SelectedIndexChanged += new EventHandler(cmbperiod_SelectedIndexChanged);
            // 
            // tosAdditional
            // 
            tosAdditional.Font = new Font(Strings.GetString2(650809123 >> 3 ^ 81351266), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tosAdditional.Items.AddRange(new ToolStripItem[] { tsbitems, lblpersontype, cmbpersontype, chkextra, chkloan });
            tosAdditional.Location = new Point(0, 50);
            tosAdditional.Name = Strings.GetString2(-2060120776 ^ -2059851556);
            tosAdditional.Size = new Size(1235, 25);
            tosAdditional.TabIndex = 13;
            tosAdditional.Text = Strings.GetString2(-1441687334 << 5 ^ 1111441060);
            // 
            // tsbitems
            // 
            tsbitems.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbitems.Image = Resources.Right_1_16;
            tsbitems.ImageTransparentColor = Color.Magenta;
            tsbitems.Name = Strings.GetString2(unchecked(-(-1163050068)) ^ 1163861586);
            tsbitems.Size = new Size(23, 22);
            tsbitems.Click += new EventHandler(tsbitems_Click);
            // 
            // lblpersontype
            // 
            lblpersontype.Name = Strings.GetString2(1409158987 ^ 1408372839);
            lblpersontype.Size = new Size(46, 22);
            lblpersontype.Text = Strings.GetString2(-395201980 << 6 ^ 477935398);
            // 
            // cmbpersontype
            // 
            cmbpersontype.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbpersontype.DropDownWidth = 125;
            cmbpersontype.FlatStyle = FlatStyle.Standard;
            cmbpersontype.Font = new Font(Strings.GetString2(1483675461 ^ 1483674819), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbpersontype.Items.AddRange(new object[]
            {
                Strings.GetString2(650809123 >> 3 ^ 80259302),
                Strings.GetString2(1297863508 ^ 1296706164),
                Strings.GetString2(740378338 ^ 741392332),
                Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2040068691),
                Strings.GetString2(1496851848 ^ 1496437120)
            });
            cmbpersontype.Name = Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1354857056);
            cmbpersontype.Size = new Size(100, 25);
            // 
            // chkextra
            // 
            chkextra.BackColor = Color.Transparent;
            chkextra.Checked = false;
            chkextra.CheckState = CheckState.Unchecked;
            chkextra.Font = new Font(Strings.GetString2(-1006833710 ^ -1006834604), 9F);
            chkextra.Margin = new Padding(0, 1, 10, 2);
            chkextra.Name = Strings.GetString2(unchecked(-(-817955613)) ^ 819001927);
            chkextra.Size = new Size(161, 22);
            chkextra.Text = Strings.GetString2(1087003882 ^ -259550990 ^ -1336134284);
            // 
            // chkloan
            // 
            chkloan.BackColor = Color.Transparent;
            chkloan.Checked = true;
            chkloan.CheckState = CheckState.Checked;
            chkloan.Font = new Font(Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086104901), 9F);
            chkloan.Margin = new Padding(0, 1, 10, 2);
            chkloan.Name = Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1157144602);
            chkloan.Size = new Size(151, 22);
            chkloan.Text = Strings.GetString2(844479089 ^ 843334623);
            // 
            // CreditorDebtorReportForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1235, 411);
            Controls.Add(splitContainer1);
            Controls.Add(tosAdditional);
            Controls.Add(foldableLeft);
            Controls.Add(tosMain);
            Icon = (Icon)resources.GetObject(Strings.GetString2(1358075176 ^ 1358051256));
            KeyPreview = true;
            Name = Strings.GetString2(-566376396 ^ -566276688);
            Text = Strings.GetString2(-844885141 ^ -844679425);
            Load += new EventHandler(CreditorDebtorReportForm_Load);
            KeyDown += new KeyEventHandler(CreditorDebtorReportForm_KeyDown);
            tosMain.ResumeLayout(false);
            tosMain.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            grpOrder.ResumeLayout(false);
            grpOrder.PerformLayout();
            tlpOrder.ResumeLayout(false);
            tlpOrder.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            foldableLeft.ResumeLayout(false);
            foldableLeft.PerformLayout();
            tosAdditional.ResumeLayout(false);
            tosAdditional.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Combo item for a person. Id is put into query fragments, and ToString returns Name so
        /// the combos display it.
        /// </summary>
        private struct ReportItem
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
