/*
 * Builds a financial report from filters chosen on two tool strips and shows it in the embedded
 * browser, either as a chart or as a numbered table. On load the form fills the lookup combos from
 * the database and sets default selections; several of those selections fire change handlers that
 * show or hide filters, refill the person list and reset the date range. Preview reads those
 * selections, builds the command text and filter conditions, reads dated amounts, groups them by
 * the chosen period and keeps the column headers and rows in two fields. Printing, Excel and PDF
 * export then work from that last rendered output.
 */
namespace TelnoVik.Charting
{
    /// <summary>
    /// گزارش بصری مالی
    /// </summary>
    public partial class FinanceChartForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Column headers of the last Preview: a first header, a period header picked by the period
        /// combo, and an amount header with the currency appended. Rebuilt on each Preview and read
        /// by the Excel export.
        /// </summary>
        private System.Collections.Generic.List<string> fields;
        /// <summary>
        /// Rows of the last Preview, each a three-cell array holding a 1-based row number, the
        /// period label and the formatted amount. It is filled whether or not the chart view was
        /// shown, so Excel export always has the table form.
        /// </summary>
        private System.Collections.Generic.List<string[]> table;

        /// <summary>
        /// گزارش بصری مالی
        /// </summary>
        public FinanceChartForm()
        {
            // Controls must exist before the shared font helper walks the form, so
            // InitializeComponent runs first.
            this.InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Fires once when the form loads. The order of steps matters because setting SelectedIndex
        /// raises the handlers wired in InitializeComponent.
        /// </summary>
        private void FinanceChartForm_Load(object sender, System.EventArgs e)
        {
            //انتخاب مقادیر پیش فرض
            tsComboShowType.SelectedIndex = 0;
            // Setting tsComboShowType to 0 on the line above has already run its handler, which
            // enables the chart type combo and its label.
            tsComBoChartType.SelectedIndex = 0;
            // Period index 1 is the default; Preview later passes SelectedIndex + 1 (here 2) to
            // the chart grouping.
            tsComBoPeriodType.SelectedIndex = 1;
            // Raises tsComboEnumType_SelectedIndexChanged, which shows the group and person
            // filters and hides both cheque filters.
            tsComboEnumType.SelectedIndex = 0;

            // PaperSize 1 selects orientation index 1 and 2 selects index 0; any other value
            // leaves no selection, which Preview treats like index 0.
            switch (ValdaLor.Code.Utils.DisplayData.PaperSize)
            {
                case 1: miCmBoPageOrientation.SelectedIndex = 1; break;
                case 2: miCmBoPageOrientation.SelectedIndex = 0; break;
            }

            //تاریخ انتخابی
            tsDtpFromDate.Value = System.DateTime.Today.AddMonths(-1);
            // These month-back defaults are replaced a few lines below when tsComboDateInterval
            // gets index 4, because its handler recomputes both dates.
            tsDtpToDate.Value = System.DateTime.Today;
            // With DateLanguage 1 the pickers drop the Persian format; Preview uses the same flag
            // to choose how month and season keys are built.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                tsDtpFromDate.UsePersianFormat = false;
                tsDtpToDate.UsePersianFormat = false;
            }

            // Raises tsComboDateInterval_SelectedIndexChanged; since 4 is above 0, SetDates
            // overwrites both pickers.
            tsComboDateInterval.SelectedIndex = 4;

            // Extra command text appended to the group query only when PersonSeparation is 2;
            // otherwise it adds nothing.
            string mobileFilter = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                mobileFilter = StringTable.StringTable.GetString2(1320919480 ^ 1320537488);
            }

            // Each filter combo gets a placeholder string at index 0 before the database rows, so
            // every later check uses SelectedIndex > 0 to mean a real record is chosen.
            tsComBoGroup.Items.Add(StringTable.StringTable.GetString2(-1438627681 ^ -1437887579));
            tsComBoDude.Items.Add(StringTable.StringTable.GetString2(1716354657 ^ 1715641209));
            tsComBoChequeGet.Items.Add(StringTable.StringTable.GetString2(-1707147642 ^ -1708180914));
            tsComBoChequePay.Items.Add(StringTable.StringTable.GetString2(1604021462 ^ 1602797902));

