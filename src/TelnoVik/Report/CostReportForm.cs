/*
 * Builds an HTML cost report in the embedded WebBrowser from worksheet rows in an OLE DB database,
 * using the filters, date range, report type, sort and column choices on the form. Load fills the
 * driver and cost-type filters from tblObjects and tblRights, checks every column, copies the
 * column names into both sort combos, then applies any saved sort and hidden-column settings.
 * Running the report dispatches on cboReportType to one of three builders. Each builder rebuilds
 * _TableColumns and _TableData, reads rows between OpenConnection and closing
 * DatabaseHelper.MainConnection, and hands the result to PrintDocumentBuilder. The Excel export
 * later reuses those two lists, and the PDF and print commands reuse the rendered browser content.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// فرم گزارش هزینه های ورود و خروج
    /// </summary>
    public partial class CostReportForm : LocalForm
    {
        /// <summary>
        /// ستون های نمایش داده شده در گزارش
        /// </summary>
        List<string> _TableColumns = new List<string>();
        /// <summary>
        /// Row cells of the last report built, one array per row, each as long as _TableColumns and
        /// in the same order; btnGoExcel_Click exports these lists.
        /// </summary>
        List<string[]> _TableData = new List<string[]>();

        /// <summary>
        /// Options read from tblObjects at load, in reader order; the same values fill cboDoorCode
        /// after its leading "all" entry.
        /// </summary>
        List<ReportOption> _Objs = new List<ReportOption>();
        /// <summary>
        /// Options read from tblRights at load, in reader order; the same values fill cboObjCode
        /// after its leading "all" entry.
        /// </summary>
        List<ReportOption> _Rs = new List<ReportOption>();

        #region Constructor & Property

        /// <summary>
        /// سازنده
        /// </summary>
        public CostReportForm() {
            // Must run first, because every later line touches controls it creates.
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // Runs before Load, so the item texts that Load copies into the sort combos, and that
            // GetColumnName and the saved settings are matched against, are the texts left after
            // this call.
            Utils.EditCheckedListCurrency(ref CshList1);
            btnReportRun.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            tableLayoutPanel1.Font = Utils.DisplayData.SoftwareFont;
        }

        /// <summary>
        /// جهت ترتیب قسمت اول
        /// </summary>
        protected bool Level1Ascending
        {
            get { return _Asc1; }
            set
            {
                // The setter keeps the flag, the button image and the tooltip in step, so set the
                // property, not _Asc1, when the direction changes.
                _Asc1 = value;
                Button1.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
                toolTip1.SetToolTip(Button1, (value ? "صعودی" : "نزولی"));
            }
        }
        /// <summary>
        /// Backing field for Level1Ascending; GetSortString reads it through the property and
        /// appends " Desc" when it is false.
        /// </summary>
        bool _Asc1 = true;
        /// <summary>
        /// جهت ترتیب قسمت دوم
        /// </summary>
        protected bool Level2Ascending
        {
            get { return _Asc2; }
            set
            {
                _Asc2 = value;
                Button2.Image = (value ? Resources.up_1_16 : Resources.down_1_16);
                toolTip1.SetToolTip(Button2, (value ? "صعودی" : "نزولی"));
            }
        }
        /// <summary>
        /// Backing field for Level2Ascending, used the same way for the second sort level.
        /// </summary>
        bool _Asc2 = true;

        #endregion

        #region Form Events

        /// <summary>
        /// رخداد بار شدن فرم
        /// </summary>
        void ReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 makes cboLogType_SelectedIndexChanged do nothing, so the explicit dates set
            // below stay in place.
            cboDateType1.SelectedIndex = 0;
            // A stored paper size of 1 selects combo index 1, which the builders turn into DoLand
            // false; 2 selects index 0; any other value leaves no selection, and DoLand stays
            // true.
            if (Utils.DisplayData.PaperSize == 1)
                cboPaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cboPaperSize.SelectedIndex = 0;
            // Setting index 0 raises cboReportType_SelectedIndexChanged, which enables both
            // filters and the column and sort panel.
            cboReportType.SelectedIndex = 0;

            // Default range is one month back from today through today; cboDateType1 is left at
            // index 0, so these values are kept.
            dtpDate1.Value = DateTime.Today.AddMonths(-1);
            dtpDate2.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                dtpDate1.UsePersianFormat = false;
                dtpDate2.UsePersianFormat = false;
            }

            // Every column starts checked, and CustomSortShow later unchecks saved hidden ones, so
            // the order of these steps matters.
            for (int i = 0; i < CshList1.Items.Count; i++)
            {
                CshList1.SetItemChecked(i, true);
                // Item 0 is skipped, so each sort combo index is one less than the matching
                // CshList1 index, and it has no entry in GetColumnName.
                if (i > 0)
                {
                    cboColumnName1.Items.Add(CshList1.Items[i]);
                    cboCoulumnName2.Items.Add(CshList1.Items[i]);
                }
            }

            // The "all" entry sits at index 0 of each filter combo; the report builders add a
            // filter only when SelectedIndex is greater than 0.
            cboDoorCode.Items.Add("همه");
            cboObjCode.Items.Add("همه");


            // The readers below and the settings reads run on this one connection, which is closed
            // only after all of them.
            Utils.OpenConnection();

            OleDbDataReader rd = new OleDbCommand(
                "Select * From tblObjects",
                DatabaseHelper.MainConnection
                ).ExecuteReader();
            while (rd.Read())
            {
                ReportOption obj = new ReportOption();
                // The unboxing cast succeeds only when the provider returns an Int32 for this
                // column; anything else throws and ends Load.
                obj.Code = (int)rd["i2Id"];
                obj.Title = rd["sName"].ToString();
                _Objs.Add(obj);
                cboDoorCode.Items.Add(obj);
            }
            // Each reader is closed before the next command runs on the same connection.
            rd.Close();

            rd = new OleDbCommand(
                "Select * From tblRights",
                DatabaseHelper.MainConnection
                ).ExecuteReader();
            while (rd.Read())
            {
                ReportOption hr = new ReportOption();
                hr.Code = (int)rd["i2Id"];
                hr.Title = rd["sName"].ToString();
                _Rs.Add(hr);
                cboObjCode.Items.Add(hr);
            }
            rd.Close();

            // Settings are read with the form's Text as the key argument, the same argument
            // btnSave_Click and btnImageDefault_Click pass.
            var SortLevel = ValdaLor.Classes.CustomSort.Get(Text);
            var Shows = ValdaLor.Classes.CustomShow.GetList(Text);

            DatabaseHelper.MainConnection.Close();

            // Selecting "all" comes after the items are added; before that, index 0 was the only
            // entry.
            cboDoorCode.SelectedIndex = 0;
            cboObjCode.SelectedIndex = 0;

            // Runs last so the sort combos and the column list are already filled when saved names
            // are looked up.
            CustomSortShow(SortLevel, Shows);
        }

        /// <summary>
        /// اعمال تنظیمات ذخیره شده ترتیب و ستون های نمایش
        /// </summary>
        void CustomSortShow(CustomSort Sort, List<CustomShow> Shows)
        {
            // Defaults are sort combo indexes 1 and 2, which are CshList1 items 2 and 3 given the
            // offset of one from skipping item 0.
            int Level1Index = 1, Level2Index = 2;
            bool Level1Asc = true, Level2Asc = true;
            if (Sort != null)
            {
                // IndexOf compares the stored name with the combo's string items; a name that no
                // longer matches keeps the default index, while the stored direction is still
                // applied.
                int ItemIndex = cboColumnName1.Items.IndexOf(Sort.Level1Name);
                if (ItemIndex >= 0)
                    Level1Index = ItemIndex;
                Level1Asc = Sort.Level1Asc;

                ItemIndex = cboCoulumnName2.Items.IndexOf(Sort.Level2Name);
                if (ItemIndex >= 0)
                    Level2Index = ItemIndex;
                Level2Asc = Sort.Level2Asc;

                // The saved list holds the columns that were unchecked when saved; they are
                // applied only when UseCustomShow is set, and btnSave_Click always sets it.
                if (Sort.UseCustomShow)
                    foreach (CustomShow item in Shows)
                    {
                        ItemIndex = CshList1.Items.IndexOf(item.ColumnNameFa);
                        if (ItemIndex >= 0)
                            CshList1.SetItemChecked(ItemIndex, false);
                    }
            }
            // Assigning SelectedIndex and the direction properties here also refreshes the arrow
            // images and tooltips.
            cboColumnName1.SelectedIndex = Level1Index;
            Level1Ascending = Level1Asc;
            cboCoulumnName2.SelectedIndex = Level2Index;
            Level2Ascending = Level2Asc;
        }

        /// <summary>
        /// گرفتن ترتیب نمایش نتیجه
        /// </summary>
        string GetSortString()
        {
            string Level1Name = cboColumnName1.Text;
            string Level2Name = cboCoulumnName2.Text;

            // When a hyphen follows the first character, the text up to the character before it is
            // kept; "Name - Unit" has its hyphen at 5, so Substring(0, 4) yields "Name".
            int Index = Level1Name.IndexOf("-");
            if (Index > 0)
                Level1Name = Level1Name.Substring(0, Index - 1);

            Index = Level2Name.IndexOf("-");
            if (Index > 0)
                Level2Name = Level2Name.Substring(0, Index - 1);

            // A name GetColumnName does not know yields "", and that sort level is dropped from
            // the clause.
            var item = GetColumnName(Level1Name);
            var item2 = GetColumnName(Level2Name);

            // With neither level mapped, no Order By is appended and the query keeps the
            // database's order.
            if (item == "" && item2 == "")
                return "";

            string Str = " Order By ";
            if (item != "")
            {
                Str += item;
                if (!Level1Ascending) Str += " Desc";
            }
            // Example: level 1 maps to i2Date with Level1Ascending false and level 2 maps to
            // txtMablegh ascending, giving " Order By i2Date Desc,txtMablegh".
            if (item != "" && item2 != "")
                Str += ",";
            if (item2 != "")
            {
                Str += item2;
                if (!Level2Ascending) Str += " Desc";
            }

            return Str;
        }

        /// <summary>
        /// نمایش فرم چاپ
        /// </summary>
        void mtdbPrintSetup_Click(Object sender, EventArgs e)
        {
            // Print, preview and page setup act on whatever document WebBrowser1 holds, so they
            // reflect the last report run.
            WebBrowser1.ShowPrintDialog();
        }
        /// <summary>
        /// رخداد فشردن دکمه پیش نمایش چاپ و نمایش فرم پیش نمایش چاپ
        /// </summary>
        void mtdbPrintPreview_Click(Object sender, EventArgs e)
        {
            WebBrowser1.ShowPrintPreviewDialog();
        }
        /// <summary>
        /// رخداد فشردن دکمه نمایش فرم تنظیمات صفحه
        /// </summary>
        void mtdbSetPage_Click(Object sender, EventArgs e)
        {
            WebBrowser1.ShowPageSetupDialog();
        }
        /// <summary>
        /// رخداد فشردن کلید اجرای گزارش
        /// </summary>
        void mtdbPrint_Click(Object sender, EventArgs e)
        {
            // Index 0 builds the detailed report, 1 the three-column report, and any other index
            // the per-driver totals.
            if (cboReportType.SelectedIndex == 0)
                PreparationHtm();
            else if (cboReportType.SelectedIndex == 1)
                PreparationOnTowHtm();
            else
                PreparationSumDriverHtm();
        }

        void PreparationHtm()
        {
            // Only the detailed report checks this, as it is the only one that uses the checked
            // columns.
            var CheckedTag = CshList1.CheckedItems.Count;
            if (CheckedTag == 0)
            {
                MessageBoxFa.Show("لطفا ستون مورد نظر را برای نمایش انتخاب نمائید", "خطای محاسبه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Fresh lists are assigned so an export never mixes the previous report's rows with
            // this one.
            _TableColumns = new List<string>();
            _TableData = new List<string[]>();

            var Tag1 = dtpDate1.Value;
            var Tag2 = dtpDate2.Value;
            bool DoLand = true;
            // Landscape is the default; only combo index 1 turns it off.
            if (cboPaperSize.SelectedIndex == 1)
                DoLand = false;

            string ObjName = "";


            string Code = "";
            if (cboObjCode.SelectedIndex > 0)
            {
                // If the cast fails, the filter stays empty and the report runs without it.
                try
                {
                    var hrItem = (ReportOption)(cboObjCode.SelectedItem);
                    Code = " And tblWorksheets.i2OprId=" + hrItem.Code.ToString() + " ";
                }
                catch { }
            }

            string StrDriver = "";
            // Choosing a driver also appends the driver's title to the report title.
            if (cboDoorCode.SelectedIndex > 0)
            {
                try
                {
                    var hrItem = (ReportOption)(cboDoorCode.SelectedItem);
                    StrDriver = " And tblWorksheets.objId=" + hrItem.Code.ToString() + " ";
                    ObjName = " - " + hrItem.Title;
                }
                catch { }
            }

            string Title = "گزارش هزینه های ورود و خروج" + ObjName;
            // The nullable picker values let either bound be absent; an empty bound is left out of
            // the title.
            if (Tag1 != null)
                Title += " از " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag1.Value));
            if (Tag2 != null)
                Title += " تا " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag2.Value));

            // Footer row: a label cell and the total filled in after the loop, or the footer
            // dropped entirely.
            string[] TagSum = new string[]{"مجموع", ""};

            // Headers are the checked item texts in list order, which matches the order the cells
            // are picked below.
            foreach (var item in CshList1.CheckedItems)
            {
                _TableColumns.Add(item.ToString());
            }

            Utils.OpenConnection();
            // The picker values that are set bound the range on i2Date1; GetDateCmd binds them in
            // order.
            OleDbDataReader rd = Utils.GetDateCmd(
                "Select tblWorksheets.*, tblStations.sName From tblWorksheets Left Join tblStations On tblWorksheets.objId=tblStations.i2Id Where i2Type=1 " + Code + StrDriver + Utils.AndDateCmd("i2Date1", Tag1, Tag2) + GetSortString(),
                "i2Date1", Tag1, Tag2
                ).ExecuteReader();

            // Rows numbers the output from 1 in reader order, so the first column follows the
            // chosen sort.
            double sum = 0;
            int Rows = 0;
            while (rd.Read())
            {
                Rows++;
                string dType = "";
                // Codes 1 and 2 get a text; any other value leaves the cell empty.
                if (rd["dType"].ToString() == "1")
                    dType = "پیش کرایه";
                else if (rd["dtype"].ToString() == "2")
                    dType = "در مقصد";

                int c = 0;

                // Cells are filled in exactly the order of CshList1's items, one per item, so
                // adding, removing or moving a column in the list needs the same change here.
                string[] Tag = new string[CshList1.Items.Count];
                Tag[c++] = Rows.ToString();
                Tag[c++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(rd["i2Date"].ToString()));
                Tag[c++] = rd["txtBarName"].ToString();
                Tag[c++] = rd["txtGetName"].ToString();
                Tag[c++] = PersianDateHelper.LocalizeDate(DateTime.Parse(rd["BRangTime"].ToString()));
                Tag[c++] = PersianDateHelper.FormatDateString(DateTime.Parse(rd["ExpRangTime"].ToString()));
                Tag[c++] = dType;
                Tag[c++] = rd["txtCharcode"].ToString();
                Tag[c++] = rd["txtRashiterName"].ToString();
                Tag[c++] = rd["sName"].ToString();
                Tag[c++] = Utils.ToNumberString(double.Parse(rd["txtMablegh"].ToString()), true);

                // Copies only checked cells; with columns 0, 1 and 10 checked, ch becomes {row,
                // date, amount}.
                int i = 0;
                string[] ch = new string[_TableColumns.Count];
                for (int x = 0; x < CshList1.Items.Count; x++)
                {
                    if (CshList1.GetItemChecked(x))
                    {
                        ch[i] = Tag[x];
                        i++;
                    }
                }
                _TableData.Add(ch);

                // The total covers every row read, whether or not the amount column is shown.
                sum += double.Parse(rd["txtMablegh"].ToString());
            }
            // A total is shown only when the last list item, the amount, is checked and at least
            // one other column is, so the label cell has its own column; otherwise null is passed.
            if (CshList1.GetItemChecked(CshList1.Items.Count - 1) && CheckedTag > 1)
                TagSum[1] = Utils.ToNumberString(sum, true);
            else
                TagSum = null;
            rd.Close();
            DatabaseHelper.MainConnection.Close();

            WebBrowser1.Refresh();
            // The same lists later feed the Excel export, so they must stay in step with what is
            // shown here.
            WebBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Title, _TableColumns, _TableData, TagSum, DoLand, null);
        }
        void PreparationOnTowHtm()
        {
            // This report ignores the column list, sort settings and cost-type filter;
            // cboReportType_SelectedIndexChanged disables those controls for it.
            _TableColumns = new List<string>();
            _TableData = new List<string[]>();

            var Tag1 = dtpDate1.Value;
            var Tag2 = dtpDate2.Value;

            string StrDriver = "";
            string ObjName = "";
            if (cboDoorCode.SelectedIndex > 0)
            {
                try
                {
                    var hrItem = (ReportOption)(cboDoorCode.SelectedItem);
                    StrDriver = " And tblWorksheets.objId=" + hrItem.Code.ToString() + " ";
                    ObjName = " - " + hrItem.Title;
                }
                catch { }
            }

            bool DoLand = true;
            if (cboPaperSize.SelectedIndex == 1)
                DoLand = false;

            string Title = "گزارش هزینه های ورود و خروج" + " - " + "اردو ها دو نفره" + ObjName;
            if (Tag1 != null)
                Title += " از " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag1.Value));
            if (Tag2 != null)
                Title += " تا " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag2.Value));

            string[] TagSum = new string[]{"مجموع", ""};

            // The amount header carries the currency text from CurrencyLabel.Currency.
            _TableColumns.Add("ردیف");
            _TableColumns.Add("شماره محموله");
            _TableColumns.Add("مبلغ(" + ValdaLor.Controls.CurrencyLabel.Currency + ")");

            Utils.OpenConnection();
            // Selects every worksheet row in the date range, optionally for one driver, always
            // ordered by i2Date1.
            OleDbDataReader rd = Utils.GetDateCmd(
                "Select * From tblWorksheets Where 1=1" + Utils.AndDateCmd("i2Date1", Tag1, Tag2) + StrDriver + " Order By i2Date1",
                "i2Date1", Tag1, Tag2
                ).ExecuteReader();

            double sum = 0;
            int Rows = 0;
            while (rd.Read())
            {
                Rows++;

                // Three cells to match the three headers above; the copy loop takes all of them.
                string[] Tag = new string[3];
                Tag[0] = Rows.ToString();
                Tag[1] = rd["txtCharcode"].ToString();
                Tag[2] = Utils.ToNumberString(double.Parse(rd["txtMablegh"].ToString()), true);

                int i = 0;
                string[] ch = new string[_TableColumns.Count];
                for (int x = 0; x < 3; x++)
                {
                    ch[i] = Tag[x];
                    i++;
                }

                _TableData.Add(ch);

                sum += double.Parse(rd["txtMablegh"].ToString());
            }
            // This report always has a footer with the total.
            TagSum[1] = Utils.ToNumberString(sum, true);
            rd.Close();
            DatabaseHelper.MainConnection.Close();

            WebBrowser1.Refresh();
            WebBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Title, _TableColumns, _TableData, TagSum, DoLand, null);
        }
        void PreparationSumDriverHtm()
        {
            _TableColumns = new List<string>();
            _TableData = new List<string[]>();

            var Tag1 = dtpDate1.Value;
            var Tag2 = dtpDate2.Value;

            // Only the cost-type filter applies; the driver combo is disabled for this report
            // type.
            string ObjCode = "";
            if (cboObjCode.SelectedIndex > 0)
            {
                try
                {
                    var hrItem = (ReportOption)(cboObjCode.SelectedItem);
                    ObjCode = " And tblWorksheets.i2OprId=" + hrItem.Code.ToString() + " ";
                }
                catch { }
            }

            bool DoLand = true;
            if (cboPaperSize.SelectedIndex == 1)
                DoLand = false;

            string Title = "گزارش هزینه های ورود و خروج";
            if (Tag1 != null)
                Title += " از " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag1.Value));
            if (Tag2 != null)
                Title += " تا " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(Tag2.Value));

            string[] TagSum = new string[]{"مجموع", ""};

            _TableColumns.Add("ردیف");
            _TableColumns.Add("نام راننده");
            _TableColumns.Add("مبلغ(" + ValdaLor.Controls.CurrencyLabel.Currency + ")");

            Utils.OpenConnection();
            // One row per objId and station name with the summed amount as Jam; the Left Join
            // keeps worksheets without a matching station.
            OleDbDataReader rd = Utils.GetDateCmd(
                "Select Sum(txtMablegh) As Jam, tblWorksheets.objId, tblStations.sName From tblWorksheets Left Join tblStations On tblWorksheets.objId=tblStations.i2Id Where i2Type=1" + Utils.AndDateCmd("i2Date1", Tag1, Tag2) + ObjCode + " Group By tblWorksheets.objId,tblStations.sName",
                "i2Date1", Tag1, Tag2
                ).ExecuteReader();

            double sum = 0;
            int Rows = 0;
            while (rd.Read())
            {
                Rows++;

                string[] Tag = new string[3];
                Tag[0] = Rows.ToString();
                Tag[1] = rd["sName"].ToString();
                // A group with no matching station has an empty name, so a placeholder is shown
                // instead.
                if (Tag[1] == "")
                    Tag[1] = "ثبت نشده";
                Tag[2] = Utils.ToNumberString(double.Parse(rd["Jam"].ToString()), true);

                int i = 0;
                string[] ch = new string[_TableColumns.Count];
                for (int x = 0; x < 3; x++)
                {
                    ch[i] = Tag[x];
                    i++;
                }

                _TableData.Add(ch);

                sum += double.Parse(rd["Jam"].ToString());
            }
            // The footer total is the sum of the per-driver totals.
            TagSum[1] = Utils.ToNumberString(sum, true);
            rd.Close();
            DatabaseHelper.MainConnection.Close();

            WebBrowser1.Refresh();
            WebBrowser1.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(Title, _TableColumns, _TableData, TagSum, DoLand, null);
        }

        /// <summary>
        /// رخداد فشردن دکمه خروجی اکسل
        /// </summary>
        void btnGoExcel_Click(object sender, EventArgs e)
        {
            // Excel needs both rendered content and the column list, since it exports
            // _TableColumns and _TableData rather than the page.
            if (WebBrowser1.DocumentText == "" || _TableColumns.Count == 0)
            {
                MessageBoxFa.Show("با توجه به عدم آماده سازی گزارش، عملیات مورد نظر به اتمام نرسید", "پیغام خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // Cancelling the dialog exports nothing.
            if (sfdLogFile.ShowDialog() == DialogResult.OK)
                Utils.ExportExcel(sfdLogFile.FileName, _TableColumns, _TableData);
        }
        /// <summary>
        /// رخداد فشردن دکمه خروجی پی دی اف
        /// </summary>
        void btnGoPdf_Click(object sender, EventArgs e)
        {
            // PDF export only needs rendered content, because it works from the browser itself.
            if (WebBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("با توجه به عدم آماده سازی گزارش، عملیات مورد نظر به اتمام نرسید", "پیغام خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(WebBrowser1);
        }

        /// <summary>
        /// رخداد تغییر نوع تاریخ 
        /// </summary>
        void cboLogType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Index 0 is the free choice and keeps the current picker values; other indexes let
            // Utils.SetDates fill both bounds.
            if (cboDateType1.SelectedIndex > 0)
            {
                // These locals shadow the picker fields, which is why the fields are reached
                // through this. below.
                DateTime? dtpDate1 = DateTime.Today;
                DateTime? dtpDate2 = DateTime.Today;
                Utils.SetDates(cboDateType1.SelectedIndex, ref dtpDate1, ref dtpDate2);
                this.dtpDate1.Value = dtpDate1;
                this.dtpDate2.Value = dtpDate2;
            }
        }

        /// <summary>
        /// رخداد فشردن کلید از صفحه کلید
        /// </summary>
        void ReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts work while a child control has
            // focus; each one routes to the same action as its toolbar button.
            if (e.Control && e.KeyCode == Keys.R)
            {
                mtdbPrint_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                WebBrowser1.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                WebBrowser1.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                btnGoExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                btnGoPdf_Click(sender, e);
                return;
            }
        }

        #endregion

        /// <summary>
        /// مترجم نوع نمایش نام ستون به ستون جدول
        /// </summary>
        string GetColumnName(string ShowName)
        {
            // Maps a display name to the SQL column used in Order By; any unlisted name, such as
            // the row-number column, returns "".
            string Str = "";
            switch (ShowName)
            {
                #region Cases

                case "تاریخ":
                    Str = "i2Date";
                    break;
                case "محل بار":
                    Str = "txtBarName";
                    break;
                case "محل تخلیه":
                    Str = "txtGetName";
                    break;
                case "تاریخ شروع":
                    Str = "BRangTime";
                    break;
                case "تاریخ پایان":
                    Str = "ExpRangTime";
                    break;
                case "نوع کرایه":
                    Str = "dType";
                    break;
                case "شماره محموله":
                    Str = "txtCharcode";
                    break;
                case "نام ثبت کننده":
                    Str = "txtRashiterName";
                    break;
                case "نام راننده":
                    Str = "sName";
                    break;
                case "مبلغ":
                    Str = "txtMablegh";
                    break;

                    #endregion
            }
            return Str;
        }

        /// <summary>
        /// رخداد کلیک روی دکمه مربوط به گستردگی قسمت گزارشات
        /// </summary>
        void btnGozaresh_Click(object sender, EventArgs e)
        {
            // Collapsing hides the side panel with the column list and sort options, and the arrow
            // image swaps to show which way the next click goes.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel1.Show();
                btnGozaresh.Image = Resources.Right_1_16;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
                splitContainer1.Panel1.Hide();
                btnGozaresh.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// رخداد فشردن دکمه قسمت تنظیمات گزارشات
        /// </summary>
        void btnNextPanel_Click(Object sender, EventArgs e)
        {
            // Toggles the filter toolbar and swaps the arrow image to match.
            if (toolStrip2.Visible)
            {
                toolStrip2.Visible = false;
                btnNextPanel.Image = Resources.down_1_16;
            }
            else
            {
                toolStrip2.Visible = true;
                btnNextPanel.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// رخداد فشردن دکمه انتخاب همه ستون ها
        /// </summary>
        void btnImageSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CshList1.Items.Count; i++)
            {
                CshList1.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// رخداد فشردن دکمه هیچکدام از ستون ها
        /// </summary>
        void btnImageDeselect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < CshList1.Items.Count; i++)
            {
                CshList1.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// رخداد فشردن دکمه حالت پیش فرض ستون ها
        /// </summary>
        void btnImageDefault_Click(object sender, EventArgs e)
        {
            // Reads the saved hidden columns again, so the result reflects the last save, not
            // unsaved edits.
            var ShowFalse = ValdaLor.Classes.CustomShow.GetList(Text);

            // Checks every column first, then unchecks the saved ones, so columns not in the saved
            // list end up shown.
            for (int i = 0; i < CshList1.Items.Count; i++)
            {
                CshList1.SetItemChecked(i, true);
            }

            foreach (var item in ShowFalse)
            {
                int ItemIndex = CshList1.Items.IndexOf(item.ColumnNameFa);
                if (ItemIndex >= 0)
                    CshList1.SetItemChecked(ItemIndex, false);
            }
        }

        /// <summary>
        /// رخداد کلیک روی کلید صعودی و نزولی قسمت یک
        /// </summary>
        void Button1_Click(object sender, EventArgs e)
        {
            // Toggles through the property so the arrow and tooltip change with it.
            Level1Ascending = !Level1Ascending;
        }

        /// <summary>
        /// رخداد کلیک روی کلید صعودی و نزولی قسمت دو
        /// </summary>
        void Button2_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// رخداد فشردن دکمه ذخیره تنظیمات ترتیب و نمایش
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            var SortLevel = ValdaLor.Classes.CustomSort.Get(Text);

            // The combo texts are stored as they appear, which is what CustomSortShow matches with
            // IndexOf on the next load.
            var Sort = new ValdaLor.Classes.CustomSort(0, Text)
            {
                Level1Name = cboColumnName1.Text,
                Level1Asc = Level1Ascending,
                Level2Name = cboCoulumnName2.Text,
                Level2Asc = Level2Ascending,
                UseCustomShow = true
            };

            // A new record takes the ID returned by Insert; an existing one keeps its ID and is
            // updated.
            if (SortLevel == null)
                Sort.ID = ValdaLor.Classes.CustomSort.Insert(Sort);
            else
            {
                Sort.ID = SortLevel.ID;
                ValdaLor.Classes.CustomSort.Update(Sort);
            }

            // Only unchecked columns are stored, so saving with every column checked stores an
            // empty list.
            var List = new List<ValdaLor.Classes.CustomShow>();
            for (int i = 0; i < CshList1.Items.Count; i++)
            {
                if (CshList1.GetItemChecked(i) == false)
                {
                    ValdaLor.Classes.CustomShow cs = new ValdaLor.Classes.CustomShow()
                    {
                        FormName = Text,
                        ColumnNameFa = (string)CshList1.Items[i]
                    };
                    List.Add(cs);
                }
            }
            // The list is stored under the form's Text together with the sort record above.
            ValdaLor.Classes.CustomShow.InsertGroup(Text, List);

            MessageBoxFa.Show("تنظیمات با موفقیت ثبت شد", "ثبت تنظیمات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        #region Methods

        /// <summary>
        /// رخداد تغییر نوع گزارش
        /// </summary>
        void cboReportType_SelectedIndexChanged(Object sender, EventArgs e)
        {
            // Index 0 enables both filters and the column and sort panel, which only the detailed
            // report uses.
            if (cboReportType.SelectedIndex == 0)
            {
                cboDoorCode.Enabled = true;
                cboObjCode.Enabled = true;
                splitContainer1.Panel1.Enabled = true;
            }
            else if (cboReportType.SelectedIndex == 1)
            {
                // The three-column report filters by driver only and ignores the column and sort
                // settings.
                cboDoorCode.Enabled = true;
                cboObjCode.Enabled = false;
                splitContainer1.Panel1.Enabled = false;
            }
            else
            {
                // The per-driver totals filter by cost type only, since every driver gets its own
                // row.
                cboDoorCode.Enabled = false;
                cboObjCode.Enabled = true;
                splitContainer1.Panel1.Enabled = false;
            }
        }

        #endregion

        /// <summary>
        /// گزینه قابل انتخاب در فهرست های فیلتر گزارش
        /// </summary>
        private struct ReportOption
        {
            /// <summary>
            /// Database id put straight into the filter SQL by the report builders.
            /// </summary>
            public int Code;
            public string Title;

            /// <summary>
            /// The combos show Title, as they display each item's ToString.
            /// </summary>
            public override string ToString()
            {
                return Title;
            }
        }
    }
}
