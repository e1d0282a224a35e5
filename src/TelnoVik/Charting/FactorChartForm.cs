/*
 * Charts or tabulates summed money amounts per day, month, season or year for one document kind.
 * The document kind, sales person, customer, center, item and date range are all read from tool
 * strip controls. The Load handler fills the lookup combo boxes and caches records in
 * ordersAndWarehouses. Change handlers cascade from there: sales person rebuilds customers, center
 * rebuilds sub-centers, measure type rebuilds the item lists, and voucherType2 picks which item
 * control shows. RefreshReport builds an SQL string from those controls, buckets the rows with
 * Chart.GetChartData, and renders HTML into defaultWebBrowser. It also fills DataForShow and
 * TableData, which Excel export reuses. Each query opens the shared connection through
 * Utils.OpenConnection and closes DatabaseHelper.MainConnection when its readers are done.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ChartReports;
using Core.Shared;
using PersianDateUtils;
using ReportBuilder4;
using Strings = StringTable.StringTable;

namespace TelnoVik.Charting
{
    public partial class FactorChartForm : LocalForm
    {
        /// <summary>
        /// Column headers of the last refresh: a fixed first header, a period header chosen by the
        /// time type, then the amount header with the currency label. Passed to both HTML builders
        /// and to Excel export.
        /// </summary>
        private List<string> DataForShow;
        /// <summary>
        /// One string[3] per period from the last refresh: 1-based row number, period label and
        /// formatted amount. It is filled before the chart/table split, so it holds data in chart
        /// mode too.
        /// </summary>
        private List<string[]> TableData;
        /// <summary>
        /// Lookup records read once in the Load handler; the measure type handler filters this list
        /// by Kind to fill both item combo boxes without querying again.
        /// </summary>
        private List<PartyRecord> ordersAndWarehouses = new List<PartyRecord>();

        public FactorChartForm()
        {
            // SetFormFont runs after InitializeComponent, so it acts on controls that already
            // exist.
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void FactorChartForm_Load(object sender, EventArgs e)
        {
            #region تنظیمات اولیه
            // Each assignment fires its change handler: voucherType2 at 0 shows itemComboBox and
            // hides the other two item controls, and heightType at 0 enables the chart type
            // choice.
            this.voucherType2ComboBox.SelectedIndex = 0;
            this.heightTypeComboBox.SelectedIndex = 0;
            this.chartTypeComboBox.SelectedIndex = 0;
            this.timeTypeComboBox.SelectedIndex = 1;
            this.typeComboBox.SelectedIndex = 1;

            // Stored setting 1 selects index 1, which RefreshReport turns into landscape; 2
            // selects index 0 (portrait). Any other value leaves no selection, which RefreshReport
            // also treats as portrait.
            if (Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            fromDateToolStripEasyDateTime.Value = DateTime.Today.AddMonths(-1);
            toDateToolStripEasyDateTime.Value = DateTime.Today;

            // DateLanguage 1 switches both pickers off the Persian format; the same flag later
            // makes RefreshReport use Gregorian bucket keys and labels.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDateToolStripEasyDateTime.UsePersianFormat = false;
                toDateToolStripEasyDateTime.UsePersianFormat = false;
            }

            // Index 0 fires the measure type handler, which hides the measure strip and disables
            // its controls; ordersAndWarehouses is still empty here, but that branch never reads
            // it.
            measureTypeComboBox.SelectedIndex = 0;
            // Index 4 is above 0, so the preset handler passes both dates through Utils.SetDates
            // and writes the results back into the pickers, replacing the values set above.
            defaultDatesComboBox.SelectedIndex = 4;
            // Extra condition text appended to the sales person query only when PersonSeparation
            // is 2; otherwise the query runs with just its base condition.
            string salePerson = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                salePerson = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485041439);
            }

            #endregion

            #region پر کردن کومبو باکس ها
            // Index 0 in every filter combo is a plain string, not a record; RefreshReport and the
            // change handlers test SelectedIndex > 0, so this entry means no filter.
            salePersonsComboBox.Items.Add("همه");
            centersComboBox.Items.Add(Strings.GetString2(-566376396 ^ -566881522));

            // افراد فروش
            Utils.OpenConnection();
            // Each row becomes a PartyRecord whose ToString shows the name in the combo box;
            // salep_serial is cast straight to int.
            OleDbCommand selectSalePersonsCmd = new OleDbCommand("SELECT * FROM salepersons WHERE sale_person_id > 1" + salePerson + " ORDER BY se_salepersons DESC", DatabaseHelper.MainConnection);
            OleDbDataReader dr = selectSalePersonsCmd.ExecuteReader();
            while (dr.Read())
            {
                PartyRecord person = new PartyRecord();
                person.Id = (int)dr["salep_serial"];
                person.Name = dr["salep_name"].ToString();
                salePersonsComboBox.Items.Add(person);
            }
            dr.Close();

            // سفارش‌ها و انبارها
            dr = new OleDbCommand(Strings.GetString2(1474374209 ^ 916382754 ^ 1634837143), DatabaseHelper.MainConnection).ExecuteReader();
            // Kind and Id are parsed from text. Kind later decides which measure type lists the
            // record: Kind > 0 for type 2 and Kind 0 for type 3. A non-empty Title also puts the
            // record into itemComboBox2.
            while (dr.Read())
            {
                PartyRecord record = new PartyRecord();
                record.Id = int.Parse(dr[Strings.GetString2(1751747483 ^ 1751766867)].ToString());
                record.Name = dr[Strings.GetString2(-144061167 ^ -144076337)].ToString();
                record.Kind = int.Parse(dr[Strings.GetString2(-1890048978 << 1 ^ 515300714)].ToString());
                record.Title = dr[Strings.GetString2(-1749757769 ^ -1749923889)].ToString();
                ordersAndWarehouses.Add(record);
            }
            dr.Close();

            // مراکز هزینه
            dr = new OleDbCommand("SELECT * FROM ObjectCenter ORDER BY serial_1349 DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // ListOption shows Label in the combo box and keeps the numeric Id for the SQL
                // filter and the sub-center query.
                ListOption cs = new ListOption();
                cs.Label = dr["ObjectCenter_Name"].ToString();
                cs.Id = (int)dr["ObjectCenter_ID"];
                centersComboBox.Items.Add(cs);
            }
            dr.Close();

            // All three readers run one after another on the same connection, each closed before
            // the next command; the connection is closed once at the end.
            DatabaseHelper.MainConnection.Close();

            // Setting these to 0 fires the sales person handler, which loads the full customer
            // list, and the centers handler, which resets sub-centers to their single leading
            // entry.
            salePersonsComboBox.SelectedIndex = 0;
            centersComboBox.SelectedIndex = 0;
            #endregion

            // Lets Ctrl shortcuts typed while the browser has focus reach the same actions as the
            // toolbar buttons.
            defaultWebBrowser.PreviewKeyDown += DefaultWebBrowser_PreviewKeyDown;
        }

        private void DefaultWebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Ctrl+R refreshes, Ctrl+P prints, Ctrl+Q previews, Ctrl+X exports to Excel and Ctrl+T
            // exports to PDF. The key arguments are passed on as the EventArgs the click handlers
            // accept.
            if (e.Control & e.KeyCode == Keys.R)
            {
                refreshButton_Click(sender, e);
            }
            else if (e.Control & e.KeyCode == Keys.P)
            {
                defaultWebBrowser.ShowPrintDialog();
            }
            else if (e.Control & e.KeyCode == Keys.Q)
            {
                defaultWebBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control & e.KeyCode == Keys.X)
            {
                exportExcelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                exportPdfButton_Click(sender, e);
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            // Printing acts on whatever HTML the browser shows, i.e. the last successful
            // RefreshReport.
            defaultWebBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            defaultWebBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            defaultWebBrowser.ShowPageSetupDialog();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            RefreshReport();
        }

        /// <summary>
        /// Reads every control, builds the title and SQL, reads daily sums, and groups them into
        /// periods. It then fills DataForShow and TableData and renders either a chart or a table
        /// into the browser.
        /// </summary>
        private void RefreshReport()
        {
            string personFilter = "";
            // Defaults stand for SellFactor; they are kept when typeComboBox has no selection,
            // since the switch only covers indexes 0 to 4.
            string tablePrefix = Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606156580);
            DocTypes docType = DocTypes.SellFactor;
            // The type index sets the document kind used by GetTitle and the table prefix spliced
            // into the SQL; only indexes 1 and 2 add personFilter.
            switch (typeComboBox.SelectedIndex)
            {
                case 0:
                    docType = DocTypes.BuyFactor;
                    tablePrefix = Strings.GetString2(-1263446301 ^ -1263518295);
                    break;
                case 1:
                    docType = DocTypes.SellFactor;
                    tablePrefix = Strings.GetString2(-702945589 ^ -703034101);
                    personFilter = Strings.GetString2(443561907 ^ 443400571);
                    break;
                case 2:
                    docType = DocTypes.PreSellFactor;
                    tablePrefix = Strings.GetString2(1542543350 << 1 ^ -1209809876);
                    personFilter = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2042770229);
                    break;
                case 3:
                    docType = DocTypes.ReturnFactor;
                    tablePrefix = Strings.GetString2(1065793432 ^ 1065867914);
                    break;
                case 4:
                    docType = DocTypes.BackFactor;
                    tablePrefix = Strings.GetString2(-1900315197 ^ -1900408733);
                    break;
            }

            // Either picker may be empty; a missing date is left out of the title and passed on as
            // null to GetDateCmd.
            DateTime? fromDate = fromDateToolStripEasyDateTime.Value;
            DateTime? toDate = toDateToolStripEasyDateTime.Value;
            // Both lists are replaced on every refresh, so exports always match the latest run,
            // even one that stops at the too-few-periods check.
            DataForShow = new List<string>();
            TableData = new List<string[]>();
            string salePersonFilter = "";
            string salePersonTitle = "";
            // Index above 0 means a PartyRecord is selected: its Id goes between two fixed SQL
            // fragments and its Name is appended to the title. If the cast throws, both strings
            // stay empty.
            if (salePersonsComboBox.SelectedIndex > 0)
            {
                try
                {
                    PartyRecord person = (PartyRecord)salePersonsComboBox.SelectedItem;
                    salePersonFilter = Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038883565) + person.Id.ToString() + Strings.GetString2(-1073899485 ^ -1074003397);
                    salePersonTitle = Strings.GetString2(-1006833710 ^ -1007517390) + person.Name;
                }
                catch 
                {
                }
            }
            string customerFilter = "";
            string customerTitle = "";
            if (customersComboBox.SelectedIndex > 0)
            {
                try
                {
                    PartyRecord customer = (PartyRecord)customersComboBox.SelectedItem;
                    customerFilter = Strings.GetString2(-1601749776 ^ -1361259728 ^ 240484668) + customer.Id.ToString() + Strings.GetString2(1573173967 ^ 1573200087);
                    customerTitle = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445438404) + customer.Name;
                }
                catch 
                {
                }
            }
            string centerFilter = "";
            string centerTitle = "";
            string subCenterTitle = "";
            string itemFilter = "";
            string itemTitle = "";
            // Center and item filters apply only for measure types above 0; type 3 skips the
            // center filter, matching its handler disabling the center combos.
            if (measureTypeComboBox.SelectedIndex > 0)
            {
                if (measureTypeComboBox.SelectedIndex != 3 && centersComboBox.SelectedIndex > 0)
                {
                    // A chosen sub-center takes precedence: only one of sub-center or center
                    // becomes centerFilter, with its matching title.
                    if (subCentersComboBox.SelectedIndex > 0)
                    {
                        try
                        {
                            ListOption subCenter = (ListOption)subCentersComboBox.SelectedItem;
                            centerFilter = Strings.GetString2(-(1438627681) ^ -1437713737) + subCenter.Id.ToString() + Strings.GetString2(-1960410022 + 1388889195 ^ -571551011);
                            subCenterTitle = Strings.GetString2(341681863 ^ 341038243) + subCenter.Label;
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            ListOption cs = (ListOption)centersComboBox.SelectedItem;
                            centerFilter = Strings.GetString2(718239629 ^ 717292831) + cs.Id.ToString() + Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038995209);
                            centerTitle = Strings.GetString2(~797863334 ^ -796925913) + cs.Label;
                        }
                        catch
                        {
                        }
                    }
                }

                // voucherType2 picks the item source: 0 reads itemComboBox records, 1 reads
                // itemComboBox2 options, and 2 takes the free text from secondaryTextBox.
                if (voucherType2ComboBox.SelectedIndex == 0)
                {
                    if (itemComboBox.SelectedIndex > 0)
                    {
                        try
                        {
                            PartyRecord item = (PartyRecord)itemComboBox.SelectedItem;
                            itemFilter = Strings.GetString2(1243953438 ^ 1244746790) + item.Id.ToString() + Strings.GetString2(121189729 ^ 121155449);
                            itemTitle = Strings.GetString2(1573173967 ^ 1573571011) + item.Name;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (voucherType2ComboBox.SelectedIndex == 1)
                {
                    if (itemComboBox2.SelectedIndex > 0)
                    {
                        try
                        {
                            ListOption option = (ListOption)itemComboBox2.SelectedItem;
                            itemFilter = Strings.GetString2(1257761383 ^ 1256425311) + option.Id.ToString() + Strings.GetString2(-1749757769 ^ -1749726545);
                            itemTitle = Strings.GetString2(-566376396 ^ -567035114) + option.Label;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(secondaryTextBox.Text))
                {
                    itemTitle = Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605573036) + secondaryTextBox.Text.Trim();
                    // Single quotes are doubled so the trimmed text stays inside the SQL literal:
                    // O'Hara becomes O''Hara.
                    itemFilter = Strings.GetString2(-625316183 ^ -626060063) + secondaryTextBox.Text.Trim().Replace("'", "''") + Strings.GetString2(1474374209 ^ 916382754 ^ 1634844097);
                }

                // When no item was chosen, types 2 and 3 fall back to a fixed filter string; type
                // 1 adds no item filter at all.
                if (itemFilter == "")
                {
                    if (measureTypeComboBox.SelectedIndex == 2)
                    {
                        itemFilter = Strings.GetString2(1844724841 ^ 1845114845);
                    }
                    else if (measureTypeComboBox.SelectedIndex == 3)
                    {
                        itemFilter = Strings.GetString2(~1967697360 ^ -1967578669);
                    }
                }
            }

            Chart.ChartModel chartType = GetChartType();

            // Heading for the document kind and time type, then each non-empty filter title in
            // order, then the dates below in Persian digits.
            string title = GetTitle(docType) + salePersonTitle + customerTitle + centerTitle + subCenterTitle + itemTitle;
            if (fromDate.HasValue)
            {
                title = title + Strings.GetString2(650809123 >> 3 ^ 81215076) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                title = title + Strings.GetString2(-(-1577060571) ^ 1578002247) + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(toDate.Value));
            }

            // Only paper size index 1 gives landscape; index 0 or no selection stays portrait.
            bool isPortrait = true;
            if (paperSizeComboBox.SelectedIndex == 1)
            {
                isPortrait = false;
            }

            DataForShow.Add(Strings.GetString2(-2092720775 << 3 ^ 438096788));
            // Period header follows the time type: 0 day, 1 month, 2 season, 3 year, the same
            // order GetChartData and the row labels use.
            if (timeTypeComboBox.SelectedIndex == 0)
            {
                DataForShow.Add(Strings.GetString2(1358075176 ^ 1358086178));
            }
            else if (timeTypeComboBox.SelectedIndex == 1)
            {
                DataForShow.Add(Strings.GetString2(867080685 ^ 867093787));
            }
            else if (timeTypeComboBox.SelectedIndex == 2)
            {
                DataForShow.Add(Strings.GetString2(-395201980 << 6 ^ 477193774));
            }
            else if (timeTypeComboBox.SelectedIndex == 3)
            {
                DataForShow.Add(Strings.GetString2(-1283141262 ^ -1282934556));
            }
            DataForShow.Add("مبلغ(" + CurrencyLabel.Currency + ")");

            Utils.OpenConnection();
            // Base query used when the measure type is 0: the table prefix is repeated into fixed
            // fragments, and the person, customer and sales person filters are appended in that
            // order.
            string cmdText = string.Concat(new string[]
            {
                Strings.GetString2(1844724841 ^ 1844605299), tablePrefix,
                Strings.GetString2(-(-1163050068) ^ 1162824556), tablePrefix,
                Strings.GetString2(~1745065628 ^ -1746821617), tablePrefix,
                Strings.GetString2(1065793432 ^ 1066104362), tablePrefix,
                Strings.GetString2(508958356 << 6 ^ -1785179448), personFilter, customerFilter, salePersonFilter,
                Strings.GetString2(120645507 >> 3 ^ 16508082), tablePrefix,
                Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1755668719), tablePrefix,
                Strings.GetString2(-844885141 ^ -844267827)
            });
            // With a measure type, a wider query replaces the base one and also appends
            // centerFilter and itemFilter; empty filters add nothing.
            if (measureTypeComboBox.SelectedIndex > 0)
            {
                cmdText = string.Concat(new string[]
                {
                    Strings.GetString2(1139403553 ^ 1139793467), tablePrefix,
                    Strings.GetString2(1257761383 ^ 1256854041), tablePrefix,
                    Strings.GetString2(-970542865 ^ -970231459), tablePrefix,
                    Strings.GetString2(~1362406075 ^ -1361662750), tablePrefix,
                    Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1604358306), tablePrefix,
                    Strings.GetString2(-399707475 << 1 ^ -800841782), tablePrefix,
                    Strings.GetString2(650809123 >> 3 ^ 79700206), tablePrefix,
                    Strings.GetString2(718239629 ^ 717665981), tablePrefix,
                    Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1604358544), tablePrefix,
                    Strings.GetString2(-357058059 ^ -357940621), personFilter, customerFilter, salePersonFilter, centerFilter, itemFilter,
                    Strings.GetString2(102677060 >> 1 ^ 51553632), tablePrefix,
                    Strings.GetString2(740378338 ^ 742178492), tablePrefix,
                    Strings.GetString2(~1449846254 ^ -1449363529)
                });
            }

            // GetDateCmd receives the date column name built from the prefix together with the
            // picker range; each row gives one se_date and its summed se_money.
            OleDbDataReader dr = Utils.GetDateCmd(cmdText, tablePrefix + Strings.GetString2(1145022130 ^ 1144441620), fromDate, toDate).ExecuteReader();
            List<ChartData> result1 = new List<ChartData>();
            while (dr.Read())
            {
                ChartData cd = new ChartData();
                cd.date = DateTime.Parse(dr["se_date"].ToString());
                cd.amount = double.Parse(dr["SumOfse_money"].ToString());
                // Bucket keys: DateLanguage 1 uses Gregorian parts, e.g. 15 March 2023 gives
                // "2023" + "03" = 202303; otherwise month, season and year come from the Persian
                // calendar helpers.
                if (Utils.DisplayData.DateLanguage == 1)
                {
                    cd.month = int.Parse(cd.date.Year.ToString() + cd.date.Month.ToString("00"));
                    cd.season = PersianDateHelper.GetPersianYearQuarterKey(cd.date);
                    cd.year = cd.date.Year;
                }
                else
                {
                    cd.month = PersianDateHelper.GetPersianYearMonthKey(cd.date);
                    cd.season = PersianDateHelper.GetPersianYearSeasonKey(cd.date);
                    cd.year = PersianDateHelper.GetPersianYear(cd.date);
                }
                result1.Add(cd);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            // The time type index + 1 (1 day up to 4 year) tells GetChartData how to group the raw
            // rows, one ChartData per period across the picker range.
            List<ChartData> chartData = Chart.GetChartData(timeTypeComboBox.SelectedIndex + 1, result1, fromDateToolStripEasyDateTime.Value, toDateToolStripEasyDateTime.Value);
            for (int i = 0; i < chartData.Count; i++)
            {
                string[] row = new string[3];
                // Row numbers are 1-based: the third period gets "3".
                row[0] = (i + 1).ToString();
                // Label formatting follows the same DateLanguage choice as the keys above, so
                // Gregorian keys get the Gregorian spelling helpers.
                if (timeTypeComboBox.SelectedIndex == 0)
                {
                    row[1] = PersianDateHelper.LocalizeDate(chartData[i].date);
                }
                else if (timeTypeComboBox.SelectedIndex == 1)
                {
                    if (Utils.DisplayData.DateLanguage == 1)
                    {
                        row[1] = PersianDateHelper.SpellHundredsWithTail(chartData[i].month);
                    }
                    else
                    {
                        row[1] = PersianDateHelper.SpellHundredsWithTeens(chartData[i].month);
                    }
                }
                else if (timeTypeComboBox.SelectedIndex == 2)
                {
                    if (Utils.DisplayData.DateLanguage == 1)
                    {
                        row[1] = PersianDateHelper.SpellTensWithUnits(chartData[i].season);
                    }
                    else
                    {
                        row[1] = PersianDateHelper.SpellTensWithOnes(chartData[i].season);
                    }
                }
                else if (timeTypeComboBox.SelectedIndex == 3)
                {
                    row[1] = chartData[i].year.ToString();
                }
                row[2] = Utils.ToNumberString(chartData[i].amount, true);
                TableData.Add(row);
            }

            // Height index 0 draws a chart and needs at least three periods. With fewer, a message
            // matching the time type is shown and the browser keeps its old page, though the lists
            // already hold the new data.
            if (heightTypeComboBox.SelectedIndex == 0)
            {
                if (chartData.Count < 3)
                {
                    MessageBoxFa.Show(GetTooFewItemsMessage(), Strings.GetString2(1751747483 ^ 1751712445), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }
                defaultWebBrowser.Refresh();
                // The chart title drops one fixed substring that the table title keeps; the time
                // type index + 1 is passed again so the builder labels periods the same way.
                defaultWebBrowser.DocumentText = ChartReportBuilder.BuildChartReport(title.Replace(Strings.GetString2(~-642583602 ^ 641808027), ""), DataForShow, chartData, isPortrait, chartType, timeTypeComboBox.SelectedIndex + 1);
                return;
            }
            defaultWebBrowser.Refresh();
            // Any other height index shows a plain table built from the same title, headers and
            // rows.
            defaultWebBrowser.DocumentText = PrintDocumentBuilder.BuildTable(title, DataForShow, TableData, null, isPortrait);
        }

        /// <summary>
        /// One message per time type; no selection returns an empty string.
        /// </summary>
        private string GetTooFewItemsMessage()
        {
            string message = "";
            if (timeTypeComboBox.SelectedIndex == 0)
            {
                message = Strings.GetString2(-(-469257057) ^ 468037799);
            }
            else if (timeTypeComboBox.SelectedIndex == 1)
            {
                message = Strings.GetString2(-1707147642 ^ -1708981558);
            }
            else if (timeTypeComboBox.SelectedIndex == 2)
            {
                message = Strings.GetString2(~1449846254 ^ -1450645821);
            }
            else if (timeTypeComboBox.SelectedIndex == 3)
            {
                message = Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2042771613);
            }
            return message;
        }

        private Chart.ChartModel GetChartType()
        {
            // Index 0, no selection or any unlisted index gives Column; 1 to 6 map in combo order.
            Chart.ChartModel result = Chart.ChartModel.Column;
            if (chartTypeComboBox.SelectedIndex == 1)
            {
                result = Chart.ChartModel.Line;
            }
            else if (chartTypeComboBox.SelectedIndex == 2)
            {
                result = Chart.ChartModel.Bar;
            }
            else if (chartTypeComboBox.SelectedIndex == 3)
            {
                result = Chart.ChartModel.Area;
            }
            else if (chartTypeComboBox.SelectedIndex == 4)
            {
                result = Chart.ChartModel.Scatter;
            }
            else if (chartTypeComboBox.SelectedIndex == 5)
            {
                result = Chart.ChartModel.Pie;
            }
            else if (chartTypeComboBox.SelectedIndex == 6)
            {
                result = Chart.ChartModel.Pie3D;
            }

            return result;
        }

        private void exportExcelButton_Click(object sender, EventArgs e)
        {
            // Export needs a rendered document and at least one header; the file gets the headers
            // and rows of the last RefreshReport.
            if (defaultWebBrowser.DocumentText == "" || DataForShow.Count == 0)
            {
                MessageBoxFa.Show("ابتدا نمودار مورد نظر خود را تهیه کنید", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, DataForShow, TableData);
            }
        }

        private void measureTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the measure strip and disables every measure control, so RefreshReport
            // ignores them anyway.
            if (measureTypeComboBox.SelectedIndex == 0)
            {
                measureToolStrip.Visible = false;
                voucherType2ComboBox.Enabled = itemComboBox.Enabled = itemComboBox2.Enabled = secondaryTextBox.Enabled = false;
                centerLabel.Enabled = centersComboBox.Enabled = false;
                subCenterLabel.Enabled = subCentersComboBox.Enabled = false;
                return;
            }

            measureToolStrip.Visible = true;
            voucherType2ComboBox.Enabled = itemComboBox.Enabled = itemComboBox2.Enabled = secondaryTextBox.Enabled = true;
            centerLabel.Enabled = centersComboBox.Enabled = true;
            subCenterLabel.Enabled = subCentersComboBox.Enabled = true;
            // Both lists are cleared first so switching measure types never accumulates entries.
            itemComboBox.Items.Clear();
            itemComboBox2.Items.Clear();
            // Type 1 lists every cached record, type 2 only Kind > 0, type 3 only Kind 0. A record
            // with an empty Title goes into itemComboBox but not itemComboBox2.
            if (measureTypeComboBox.SelectedIndex == 1)
            {
                itemComboBox.Items.Add("همه");
                itemComboBox2.Items.Add("همه");
                foreach (PartyRecord value in ordersAndWarehouses)
                {
                    itemComboBox.Items.Add(value);
                    if (value.Title != "")
                    {
                        ListOption option = new ListOption();
                        option.Label = value.Title;
                        option.Id = value.Id;
                        itemComboBox2.Items.Add(option);
                    }
                }
            }
            else if (measureTypeComboBox.SelectedIndex == 2)
            {
                itemComboBox.Items.Add("همه");
                itemComboBox2.Items.Add("همه");
                foreach (PartyRecord value2 in ordersAndWarehouses)
                {
                    if (value2.Kind > 0)
                    {
                        itemComboBox.Items.Add(value2);
                        if (value2.Title != "")
                        {
                            ListOption item = new ListOption
                            {
                                Label = value2.Title,
                                Id = value2.Id
                            };
                            itemComboBox2.Items.Add(item);
                        }
                    }
                }
            }
            else if (measureTypeComboBox.SelectedIndex == 3)
            {
                // Type 3 disables the center filters again after they were enabled above;
                // RefreshReport also skips centerFilter for this type.
                centerLabel.Enabled = centersComboBox.Enabled = false;
                subCenterLabel.Enabled = subCentersComboBox.Enabled = false;
                itemComboBox.Items.Add("همه");
                itemComboBox2.Items.Add("همه");
                foreach (PartyRecord value3 in ordersAndWarehouses)
                {
                    if (value3.Kind == 0)
                    {
                        itemComboBox.Items.Add(value3);
                        if (value3.Title != "")
                        {
                            ListOption item2 = new ListOption
                            {
                                Label = value3.Title,
                                Id = value3.Id
                            };
                            itemComboBox2.Items.Add(item2);
                        }
                    }
                }
            }
            // Selecting the leading entry drops any item chosen under the previous measure type.
            itemComboBox.SelectedIndex = 0;
            itemComboBox2.SelectedIndex = 0;
        }

        private void exportPdfButton_Click(object sender, EventArgs e)
        {
            // PDF export only checks for a rendered document, since it works from the browser
            // content rather than the lists.
            if (defaultWebBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(Strings.GetString2(-58935414 ^ -59740430), Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684715456), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(defaultWebBrowser);
        }

        private void defaultDatesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers untouched; other presets start both dates at today and
            // let Utils.SetDates adjust them by ref before they are written back.
            if (defaultDatesComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(defaultDatesComboBox.SelectedIndex, ref fromDate, ref toDate);
                fromDateToolStripEasyDateTime.Value = fromDate;
                toDateToolStripEasyDateTime.Value = toDate;
            }
        }

        private string GetTitle(DocTypes docType)
        {
            // Each kind wraps the visible time type text between its own prefix and suffix; a kind
            // outside the switch gives an empty title.
            string title = "";
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    title = Strings.GetString2(-1161429406 >> 1 ^ -578878741) + timeTypeComboBox.Text + Strings.GetString2(~1478348767 ^ -1476407848);
                    break;
                case DocTypes.SellFactor:
                    title = Strings.GetString2(-357058059 ^ -357940177) + timeTypeComboBox.Text + Strings.GetString2(1474374209 ^ 916382754 ^ 1633824889);
                    break;
                case DocTypes.PreSellFactor:
                    title = Strings.GetString2(-2060120776 ^ -2060914462) + timeTypeComboBox.Text + Strings.GetString2(1257761383 ^ 1256854619);
                    break;
                case DocTypes.ReturnFactor:
                    title = Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846807117) + timeTypeComboBox.Text + Strings.GetString2(341681863 ^ 339761313);
                    break;
                case DocTypes.BackFactor:
                    title = Strings.GetString2(-1617412706 ^ -1618624444) + timeTypeComboBox.Text + Strings.GetString2(-2060120776 ^ -2060913758);
                    break;
            }
            return title;
        }

        private void centersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sub-centers are rebuilt on every change; resetting first means choosing the leading
            // center entry leaves only the single leading sub-center.
            subCentersComboBox.Items.Clear();
            subCentersComboBox.Items.Add("همه");
            subCentersComboBox.SelectedIndex = 0;
            if (centersComboBox.SelectedIndex <= 0)
            {
                return;
            }

            ListOption center = (ListOption)centersComboBox.SelectedItem;
            Utils.OpenConnection();
            // Sub-centers are the wearehouses rows whose w_company equals the chosen center Id.
            OleDbDataReader dataReader = new OleDbCommand("SELECT w_name, w_id FROM wearehouses WHERE w_company = " + center.Id.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            while (dataReader.Read())
            {
                ListOption item = new ListOption();
                item.Label = dataReader["w_name"].ToString();
                item.Id = (int)dataReader["w_id"];
                subCentersComboBox.Items.Add(item);
            }
            dataReader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        private void voucherType2ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Exactly one of the three item controls is visible; index 2 or any other index shows
            // the text box.
            if (voucherType2ComboBox.SelectedIndex == 0)
            {
                itemComboBox.Visible = true;
                itemComboBox2.Visible = secondaryTextBox.Visible = false;
            }
            else if (voucherType2ComboBox.SelectedIndex == 1)
            {
                itemComboBox2.Visible = true;
                itemComboBox.Visible = secondaryTextBox.Visible = false;
            }
            else
            {
                secondaryTextBox.Visible = true;
                itemComboBox.Visible = itemComboBox2.Visible = false;
            }
        }

        private void salePersonsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Extra condition appended after whereArg when PersonSeparation is 2; with the leading
            // entry whereArg is empty, so every joined customer is listed.
            string personSeparateString = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                personSeparateString = Strings.GetString2(7287340 ^ 6541966);
            }

            string whereArg = "";
            if (salePersonsComboBox.SelectedIndex > 0)
            {
                try
                {
                    PartyRecord person = (PartyRecord)salePersonsComboBox.SelectedItem;
                    whereArg = "WHERE customers.cust_id > 1 AND salepersons.se_id = " + person.Id.ToString();
                }
                catch
                {
                }
            }

            customersComboBox.Items.Clear();
            customersComboBox.Items.Add("همه");

            // مشتریان
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT customers.cust_id, customers.cust_code, customers.cust_name, customers.cust_name_en FROM customers INNER JOIN salepersons ON customers.cust_sale_person = salepersons.se_id " + whereArg + personSeparateString + " ORDER BY cust_id DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                PartyRecord customer = new PartyRecord();
                customer.Id = (int)dr["cust_id"];
                customer.Name = dr["cust_name"].ToString();
                // When ShowMobile is 2, a non-empty extra column is appended to the display name
                // after a separator; the Id is unchanged, so the SQL filter is not affected.
                if (Utils.DisplayData.ShowMobile == 2 && dr[Strings.GetString2(-295551850 ^ -295686866)].ToString() != "")
                {
                    customer.Name = customer.Name + Strings.GetString2(-(2029386765) ^ -2029277919) + dr[Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200785773)].ToString();
                }
                customersComboBox.Items.Add(customer);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // Resetting to the leading entry stops a customer of the previous sales person from
            // staying selected.
            customersComboBox.SelectedIndex = 0;
        }

        private void heightTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Chart type only matters in chart mode (index 0), so its combo and label are enabled
            // only there.
            if (heightTypeComboBox.SelectedIndex == 0)
            {
                chartTypeComboBox.Enabled = chartTypeLabel.Enabled = true;
                return;
            }
            chartTypeComboBox.Enabled = chartTypeLabel.Enabled = false;
        }

        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            // Hiding clears all three filter strips; showing restores the measure strip only when
            // the measure type is above 0, the same rule its change handler uses. The arrow image
            // shows which state is active.
            if (filterToolStrip.Visible)
            {
                toggleFiltersButton.Image = Properties.Resources.down_1_16;
                filterToolStrip.Visible = measureToolStrip.Visible = optionsToolStrip.Visible = false;
                return;
            }
            toggleFiltersButton.Image = Properties.Resources.up_1_16;
            filterToolStrip.Visible = optionsToolStrip.Visible = true;
            if (measureTypeComboBox.SelectedIndex > 0)
            {
                measureToolStrip.Visible = true;
            }
        }

        /// <summary>
        /// Id plus display Label for centers, sub-centers and itemComboBox2 entries; ToString gives
        /// the combo box text.
        /// </summary>
        private class ListOption
        {
            public int Id;
            public string Label;

            public override string ToString()
            {
                return Label;
            }
        }

        /// <summary>
        /// Used for sales persons, customers and cached lookup rows; Kind and Title are set only
        /// for the cached rows. ToString returns Name for the combo boxes.
        /// </summary>
        private struct PartyRecord
        {
            public int Id;
            public string Name;
            public int Kind;
            public string Title;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