            // The four lookup queries below all run on DatabaseHelper.MainConnection, which is
            // closed explicitly once they finish.
            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader oleDbDataReader;
            string query;

            // Group query with the optional filter inserted between its two fixed parts.
            query = StringTable.StringTable.GetString2(1297863508 ^ 1297465302) +
                mobileFilter + StringTable.StringTable.GetString2(1320919480 ^ 1320537466);
            // Each reader is closed before the next command runs, since an OleDb connection cannot
            // execute a new command while a reader is still open.
            oleDbDataReader = new System.Data.OleDb.OleDbCommand(
                query,
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();

            // Each row becomes a CategoryItem whose Id cast needs the column to hold an int; any
            // other type throws an InvalidCastException here.
            while (oleDbDataReader.Read())
            {
                var myData = new CategoryItem();
                myData.Id = (int)oleDbDataReader[StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046130406)];
                myData.Label = oleDbDataReader[StringTable.StringTable.GetString2(-1283141262 ^ -1283192906)].ToString();

                tsComBoGroup.Items.Add(myData);
            }

            oleDbDataReader.Close();

            // Same read-and-fill pattern for the received-cheque combo, with its own command text
            // and column names.
            query = StringTable.StringTable.GetString2(817955613 ^ 818989035);
            oleDbDataReader = new System.Data.OleDb.OleDbCommand(
                query,
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();

            while (oleDbDataReader.Read())
            {
                var myData = new CategoryItem();
                myData.Id = (int)oleDbDataReader[StringTable.StringTable.GetString2(508958356 << 6 ^ -1785438122)];
                myData.Label = oleDbDataReader[StringTable.StringTable.GetString2(-832621652 ^ -833685822)].ToString();

                tsComBoChequeGet.Items.Add(myData);
            }

            oleDbDataReader.Close();

            // Same pattern for tsComBoDude, the one filter shown for every report type.
            query = StringTable.StringTable.GetString2(-1283141262 ^ -1282951210);
            oleDbDataReader = new System.Data.OleDb.OleDbCommand(
                query,
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();

            while (oleDbDataReader.Read())
            {
                var myData = new CategoryItem();
                myData.Id = (int)oleDbDataReader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174499914)];
                myData.Label = oleDbDataReader[StringTable.StringTable.GetString2(1604021462 ^ 1603800044)].ToString();

                tsComBoDude.Items.Add(myData);
            }

            oleDbDataReader.Close();

            // Same pattern for the paid-cheque combo.
            query = StringTable.StringTable.GetString2(-970542865 ^ -969597653);
            oleDbDataReader = new System.Data.OleDb.OleDbCommand(
                query,
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();

            while (oleDbDataReader.Read())
            {
                var myData = new CategoryItem();
                myData.Id = (int)oleDbDataReader[StringTable.StringTable.GetString2(-399707475 << 1 ^ -800437386)];
                myData.Label = oleDbDataReader[StringTable.StringTable.GetString2(-2029386765 ^ -2028359887)].ToString();

                tsComBoChequePay.Items.Add(myData);
            }

            oleDbDataReader.Close();


            Core.Shared.DatabaseHelper.MainConnection.Close();

            // Selecting index 0 of tsComBoGroup raises tsComBoGroup_SelectedIndexChanged, which is
            // what fills tsComBoPerson; the person list is not loaded anywhere else in this
            // method. That handler opens the connection again, so it must come after the close
            // above.
            tsComBoGroup.SelectedIndex = 0;
            tsComBoChequeGet.SelectedIndex = 0;
            tsComBoChequePay.SelectedIndex = 0;
            tsComBoDude.SelectedIndex = 0;

            // The browser receives keys while it has focus, so shortcuts are attached to it here
            // rather than to the tool strip.
            wbMain.PreviewKeyDown +=
                new System.Windows.Forms.PreviewKeyDownEventHandler(
                    this.wbMain_PreviewKeyDown);
        }

