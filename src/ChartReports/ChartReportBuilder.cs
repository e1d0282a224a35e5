/*
 * Builds printable HTML chart reports as strings. BuildPageHeader writes the document head, the
 * print styles, the logo, the party block and an opening table, and hands back a font set and a
 * font-size style picked by page size. BuildChartReport and BuildTableChartReport each start from
 * that header, add a title row, optional table rows and the chart from BuildChartSection, then an
 * optional phone and address line and the shared footer. BuildChartSection renders the data points
 * as an HTML table inside a div and adds a script that calls c3.generate bound to '#chart'.
 * Colors, fonts and flags all come from Utils.DisplayData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValdaLor.Code;
using ValdaLor.Classes;
using static ValdaLor.Classes.Chart;
using System.Drawing;
using System.Windows.Forms;

namespace ChartReports
{
    /// <summary>
    /// Every member is static, so the builder is used without creating an instance.
    /// </summary>
    class ChartReportBuilder : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// BuildPageHeader writes this fixed fragment right after the opening body tag.
        /// </summary>
        private static string GetBodyPrefix()
        {
            return
                "</html>";
        }

        /// <summary>
        /// isA4 true picks Fonts[0..4], the A4 logo size, a 400pt logo width and 6pt text; false
        /// picks Fonts[5..9], the A5 logo size, a 200pt width and 5pt text. Both report builders
        /// pass their showLogo flag here, so that flag also picks the page size. The returned
        /// string leaves a div and a table open for the caller to fill.
        /// </summary>
        public static string BuildPageHeader(bool isA4,out Font[] fonts,out string fontSizeStyle)
        {
            DisplayInfo displayInfo = Utils.DisplayData;

            // The result always has five entries, whatever isA4 is. Callers use [1] for the phone,
            // [2] for the address, [3] for titles and cells and [4] for the head cell. When isA4
            // is false, displayInfo.Fonts needs at least ten entries.
            fonts = new Font[5];
            fonts[0] = displayInfo.Fonts[0];
            fonts[1] = displayInfo.Fonts[1];
            fonts[2] = displayInfo.Fonts[2];
            fonts[3] = displayInfo.Fonts[3];
            fonts[4] = displayInfo.Fonts[4];

            string pageSize = "A4";
            fontSizeStyle = "font-size:6pt";
            string logoSize = displayInfo.LogoSizeA4;
            string logoWidth = "400";

            // With isA4 false, fonts[3] becomes Fonts[8] and fontSizeStyle becomes
            // "font-size:5pt".
            if (!isA4)
            {
                fonts[0] = displayInfo.Fonts[5];
                fonts[1] = displayInfo.Fonts[6];
                fonts[2] = displayInfo.Fonts[7];
                fonts[3] = displayInfo.Fonts[8];
                fonts[4] = displayInfo.Fonts[9];

                pageSize = "A5";
                fontSizeStyle = "font-size:5pt";
                logoSize = displayInfo.LogoSizeA5;
                logoWidth = "200";
            }

            // The party block is built from the chosen fonts and logo size before any markup is
            // written, and it is placed below the logo div.
            string stringB = ReportBuilder4.PrintDocumentBuilder.BuildPartyBlock(fonts,logoSize);

            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append("<html");
            stringBuilder.Append(" xmlns:v=\"urn:schemas-microsoft-com:vml\"");
            stringBuilder.Append(" xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
            stringBuilder.Append(" xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
            stringBuilder.Append(" xmlns=\"http://www.w3.org/TR/REC-html40\">");

            stringBuilder.Append("<head>");
            // This sheet applies only when printing. Report rows use its classes: mx for data
            // cells, mh for header cells, head for the descriptor cell, tr for the bordered title
            // and bd1 for the chart table. The color values are pasted in without escaping, so
            // they must already be valid CSS.
            stringBuilder.Append("<style type=\"text/css\" media=\"Print\">");
            stringBuilder.Append(@".border{border-width:0.5pt; border-style:solid;}");
            stringBuilder.Append(@".mx{background:" + displayInfo.BackColorEven + ";}");
            stringBuilder.Append(@".my{background:" + displayInfo.BackColorOdd + ";}");
            stringBuilder.Append(@".hx{height:" + displayInfo.Line + ";" + "}");
            stringBuilder.Append(@".mh{background:" + displayInfo.BackColorHeader + ";}");
            stringBuilder.Append("input.n2{background:" + displayInfo.BackColorHeader + ";border:0px;}");
            stringBuilder.Append(@".mt{background:" + displayInfo.BackColorTitle + ";}");
            stringBuilder.Append("input.n3{background:" + displayInfo.BackColorTitle + ";border:0px;}");
            stringBuilder.Append(@".head{height:60px;background:" + displayInfo.BackColorHeader + ";}");
            stringBuilder.Append(@".tr{border-bottom:solid " + displayInfo.BackColorTitle + ";}");
            stringBuilder.Append(@".bd1{background:" + displayInfo.BackColorOdd + ";}");


            stringBuilder.Append("</style>");

            // A PrintDateColor of 1 gives the empty span below a color style; any other value
            // leaves its style attribute empty.
            string dateColor = "";
            if (displayInfo.PrintDateColor == 1)
            {
                dateColor = "color:#0094ff";
            }

            // This sheet applies to every medium. Its @page rule sets landscape paper, equal 20pt
            // margins and the header and footer margins.
            stringBuilder.Append("<style type=\"text/css\">");
            stringBuilder.Append("body{text-align:right}");
            stringBuilder.Append("p.MsoHeader{tab-stops:396.0pt center 828.0pt right; }");
            stringBuilder.Append("p.MsoFooter{tab-stops:396.0pt center 828.0pt right; }");
            stringBuilder.Append("@page{mso-footer-data:\"&Cand;&P$ &A\\000A\"; margin:20.0pt 20.0pt 20.0pt 20.0pt; mso-header-margin:15.0pt; mso-footer-margin:20.0pt; mso-paper-source:0; size:landscape; }");
            stringBuilder.Append("</style>");

            stringBuilder.Append("<body>");
            stringBuilder.Append(GetBodyPrefix());
            stringBuilder.Append("<div align=\"center\">");
            // The class is the page size name ("A4" or "A5"), and the width follows logoWidth.
            stringBuilder.Append("<div style=\"width:" + logoWidth + "pt;text-align:left;\" class=\"" + pageSize + "\">");
            // The image path is SoftwareSetup.UserPassword joined directly to "PrintLogo.png", so
            // any folder separator must already be part of that value.
            stringBuilder.Append("<img src=\"" + Launcher2.SoftwareSetup.UserPassword + "PrintLogo.png\"/></div>");
            stringBuilder.Append(stringB);
            stringBuilder.Append("<div align=\"center\" style=\"width:" + logoWidth + "pt;text-align:right;\" class=\"" + pageSize + "\"><span style=\"" + dateColor + "\"></span></div>");
            stringBuilder.Append("</div>");
            // This div and table are not closed here. The report builders append their cells and
            // rows into this table before the footer.
            stringBuilder.Append("<div align=\"center\">");
            stringBuilder.Append("<table border=\"0\">");
            stringBuilder.Append("<tr>");
            // Only a PrintDate of 2 adds the two date cells: today's localized date and
            // DateTime.Now as yyyy/MM/dd, both with localized digits. Any other value leaves this
            // row empty.
            if (displayInfo.PrintDate == 2)
            {
                stringBuilder.Append("<td align=\"center\" colspan=\"" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(DateTime.Today)) + "</td>");
                stringBuilder.Append("<td colspan=\"" + PersianDateUtils.PersianDateHelper.LocalizeNumber(DateTime.Now.ToString("yyyy/MM/dd"))+ "</td>");
            }
            stringBuilder.Append("</tr>");

            stringBuilder.Append("</table>");



            return stringBuilder.ToString();

        }
        /// <summary>
        /// Produces a report with a title and a chart but no data table. textList.Count sets the
        /// title's column span, and BuildChartSection reads textList[1] and [2], so textList needs
        /// at least three entries. dataPoints must not be empty when chartDateType is 1 to 5.
        /// </summary>
        public static string BuildChartReport(string titleText, List<string> textList, List<ChartData> dataPoints, bool showLogo, ChartModel chartModel, int chartDateType)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string textAlign;
            Font[] logoFontList;
            StringBuilder stringBuilder = new StringBuilder();

            //HTML
            stringBuilder.Append(BuildPageHeader(showLogo, out logoFontList, out textAlign));

            int columnNum = textList.Count;

            // The descriptor for fonts[4] fills the head cell, which gets its height and
            // background from the head class.
            stringBuilder.Append("<td class=\"head\" align=\"left\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(logoFontList[4]) + "</td>");

            stringBuilder.Append("<tr>");
            // The title spans every column, and the tr class draws its bottom border in the title
            // color.
            stringBuilder.Append("<td align=\"center\"  class=\"tr\" colspan=\"" + columnNum.ToString() + "\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(titleText)) + "</td>");
            stringBuilder.Append("</tr>");
            stringBuilder.Append("<tr>");

            // Nothing here checks that dataPoints is non-empty, unlike BuildTableChartReport.
            stringBuilder.Append(BuildChartSection(textList, dataPoints, chartModel, chartDateType, showLogo));

            // Read is called only after the header and chart were built from the same object, so
            // only the Tel and Address checks below see its state after this call.
            displayInfo.Read();
            // A setting of 3 for Tel or Address puts it in this bottom line. The phone uses
            // fonts[1] and gets localized digits; the address uses fonts[2] and is left as given.
            // Each part is followed by a spacer.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string outText = "";
                if (displayInfo.Tel == 3)
                {
                    outText += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + "　　";
                }
                if (displayInfo.Address == 3)
                {
                    outText += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[2], displayInfo.AddressText) + "　　";
                }

                stringBuilder.Append("<div align=\"right\"");
                stringBuilder.Append("<table border=\"0\">");
                stringBuilder.Append("<tr>");
                stringBuilder.Append("<td  align=\"center\">" + outText + "</td>");
                stringBuilder.Append("</tr>");
                stringBuilder.Append("</table>");
            }
            // The variable named textAlign holds the font-size style returned by BuildPageHeader,
            // for example "font-size:6pt" on A4.
            stringBuilder.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(textAlign));
            stringBuilder.Append("</div>");

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Adds a header row from textList, one row for each dataTableList entry and an optional
        /// total row. The chart follows only when dataPoints has items, and then the optional
        /// contact row and the footer.
        /// </summary>
        public static string BuildTableChartReport(string titleText, List<string> textList, List<string[]> dataTableList, string[] totalRow, bool showLogo, List<ChartData> dataPoints, ChartModel chartModel, int chartDateType)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string textAlign;
            Font[] logoFontList;
            StringBuilder stringBuilder = new StringBuilder();

            //HTML
            stringBuilder.Append(BuildPageHeader(showLogo,out logoFontList,out textAlign));

            int columnNum = textList.Count;

            stringBuilder.Append("<td class=\"head\" align=\"left\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(logoFontList[4]) + "</td>");
            stringBuilder.Append("<tr>");
            stringBuilder.Append("<td align=\"center\" colspan=\"" + columnNum.ToString() + "\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(titleText)) + "</td>");
            stringBuilder.Append("</tr>");
            stringBuilder.Append("<tr>");

            // Each textList entry becomes one header cell, so the number of columns follows
            // textList.Count.
            foreach (string text in textList)
            {
                stringBuilder.Append("<td class=\"mh\" align=\"center\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(text)) + "</td>");
            }
            stringBuilder.Append("</tr>");
            stringBuilder.Append("<tr>");

            // Every row is read up to the length of the first row, so each row must be at least as
            // long as dataTableList[0]. A shorter row throws IndexOutOfRangeException. An empty
            // list writes no rows and never reads [0].
            foreach (string[] dataTable in dataTableList)
            {
                stringBuilder.Append("<tr>");
                for (int i = 0; i < dataTableList[0].Length; i ++)
                {
                    // Cells that contain "<a" are written as they are, so link markup survives.
                    // Any other cell goes through LocalizeNumber.
                    if (dataTable[i] != null && dataTable[i].Contains("<a"))
                    {
                        stringBuilder.Append("<td class=\"mx\" align=\"center\">" + dataTable[i] + "</td>");
                    }
                    else
                    {
                        stringBuilder.Append("<td class=\"mx\" align=\"center\">" + PersianDateUtils.PersianDateHelper.LocalizeNumber(dataTable[i]) + "</td>");
                    }
                }

                stringBuilder.Append("</tr>");
            }

            // totalRow[0] is the label. Every later entry that is not "" gets its own cell, and
            // the label spans the remaining columns. For example, with 5 columns and
            // {"Sum","","","120","45"}, celSpan is 2, the label spans 3 and two value cells
            // follow. If celSpan reaches columnNum, no total row is written.
            if (totalRow != null)
            {
                int celSpan = 0;

                // The loop starts at 1 so the label is not counted. A null entry differs from "",
                // so it counts as a cell.
                for (int p = 1; p < totalRow.Length; p++)
                {
                    if (totalRow[p] != "")
                    {
                        celSpan = celSpan + 1;
                    }
                }

                if (columnNum - celSpan > 0)
                {
                    stringBuilder.Append("<td class=\"mx\" align=\"center\" colspan=\"" + (columnNum - celSpan).ToString() + "\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(totalRow[0])) + "</td>");
                    for (int q = 1; q < totalRow.Length; q++)
                    {
                        if (totalRow[q] != "")
                        {
                            stringBuilder.Append("<td class=\"mx\" align=\"center\">" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(totalRow[q])) + "</td>");
                        }
                    }
                    stringBuilder.Append("</tr>");
                }
            }

            stringBuilder.Append("</tr>");
            // Skipping the section for an empty list also avoids BuildChartSection's direct read
            // of the last element.
            if (dataPoints.Count > 0)
            {
                stringBuilder.Append(BuildChartSection(textList, dataPoints, chartModel, chartDateType, showLogo));
            }

            // Same rule as in BuildChartReport, but here the contact text goes into a row of the
            // open table.
            displayInfo.Read();
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string outText = "";
                if (displayInfo.Tel == 3)
                {
                    outText += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + "　　";
                }
                if (displayInfo.Address == 3)
                {
                    outText += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(logoFontList[2], displayInfo.AddressText) + "　　";
                }

                stringBuilder.Append("<tr>");
                stringBuilder.Append("<td align=\"center\">" + outText + "</td>");
                stringBuilder.Append("</tr>");
            }

            stringBuilder.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(textAlign));
            stringBuilder.Append("</div>");


            return stringBuilder.ToString();

        }
        /// <summary>
        /// Builds a table headed by list[1] and list[2], with one row for each data point: a label
        /// cell and the amount. chartDateType picks the label: 1 the localized date, 2 the month, 3
        /// the season, 4 the year, 5 the text. Any other value leaves only the heading and an empty
        /// tbody. Amounts use ToString with the current culture.
        /// </summary>
        private static string BuildChartSection(List<string> list,List<ChartData> dataPoints,ChartModel chartModel, int chartDateType, bool showLogo)
        {
            string tableHtml = "<thead><tr><th>" + list[1] + "</th><th>" + list[2] + "</th></tr></thead><tbody>";
            // Each branch writes the first Count-1 rows in a loop and then writes the last row
            // separately with the same markup. An empty dataPoints therefore throws
            // ArgumentOutOfRangeException for types 1 to 5.
            if (chartDateType == 1)
            {
                for (int i = 0; i < dataPoints.Count - 1; i++)
                {
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(dataPoints[i].date)) + "</th><td>" + dataPoints[i].amount.ToString() +"</td></tr>" ;
                }
                tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(dataPoints[dataPoints.Count-1].date)) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
            }
            else if (chartDateType == 2)
            {
                // A DateLanguage of 1 formats the month with SpellHundredsWithTail; any other
                // value uses SpellHundredsWithTeens.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < dataPoints.Count-1; i++)
                    {
                        tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellHundredsWithTail(dataPoints[i].month)) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                    }
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellHundredsWithTail(dataPoints[dataPoints.Count - 1].month)) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
                }
                else
                {
                    for (int i = 0; i < dataPoints.Count-1; i++)
                    {
                        tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellHundredsWithTeens(dataPoints[i].month)) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                    }
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellHundredsWithTeens(dataPoints[dataPoints.Count - 1].month)) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
                }
            }
            else if (chartDateType == 3)
            {
                // A DateLanguage of 1 formats the season with SpellTensWithUnits; any other value
                // uses SpellTensWithOnes.
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < dataPoints.Count - 1; i++)
                    {
                        tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellTensWithUnits(dataPoints[i].season)) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                    }
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellTensWithUnits(dataPoints[dataPoints.Count - 1].season)) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
                }
                else
                {
                    for (int i = 0; i < dataPoints.Count - 1; i++)
                    {
                        tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellTensWithOnes(dataPoints[i].season)) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                    }
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.SpellTensWithOnes(dataPoints[dataPoints.Count - 1].season)) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
                }
            }
            else if (chartDateType == 4)
            {
                // The year is turned into text first so that LocalizeNumber can change its digits.
                for (int i = 0; i < dataPoints.Count - 1; i ++)
                {
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(dataPoints[i].year.ToString()) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                }
                tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(dataPoints[dataPoints.Count - 1].year.ToString()) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
            }
            else if (chartDateType == 5)
            {
                for (int i = 0; i < dataPoints.Count - 1; i++)
                {
                    tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(dataPoints[i].text) + "</th><td>" + dataPoints[i].amount.ToString() + "</td></tr>";
                }
                tableHtml = tableHtml + "<tr><th>" + PersianDateUtils.PersianDateHelper.LocalizeNumber(dataPoints[dataPoints.Count - 1].text) + "</th><td>" + dataPoints[dataPoints.Count - 1].amount.ToString() + "</td></tr>";
            }
            tableHtml = tableHtml + "</tbody>";

            // This fixed color map for the series data1 to data4 goes only into the div's
            // data-colors attribute, not into the c3.generate call.
            string colors = @",colors:{data1:'red', data2:'yellow', data3: 'blue', data4: 'green'}";
            string js = "";
            // Pie3D is drawn as a plain Pie, with the cylinder text added to the options.
            // chartModel is an enum passed by value, so the caller's variable does not change.
            if (chartModel == ChartModel.Pie3D)
            {
                js = "cylinder(angle : 45)";
                chartModel = ChartModel.Pie;
            }

            // The font follows the page size, as in BuildPageHeader: Fonts[4] on A4 and Fonts[9]
            // when showLogo is false. A size of 10 and a name N gives "10px N'".
            string font = Utils.DisplayData.Fonts[4].Size.ToString() + "px " + Utils.DisplayData.Fonts[4].Name + "'";
            if (!showLogo)
            {
                font = Utils.DisplayData.Fonts[9].Size.ToString() + "px " + Utils.DisplayData.Fonts[9].Name + "'";
            }

            // js and the same font string for the title, subtitle, axis category and axis title
            // are joined into a single string, which goes into the data-options attribute.
            string chartOptions = @".." + js + "',titleFont:'" + font + "'" + ",subTitleFont:'" + font + "'" + ",axisCategoryFont:'" + font + "'" + ",axisTitleFont:'" + font + "'";

            // Returns a single table row. Its cell holds the div with id 'chart', which wraps the
            // data table, followed by a script that draws a chart of type chartModel.ToString()
            // with tooltips off. The id is fixed, so every call writes the same id.
            return "<tr align=\"center\"><td align=\"center\"><div id='chart' data-colors=\"" + colors + "\" data-options=\"" + chartOptions +
                "\"><table border=\"0\" align=\"center\" class=\"bd1\">" + tableHtml + "</table></div><script>c3.generate({data:{type: '" + chartModel.ToString() + "'},tooltip:{show:false},bindto:'#chart'});</script></td></tr>";
        }
    }
}
