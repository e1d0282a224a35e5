/*
 * Builds an HTML receipt page as one string from a title, a table of columns and rows, and
 * parallel label and value lists, with display settings read from Utils.DisplayData deciding which
 * parts appear. The ReceiptBuilder base class supplies the page start, fonts and footer that frame
 * the output. Content is added in a fixed order: title, date and header fields, optional narrow
 * columns, the detail table, descriptions, signature blocks, contact details and the footer. Each
 * row is emitted as its own small table, and optional cells are skipped rather than left empty.
 */
namespace InvoicePrinting
{
    #region

    using App.Printing;
    using ValdaLor.Code;
    using Helpers;
    using PrintConfig;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;

    #endregion

    /// <summary>
    /// Holds no state of its own and adds one static builder to ReceiptBuilder, whose static
    /// helpers do the font formatting and page framing.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        #region Methods

        /// <summary>
        /// Requires labels to have at least six entries (seven when the description is printed) and
        /// values at least ten (eleven for the description), since those indices are read without
        /// checks. Text from title, labels, values and rows goes through HtmlEncoder.Encode before
        /// it is placed in a cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildReceiptMarkup(string title, List<string> columns, List<string[]> rows, bool landscape, List<string> labels, List<string> values)
        {
            // The display settings are read once here, and every later show or hide decision in
            // this call comes from this same object.
            DisplayInfo displayInfo = Utils.DisplayData;
            string footer = "";
            // This array and the empty footer are placeholders only, because BuildReportPage must
            // assign both through its out parameters.
            Font[] fonts = new Font[5];

            StringBuilder html = new StringBuilder();
            // Returns the page start and sets the five fonts used below. Index 3 is used for
            // headings and labels, index 4 for body cells, and indices 1 and 2 for the telephone
            // and address lines.
            html.Append(ReceiptBuilder.BuildReportPage(landscape, out fonts, out footer));

            html.Append("<table>" + ReceiptBuilder.DescribeFont(fonts[4]) + "</table>");
            html.Append("<table><tr>");
            html.Append("<td width='120' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + "</td>");
            html.Append("</tr></table>");
            // The first label and value pair is printed only when FactorDate is 2. The second pair
            // is always printed.
            if (displayInfo.FactorDate == 2)
            {
                html.Append("<table><tr>");
                html.Append("<td width='70' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[0])) + "</td>");
                html.Append("<td width='100'>" + HtmlEncoder.Encode(values[0]) + "</td>");
                html.Append("</tr></table>");
            }
            html.Append("<table><tr>");
            html.Append("<td width='70' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + "</td>");
            html.Append("<td width='100'>" + HtmlEncoder.Encode(values[1]) + "</td>");
            html.Append("</tr></table>");
            // The last column of the next two rows takes the width the optional columns leave
            // unused. It starts at 8 and loses 2 for each of FactorDuration, FactorUnit and
            // FactorAmountFi that is 2, so all three on gives 8 - 6 = 2 and none gives 8.
            int width = 8;
            html.Append("<table><tr>");
            if (displayInfo.FactorDuration == 2)
            {
                html.Append("<td width='20' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[2])) + "</td>");
                width -= 2;
            }
            if (displayInfo.FactorUnit == 2)
            {
                html.Append("<td width='20' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[3])) + "</td>");
                width -= 2;
            }
            if (displayInfo.FactorAmountFi == 2)
            {
                html.Append("<td width='20' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[4])) + "</td>");
                width -= 2;
            }
            html.Append("<td width='" + width.ToString() + "' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[5])) + "</td>");
            html.Append("</tr></table>");
            // The two value rows use the same conditions as the label row above so that their
            // cells line up under the labels. values[2..5] go in the first row and values[6..9] in
            // the second.
            html.Append("<table><tr>");
            if (displayInfo.FactorDuration == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], "&nbsp;&nbsp;" + HtmlEncoder.Encode(values[2])) + "</td>");
            }
            if (displayInfo.FactorUnit == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[3])) + "</td>");
            }
            if (displayInfo.FactorAmountFi == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[4])) + "</td>");
            }
            html.Append("<td width='" + width.ToString() + "'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[5])) + "</td>");
            html.Append("</tr></table>");
            html.Append("<table><tr>");
            if (displayInfo.FactorDuration == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], "&nbsp;&nbsp;" + HtmlEncoder.Encode(values[6])) + "</td>");
            }
            if (displayInfo.FactorUnit == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[7])) + "</td>");
            }
            if (displayInfo.FactorAmountFi == 2)
            {
                html.Append("<td width='20'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[8])) + "</td>");
            }
            html.Append("<td width='" + width.ToString() + "'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(values[9])) + "</td>");
            html.Append("</tr></table>");
            // The width is reset and computed again for the detail table from FactorCount,
            // FactorTableName and FactorTableNo, using the same 8 minus 2 per enabled option.
            width = 8;
            if (displayInfo.FactorCount == 2)
            {
                width -= 2;
            }
            if (displayInfo.FactorTableName == 2)
            {
                width -= 2;
            }
            if (displayInfo.FactorTableNo == 2)
            {
                width -= 2;
            }
            html.Append("<table><tr>");
            // Only the four column names tested below produce a header cell. Any other name is
            // skipped, and three of the four also need their display flag set to 2.
            foreach (string column in columns)
            {
                if (column == "字段名7")
                    html.Append("<td width='" + width.ToString() + "' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>");
                else if (column == "名称7")
                {
                    if (displayInfo.FactorCount == 2)
                        html.Append("<td width='10' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>");
                }
                else if (column == "单名7")
                {
                    if (displayInfo.FactorTableName == 2)
                        html.Append("<td width='10' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>");
                }
                else if (column == "单号7")
                {
                    if (displayInfo.FactorTableNo == 2)
                        html.Append("<td width='10' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>");
                }
            }
            html.Append("</tr></table>");
            // An empty rows list emits no detail rows and never reads rows[0]. Otherwise each row
            // is walked up to the length of rows[0], so every row must be at least that long and
            // columns must have at least that many entries.
            for (int i = 0; i < rows.Count; i++)
            {
                html.Append("<table><tr>");
                for (int j = 0; j < rows[0].Length; j++)
                {
                    // Each cell is matched to its column by name, using the same tests as the
                    // header loop, so header cells and data cells drop out together and stay
                    // aligned.
                    if (columns[j] == "字段名7")
                        html.Append("<td width='" + width.ToString() + "' align='center'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + "</td>");
                    else if (columns[j] == "名称7")
                    {
                        if (displayInfo.FactorCount == 2)
                            html.Append("<td width='10'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + "</td>");
                    }
                    else if (columns[j] == "单名7")
                    {
                        if (displayInfo.FactorTableName == 2)
                            html.Append("<td width='10'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + "</td>");
                    }
                    else if (columns[j] == "单号7")
                    {
                        if (displayInfo.FactorTableNo == 2)
                            html.Append("<td width='10'>" + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + "</td>");
                    }
                }
                html.Append("</tr></table>");
            }
            // The description is added only when FactorDesc is 2 and values[10] is not empty. The
            // text is encoded first and then each "~" becomes a line break, so the inserted <br />
            // tags themselves are not escaped.
            if (displayInfo.FactorDesc == 2 && values[10] != "")
            {
                html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[6])) + "</td><td width='2'>&nbsp;&nbsp;</td><td width='100'>" + HtmlEncoder.Encode(values[10]).Replace("~", "<br />") + "</td></tr></table>");
            }
            // The constant description follows the same encode-then-split rule and is skipped when
            // ConstDesc is empty.
            if (displayInfo.FactorConstDesc == 2 && displayInfo.ConstDesc != "")
            {
                html.Append("<table><tr><td>" + HtmlEncoder.Encode(displayInfo.ConstDesc).Replace("~", "<br />") + "</td></tr></table>");
            }
            if (displayInfo.FactorSign == 2)
            {
                // Without a signature picture, six line breaks leave blank space for a handwritten
                // signature. When FactorSignPic is 2, an image whose source is
                // SignatureAssets.SignImageSuffix is used instead.
                string signImage = "<br /><br /><br /><br /><br /><br />";
                if (displayInfo.FactorSignPic == 2)
                {
                    signImage = "<img src='" + SignatureAssets.SignImageSuffix + "' height='40' width='80' border='0' /><br />";
                }
                // When the title contains this marker, the signature space goes under the first
                // signer. Otherwise it goes under the first signer when there is only one, and
                // under the second signer when there are two or more.
                if (title.Contains("签名顺序1"))
                {
                    // Signer names are read only from even positions in SignList (0, 2, 4, 6), two
                    // per row. A SignCount outside 1 to 4 adds no signature block.
                    if (displayInfo.SignCount == 1)
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br />" + signImage + "</td></tr></table>");
                    else if (displayInfo.SignCount == 2)
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br />" + signImage + "</td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br /></td></tr></table>");
                    else if (displayInfo.SignCount == 3)
                    {
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br />" + signImage + "</td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br /></td></tr></table>");
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + "<br /></td></tr></table>");
                    }
                    else if (displayInfo.SignCount == 4)
                    {
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br />" + signImage + "</td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br /></td></tr></table>");
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + "<br /></td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[6]) + "<br /></td></tr></table>");
                    }
                }
                else
                {
                    if (displayInfo.SignCount == 1)
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br />" + signImage + "</td></tr></table>");
                    else if (displayInfo.SignCount == 2)
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br /></td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br />" + signImage + "</td></tr></table>");
                    else if (displayInfo.SignCount == 3)
                    {
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br /></td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br />" + signImage + "</td></tr></table>");
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + "<br /></td></tr></table>");
                    }
                    else if (displayInfo.SignCount == 4)
                    {
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + "<br /></td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + "<br />" + signImage + "</td></tr></table>");
                        html.Append("<table><tr><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + "<br /></td><td width='2'>&nbsp;&nbsp;&nbsp;&nbsp;</td><td>" + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[6]) + "<br /></td></tr></table>");
                    }
                }
            }
            // This table is opened here and closed by the final append, with the optional contact
            // block and the footer inside it.
            html.Append("<table>");
            // The contact block appears when either Tel or Address is 3. Each present line is
            // followed by a break: the telephone in fonts[1] and the address in fonts[2],
            // telephone first.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string contact = "";
                if (displayInfo.Tel == 3)
                {
                    contact = contact + ReceiptBuilder.FormatFontTag(fonts[1], HtmlEncoder.Encode(displayInfo.TelText)) + "<br />";
                }
                if (displayInfo.Address == 3)
                {
                    contact = contact + ReceiptBuilder.FormatFontTag(fonts[2], displayInfo.AddressText) + "<br />";
                }
                html.Append("<tr><td></td></tr>");
                html.Append("<tr><td width='41'></td><td>" + contact + "</td>");
                html.Append("<table><tr><td></td></tr></table>");
            }
            // The footer text set by BuildReportPage is turned into HTML here, and the closing
            // tags after it end the table together with the body and html elements.
            html.Append(ReceiptBuilder.BuildFooterHtml(footer));
            html.Append("</table></body></html>");
            return html.ToString();
        }

        #endregion
    }
}
