/*
 * Builds printable HTML pages from display settings and chart data: a statistics chart page, and a
 * table page with an optional summary row and chart. BuildReportHeader runs first for both pages.
 * It picks one of two font sets and layouts and writes the style block, the logo and the date row,
 * then leaves the outer table open. BuildChartDocument and BuildTableDocument append their rows to
 * that open table. If there is data, they add the script from BuildChartScript, then an optional
 * phone and address row, and close the table. Both read shared settings from Utils.DisplayData, so
 * output follows whatever those settings hold when the call is made.
 */
using System;
using System.Text;
using ValdaLor.Classes;
using System.Drawing;
using ValdaLor.Code;

namespace ChartReports
{
    /// <summary>
    /// 打印生成静态页代码。
    /// </summary>
    internal class ChartReportBuilder : ReportBase
    {
        /// <summary>
        /// Closing tag for a table row, used after the header row fragment in BuildReportHeader.
        /// </summary>
        private static string GetRowEnd()
        {
            return "</tr>";
        }

        /// <summary>
        /// 得到包含表头的Html部分的代码。
        /// </summary>
        /// <param name="isA4">是否是A4大小。</param>
        /// <param name="fonts">字体集合。</param>
        /// <param name="borderWidth">边框宽度。</param>
        public static string BuildReportHeader(bool isA4, out Font[] fonts, out string borderWidth)
        {
            // Every style color, font, logo size and date choice comes from this shared display
            // object, so the header reflects the settings at the time of the call.
            DisplayInfo di = Utils.DisplayData;

            // Copies five fonts into a fresh array so callers get a fixed layout: index 1 for
            // phone, 2 for address, 3 for titles and cells, 4 for the separator line.
            fonts = new Font[5];
            fonts[0] = di.Fonts[0];
            fonts[1] = di.Fonts[1];
            fonts[2] = di.Fonts[2];
            fonts[3] = di.Fonts[3];
            fonts[4] = di.Fonts[4];

            string tableWidth = "770";
            borderWidth = "2";

            string logoSize = di.LogoSizeA4;
            string align = "left";
            // The non-A4 branch replaces the whole set with fonts 5–9 and narrows the page: 580
            // wide instead of 770, border "1" instead of "2", the A5 logo size, and right
            // alignment.
            if (!isA4)
            {
                fonts[0] = di.Fonts[5];
                fonts[1] = di.Fonts[6];
                fonts[2] = di.Fonts[7];
                fonts[3] = di.Fonts[8];
                fonts[4] = di.Fonts[9];

                tableWidth = "580";
                borderWidth = "1";
                logoSize = di.LogoSizeA5;
                align = "right";
            }
            string logoHtml = qTbKgcEsK3(fonts, logoSize);

            StringBuilder sb = new StringBuilder();
            sb.Append(@"<html>
<head>
<title>ValdaLor Printing</title>
<style type=""text/css"">");

            sb.Append(StringLookup.C0UM007GvWi(46950));
            sb.Append(@".driving-even td{background-color:" + di.BackColorEven + @";}");
            sb.Append(@".driving-odd td{background-color:" + di.BackColorOdd + @";}");
            sb.Append(@".driving-line td{background-color:" + di.Line + @";}");
            sb.Append(StringLookup.C0UM007GvWi(613320));
            sb.Append(StringLookup.C0UM007GvWi(613398));
            sb.Append(StringLookup.C0UM007GvWi(613476));
            sb.Append(StringLookup.C0UM007GvWi(50386));
            sb.Append(StringLookup.C0UM007GvWi(47504) + di.BackColorHeader + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(613698) + di.BackColorHeader + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(47608) + di.BackColorTitle + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(613786) + di.BackColorTitle + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(50638));
            sb.Append(StringLookup.C0UM007GvWi(613838) + di.BackColorHeader + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(613890) + di.BackColorTitle + StringLookup.C0UM007GvWi(47596));
            sb.Append(StringLookup.C0UM007GvWi(613978) + di.BackColorOdd + StringLookup.C0UM007GvWi(47596));

            sb.Append(StringLookup.C0UM007GvWi(47700));

            // The date color stays empty unless PrintDateColor is 1, in which case the date cell
            // uses yellowgreen.
            var dateColor = "";
            if (di.PrintDateColor == 1)
            {
                dateColor = "yellowgreen";
            }

            sb.Append(StringLookup.C0UM007GvWi(614070));
            sb.Append(GetRowEnd());
            sb.Append(StringLookup.C0UM007GvWi(614192));
            sb.Append(StringLookup.C0UM007GvWi(47922));

            // Writes the row holding the logo, using the alignment and width chosen above, so A4
            // output is left-aligned at 770 and the other output right-aligned at 580.
            sb.Append(StringLookup.C0UM007GvWi(48094) + align + StringLookup.C0UM007GvWi(48120) + tableWidth + StringLookup.C0UM007GvWi(48320) + AppState.RQ1PWqI6Sf + StringLookup.C0UM007GvWi(48364));
            sb.Append(StringLookup.C0UM007GvWi(48420) + logoHtml + StringLookup.C0UM007GvWi(48516));
            sb.Append(StringLookup.C0UM007GvWi(48094) + align + StringLookup.C0UM007GvWi(48120) + tableWidth + StringLookup.C0UM007GvWi(48530) + dateColor + StringLookup.C0UM007GvWi(48542));
            // The current date and time are printed only when PrintDate is 2; otherwise the date
            // cell is written empty.
            if (di.PrintDate == 2)
            {
                sb.Append(StringLookup.C0UM007GvWi(48550) + DateFormatter.twHK7fFZmF(DateFormatter.XAZKr0fpOt(DateTime.Today)) + StringLookup.C0UM007GvWi(48586) + DateFormatter.twHK7fFZmF(DateTime.Now.ToString("T")));
            }
            sb.Append(StringLookup.C0UM007GvWi(48516));
            sb.Append(StringLookup.C0UM007GvWi(48616));

            // The returned HTML leaves the document, body and layout table open, so every caller
            // must append rows and then close them itself.
            return sb.ToString();
        }

        /// <summary>
        /// 得到图形打印的Html的代码。
        /// </summary>
        /// <param name="chartType">统计汇总分析的图形分类。</param>
        /// <param name="xLength">条目个数。</param>
        /// <param name="haveData">有数据吗？</param>
        public static string BuildChartDocument(string chartType, System.Collections.Generic.List<string> xLength, System.Collections.Generic.List<ChartData> chartData, bool haveData, ValdaLor.Classes.Chart.ChartModel model, int chartStype)
        {
            DisplayInfo di = Utils.DisplayData;

            string iBase64;
            Font[] fonts;
            StringBuilder sb = new StringBuilder();
            // haveData is passed as isA4, so true selects the 770-wide, left-aligned layout with
            // fonts 0–4. The border width comes back in iBase64 and is only used at the end, in
            // w0ZKwbqDK9.
            sb.Append(BuildReportHeader(haveData, out fonts, out iBase64));

            // The title row spans one column per entry in xLength.
            int length = xLength.Count;
            sb.Append(@"<tr class='driving-line'><td height='1' valign='top' align='center'>" + XjLKyPc4Z4(fonts[4]) + @"</td></tr>");//第标题分割线行
            sb.Append(@"<tr class='driving-header2'><td height='12' background='images/main_08.jpg' colspan='" + length.ToString() + @"' valign='top' align='center'>" + uY3KhSuAcP(fonts[3], DateFormatter.twHK7fFZmF(chartType)) + @"</td></tr>");//图标行

            sb.Append(@"<tr valign='top'><td align='center'>");
            // The chart script is added only when there is at least one data point, because
            // BuildChartScript reads the last element of chartData.
            if (chartData.Count > 0)
            {
                sb.Append(BuildChartScript(xLength, chartData, model, chartStype, haveData));
            }
            di.Read();
            // A value of 3 for Tel or Address puts that text in its own row. The open cell is
            // closed first, and a new centered cell is opened after it, so the closing tags at the
            // end still match.
            if (di.Tel == 3 || di.Address == 3)
            {
                String tel = "";
                if (di.Tel == 3)
                {
                    tel += uY3KhSuAcP(fonts[1], DateFormatter.twHK7fFZmF(di.TelText)) + "&nbsp;";
                }
                if (di.Address == 3)
                {
                    tel += uY3KhSuAcP(fonts[2], di.AddressText) + "&nbsp;";
                }
                sb.Append(@"</td></tr>");
                sb.Append(@"<tr class='driving-tel'><td height='19' valign='top' align='left'>" + tel + @"</td></tr>");//第label行
                sb.Append(@"<tr valign='top'><td align='center'>");
            }

            // Closes the open cell, table, body and document; every path through this method ends
            // here.
            sb.Append(w0ZKwbqDK9(iBase64));
            sb.Append(@"</td></tr></table></body></html>");
            return sb.ToString();
        }

        /// <summary>
        /// 得到求和打印的Html的代码。
        /// </summary>
        /// <param name="chartType">统计汇总分析的图形分类。</param>
        /// <param name="xLength">条目个数。</param>
        /// <param name="otherName">Other行。</param>
        /// <param name="summaryName">查询条件截取完成的字符串。</param>
        /// <param name="haveData">有数据吗？</param>
        public static string BuildTableDocument(string chartType, System.Collections.Generic.List<string> xLength, System.Collections.Generic.List<string[]> otherName, string[] summaryName, bool haveData, System.Collections.Generic.List<ChartData> chartData, ValdaLor.Classes.Chart.ChartModel model, int chartStype)
        {
            DisplayInfo di = Utils.DisplayData;

            string iBase64;
            Font[] fonts;
            StringBuilder sb = new StringBuilder();
            // Same header call as the chart page: haveData picks the layout and fonts, and the
            // border width returns in iBase64.
            sb.Append(BuildReportHeader(haveData, out fonts, out iBase64));

            int count = xLength.Count;
            sb.Append(@"<tr class='driving-line'><td height='1' valign='top' align='center'>" + XjLKyPc4Z4(fonts[4]) + @"</td></tr>");//第标题分割线行

            sb.Append(StringLookup.C0UM007GvWi(614238));

            sb.Append(@"<tr class='driving-header2'><td background='images/main_08.jpg' colspan='" + count.ToString() + @"' valign='top' align='center'>" + uY3KhSuAcP(fonts[3], DateFormatter.twHK7fFZmF(chartType)) + @"</td></tr>");//图标行

            sb.Append(StringLookup.C0UM007GvWi(48816));
            // One header cell per entry in xLength, each 90pt wide and written with the title
            // font.
            foreach (string str in xLength)
            {
                sb.Append(@"<td width='90pt' align='center'>" + uY3KhSuAcP(fonts[3], DateFormatter.twHK7fFZmF(str)) + @"</td>");
            }
            sb.Append(@"</tr>");//带框边的标题行

            sb.Append(@"<tr>");//边框行
            // Each row emits as many cells as the first row has, so every row in otherName must be
            // at least that long.
            foreach (string[] otherData in otherName)
            {
                sb.Append(@"<tr>");
                for (int i = 0; i < otherName[0].Length; i++)
                {
                    // A cell value containing align='right' is treated as attributes for the td
                    // tag and gets a blank body. Any other value, including null, is shown as
                    // right-aligned text.
                    if (otherData[i] != null && otherData[i].Contains("align='right'"))
                    {
                        sb.Append(@"<td" + otherData[i] + @">" + "&nbsp;</td>");
                    }
                    else
                    {
                        sb.Append(@"<td" + " align='right'" + @">" + DateFormatter.twHK7fFZmF(otherData[i]) + @"&nbsp;</td>");
                    }
                }
                sb.Append(@"</tr>");
            }

            // Builds the totals row. summaryName[0] is a label, and each non-empty entry after it
            // becomes its own right-aligned cell.
            if (summaryName != null)
            {
                // Counts non-empty totals after the label. Example: with 5 columns and {"Total",
                // "", "12", "34"}, summaryCount is 2, so the label spans 3 columns and is followed
                // by two cells for 12 and 34.
                int summaryCount = 0;
                for (int i = 1; i < summaryName.Length; i++)
                {
                    if (summaryName[i] != "")
                    {
                        summaryCount++;
                    }
                }

                // If the totals fill every column or more, the span would be zero or less, so the
                // row is left out entirely.
                if (count - summaryCount > 0)
                {
                    sb.Append(@"<tr>");
                    sb.Append(@"<td colspan='" + (count - summaryCount).ToString() + "' align='right'>" + uY3KhSuAcP(fonts[3], DateFormatter.twHK7fFZmF(summaryName[0])) + @"&nbsp;</td>");
                    for (int i = 1; i < summaryName.Length; i++)
                    {
                        if (summaryName[i] != "")
                        {
                            sb.Append(@"<td align='right'>" + uY3KhSuAcP(fonts[3], DateFormatter.twHK7fFZmF(summaryName[i])) + @"&nbsp;</td>");
                        }
                    }
                    sb.Append(@"</tr>");
                }
            }

            sb.Append(StringLookup.C0UM007GvWi(48866));

            // As on the chart page, the script is only built when chartData has items, since the
            // builder reads its last element.
            if (chartData.Count > 0)
            {
                sb.Append(BuildChartScript(xLength, chartData, model, chartStype, haveData));
            }
            di.Read();
            if (di.Tel == 3 || di.Address == 3)
            {
                String tel = "";
                if (di.Tel == 3)
                {
                    tel += uY3KhSuAcP(fonts[1], DateFormatter.twHK7fFZmF(di.TelText)) + "&nbsp;";
                }
                if (di.Address == 3)
                {
                    tel += uY3KhSuAcP(fonts[2], di.AddressText) + "&nbsp;";
                }
                sb.Append(@"</td></tr>");
                sb.Append(@"<tr class='driving-tel'><td height='19' valign='top' align='left'>" + tel + @"</td></tr>");//第label行
                sb.Append(@"<tr valign='top'><td align='center'>");
            }

            // Same closing sequence as BuildChartDocument, using the border width returned by the
            // header.
            sb.Append(w0ZKwbqDK9(iBase64));

            sb.Append(@"</td></tr></table></body></html>");
            return sb.ToString();
        }

        /// <summary>
        /// 得到数据的数组字符串。
        /// </summary>
        /// <param name="xLength">横坐标的字符串集合。</param>
        /// <param name="chartData">图形数据的集合。</param>
        /// <param name="model">图形模型。</param>
        /// <param name="chartType">图形显示方式。</param>
        /// <param name="haveData">有数据吗？</param>
        private static string BuildChartScript(System.Collections.Generic.List<string> xLength, System.Collections.Generic.List<ChartData> chartData, ValdaLor.Classes.Chart.ChartModel model, int chartType, bool haveData)
        {
            // Starts the data literal with xLength[1] and xLength[2], so xLength needs at least
            // three entries. Example with two points: "['M','A'" becomes
            // "['M','A',['Jan',10,'#FFD700'],['Feb',20,'#40E0D0']]".
            string data = @"['" + xLength[1] + @"','" + xLength[2] + @"'";
            // chartType decides which ChartData field labels each point: 1 date, 2 month, 3
            // season, 4 year, 5 text. Every point except the last gets '#FFD700', the last gets
            // '#40E0D0', and the last point also closes the outer bracket.
            if (chartType == 1)
            {
                for (int i = 0; i < chartData.Count - 1; i++)
                {
                    data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.XAZKr0fpOt(chartData[i].date)) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                }
                data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.XAZKr0fpOt(chartData[chartData.Count - 1].date)) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
            }
            else if (chartType == 2)
            {
                // For months and seasons, DateLanguage 1 selects one formatter and any other value
                // selects the other; the color and bracket layout stay the same.
                if (Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < chartData.Count - 1; i++)
                    {
                        data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.bYWxgQs8cB(chartData[i].month)) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                    }
                    data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.bYWxgQs8cB(chartData[chartData.Count - 1].month)) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
                }
                else
                {
                    for (int i = 0; i < chartData.Count - 1; i++)
                    {
                        data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.xxixG177IB(chartData[i].month)) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                    }
                    data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.xxixG177IB(chartData[chartData.Count - 1].month)) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
                }
            }
            else if (chartType == 3)
            {
                if (Utils.DisplayData.DateLanguage == 1)
                {
                    for (int i = 0; i < chartData.Count - 1; i++)
                    {
                        data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.Pvpx3TdpEl(chartData[i].season)) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                    }
                    data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.Pvpx3TdpEl(chartData[chartData.Count - 1].season)) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
                }
                else
                {
                    for (int i = 0; i < chartData.Count - 1; i++)
                    {
                        data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.gm2xRIxLZa(chartData[i].season)) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                    }
                    data += @",['" + DateFormatter.twHK7fFZmF(DateFormatter.gm2xRIxLZa(chartData[chartData.Count - 1].season)) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
                }
            }
            else if (chartType == 4)
            {
                for (int i = 0; i < chartData.Count - 1; i++)
                {
                    data += @",['" + DateFormatter.twHK7fFZmF(chartData[i].year.ToString()) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                }
                data += @",['" + DateFormatter.twHK7fFZmF(chartData[chartData.Count - 1].year.ToString()) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
            }
            else if (chartType == 5)
            {
                for (int i = 0; i < chartData.Count - 1; i++)
                {
                    data += @",['" + DateFormatter.twHK7fFZmF(chartData[i].text) + @"'," + chartData[i].amount.ToString() + @",'#FFD700']";
                }
                data += @",['" + DateFormatter.twHK7fFZmF(chartData[chartData.Count - 1].text) + @"'," + chartData[chartData.Count - 1].amount.ToString() + @",'#40E0D0']]";
            }
            // scriptHead, like the other lookup fragments below, is placed verbatim around the
            // options and data in the returned script.
            string scriptHead = StringLookup.C0UM007GvWi(614390);
            string three = "";
            // Pie3D becomes "is3D:true" plus the plain Pie model, so the model name written into
            // the script is Pie and the 3D effect comes only from the option.
            if (model == ValdaLor.Classes.Chart.ChartModel.Pie3D)
            {
                three = "is3D:true,";
                model = ValdaLor.Classes.Chart.ChartModel.Pie;
            }

            // The chart text font follows the header's font choice: Fonts[4] when haveData is true
            // and Fonts[9] otherwise, the same font used for the separator line.
            string toolte = "textStyle:{fontSize:" + Utils.DisplayData.Fonts[4].Size.ToString() + @",fontName:'" + Utils.DisplayData.Fonts[4].Name + @"'}";
            if (!haveData)
            {
                toolte = "textStyle:{fontSize:" + Utils.DisplayData.Fonts[9].Size.ToString() + @",fontName:'" + Utils.DisplayData.Fonts[9].Name + @"'}";
            }
            // Fixed chart options: a 450×225 white chart with interactivity off, the title hidden,
            // and the same two colors as the data points. One text style is applied to the
            // tooltip, legend and both axes.
            string options = @"var options={" + three + @"title:'',tooltip:{" + toolte + @"},titlePosition:'none',legend:{" + toolte + @"},backgroundColor:'white',
enableInteractivity:false,
width:450,height:225,colors:['#FFD700','#40E0D0'],		
vAxis:{" + toolte + @"},
hAxis:{" + toolte + @"}};";

            // Puts the script together in a fixed order: lookup fragment, head, fragment, options,
            // fragment, data, fragment, model name, fragment. The fragments must stay in this
            // order for the data and options to land in the right places.
            return StringLookup.C0UM007GvWi(614784) + scriptHead + StringLookup.C0UM007GvWi(614876) + options + StringLookup.C0UM007GvWi(614920) + data + StringLookup.C0UM007GvWi(615270) + model.ToString() + StringLookup.C0UM007GvWi(615352);
        }
    }
}
