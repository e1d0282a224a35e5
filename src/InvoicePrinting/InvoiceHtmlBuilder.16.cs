/*
 * Builds one HTML report page as a string. BuildReportPage supplies the page opening, the five
 * fonts and a style script. Then comes a table: a title row across all columns, the column
 * headers, an optional leading row, the data rows, an optional subtotal row and optional
 * label/value pairs. After the table an optional phone/address line may follow, and
 * BuildFooterHtml closes the page with the same style script.
 */
using System.Collections.Generic;
using System.Text;

namespace InvoicePrinting
{
    internal class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildReport
            (string _overTite, List<string> _th, List<string[]> _m, string[] _sub, bool _twoline, string[] _afterth, string[] _obb)
        {
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;
            string stylescript = "";
            System.Drawing.Font[] _font = new System.Drawing.Font[5];
            StringBuilder sb = new StringBuilder();
            // BuildReportPage replaces the _font array and stylescript through its out parameters,
            // so it must run before any font is used and before the footer is built.
            sb.Append(BuildReportPage(_twoline, out _font, out stylescript));
            // The header count is the base for every colspan below, so each extra row is as wide
            // as the header row.
            int iCount = _th.Count;
            sb.Append("<table class='headsTable' align='center'><tr><th>" + DescribeFont(_font[4]) + "</span>");
            sb.Append("</th></tr><thead>");
            sb.Append("<tr class=\"item-row\"><td class=\"item-cost\" colspan='" + iCount + "'>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_overTite)) + "</td></tr>");
            sb.Append("<tr>");
            foreach (string s in _th)
            {
                sb.Append("<th>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(s)) + "</th>");
            }
            sb.Append("</tr>");
            sb.Append("</thead>");

            if (_afterth != null)
            {
                // _afterth[0] is a label spanning the columns not taken by the remaining entries.
                // For example, 5 headers and 3 entries give a label spanning 3 columns followed by
                // 2 cells. The row is left out when the entries would fill every column.
                int count = _afterth.Length - 1;
                if (iCount - count > 0)
                {
                    sb.Append("<tr><td class=\"blank-rem\" colspan='" + (iCount - count) + "'>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_afterth[0])) + "</td>");
                    for (int i = 1; i < _afterth.Length; i++)
                    {
                        sb.Append("<th>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_afterth[i])) + "</th>");
                    }
                    sb.Append("</tr>");
                }
            }

            for (int i = 0; i < _m.Count; i++)
            {
                sb.Append("<tr>");
                // Every row is read to the width of the first row, so each row needs at least that
                // many cells.
                for (int k = 0; k < _m[0].Length; k++)
                {
                    sb.Append("<td>" + Helpers.HtmlEncoder.Encode(_m[i][k]) + "</td>");
                }
                sb.Append("</tr>");
            }

            if (_sub != null)
            {
                int count = 0;
                // Empty entries after the label get no cell and widen the label instead. For 4
                // headers and {"Total","","10","20"}, the count is 2, so the label spans 2
                // columns.
                for (int i = 1; i < _sub.Length; i++)
                {
                    if (_sub[i] != "")
                    {
                        count++;
                    }
                }
                if (iCount - count > 0)
                {
                    sb.Append("<tr><td class=\"\" colspan='" + (iCount - count) + "'>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_sub[0])) + "</td>");
                    for (int i = 1; i < _sub.Length; i++)
                    {
                        if (_sub[i] != "")
                        {
                            sb.Append("<td>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_sub[i])) + "</td>");
                        }
                    }

                    sb.Append("</tr>");
                }
            }

            if (_obb != null)
            {
                // The first half of _obb holds labels and the second half holds their values, so
                // entry i pairs with entry i + Length/2. For {"Tax","Due","5","15"} this gives
                // Tax/5 and Due/15. With an odd length, the last entry is not used.
                for (int i = 0; i < _obb.Length / 2; i++)
                {
                    sb.Append("<tr>");
                    sb.Append("<td class=\"\"" + " colspan='" + (iCount - 1) + "'>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_obb[i])) + "</td>");
                    sb.Append("<td>" + FormatFontTag(_font[3], Helpers.HtmlEncoder.Encode(_obb[i + _obb.Length / 2])) + "</td>");
                    sb.Append("</tr>");
                }
            }

            sb.Append("</table>");
            displayInfo.Read();
            // The contact line is added only when the phone or address setting equals 3.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string s = "";
                if (displayInfo.Tel == 3)
                {
                    s += FormatFontTag(_font[1], Helpers.HtmlEncoder.Encode(displayInfo.TelText)) + "&nbsp;&nbsp;&nbsp;";
                }
                if (displayInfo.Address == 3)
                {
                    s += FormatFontTag(_font[2], displayInfo.AddressText) + "&nbsp;&nbsp;&nbsp;";
                }
                sb.Append("<br/>");
                sb.Append("<div style='font-size:10px'>" + s + "</div>");
                sb.Append("<hr style= height:0px'/>");
            }
            sb.Append(BuildFooterHtml(stylescript));
            sb.Append("<br/>");
            return sb.ToString();
        }
    }
}
