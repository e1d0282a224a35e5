/*
 * Builds tabular reports from database rows and shows them as HTML in reportViewer, which the
 * print, page setup and PDF handlers then use. OnGenerateClick picks one of two builders by
 * reportTypeBox. Each builder reads its checked column list, turns the threshold, grouping and
 * lookup combo selections into a filter string, and runs an OleDb query over
 * DatabaseHelper.MainConnection. It then formats each row column by column and keeps running sums
 * of fixed fields for a footer row. Column titles and rows are kept in selectedColumns and
 * reportRows, which OnExportExcelClick reuses, so a report must be generated before exporting.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Forms;
using ValdaLor.Controls;
using ValdaLor;
using PersianDateUtils;
using Core.Shared;
namespace TelnoVik.Report
{
    public partial class BimehReportForm : LocalForm 
    {
        /// <summary>
        /// Builds the full report from columnList. Cells follow the order of the checked items. The
        /// 16-slot footer holds a label in slot 0, and slots 1 to 15 hold totals tied to the last
        /// 15 list items.
        /// </summary>
        private void BuildReport()
        {
            int count = columnList.CheckedItems.Count;
            // With nothing checked it shows a message and returns, leaving the previous
            // selectedColumns, reportRows and viewer content as they were.
            if (count == 0)
            {
                MessageBoxFa.Show("ابتدا فیلد های لازم را برای گزارش گیری انتخاب نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Fresh lists on each run mean an Excel export after this build carries only this
            // result.
            selectedColumns = new List<string>();
            reportRows = new List<string[]>();
            // b is passed to BuildTableWithFooter as its layout flag; it is false only when the
            // second layoutBox entry (index 1) is chosen.
            bool b = true;
            if (layoutBox.SelectedIndex == 1)
                b = false;

            // hasWhere records whether any filter fragment was appended. Each fragment is a
            // string-table prefix, the selection's value and a string-table suffix.
            bool hasWhere = false;
            string where = "";
            string ParameterString = "";
            // Index 0 means no threshold. The box text goes into the filter as typed and is parsed
            // as a double for the heading, so non-numeric text throws FormatException.
            if (thresholdBox.SelectedIndex != 0)
            {
                where += StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1157179434) + thresholdBox.Text + StringTable.StringTable.GetString2(-144061167 ^ -144156919);
                ParameterString = "ماه: " + "  " + ValdaLor.Code.Utils.ToNumberString(double.Parse(thresholdBox.Text), false);
                hasWhere = true;
            }
            string bfName = "";
            // The grouping filter uses the combo's selected index as its value, not its text, so
            // reordering the combo items changes which rows match.
            if (groupingBox.SelectedIndex != 0)
            {
                where += StringTable.StringTable.GetString2(872718484 ^ 873779528) + groupingBox.SelectedIndex.ToString() + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8225047);
                bfName = "نام فعالیت " + "  " + groupingBox.Text;
                hasWhere = true;
            }
            string areaName = "";
            // Using > 0 skips both the first entry and no selection (-1). If the selected item is
            // not a LookupItem, the cast throws, the empty catch absorbs it, and neither a filter
            // nor a heading part is added.
            if (filterBox.SelectedIndex > 0)
            {
                try
                {
                    LookupItem bf = (LookupItem)filterBox.SelectedItem;
                    where += StringTable.StringTable.GetString2(-1747812338 ^ -1748831744) + bf.RowNumber.ToString() + StringTable.StringTable.GetString2(-1239388477 ^ -1239288613);
                    areaName = "شرکت  " + bf.Text;
                    hasWhere = true;
                }
                catch
                {
                }
            }
            // Runs only when at least one fragment exists, so with no selections the filter stays
            // empty. It drops the last four characters left by the final fragment's suffix, then
            // prepends a string-table prefix.
            if (hasWhere)
            {
                where = where.Substring(0, where.Length - 4);
                where = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350314904) + where;
            }
            // Heading order is fixed title, company part, month part, then activity part; unused
            // parts are empty strings and add nothing.
            ParameterString = "بدهکاران باربری" + "   " + areaName + ParameterString + bfName;
            // Slot 0 carries the total label; the other slots stay empty unless the footer loop
            // below fills them.
            String[] Footer = new String[]{"جمع کل","","","","","","","","","","","","","","",""};
            OleDbDataReader reader;
            ValdaLor.Code.Utils.OpenConnection();
            // The query text is a string-table head, the filter, another string-table part and the
            // result of D7FGFhoN138(). The reader is closed before the connection once all rows
            // are read.
            reader = new OleDbCommand(StringTable.StringTable.GetString2(1208235251 ^ 1209288361) + where + StringTable.StringTable.GetString2(1320919480 ^ 1319839680) + D7FGFhoN138(), DatabaseHelper.MainConnection).ExecuteReader();
            foreach (object o in columnList.CheckedItems)
                selectedColumns.Add(o.ToString());

            double[] Footers = new double[16];
            for (int i = 0; i < 16; i++)
            {
                Footers[i] = 0;
            }
            int rowInd = 0;

            while (reader.Read())
            {
                rowInd++;
                // rowInd counts from 1 and fills the row-number column. Each checked label picks
                // its formatting; exact label tests run before the Contains test, so a label
                // matching both gets the earlier branch. Unmatched labels are read by the key
                // jUwGvK2s2H5 returns and shown as raw text.
                int c = 0;
                string[] r = new string[columnList.CheckedItems.Count];
                foreach (object o in columnList.CheckedItems)
                {
                    if (o.ToString() == "ردیف")
                        r[c++] = rowInd.ToString();
                    else if (o.ToString() == "تاریخ تشکیل")
                        r[c++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(reader[StringTable.StringTable.GetString2(1409158987 ^ 1408140923)].ToString()));
                    else if (o.ToString() == StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438638999))
                        r[c++] = PersianDateHelper.TeensWord(reader[StringTable.StringTable.GetString2(1757446115 ^ 1758525103)].ToString());
                    else if (o.ToString() == StringTable.StringTable.GetString2(1663592410 ^ 1663784138))
                        r[c++] = int.Parse(reader[StringTable.StringTable.GetString2(-1073899485 ^ -1074982585)].ToString()).ToString(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476879184));
                    else if (o.ToString() == "ظریب اصلی حق بیمه")
                        r[c++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(~388814184 ^ -389831703)].ToString()), false);
                    else if (o.ToString() == "حق بیمه فاکتور")
                        r[c++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(-1707147642 ^ -1708230846)].ToString()), false);
                    else if (o.ToString().Contains("ضرایب عمومی-"))
                        r[c++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[jUwGvK2s2H5(o.ToString())].ToString()), true);
                    else
                        r[c++] = reader[jUwGvK2s2H5(o.ToString())].ToString();
                }
                int j = 0;
                // The copy lines up because selectedColumns was filled from the same checked
                // items, so both arrays have the same length.
                string[] r0 = new string[selectedColumns.Count];
                for (int i = 0; i < columnList.CheckedItems.Count; i++)
                {
                    r0[j] = r[i];
                    j++;
                }
                reportRows.Add(r0);
                // The 15 sums are taken from fixed fields whichever columns are checked. Each
                // value goes through double.Parse, so one null or non-numeric value in these
                // fields throws and stops the whole report.
                Footers[0] += double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1199575313)].ToString());
                Footers[1] += double.Parse(reader[StringTable.StringTable.GetString2(-399707475 << 1 ^ -800494408)].ToString());
                Footers[2] += double.Parse(reader[StringTable.StringTable.GetString2(-625316183 ^ -626333867)].ToString());
                Footers[3] += double.Parse(reader[StringTable.StringTable.GetString2(1473887095 ^ 1472803183)].ToString());
                Footers[4] += double.Parse(reader[StringTable.StringTable.GetString2(1409158987 ^ 1408140647)].ToString());
                Footers[5] += double.Parse(reader[StringTable.StringTable.GetString2(523185688 ^ 524264536)].ToString());
                Footers[6] += double.Parse(reader[StringTable.StringTable.GetString2(650809123 >> 3 ^ 80337852)].ToString());
                Footers[7] += double.Parse(reader[StringTable.StringTable.GetString2(~1745065628 ^ -1746083051)].ToString());
                Footers[8] += double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603003974)].ToString());
                Footers[9] += double.Parse(reader[StringTable.StringTable.GetString2(53269270 ^ 54286780)].ToString());
                Footers[10] += double.Parse(reader[StringTable.StringTable.GetString2(-625316183 ^ -626334599)].ToString());
                Footers[11] += double.Parse(reader[StringTable.StringTable.GetString2(890639164 >> 2 ^ 223678015)].ToString());
                Footers[12] += double.Parse(reader[StringTable.StringTable.GetString2(~797863334 ^ -798942901)].ToString());
                Footers[13] += double.Parse(reader[StringTable.StringTable.GetString2(718239629 ^ 719322301)].ToString());
                Footers[14] += double.Parse(reader[StringTable.StringTable.GetString2(-1707147642 ^ -1708231222)].ToString());


            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            bool noresult = true;
            int i0 = 1;
            // x runs from 15 to 1, so Items.Count - x visits the last 15 list items in order while
            // i0 goes 1 to 15. For a checked item, sum Footers[i0-1] is written to Footer[i0]. For
            // example, with 20 items, item 5 maps to Footer[1] and Footers[0]. Because of count >
            // 1, a single checked column never gets totals.
            for (int x = 15; x > 0; x--)
            {
                if (columnList.GetItemChecked(columnList.Items.Count - x) && count > 1)
                {
                    Footer[i0] = ValdaLor.Code.Utils.ToNumberString(Footers[i0 - 1], true);
                    noresult = false;
                }
                i0 = i0 + 1;
            }
            // If no total was written, passing null lets the builder produce the table without a
            // footer row.
            if (noresult)
                Footer = null;
            reportViewer.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(ParameterString, selectedColumns, reportRows, Footer, b, null);
        }
        /// <summary>
        /// Follows the same flow as BuildReport but over compactColumnList, adding a second lookup
        /// filter and a different title. Its 12-slot footer holds the label in slot 0 and totals
        /// for the last 11 list items in slots 1 to 11.
        /// </summary>
        private void BuildCompactReport()
        {
            int count = compactColumnList.CheckedItems.Count;
            if (count == 0)
            {
                MessageBoxFa.Show("ابتدا فیلد های لازم را برای گزارش گیری انتخاب نمائید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            selectedColumns = new List<string>();
            reportRows = new List<string[]>();
            bool b = true;
            if (layoutBox.SelectedIndex == 1)
                b = false;

            bool hasWhere = false;
            string where = "";
            string ParameterString = "";
            if (thresholdBox.SelectedIndex != 0)
            {
                where += StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -102194675) + thresholdBox.Text + StringTable.StringTable.GetString2(443561907 ^ 443657643);
                ParameterString = "ماه: " + "  " + ValdaLor.Code.Utils.ToNumberString(double.Parse(thresholdBox.Text), false);
                hasWhere = true;
            }
            string bfName = "";
            if (groupingBox.SelectedIndex != 0)
            {
                where += StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109617308) + groupingBox.SelectedIndex.ToString() + StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228143738);
                bfName = "نام فعالیت " + "  " + groupingBox.Text;
                hasWhere = true;
            }
            string areaName = "";
            if (filterBox.SelectedIndex > 0)
            {
                try
                {
                    LookupItem bf = (LookupItem)filterBox.SelectedItem;
                    where += StringTable.StringTable.GetString2(-357058059 ^ -358102021) + bf.RowNumber.ToString() + StringTable.StringTable.GetString2(~388814184 ^ -388845425);
                    areaName = "شرکت  " + bf.Text;
                    hasWhere = true;
                }
                catch
                {
                }
            }
            string bfCode = "";
            // secondFilterBox adds a fourth optional fragment in the same way as filterBox, and
            // its heading part follows the company part.
            if (secondFilterBox.SelectedIndex > 0)
            {
                try
                {
                    LookupItem bf = (LookupItem)secondFilterBox.SelectedItem;
                    where += StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685763458) + bf.RowNumber.ToString() + StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123571592);
                    bfCode = "نام بنگاه فعالیت " + "  " + bf.Text;
                    hasWhere = true;
                }
                catch
                {
                }
            }
            if (hasWhere)
            {
                where = where.Substring(0, where.Length - 4);
                where = StringTable.StringTable.GetString2(-1617412706 ^ -1617836970) + where;
            }
            ParameterString = "لیست قبوض حسابداری پمان" + "   " + areaName + bfCode + ParameterString + bfName;
            String[] Footer = new String[] { "جمع کل", "", "", "", "", "", "", "", "", "", "", "" };
            ValdaLor.Code.Utils.OpenConnection();
            // The query text is a string-table head, the filter and the result of ANJGFHYrKlk(),
            // with no middle part as in BuildReport.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1485183426 ^ 1486262882) + where + ANJGFHYrKlk(), DatabaseHelper.MainConnection).ExecuteReader();
            foreach (object o in compactColumnList.CheckedItems)
                selectedColumns.Add(o.ToString());

            double[] Footers = new double[11];
            for (int i = 0; i < 11; i++)
            {
                Footers[i] = 0;
            }
            // Date cells not later than this value are shown blank. For example, 1900-01-01 gives
            // "" while 1900-01-03 is localized. The fields are cast straight to DateTime, so a
            // null value throws InvalidCastException.
            DateTime minDate = new DateTime(1900, 1, 2);
            int rowInd = 0;

            while (reader.Read())
            {
                rowInd++;
                int c = 0;
                string[] r = new string[compactColumnList.CheckedItems.Count];
                foreach (object o in compactColumnList.CheckedItems)
                {
                    if (o.ToString() == "ردیف")
                        r[c++] = rowInd.ToString();
                    else if (o.ToString() == StringTable.StringTable.GetString2(-2104748461 ^ -2104737115))
                        r[c++] = PersianDateHelper.TeensWord(reader[StringTable.StringTable.GetString2(-1283141262 ^ -1282123714)].ToString());
                    else if (o.ToString() == StringTable.StringTable.GetString2(960977845 ^ 962055037))
                        r[c++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.StringTable.GetString2(973781915 ^ 974793597)].ToString()), false);
                    else if (o.ToString() == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148852891))
                    {
                        if ((DateTime)reader[StringTable.StringTable.GetString2(872718484 ^ 873738628)] > minDate)
                            r[c++] = PersianDateHelper.LocalizeDate((DateTime)reader[StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040107521)]);
                        else
                            r[c++] = "";
                    }
                    else if (o.ToString() == StringTable.StringTable.GetString2(-699391404 ^ -699197616))
                    {
                        if ((DateTime)reader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1157220538)] > minDate)
                            r[c++] = PersianDateHelper.LocalizeDate((DateTime)reader[StringTable.StringTable.GetString2(1139403553 ^ 1140423197)]);
                        else
                            r[c++] = "";
                    }
                    else if (o.ToString().Contains(StringTable.StringTable.GetString2(2104703635 ^ 2104646351)))
                        r[c++] = ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[iIaGvt1BHHS(o.ToString())].ToString()), true);
                    else
                        r[c++] = reader[iIaGvt1BHHS(o.ToString())].ToString();
                }
                int j = 0;
                string[] r0 = new string[selectedColumns.Count];
                for (int i = 0; i < compactColumnList.CheckedItems.Count; i++)
                {
                    r0[j] = r[i];
                    j++;
                }
                reportRows.Add(r0);
                
                // Eleven fixed fields are summed for every row, parsed the same way as in
                // BuildReport, so a bad value stops the report.
                Footers[0] += double.Parse(reader[StringTable.StringTable.GetString2(-1747812338 ^ -1748889368)].ToString());
                Footers[1] += double.Parse(reader[StringTable.StringTable.GetString2(1844724841 ^ 1843713293)].ToString());
                Footers[2] += double.Parse(reader[StringTable.StringTable.GetString2(-1283141262 ^ -1282129672)].ToString());
                Footers[3] += double.Parse(reader[StringTable.StringTable.GetString2(-566376396 ^ -567453306)].ToString());
                Footers[4] += double.Parse(reader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 16157986)].ToString());
                Footers[5] += double.Parse(reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109625522)].ToString());
                Footers[6] += double.Parse(reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109625174)].ToString());
                Footers[7] += double.Parse(reader[StringTable.StringTable.GetString2(1757446115 ^ 1758522787)].ToString());
                Footers[8] += double.Parse(reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1199573683)].ToString());
                Footers[9] += double.Parse(reader[StringTable.StringTable.GetString2(~388814184 ^ -389826533)].ToString());
                Footers[10] += double.Parse(reader[StringTable.StringTable.GetString2(1076887155 ^ 1077898445)].ToString());

            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();


            bool noresult = true;
            int i0 = 1;
            // Same mapping as BuildReport over the last 11 items: with 15 items, item 4 maps to
            // Footer[1] and Footers[0].
            for (int x = 11; x > 0; x--)
            {
                if (compactColumnList.GetItemChecked(compactColumnList.Items.Count - x) && count > 1)
                {
                    Footer[i0] = ValdaLor.Code.Utils.ToNumberString(Footers[i0 - 1], true);
                    noresult = false;
                }
                i0 = i0 + 1;
            }
            if (noresult)
                Footer = null;
            reportViewer.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(ParameterString, selectedColumns, reportRows, Footer, b, null);
        }

        /// <summary>
        /// The print, preview and page setup handlers act on whatever document the viewer holds,
        /// including one from an earlier build.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            reportViewer.ShowPrintDialog();
        }

        private void OnPrintPreviewClick(object sender, EventArgs e)
        {
            reportViewer.ShowPrintPreviewDialog();
        }

        private void OnPageSetupClick(object sender, EventArgs e)
        {
            reportViewer.ShowPageSetupDialog();
        }

        private void OnGenerateClick(object sender, EventArgs e)
        {
             // Index 0 builds the full report; any other index, including -1, builds the compact
             // one.
             if (reportTypeBox.SelectedIndex == 0)
                BuildReport();
            else
                BuildCompactReport();
        }
        private void OnExportExcelClick(object sender, EventArgs e)
        {
            // The Excel export writes the stored columns and rows from the last build, not the
            // HTML, so it needs both a shown document and at least one column.
            if (reportViewer.DocumentText == "" || selectedColumns.Count == 0)
            {
                MessageBoxFa.Show("ابتدا گزارش موردنظر را تشکیل دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveDialog.FileName, selectedColumns, reportRows);
            }
        }

        private void OnExportPdfClick(object sender, EventArgs e)
        {
            // The PDF export hands the viewer itself to ExportPdf, so it only needs a non-empty
            // document.
            if (reportViewer.DocumentText == "")
            {
                MessageBoxFa.Show("ابتدا گزارش موردنظر را تشکیل دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(reportViewer);
        }
    }
}
