/*
 * Builds a running-balance statement for one account from AccAccounts, or for every account under
 * a chosen AccH1 group, over a date range, and shows it as HTML in the embedded browser for
 * printing, PDF and Excel export. On load the form fills the group combo from AccH1. Selecting a
 * group, through its SelectedIndexChanged handler, refills the account combo and the _moeen list.
 * A nonzero constructor id then preselects that account and runs the report at once. The report
 * method queries an opening balance before the start date, then walks the dated rows, keeping a
 * running balance and debit and credit totals. It stores the headers and rows in the title, rowss
 * and excelRows fields, which the export handlers read later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using TelnoVik.Properties;
using PersianDateUtils;
using DailyLedger;
using App.Receipts;
using App.Reports;
using Core.Shared;
using Launcher2;
using ReportBuilder4;
using Texts = StringTable.StringTable;

namespace TelnoVik.Dafater
{
    public partial class DaftarMoeenReportForm : LocalForm
    {
        /// <summary>
        /// Column headers of the last report, rebuilt on each run. It holds eight entries, matching
        /// the eight cells of every row.
        /// </summary>
        private List<string> title;
        /// <summary>
        /// Rows as rendered into the HTML table. The account-text cell keeps its full text,
        /// including any appended peopleCode.
        /// </summary>
        private List<string[]> rowss;
        /// <summary>
        /// Same rows as rowss, except the description cell is cut at a marker string; these are
        /// what the Excel export writes.
        /// </summary>
        private List<string[]> excelRows;
        /// <summary>
        /// Account id passed in by the caller; zero means open with no account preselected and no
        /// report run.
        /// </summary>
        private int _pID;
        /// <summary>
        /// Every AccountChoice loaded into _cmbMoeen, kept so the load handler can find the entry
        /// whose AccountId equals _pID.
        /// </summary>
        private List<AccountChoice> _moeen = new List<AccountChoice>();

        public DaftarMoeenReportForm(int pID)
        {
            InitializeComponent();
            _pID = pID;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // In the Finance and Loan editions the sort selector is hidden and disabled, so it
            // stays at the index 0 set on load and no peopleCode text is built.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan)
            {
                lblSortType.Visible = lblSortType.Enabled = false;
                _cmbSortType.Visible = _cmbSortType.Enabled = false;
            }
        }
        
        private void DaftarMoeenReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes the quick-range handler do nothing, so the one-month default set just
            // below is not overwritten.
            _cmbSmallSearches.SelectedIndex = 0;
            // PaperSize 1 selects size index 1 and 2 selects index 0; any other value leaves no
            // selection, which the report treats like index 0 (automatic font size).
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                cmbSize.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                cmbSize.SelectedIndex = 0;
            }

            _dtFrom.Value = DateTime.Today.AddMonths(-1);
            _dtTo.Value = DateTime.Today;

            // DateLanguage 1 switches both date pickers away from the Persian format that the
            // designer turns on.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                _dtFrom.UsePersianFormat = false;
                _dtTo.UsePersianFormat = false;
            }

            _cmbSortType.SelectedIndex = 0;

            #region select دفتر کل

            // Index 0 is a placeholder entry; the handlers treat only SelectedIndex > 0 as a real
            // AccountChoice.
            _cmbMoeenKol.Items.Add(Texts.GetString2(~1967697360 ^ -1967355627));


            ValdaLor.Code.Utils.OpenConnection();
            // Only active groups are listed, in code order; each becomes an AccountChoice carrying
            // the id and a display name.
            IDataReader rdKol1 = new System.Data.OleDb.OleDbCommand("SELECT AccH1ID,AccH1Code,AccH1Title FROM AccH1 WHERE AccH1IsActive = True ORDER BY AccH1Code", DatabaseHelper.MainConnection).ExecuteReader();

            while (rdKol1.Read())
            {
                AccountChoice daftarKol = new AccountChoice();
                daftarKol.AccountId = (int)rdKol1["AccH1ID"];
                daftarKol.AccountName = rdKol1[Texts.GetString2(172830038 ^ 172882834)].ToString();

                _cmbMoeenKol.Items.Add(daftarKol);
            }
            rdKol1.Close();
            DatabaseHelper.MainConnection.Close();

            // Selecting index 0 raises _cmbMoeenKol_SelectedIndexChanged, which loads every active
            // account into _cmbMoeen and _moeen. This must happen before the _pID lookup below, or
            // that lookup would search an empty list.
            _cmbMoeenKol.SelectedIndex =0;
            #endregion

            #region select معین

            if (_pID != 0)
            {
                // Setting index 7 raises the quick-range handler, which replaces both dates
                // through ValdaLor.Code.Utils.SetDates before the report runs.
                _cmbSmallSearches.SelectedIndex = 7;
                // List.Find returns a default AccountChoice (id 0, null name) when no entry
                // matches _pID.
                _cmbMoeen.SelectedItem = _moeen.Find(delegate(AccountChoice a) { return a.AccountId == _pID; });
                _btnShow_Click();
            }
            else
                _cmbMoeen.SelectedIndex = 0;
            #endregion
        }

        #region توابع کنترل 
        /// <summary>
        /// The three print buttons act on whatever document the browser currently holds, so they
        /// print the last shown report.
        /// </summary>
        private void msPrint_Click(object sender, EventArgs e)
        {
            wb.ShowPrintDialog();
        }

        private void msPrintPreview_Click(object sender, EventArgs e)
        {
            wb.ShowPrintPreviewDialog();
        }

        private void msPageSetup_Click(object sender, EventArgs e)
        {
            wb.ShowPageSetupDialog();
        }

        private void _btnShow_Click(object sender, EventArgs e)
        {
            _btnShow_Click();
        }

        /// <summary>
        /// Shared by the Show button, Ctrl+R and the _pID path on load. Each run replaces title,
        /// rowss and excelRows and rewrites the browser document. It opens the main connection
        /// twice: once for the opening balance and once for the rows.
        /// </summary>
        private void _btnShow_Click()
        {
            title = new List<string>();
            rowss = new List<string[]>();
            excelRows = new List<string[]>();
            // The picker values are nullable; a null from date skips the opening-balance query,
            // and a null date leaves that part out of the title.
            DateTime? from = _dtFrom.Value;
            DateTime? to = _dtTo.Value;
            #region پیدا کردن عنوان گزارش
            string cond1 = "";
            // cond1 and cond2 are SQL fragments holding the selected group id and account id. Each
            // query below appends them after its subqueries, so every part of a query is filtered
            // the same way. If the cast fails, the fragment stays empty and that level is not
            // filtered.
            if (_cmbMoeenKol.SelectedIndex > 0)
            {
                try
                {
                    AccountChoice dk = (AccountChoice)_cmbMoeenKol.SelectedItem;
                    cond1 = Texts.GetString2(-357058059 ^ -356911961) + dk.AccountId + Texts.GetString2(121189729 ^ 121155449);
                }
                catch { }
            }
            string cond2 = "";
            string teffTitle = "";
            if (_cmbMoeen.SelectedIndex > 0)
            {
                try
                {
                    AccountChoice m = (AccountChoice)_cmbMoeen.SelectedItem;
                    cond2 = Texts.GetString2(-1601474887 ^ -1601896379) + m.AccountId + Texts.GetString2(121189729 ^ 121155449);
                    // The account name is added to the title only when a single account is chosen;
                    // with the placeholder selected, each row names its own account instead.
                    teffTitle = " تفصیلی " + m.AccountName;
                }
                catch { }
            }
            // Example: account "X" and both dates set gives the statement label, then " تفصیلی X",
            // then the from and to clauses, with dates in Persian digits.
            string reportTitle = "صورتحساب" + teffTitle;

            if (from != null)
            {
                reportTitle = reportTitle + " از تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(from.Value));
            }
            if (to != null)
            {
                reportTitle = reportTitle + " تا تاریخ " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(to.Value));
            }

            // Footer layout: label, debit total, credit total, balance side label, absolute
            // balance; cells 1 to 4 are filled after the row loop.
            string[] totals = new string[] { "جمع کل گردش ها", "", "", "", "" };
            // Opening-balance footer: label, side label, absolute amount. It is set to null when
            // that balance is not computed.
            string[] totalsYekjaye = new string[] { "بستانکار و بدهکار", "", "" };

            bool fontSizeAuto = true;
            // Size index 1 turns off automatic font sizing in PrintDocumentBuilder; any other
            // index, including none, keeps it on.
            if (cmbSize.SelectedIndex == 1)
            {
                fontSizeAuto = false;
            }
            #endregion

            ValdaLor.Code.Utils.OpenConnection();
            double remain1 = 0;
            #region مانده قبل از از تاریخ
            // The opening balance is computed only when a from date exists and its checkbox is on.
            // Otherwise remain1 stays 0 and totalsYekjaye becomes null.
            if (from != null && chbAfterBalance.Checked)
            {
                // The balance query is assembled from fixed pieces plus one group of subqueries
                // per condition below. The cash checkbox and the selected software edition decide
                // which groups are included, and each group gets cond1 and cond2.
                string cmd1 = Texts.GetString2(~1967697360 ^ -1968442963) + cond1 + cond2
                + Texts.GetString2(1208235251 ^ 1209569725) + cond1 + cond2
                + Texts.GetString2(unchecked(-1482147772 - 641397732) ^ -2123242654) + cond1 + cond2
                + Texts.GetString2(~2135269751 ^ -2136541640) + cond1 + cond2
                + Texts.GetString2(~830851839 ^ -832135324) + cond1 + cond2
                + Texts.GetString2(817955613 ^ 819834629) + cond1 + cond2
                + Texts.GetString2(unchecked(1028852686 + 809886998) ^ 1837391150);
                if (chbAfterCashBalance.Checked)
                {
                    cmd1 = cmd1 + Texts.GetString2(unchecked(-1577891880 - -1941986335) ^ 363793877) + cond1 + cond2
                    + Texts.GetString2(~797863334 ^ -798147093) + cond1 + cond2
                    + Texts.GetString2(-1900315197 ^ -1901605727);
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    cmd1 = cmd1 + Texts.GetString2(-1441687334 << 5 ^ 1110420222) + cond1 + cond2
                    + Texts.GetString2(1084379799 >> 6 ^ 18758148) + cond1 + cond2
                    + Texts.GetString2(~1967697360 ^ -1968445739) + cond1 + cond2
                    + Texts.GetString2(121189729 ^ 119899061) + cond1 + cond2
                    + Texts.GetString2(unchecked(-1960410022 + 1388889195) ^ -571215801);
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    cmd1 = cmd1 + Texts.GetString2(1257761383 ^ 1256936127) + cond1 + cond2
                    + Texts.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685489052) + cond1 + cond2
                    + Texts.GetString2(unchecked(-151842137 - 1027628168) ^ -1179776037) + cond1 + cond2
                    + Texts.GetString2(1133865176 ^ 1133094990);
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    cmd1 = cmd1 + Texts.GetString2(unchecked(571327481 + -1657432764) ^ -1084253745) + cond1 + cond2
                    + Texts.GetString2(-1747812338 ^ -1748090232) + cond1 + cond2
                    + Texts.GetString2(1663592410 ^ 1664393874) + cond1 + cond2
                    + Texts.GetString2(~1745065628 ^ -1746882969);
                }
                cmd1 = cmd1 + Texts.GetString2(867080685 ^ 867356075);

                System.Data.OleDb.OleDbCommand balanceCommand = new System.Data.OleDb.OleDbCommand(cmd1, DatabaseHelper.MainConnection);
                // The single parameter is bound to the from date, so the result covers entries
                // before the report period.
                balanceCommand.Parameters.AddWithValue(Texts.GetString2(-970542865 ^ -970512539), from);
                System.Data.OleDb.OleDbDataReader rd = balanceCommand.ExecuteReader();
                if (rd.HasRows)
                {
                    rd.Read();
                    // A DBNull sum reads back as an empty string, in which case remain1 stays 0
                    // rather than failing in double.Parse.
                    if (rd[Texts.GetString2(-832621652 ^ -832750226)].ToString() != "")
                    {
                        remain1 = double.Parse(rd[Texts.GetString2(unchecked(1506261924 + 1588046727) ^ -1200789015)].ToString());
                    }
                }
                rd.Close();

                string balanceTitle = "مانده";
                double balance = remain1;
                // Sign rule used throughout: negative means debtor and positive means creditor,
                // and the amount is shown as an absolute value. Example: remain1 = -1200 gives the
                // debtor label and 1200.
                if (balance < 0)
                {
                    balanceTitle = "بدهکار";
                    balance = balance * -1;
                }
                else if (balance > 0)
                {
                    balanceTitle = "بستانکار";
                }


                totalsYekjaye[1] = balanceTitle;
                totalsYekjaye[2] = ValdaLor.Code.Utils.ToNumberString(balance, true);
            }
            else
                totalsYekjaye = null;
            #endregion

            // The row query is built with the same edition and cash-checkbox choices as the
            // balance query. It ends with the filter fragments and the ordering, then
            // ValdaLor.Code.Utils.GetDateCmd builds the command for the from and to dates.
            string cmd = Texts.GetString2(unchecked(-1513597700 + 357454206) ^ -1156947668);
            if (chbAfterCashBalance.Checked)
            {
                cmd = cmd + Texts.GetString2(1483675461 ^ 1483996971);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmd = cmd + Texts.GetString2(-2092720775 << 3 ^ 436215622);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmd = cmd + Texts.GetString2(-1392940562 << 6 ^ 1044871004);
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                cmd = cmd + Texts.GetString2(1474545509 ^ -936097339 ^ -1614109550);
            }
            cmd = cmd + Texts.GetString2(594645269 >> 2 ^ 147732833) + cond1 + cond2;

            string orderBy = Texts.GetString2(unchecked(-533574636 - 1722370307) ^ 2039849381);
            cmd = cmd + orderBy;
            IDataReader rdReport = ValdaLor.Code.Utils.GetDateCmd(cmd, Texts.GetString2(-1161429406 >> 1 ^ -579712897), from, to).ExecuteReader();

            double remain = 0;
            double bed = 0;
            double bes = 0;

            #region تنظیم فیلد های نمایشی
            title.Add("ردیف");
            title.Add("تاریخ");
            title.Add("شماره");
            title.Add("شرح");
            title.Add("بدهکار(" + CurrencyLabel.Currency + ")");
            title.Add("بستانکار(" + CurrencyLabel.Currency + ")");
            title.Add("وضعیت");
            title.Add("مانده(" + CurrencyLabel.Currency + ")");
            #endregion

            // The opening balance seeds the running balance and also counts toward the matching
            // total. For example, -500 adds 500 to bed, so the footer debit total includes it.
            remain = remain + remain1;
            if (remain1 < 0)
            {
                bed = bed + remain1 * -1;
            }
            else
            {
                bes = bes + remain1;
            }

            int i1 = 0;
            while (rdReport.Read())
            {
                // The LedgerPosting.GetFlag result decides the row's side: true puts the amount in
                // the credit column and raises the balance, false puts it in the debit column and
                // lowers it.
                bool isCheck = LedgerPosting.GetFlag(int.Parse(rdReport[Texts.GetString2(-58935414 ^ -60030604)].ToString()));
                string peopleCode="";
                // Sort index 1 and index 2 build peopleCode through different builders, and only
                // for rows whose fields match the listed values. Index 0 leaves it empty.
                if (_cmbSortType.SelectedIndex == 1)
                {
                    if (rdReport[Texts.GetString2(-1073899485 ^ -1074975011)].ToString() == Texts.GetString2(-1263446301 ^ -1263450959) || rdReport[Texts.GetString2(844479089 ^ 843385999)].ToString() == Texts.GetString2(1496851848 ^ 1496857082) || rdReport[Texts.GetString2(867080685 ^ 868101907)].ToString() == Texts.GetString2(~-642583602 ^ 642584763) || rdReport[Texts.GetString2(-1263446301 ^ -1264459747)].ToString() == Texts.GetString2(-1749757769 ^ -1749753897))
                    {
                        peopleCode = ReceiptBuilder.QueryReportRows(int.Parse(rdReport[Texts.GetString2(1133865176 ^ 1132846980)].ToString()), int.Parse(rdReport[Texts.GetString2(-1006833710 ^ -1007920852)].ToString()));
                    }
                    if ((rdReport[Texts.GetString2(1145022130 ^ 1143935052)].ToString() == Texts.GetString2(206248768 ^ 206243814) || rdReport[Texts.GetString2(-1601749776 ^ -1361259728 ^ 239819070)].ToString() == Texts.GetString2(-702945589 ^ -702940663) || rdReport[Texts.GetString2(890639164 >> 2 ^ 223687217)].ToString() == Texts.GetString2(1243953438 ^ 1243952718) || rdReport[Texts.GetString2(-1441687334 << 5 ^ 1109634494)].ToString() == Texts.GetString2(unchecked(1506261924 + 1588046727) ^ -1200658317)) && rdReport[Texts.GetString2(-844885141 ^ -843501899)].ToString() == Texts.GetString2(817955613 ^ 819473367))
                    {
                        peopleCode = ReportBuilder.CheckNumbersSummary(int.Parse(rdReport[Texts.GetString2(1163050068 ^ 1161956104)].ToString()), int.Parse(rdReport[Texts.GetString2(844478017 << 6 ^ -1786960194)].ToString()));
                    }
                }
                else if (_cmbSortType.SelectedIndex == 2)
                {
                    if (rdReport[Texts.GetString2(1751747483 ^ 1752776037)].ToString() == Texts.GetString2(650809123 >> 3 ^ 81347510) || rdReport[Texts.GetString2(1084379799 >> 6 ^ 17973172)].ToString() == Texts.GetString2(844478017 << 6 ^ -1787982798) || rdReport[Texts.GetString2(unchecked(-1773616239 - 2088887090) ^ 433477281)].ToString() == Texts.GetString2(~1362406075 ^ -1362409010) || rdReport[Texts.GetString2(unchecked(571327481 + -1657432764) ^ -1085018173)].ToString() == Texts.GetString2(-395201980 << 6 ^ 476880480))
                    {
                        peopleCode = ReceiptBuilder.BuildReceipt(int.Parse(rdReport[Texts.GetString2(1080837847 ^ 1081930123)].ToString()), int.Parse(rdReport[Texts.GetString2(-157420375 ^ -158514601)].ToString()));
                    }
                    if (rdReport[Texts.GetString2(-1890048978 << 1 ^ 513867426)].ToString() == Texts.GetString2(unchecked(-1577891880 - -1941986335) ^ 364101457) || rdReport[Texts.GetString2(172830038 ^ 173906856)].ToString() == Texts.GetString2(1451830473 << 6 ^ -1572131198) || rdReport[Texts.GetString2(1542543350 << 1 ^ -1208870638)].ToString() == Texts.GetString2(-492266871 >> 3 ^ -61531135) || rdReport[Texts.GetString2(890639164 >> 2 ^ 223687217)].ToString() == Texts.GetString2(unchecked(830306330 - -655362845) ^ 1485671535))
                    {
                        if (rdReport[Texts.GetString2(1297863508 ^ 1296494218)].ToString() == Texts.GetString2(341681863 ^ 340037133))
                        {
                            peopleCode = ReportBuilder.CheckListText(int.Parse(rdReport[Texts.GetString2(1409158987 ^ 1408153623)].ToString()), int.Parse(rdReport[Texts.GetString2(-1239388477 ^ -1238312899)].ToString()));
                        }
                    }
                }
                string accountTitle = "";
                // With no single account chosen, rows from several accounts mix, so each
                // description gets the row's account name.
                if (_cmbMoeen.SelectedIndex <= 0)
                    accountTitle = Texts.GetString2(1751747483 ^ 1751746603) + rdReport[Texts.GetString2(unchecked(1490324054 + -1726259448) ^ -234922456)].ToString();
                string shomareCheckTitleRaw = "";
                if (rdReport[Texts.GetString2(1320919480 ^ 1319157422)].ToString() != "")
                    shomareCheckTitleRaw = Texts.GetString2(1614549262 ^ 1613172262) + rdReport[Texts.GetString2(-1707147642 ^ -1708793456)].ToString();
                string shomareCheckTitle = "";
                // Extra number text is added only when the field is non-empty and the show-number
                // checkbox is checked.
                if (rdReport[Texts.GetString2(~-642583602 ^ 643676989)].ToString() != "" && chbShowPayMethodNumberCheq.Checked)
                    shomareCheckTitle = Texts.GetString2(844478017 << 6 ^ -1787392130) + rdReport[Texts.GetString2(~388814184 ^ -389833317)].ToString() + Texts.GetString2(unchecked(1490324054 + -1726259448) ^ -235938054);
                string peopleTitle = "";
                if (rdReport[Texts.GetString2(-101133407 ^ -102210373)].ToString() != "")
                    peopleTitle = Texts.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685135790) + rdReport[Texts.GetString2(1483675461 ^ 1484759135)].ToString() + Texts.GetString2(-399707475 << 1 ^ -799419650);

                i1++;
                string[] row = new string[8];
                row[0] = i1.ToString();
                // The stored date is parsed from its string form and shown through
                // PersianDateHelper.LocalizeDate.
                row[1] = PersianDateHelper.LocalizeDate(DateTime.Parse(rdReport[Texts.GetString2(unchecked(1506261924 + 1588046727) ^ -1199583131)].ToString()));
                row[2] = LedgerPosting.BuildCodeLabel(int.Parse(rdReport[Texts.GetString2(1485183426 ^ 1486270268)].ToString()), int.Parse(rdReport[Texts.GetString2(650809123 >> 3 ^ 80340664)].ToString()));
                // Everything except peopleCode goes through LocalizeNumber; peopleCode is appended
                // afterwards, unchanged.
                row[3] = PersianDateHelper.LocalizeNumber(rdReport[Texts.GetString2(1542543350 << 1 ^ -1208373100)].ToString()
                    + Texts.GetString2(-357058059 ^ -357642009) + rdReport[Texts.GetString2(1542543350 << 1 ^ -1208870736)].ToString()
                    + shomareCheckTitleRaw + accountTitle + shomareCheckTitle + peopleTitle) + peopleCode;


                // Worked trace: starting from -500, a flagged row of 200 gives remain -300, bes
                // +200, and cells 0 / 200. The next unflagged row of 100 gives remain -400, bed
                // +100, and shows the debtor label with 400.
                if (isCheck)
                {
                    row[4] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    row[5] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdReport[Texts.GetString2(523185688 ^ 524261788)].ToString()), true);
                    remain = remain + double.Parse(rdReport[Texts.GetString2(1942778350 ^ 1943848554)].ToString());
                    bes =bes+ double.Parse(rdReport[Texts.GetString2(960977845 ^ 962063409)].ToString());
                }
                else
                {
                    row[4] = ValdaLor.Code.Utils.ToNumberString(double.Parse(rdReport[Texts.GetString2(206248768 ^ 207334596)].ToString()), true);
                    row[5] = ValdaLor.Code.Utils.ToNumberString(0, true);
                    remain =remain- double.Parse(rdReport[Texts.GetString2(1614549262 ^ 1613538954)].ToString());
                    bed =bed+ double.Parse(rdReport[Texts.GetString2(~830851839 ^ -831880572)].ToString());
                }


                // Balance cells show the side label and absolute value; exactly zero shows the
                // plain balance label and 0.
                if (remain < 0)
                {
                    row[6] = "بدهکار";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(remain * -1, true);
                }
                else if (remain > 0)
                {

                    row[6] = "بستانکار";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(remain, true);
                }
                else
                {
                    row[6] = "مانده";
                    row[7] = ValdaLor.Code.Utils.ToNumberString(0, true);
                }
                int j1 = 0;
                string[] row2 = new string[8];
                string[] excelRow2 = new string[8];
                // j1 always equals i here, so row2 is a straight copy of row. Only cell 3 differs
                // in the Excel copy.
                for (int i = 0; i < 8; i++)
                {
                    row2[j1] = row[i];
                    if (i == 3)
                    {
                        // If the marker string is present, everything from it onward is dropped
                        // for Excel; if it is absent, the cell is copied whole.
                        int ilk2=row[i].IndexOf(Texts.GetString2(-1263446301 ^ -1262996743));
                        if (ilk2!=-1)
                        {
                            excelRow2[j1] = row[i].Remove(ilk2);
                        }
                        else
                        {
                            excelRow2[j1] = row[i];
                        }
                    }
                    else
                    {
                        excelRow2[j1] = row[i];
                    }
                    j1++;
                }
                rowss.Add(row2);

                excelRows.Add(excelRow2);
            }
            rdReport.Close();
            DatabaseHelper.MainConnection.Close();

            // The footer balance follows the same sign rule as the rows, using the final running
            // balance.
            string s2 = "مانده";
            if (remain < 0)
            {
                s2 = "بدهکار";
                remain = remain * -1;
            }
            else if (remain > 0)
            {
                s2 = "بستانکار";
            }
            totals[1] = ValdaLor.Code.Utils.ToNumberString(bed, true);
            totals[2] = ValdaLor.Code.Utils.ToNumberString(bes, true);
            totals[3] = s2;
            totals[4] = ValdaLor.Code.Utils.ToNumberString(remain, true);

            wb.Refresh();
            // The HTML comes from PrintDocumentBuilder, given the title, headers, rows and footer;
            // totalsYekjaye may be null here.
            wb.DocumentText = PrintDocumentBuilder.BuildTableWithFooter(reportTitle, title, rowss, totals, fontSizeAuto, totalsYekjaye);
        }

        private void msExport_Click(object sender, EventArgs e)
        {
            // Export needs a shown report: an empty document or no headers shows an error box
            // instead of the save dialog.
            if (wb.DocumentText == "" || title.Count == 0)
            {
                MessageBoxFa.Show(Texts.GetString2(469257057 ^ 469120057), Texts.GetString2(1320919480 ^ 1320888478), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes the headers with excelRows, not the rendered HTML, so descriptions
                    // appear in their cut form.
                    ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, title, excelRows);
                }
            }
        }

        /// <summary>
        /// PDF export works from the browser's current document and needs only a non-empty
        /// document.
        /// </summary>
        private void msPdf_Click(object sender, EventArgs e)
        {
            if (wb.DocumentText == "")
            {
                MessageBoxFa.Show(Texts.GetString2(1235189090 ^ 1234412570), Texts.GetString2(-1006833710 ^ -1006868748), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(wb);
            }
        }

        private void _cmbSmallSearches_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is ignored. Other indexes let SetDates fill both dates, starting from today,
            // and the pickers are updated.
            if (_cmbSmallSearches.SelectedIndex > 0)
            {
                DateTime? d = DateTime.Today;
                DateTime? d1 = DateTime.Today;

                ValdaLor.Code.Utils.SetDates(_cmbSmallSearches.SelectedIndex, ref d, ref d1);


                _dtFrom.Value = d;
                _dtTo.Value = d1;
            }
        }

        /// <summary>
        /// Rebuilds the account list for the chosen group; the placeholder index 0 lists every
        /// active account. It also runs once during load, when the group combo is set to 0.
        /// </summary>
        private void _cmbMoeenKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region select معین
            string selectedString1 = "";
            if (_cmbMoeenKol.SelectedIndex > 0)
            {
                try
                {
                    AccountChoice dk = (AccountChoice)_cmbMoeenKol.SelectedItem;
                    selectedString1 = " AND AccAccounts.AccAccountsAccH1ID=" + dk.AccountId + " ";
                }
                catch { }
            }
            // The placeholder goes back in at index 0 after clearing, so SelectedIndex > 0 still
            // means a real account.
            _cmbMoeen.Items.Clear();
            _cmbMoeen.Items.Add(Texts.GetString2(1320919480 ^ 1320619376));

            ValdaLor.Code.Utils.OpenConnection();
            IDataReader rdMoein = new System.Data.OleDb.OleDbCommand("SELECT AccAccounts.AccAccountsID,AccAccounts.AccAccountsAccounts,AccAccounts.AccAccountsMobile FROM AccAccounts WHERE AccAccounts.AccAccountsIsActive = True " + selectedString1 + " ORDER BY AccAccounts.AccAccountsCode", DatabaseHelper.MainConnection).ExecuteReader();
            while (rdMoein.Read())
            {
                AccountChoice daftarMoeen = new AccountChoice();
                daftarMoeen.AccountId = (int)rdMoein["AccAccountsID"];
                daftarMoeen.AccountName = rdMoein["AccAccountsAccounts"].ToString();
                // With ShowMobile set to 2, a non-empty mobile number is appended as "name -
                // mobile", so it shows in the combo and is searchable.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && rdMoein["AccAccountsMobile"].ToString() != "")
                    daftarMoeen.AccountName = daftarMoeen.AccountName + " - " + rdMoein["AccAccountsMobile"].ToString();

                _moeen.Add(daftarMoeen);
                _cmbMoeen.Items.Add(daftarMoeen);
            }
            rdMoein.Close();
            DatabaseHelper.MainConnection.Close();
            #endregion
            // Resetting to the placeholder means a group change never leaves an account from
            // another group selected.
            _cmbMoeen.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs because KeyPreview is on for the form. Ctrl+R is tested on its own; Ctrl+P, Q, X
        /// and T form a separate chain that reuses the button handlers and their checks.
        /// </summary>
        private void NEW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.R)
            {
                _btnShow_Click();
            }
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                wb.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Q)
            {
                wb.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.X)
            {
                msExport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.T)
            {
                msPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides both filter strips together, and swaps the arrow icon to match the new
        /// state.
        /// </summary>
        private void _btnShora_Click(object sender, EventArgs e)
        {
            if (tl11.Visible)
            {
                tl11.Visible = tl12.Visible = false;
                _btnShora.Image = Resources.down_1_16;
            }
            else
            {
                tl11.Visible = tl12.Visible = true;
                _btnShora.Image = Resources.up_1_16;
            }
        }
    
        #endregion

        /// <summary>
        /// Combo item for groups and accounts; ToString returns AccountName so the combos display
        /// the name while code reads AccountId.
        /// </summary>
        private struct AccountChoice
        {
            public int AccountId;
            public string AccountName;

            public override string ToString()
            {
                return AccountName;
            }
        }
    }
}