        /// <summary>
        /// Keyboard shortcuts for the browser: Ctrl+R rebuilds the report, Ctrl+P prints, Ctrl+Q
        /// opens print preview, Ctrl+X exports Excel and Ctrl+T exports PDF. Other keys are
        /// ignored.
        /// </summary>
        private void wbMain_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.R)
            {
                // Passes the key event args on as EventArgs; btnPreview_Click ignores both
                // arguments.
                this.btnPreview_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.P)
            {
                this.wbMain.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Q)
            {
                this.wbMain.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.X)
            {
                // Ctrl+X runs the same checks as the Excel button, including the empty-document
                // message.
                this.bntExportExcel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.T)
            {
                this.btnExportPDF_Click(sender, e);
            }
        }

        /// <summary>
        /// Print, print preview and page setup act on whatever document the browser currently
        /// shows, so they are meaningful only after a Preview.
        /// </summary>
        private void tsBtnPrint_Click(object sender, System.EventArgs e)
        {
            this.wbMain.ShowPrintDialog();
        }

        private void tsBtnPrintPreview_Click(object sender, System.EventArgs e)
        {
            this.wbMain.ShowPrintPreviewDialog();
        }

        private void tsBtnPrintSetup_Click(object sender, System.EventArgs e)
        {
            this.wbMain.ShowPageSetupDialog();
        }

        /// <summary>
        /// Both the button and the Ctrl+R shortcut end here.
        /// </summary>
        private void btnPreview_Click(object sender, System.EventArgs e)
        {
            this.Preview();
        }

        /// <summary>
        /// Builds the report in one pass: choose the source from the report type, collect filter
        /// conditions and title parts, choose chart model and headers, build and run the command,
        /// convert rows to ChartData, group them by period, fill the table rows, then render a
        /// chart or a table into the browser.
        /// </summary>
        private void Preview()
        {
            // Current starts with a fallback entry and is replaced for report types 0 to 5; it is
            // concatenated into the command text several times and also passed to GetDateCmd.
            string Current = StringTable.StringTable.GetString2(-1601474887 ^ -1601568621);
            switch (tsComboEnumType.SelectedIndex)
            {
                case 0: Current = StringTable.StringTable.GetString2(872718484 ^ 872795838); break;
                case 1: Current = StringTable.StringTable.GetString2(817955613 ^ 817917323); break;
                case 2: Current = StringTable.StringTable.GetString2(~388814184 ^ -388867343); break;
                case 3: Current = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788018760); break;
                case 4: Current = StringTable.StringTable.GetString2(-500968699 ^ -501066539); break;
                case 5: Current = StringTable.StringTable.GetString2(1297863508 ^ 1297785912); break;
            }

            // Both picker values are nullable; each date only adds to the title when it has a
            // value, and both are passed on to GetDateCmd and to the chart grouping.
            System.DateTime? fromDate = tsDtpFromDate.Value;
            System.DateTime? toDate = tsDtpToDate.Value;

            // Fresh lists on every run, so headers and rows never carry over from the previous
            // report.
            this.fields = new System.Collections.Generic.List<string>();
            this.table = new System.Collections.Generic.List<string[]>();

            string groupCondition = ""; string groupTitle = "";
            // Index 0 is the placeholder string, so a condition is added only for a real group. An
            // empty catch leaves the condition and title empty if the cast fails.
            if (tsComBoGroup.SelectedIndex > 0)
            {
                try
                {
                    var groupValue = (CategoryItem)tsComBoGroup.SelectedItem;
                    groupCondition = StringTable.StringTable.GetString2(1985665206 ^ 1985298250) +
                        groupValue.Id.ToString() +
                        StringTable.StringTable.GetString2(890639164 >> 2 ^ 222568151);

                    // The title fragment is appended to the report title only for report types 0
                    // to 3.
                    groupTitle = StringTable.StringTable.GetString2(1235189090 ^ 1234244482) + groupValue.Label;
                }
                catch
                {
                }
            }


            string personCondition = ""; string personTitle = "";
            // The person combo is refilled by tsComBoGroup_SelectedIndexChanged, so its items
            // depend on the group selected at that time.
            if (tsComBoPerson.SelectedIndex > 0)
            {
                try
                {
                    var personValue = (CategoryItem)tsComBoPerson.SelectedItem;
                    personCondition = StringTable.StringTable.GetString2(-1617412706 ^ -1617538206) +
                        personValue.Id.ToString() +
                        StringTable.StringTable.GetString2(-1606249188 ^ -1606217980);

                    personTitle = StringTable.StringTable.GetString2(-571520827 ^ -572446741) + personValue.Label;
                }
                catch
                {
                }
            }

            // The Dude filter applies to every report type and is also included in both command
            // variants.
            string dudeCondition = ""; string dudeTitle = "";
            if (tsComBoDude.SelectedIndex > 0)
            {
                try
                {
                    var dudeValue = (CategoryItem)tsComBoDude.SelectedItem;
                    dudeCondition = StringTable.StringTable.GetString2(-1073899485 ^ -1075027383) +
                        dudeValue.Id.ToString() +
                        StringTable.StringTable.GetString2(1844724841 ^ 1844829809);

                    dudeTitle = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240388622) + dudeValue.Label;
                }
                catch
                {
                }
            }

            string chequeGetTitle = "";
            // Only report type 4 reads the received-cheque combo, even if it still holds a
            // selection from earlier.
            if (tsComboEnumType.SelectedIndex == 4 && tsComBoChequeGet.SelectedIndex > 0)
            {
                try
                {
                    var chequeGetValue = (CategoryItem)tsComBoChequeGet.SelectedItem;
                    // The cheque condition is stored in personCondition, so it takes that slot in
                    // the command text and replaces any person condition built above.
                    personCondition = StringTable.StringTable.GetString2(-1843518062 ^ -1844453352) +
                        chequeGetValue.Id.ToString() +
                        StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514970180);

                    chequeGetTitle = StringTable.StringTable.GetString2(2039022353 ^ 2040055469) + chequeGetValue.Label;
                }
                catch
                {
                }
            }

            string chequePayTitle = "";
            // Report type 5 handles the paid-cheque combo the same way, again writing into
            // personCondition.
            if (tsComboEnumType.SelectedIndex == 5 && tsComBoChequePay.SelectedIndex > 0)
            {
                try
                {
                    var chequePayValue = (CategoryItem)tsComBoChequePay.SelectedItem;
                    personCondition = StringTable.StringTable.GetString2(-571520827 ^ -570628467) +
                        chequePayValue.Id.ToString() +
                        StringTable.StringTable.GetString2(~830851839 ^ -830755048);

                    chequePayTitle = StringTable.StringTable.GetString2(-1438627681 ^ -1437342179) + chequePayValue.Label;
                }
                catch
                {
                }
            }

            // Chart type indexes map to models in combo order; index 0, or no selection, keeps
            // Column.
            var myChart = ValdaLor.Classes.Chart.ChartModel.Column;
            if (tsComBoChartType.SelectedIndex == 1)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Line;
            }
            else if (tsComBoChartType.SelectedIndex == 2)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Bar;
            }
            else if (tsComBoChartType.SelectedIndex == 3)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Area;
            }
            else if (tsComBoChartType.SelectedIndex == 4)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Scatter;
            }
            else if (tsComBoChartType.SelectedIndex == 5)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Pie;
            }
            else if (tsComBoChartType.SelectedIndex == 6)
            {
                myChart = ValdaLor.Classes.Chart.ChartModel.Pie3D;
            }

            // Types 4 and 5 rebuild the title from the prefix, their cheque fragment and the Dude
            // fragment only.
            string title = this.GetTitlePrefix() + groupTitle + personTitle + dudeTitle;
            if (tsComboEnumType.SelectedIndex == 4)
            {
                title = this.GetTitlePrefix() + chequeGetTitle + dudeTitle;
            }
            else if (tsComboEnumType.SelectedIndex == 5)
            {
                title = this.GetTitlePrefix() + chequePayTitle + dudeTitle;
            }
            //تاریخ های فیلتر
            if (fromDate.HasValue)
            {
                // Dates are localized and turned into Persian digits before joining the title.
                title = title + StringTable.StringTable.GetString2(1485183426 ^ 1485338178) +
                   PersianDateUtils.PersianDateHelper.ToPersianDigits(
                       PersianDateUtils.PersianDateHelper.LocalizeDate(fromDate.Value));
            }

            if (toDate.HasValue)
            {
                title = title + StringTable.StringTable.GetString2(-2123545504 ^ -2124207108) +
                    PersianDateUtils.PersianDateHelper.ToPersianDigits(
                        PersianDateUtils.PersianDateHelper.LocalizeDate(toDate.Value));
            }
            //پایان تاریخ های فیلتر

            bool isFinance = true;
            // isFinance is false only for orientation index 1; index 0 and no selection both keep
            // true.
            if (miCmBoPageOrientation.SelectedIndex == 1)
            {
                isFinance = false;
            }

            // Three headers in total: a fixed first one, one chosen by the period combo, and the
            // amount header with the currency.
            this.fields.Add(StringTable.StringTable.GetString2(1614549262 ^ 1614555474));

            // If the period combo had no selection only two headers would be added, while each row
            // below always has three cells.
            if (tsComBoPeriodType.SelectedIndex == 0)
            {
                this.fields.Add(StringTable.StringTable.GetString2(-1073899485 ^ -1073885911));
            }
            else if (tsComBoPeriodType.SelectedIndex == 1)
            {
                this.fields.Add(StringTable.StringTable.GetString2(783123034 ^ 783144620));
            }
            else if (tsComBoPeriodType.SelectedIndex == 2)
            {
                this.fields.Add(StringTable.StringTable.GetString2(-1756928177 ^ -1755672479));
            }
            else if (tsComBoPeriodType.SelectedIndex == 3)
            {
                this.fields.Add(StringTable.StringTable.GetString2(960977845 ^ 960786979));
            }

            this.fields.Add(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799452548) +
                ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(1614549262 ^ 1614554794));

            //بارگذاری تاریخ
            ValdaLor.Code.Utils.OpenConnection();
            // Command for report types 0 to 3, made of string-table pieces with Current repeated
            // and the person, group and Dude conditions inserted in that order.
            string strCmd = StringTable.StringTable.GetString2(-1900315197 ^ -1900197671) + Current +
                StringTable.StringTable.GetString2(~388814184 ^ -389096017) + Current +
                StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175818300) + Current +
                StringTable.StringTable.GetString2(-1500320458 ^ -1499517820) + Current +
                StringTable.StringTable.GetString2(7287340 ^ 7521764) + personCondition +
                groupCondition + dudeCondition +
                StringTable.StringTable.GetString2(-625316183 ^ -626551061) + Current +
                StringTable.StringTable.GetString2(740378338 ^ 742178492) + Current +
                StringTable.StringTable.GetString2(~797863334 ^ -797376513);

            // Types 4 and 5 use a separate command that has no group condition; the cheque
            // condition travels in personCondition.
            if (tsComboEnumType.SelectedIndex > 3)
            {
                strCmd = StringTable.StringTable.GetString2(1314539880 ^ 1314684018) + Current +
                    StringTable.StringTable.GetString2(120645507 >> 3 ^ 16509896) + Current +
                    StringTable.StringTable.GetString2(-399707475 << 1 ^ -800594526) + Current +
                    StringTable.StringTable.GetString2(1235189090 ^ 1233222718) + Current +
                    StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634123405) + Current +
                    StringTable.StringTable.GetString2(1297863508 ^ 1296212574) + Current +
                    StringTable.StringTable.GetString2(120645507 >> 3 ^ 16739816) + Current +
                    StringTable.StringTable.GetString2(1942778350 ^ 1943339516) + Current +
                    StringTable.StringTable.GetString2(-699391404 ^ -699522092) + personCondition + dudeCondition +
                    StringTable.StringTable.GetString2(594645269 >> 2 ^ 146906119) + Current +
                    StringTable.StringTable.GetString2(443561907 ^ 443404269) + Current +
                    StringTable.StringTable.GetString2(-144061167 ^ -144662345);
            }

            // GetDateCmd receives the command text, a name built from Current and the two dates,
            // and returns the command that is executed here.
            System.Data.OleDb.OleDbDataReader oleDbDataReader =
                ValdaLor.Code.Utils.GetDateCmd(strCmd,
                Current + StringTable.StringTable.GetString2(1604021462 ^ 1603404144), fromDate, toDate).ExecuteReader();

            var myTable = new System.Collections.Generic.List<ValdaLor.Classes.ChartData>();

            while (oleDbDataReader.Read())
            {
                var myData = new ValdaLor.Classes.ChartData();
                // Both values are parsed from their string form with the current culture, so a
                // value that does not parse throws and stops Preview.
                myData.date = System.DateTime.Parse(oleDbDataReader[StringTable.StringTable.GetString2(844478017 << 6 ^ -1787314826)].ToString());
                myData.amount = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(1355716710 ^ 1356117474)].ToString());

                // DateLanguage 1 builds the month key by appending the formatted month to the year
                // digits and parsing the result as an int, and keeps the Gregorian year. Other
                // values use Persian calendar keys for month, season and year.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    myData.month = int.Parse(myData.date.Year.ToString() +
                        myData.date.Month.ToString(StringTable.StringTable.GetString2(1716354657 ^ 1716352561)));
                    myData.season = PersianDateUtils.PersianDateHelper.GetPersianYearQuarterKey(myData.date);
                    myData.year = myData.date.Year;
                }
                else
                {
                    myData.month = PersianDateUtils.PersianDateHelper.GetPersianYearMonthKey(myData.date);
                    myData.season = PersianDateUtils.PersianDateHelper.GetPersianYearSeasonKey(myData.date);
                    myData.year = PersianDateUtils.PersianDateHelper.GetPersianYear(myData.date);
                }

                myTable.Add(myData);
            }

            oleDbDataReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();
            //پایان بارگذاری تاریخ


            var dataList = new System.Collections.Generic.List<ValdaLor.Classes.ChartData>();

            // Period index plus one selects the grouping level, for example the default index 1
            // becomes 2; dataList holds one entry per grouped period.
            dataList = ValdaLor.Classes.Chart.GetChartData(
                tsComBoPeriodType.SelectedIndex + 1, myTable, tsDtpFromDate.Value, tsDtpToDate.Value);

            for (int ItemCount = 0; ItemCount < dataList.Count; ItemCount++)
            {
                // Row layout matches the three headers; the row number starts at 1, so the fifth
                // item gets "5".
                string[] item = new string[3];
                item[0] = (ItemCount + 1).ToString();

                // Index 0 shows each date localized, while indexes 1 and 2 spell the month or
                // season key with a helper chosen by DateLanguage.
                if (tsComBoPeriodType.SelectedIndex == 0)
                {
                    item[1] = PersianDateUtils.PersianDateHelper.LocalizeDate(dataList[ItemCount].date);
                }
                else if (tsComBoPeriodType.SelectedIndex == 1)
                {
                    if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                    {
                        item[1] = PersianDateUtils.PersianDateHelper.SpellHundredsWithTail(dataList[ItemCount].month);
                    }
                    else
                    {
                        item[1] = PersianDateUtils.PersianDateHelper.SpellHundredsWithTeens(dataList[ItemCount].month);
                    }
                }
                else if (tsComBoPeriodType.SelectedIndex == 2)
                {
                    if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                    {
                        item[1] = PersianDateUtils.PersianDateHelper.SpellTensWithUnits(dataList[ItemCount].season);
                    }
                    else
                    {
                        item[1] = PersianDateUtils.PersianDateHelper.SpellTensWithOnes(dataList[ItemCount].season);
                    }
                }
                else if (tsComBoPeriodType.SelectedIndex == 3)
                {
                    item[1] = dataList[ItemCount].year.ToString();
                }

                // The second argument to ToNumberString is true for every row.
                item[2] = ValdaLor.Code.Utils.ToNumberString(dataList[ItemCount].amount, true);
                this.table.Add(item);
            }

            // Show type 0 is the chart view; any other index renders the table built from fields
            // and table.
            if (tsComboShowType.SelectedIndex == 0)
            {
                // With fewer than three grouped points no chart is drawn and an information box
                // appears whose caption comes from ChartDateTitle; the previous document stays in
                // the browser.
                if (dataList.Count < 3)
                {
                    ValdaLor.Controls.MessageBoxFa.Show(
                        this.ChartDateTitle(), StringTable.StringTable.GetString2(-845462935 ^ -845427889),
                        ValdaLor.Controls.MessageBoxFaButtons.OK,
                        ValdaLor.Controls.MessageBoxFaIcon.Information);
                }
                else
                {
                    this.wbMain.Refresh();
                    // Setting DocumentText replaces the page; the chart builder gets the title
                    // with one string-table entry removed, the headers, the grouped data, the
                    // orientation flag and the grouping level.
                    this.wbMain.DocumentText =
                        ChartReports.ChartReportBuilder.BuildChartReport(
                        title.Replace(StringTable.StringTable.GetString2(1243953438 ^ 1244201908), ""),
                        this.fields, dataList, isFinance, myChart, tsComBoPeriodType.SelectedIndex + 1);
                }
            }
            else
            {
                this.wbMain.Refresh();
                this.wbMain.DocumentText =
                    ReportBuilder4.PrintDocumentBuilder.BuildTable(title, this.fields, this.table, null, isFinance);
            }
        }

        /// <summary>
        /// Returns the caption text for the current period index, or an empty string when nothing
        /// is selected.
        /// </summary>
        private string ChartDateTitle()
        {
            var dateTitle = "";
            if (tsComBoPeriodType.SelectedIndex == 0)
            {
                dateTitle = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477194950);
            }
            else if (tsComBoPeriodType.SelectedIndex == 1)
            {
                dateTitle = StringTable.StringTable.GetString2(1893170179 ^ 1892319311);
            }
            else if (tsComBoPeriodType.SelectedIndex == 2)
            {
                dateTitle = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110370194);
            }
            else if (tsComBoPeriodType.SelectedIndex == 3)
            {
                dateTitle = StringTable.StringTable.GetString2(1942778350 ^ 1943112890);
            }

            return dateTitle;
        }

        /// <summary>
        /// Writes the headers and rows kept by the last Preview to a file chosen in the save
        /// dialog, using the dialog's preset name and filter.
        /// </summary>
        private void bntExportExcel_Click(object sender, System.EventArgs e)
        {
            // An empty browser document or no headers shows an error box instead of the dialog.
            if (this.wbMain.DocumentText == "" || this.fields.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(
                    StringTable.StringTable.GetString2(1483675461 ^ 1482778653),
                    StringTable.StringTable.GetString2(1139403553 ^ 1139368455),
                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                // Cancelling the dialog writes nothing.
                if (this.SaveFileDialog1.ShowDialog() ==
                    System.Windows.Forms.DialogResult.OK)
                {
                    ValdaLor.Code.Utils.ExportExcel(
                        this.SaveFileDialog1.FileName, this.fields, this.table);
                }
            }
        }

        /// <summary>
        /// Exports what the browser shows rather than the stored table, so a chart view is exported
        /// as a chart.
        /// </summary>
        private void btnExportPDF_Click(object sender, System.EventArgs e)
        {
            if (this.wbMain.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show(
                    StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572345032),
                    StringTable.StringTable.GetString2(1614549262 ^ 1614583848),
                    ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
            }
            else
            {
                ValdaLor.Code.Utils.ExportPdf(this.wbMain);
            }
        }

        /// <summary>
        /// Index 0 leaves the pickers alone so dates can be chosen by hand; any other index fills
        /// both pickers through SetDates.
        /// </summary>
        private void tsComboDateInterval_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tsComboDateInterval.SelectedIndex > 0)
            {
                // Both dates start at today and SetDates adjusts them by reference for the
                // selected interval index.
                System.DateTime? fromDate = System.DateTime.Today;
                System.DateTime? toDate = System.DateTime.Today;

                ValdaLor.Code.Utils.SetDates(
                    tsComboDateInterval.SelectedIndex, ref fromDate, ref toDate);

                tsDtpFromDate.Value = fromDate;
                tsDtpToDate.Value = toDate;
            }
        }

        /// <summary>
        /// Title start: a string-table piece, the visible period text, another piece, then the
        /// visible report type text.
        /// </summary>
        private string GetTitlePrefix()
        {
            return StringTable.StringTable.GetString2(172830038 ^ 173068428)
                + tsComBoPeriodType.Text
                + StringTable.StringTable.GetString2(1844724841 ^ 1844734987) +
                tsComboEnumType.Text;
        }

        /// <summary>
        /// Refills the person combo for the chosen group; runs on every group change and once from
        /// the load handler.
        /// </summary>
        private void tsComBoGroup_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string personFilter = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
            {
                personFilter = StringTable.StringTable.GetString2(523185688 ^ 522440378);
            }

            string group = "";
            // With the placeholder selected no group condition is added, so the query covers all
            // groups.
            if (tsComBoGroup.SelectedIndex > 0)
            {
                try
                {
                    var groupValue = (CategoryItem)tsComBoGroup.SelectedItem;
                    group = StringTable.StringTable.GetString2(-1601474887 ^ -1601796381) +
                        groupValue.Id.ToString();
                }
                catch
                {
                }
            }

            // Clearing the items drops the previous person selection, so a new group always resets
            // the person filter to the placeholder.
            tsComBoPerson.Items.Clear();
            tsComBoPerson.Items.Add(StringTable.StringTable.GetString2(1145022130 ^ 1144195706));

            ValdaLor.Code.Utils.OpenConnection();
            System.Data.OleDb.OleDbDataReader oleDbDataReader =
                new System.Data.OleDb.OleDbCommand(
                StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492923439) + group +
                personFilter + StringTable.StringTable.GetString2(1297863508 ^ 1297560040),
                Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();

            while (oleDbDataReader.Read())
            {
                var myData = new CategoryItem();
                myData.Id = (int)oleDbDataReader[StringTable.StringTable.GetString2(1663592410 ^ 1663726840)];
                myData.Label = oleDbDataReader[StringTable.StringTable.GetString2(844479089 ^ 844554065)].ToString();

                // With ShowMobile set to 2, a row with a non-empty value in the extra column gets
                // a separator and that value appended to its label.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2)
                {
                    if (oleDbDataReader[StringTable.StringTable.GetString2(~1967697360 ^ -1967832169)].ToString() != "")
                    {
                        myData.Label +=
                            StringTable.StringTable.GetString2(120645507 >> 3 ^ 15184418) +
                            oleDbDataReader[
                            StringTable.StringTable.GetString2(1716354657 ^ 1716482009)].ToString();
                    }
                }

                tsComBoPerson.Items.Add(myData);
            }

            oleDbDataReader.Close();
            Core.Shared.DatabaseHelper.MainConnection.Close();

            // Selecting the placeholder leaves personCondition empty in Preview until a real
            // person is chosen.
            tsComBoPerson.SelectedIndex = 0;
        }

        /// <summary>
        /// The chart type only matters for the chart view, so it and its label are disabled for the
        /// table view.
        /// </summary>
        private void tsComboShowType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tsComboShowType.SelectedIndex == 0)
            {
                tsComBoChartType.Enabled = ToolStripLabel12.Enabled = true;
            }
            else
            {
                tsComBoChartType.Enabled = ToolStripLabel12.Enabled = false;
            }
        }

        /// <summary>
        /// Collapses or restores both filter strips together and swaps the arrow image to match the
        /// new state.
        /// </summary>
        private void btnToolStripMin_Click(object sender, System.EventArgs e)
        {
            if (Panel2.Visible)
            {
                btnToolStripMin.Image = Properties.Resources.down_1_16;
                Panel2.Visible = Panel4.Visible = false;
            }
            else
            {
                btnToolStripMin.Image = Properties.Resources.up_1_16;
                Panel2.Visible = Panel4.Visible = true;
            }
        }

        /// <summary>
        /// Report types 4 and 5 show only their own cheque filter and hide group and person; all
        /// other types show group and person and hide both cheque filters. The Dude filter is never
        /// hidden here.
        /// </summary>
        private void tsComboEnumType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tsComboEnumType.SelectedIndex == 4)
            {
                ToolStripLabel11.Visible = tsComBoChequeGet.Visible = true;
                tsComBoGroup.Visible = tsComBoPerson.Visible = false;
                ToolStripLabel1.Visible = ToolStripLabel2.Visible = false;
                ToolStripLabel10.Visible = tsComBoChequePay.Visible = false;
            }
            else if (tsComboEnumType.SelectedIndex == 5)
            {
                ToolStripLabel10.Visible = tsComBoChequePay.Visible = true;
                tsComBoGroup.Visible = tsComBoPerson.Visible = false;
                ToolStripLabel1.Visible = ToolStripLabel2.Visible = false;
                ToolStripLabel11.Visible = tsComBoChequeGet.Visible = false;
            }
            else
            {
                tsComBoGroup.Visible = tsComBoPerson.Visible = true;
                ToolStripLabel1.Visible = ToolStripLabel2.Visible = true;
                ToolStripLabel10.Visible = tsComBoChequePay.Visible = false;
                ToolStripLabel11.Visible = tsComBoChequeGet.Visible = false;
            }
        }

        /// <summary>
        /// Lookup entry held directly in the filter combos; ToString returns Label so the combo
        /// shows the label, while Preview and the group handler cast SelectedItem back to read Id.
        /// </summary>
        private struct CategoryItem
        {
            public int Id;
            public string Label;
            public override string ToString()
            {
                return Label;
            }
        }
    }
}
