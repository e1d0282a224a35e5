/*
 * Builds the HTML markup of a printed receipt as one string from a title, a column list, row cells
 * and two lists of labels and values read by position. Settings read once from Utils.DisplayData
 * decide which info rows, table columns, totals, notes, signature lines, contact line and date
 * appear. Most settings mean "show" when they equal 2, but phone and address use 3.
 * BuildHeaderHtml runs first and hands back the fonts and an attribute string that the later steps
 * use, and FormatFontTag wraps each piece of text in one of those fonts. All markup is appended in
 * page order to a single StringBuilder and returned.
 */
namespace InvoicePrinting {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using ValdaLor.Code;
    using HtmlEncoder = Helpers.HtmlEncoder;

    internal partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder {
        /// <summary>
        /// Labels and values are read by fixed index up to 18. Both lists must be long enough for
        /// every index the current settings reach, or List indexing throws
        /// ArgumentOutOfRangeException. Each rows entry is indexed by column position, so it must
        /// hold at least columns.Count cells. printMode 1 is the only mode that allows the
        /// signature block, and the user full name row is allowed only when printMode is not 1.
        /// </summary>
        public static string BuildReceiptHtml(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, int printMode) {
            DisplayInfo display = Utils.DisplayData;
            // Int32.Parse throws FormatException when FishWidth is not a whole number. Taking 6
            // off turns a setting of "300" into 294, which is the width used for this table and
            // for the contact table further down.
            int tableWidth = Int32.Parse(display.FishWidth);
            tableWidth -= 6;

            string headerAttr = ""; 
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            var html = new System.Text.StringBuilder();
            // BuildHeaderHtml replaces the fonts array through its out parameter and also fills
            // headerAttr. Below, fonts[3] is used for labels and headings, fonts[4] for body cells
            // and the first row, and fonts[1] and fonts[2] for phone and address.
            html.Append(BuildHeaderHtml(out fonts, out headerAttr));

            html.Append("<table border=\"0\" align=\"left\" class=\"left\" cellpadding=\"0\" cellspacing=\"0\" width=\"" + tableWidth.ToString() + "\">");
            html.Append("<tr align=\"left\"><td>" + DescribeFontNumbered(fonts[4], tableWidth) + "</td></tr>");

            html.Append("<tr align=\"left\">");
            // The title is encoded and set in the label font after a fixed entity prefix. It spans
            // three columns, like the other full-width rows below.
            html.Append("<td colspan=\"3\">&#24744;&#22909;" + FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + "</td>");
            html.Append("</tr>");

            // Each info row pairs labels[i] with values[i]. Index 0 shows only when FactorNumber
            // is 2 and index 1 only when FactorDate is 2, while index 2 always shows. Indexes 17
            // and 18 follow under their own flags.
            if(display.FactorNumber == 2) {
                html.Append("<tr>");
                html.Append("<td class=\"left\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[0])) + HtmlEncoder.Encode(values[0]) + "</td>");
                html.Append("</tr>");
            } if(display.FactorDate == 2) {
                html.Append("<tr>");
                html.Append("<td class=\"left\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + HtmlEncoder.Encode(values[1]) + "</td>");
                html.Append("</tr>");
            } 
            
            html.Append("<tr>");
            html.Append("<td class=\"left\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[2])) + HtmlEncoder.Encode(values[2]) + "</td>");
            html.Append("</tr>");

            if(display.FactorDeliveryLoc == 2) {
                html.Append("<tr>");
                html.Append("<td class=\"left\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[17])) + HtmlEncoder.Encode(values[17]) + "</td>");
                html.Append("</tr>");
            } if(printMode != 1 && display.FactorUserFullName == 2) {
                html.Append("<tr>");
                html.Append("<td class=\"left\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[18])) + HtmlEncoder.Encode(values[18]) + "</td>");
                html.Append("</tr>");
            } 

            // nameColSpan starts at 1 and gains one for each optional column that the header and
            // body switches will leave out. Hiding a column therefore widens the name cell instead
            // of narrowing the row. Example: with FactorRow and FactorUnit not 2, every other flag
            // 2 and values[11] not blank, the span is 1 + 2 = 3.
            int nameColSpan = 1;
            
            if(display.FactorRow != 2) nameColSpan++; if(display.FactorProductCode != 2)                     nameColSpan++;
            if(display.FactorUnit != 2)    nameColSpan++; if(display.FactorCount != 2)                       nameColSpan++;
            // The sale price and start time columns also count as hidden when values[11] is blank,
            // matching the header and body switches, which show them only when values[11] is not
            // blank.
            if(display.FactorAmountFi != 2)nameColSpan++; if(display.ShopPrice != 2 || HtmlEncoder.IsBlank(values[11])) nameColSpan++; 
            if(display.FactorStartTime != 2 || HtmlEncoder.IsBlank(values[11])) nameColSpan++;

            html.Append("<tr>");
            // Header cells follow the order of columns. The three name headings always print with
            // the computed span, and any heading no case matches also always prints. Every other
            // known heading prints only when its flag is 2; the sale price and start time headings
            // also need values[11] not blank.
            foreach(string column in columns) {
                switch(column) {
                    case "ID": if(display.FactorRow == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "编码": if(display.FactorProductCode == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "名称": case "货名": case "品名":
                        html.Append("<td colspan=\"" + nameColSpan.ToString() + "\" class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "计量": if(display.FactorUnit == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "数量": if(display.FactorCount == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "金额": if(display.FactorAmountFi == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "售价": if(display.ShopPrice == 2 && !HtmlEncoder.IsBlank(values[11])) html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                    case "开始时间": if(display.FactorStartTime == 2 && !HtmlEncoder.IsBlank(values[11])) { html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); } break;
                    default: html.Append("<td class=\"center\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + "</td>"); break;
                } 
            } html.Append("</tr>");

            // Body cells repeat the header switch under the same conditions, so each row lines up
            // with the heading row. The text comes from rows[row][col] at the column's position.
            // ID, code and name cells are centred, start time is left aligned and all the others
            // are right aligned.
            for(int row = 0; row < rows.Count; row++) { 
                html.Append("<tr>");
                for(int col = 0; col < columns.Count; col++) { 
                    string column = columns[col];
                    switch(column) {
                        case "ID": if(display.FactorRow == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "编码": if(display.FactorProductCode == 2) html.Append("<td class=\"center\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "名称": case "货名": case "品名":
                            html.Append("<td class=\"center\" colspan=" + nameColSpan.ToString() + ">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "计量": if(display.FactorUnit == 2) html.Append("<td class=\"right\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "数量": if(display.FactorCount == 2) html.Append("<td class=\"right\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "金额": if(display.FactorAmountFi == 2) html.Append("<td class=\"right\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                        case "售价":
                            if(display.ShopPrice == 2 && !HtmlEncoder.IsBlank(values[11])) {
                                html.Append("<td class=\"right\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>");
                            } break;
                        case "开始时间":
                            if(display.FactorStartTime == 2 && !HtmlEncoder.IsBlank(values[11])) {
                                html.Append("<td class=\"left\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>");
                            } break;
                        default: html.Append("<td class=\"right\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[row][col])) + "</td>"); break;
                    }
                }
                html.Append("</tr>");
            } 

            // && binds tighter than ||. The totals row therefore appears when values[4] or
            // values[5] is not blank, when FactorCount and FactorDuration are both 2, or when
            // FactorEndTime is 2 and values[11] is not blank.
            if(!HtmlEncoder.IsBlank(values[4]) || !HtmlEncoder.IsBlank(values[5]) || display.FactorCount == 2 && display.FactorDuration == 2 || (display.FactorEndTime == 2 && !HtmlEncoder.IsBlank(values[11]))) {
                string totalLabel = labels[3];
                // The label cell starts with a span of 8 and loses one for each value cell added
                // before the final total. Example: count, duration, amount, start time and end
                // time all shown with values[11] filled gives 8 - 1 - 1 - 1 - 1 = 4. That label is
                // followed by five cells: values[9], the fixed entity cell, values[10], values[11]
                // and values[3].
                int totalColSpan = 8; html.Append("<tr>");

                if(display.FactorCount == 2 && display.FactorDuration == 2) {
                    totalColSpan--;
                    // In duration mode the "数量" text in the label is replaced with "时间", and
                    // values[9] fills the first value cell. When FactorAmountFi is also 2, a fixed
                    // entity text cell follows it.
                    totalLabel = totalLabel.Replace("数量","时间");

                    if(display.FactorAmountFi == 2) {
                        totalColSpan--; 
                    }
                }

                if(display.FactorStartTime == 2 && !HtmlEncoder.IsBlank(values[11])) {
                    totalColSpan--;
                }

                if(display.FactorEndTime == 2 && !HtmlEncoder.IsBlank(values[11])) {
                    totalColSpan--;
                }

                html.Append("<td colspan=\"" + totalColSpan.ToString() + "\" align=\"left\">" + FormatFontTag(fonts[3], totalLabel) + "</td>");

                if(display.FactorCount == 2 && display.FactorDuration == 2) {
                    html.Append("<td align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(values[9])) + "</td>");
                    if(display.FactorAmountFi == 2) {
                        html.Append("<td align=\"right\">&#24635;&#35745;</td>");
                    }
                }

                // values[10] and values[11] fill the start and end time cells in that order. Both
                // need values[11] to be filled, the same test that gates the matching columns
                // above.
                if(display.FactorStartTime == 2 && !HtmlEncoder.IsBlank(values[11])) {
                    html.Append("<td align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(values[10])) + "</td>");
                }

                if(display.FactorEndTime == 2 && !HtmlEncoder.IsBlank(values[11])) {
                    html.Append("<td align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(values[11])) + "</td>");
                }

                // values[3] is the last cell of the totals row whatever else is shown, so it
                // always sits under the rightmost column.
                html.Append("<td align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(values[3])) + "</td>");
                html.Append("</tr>");
            } 

            // values[4] and values[5] each get their own full-width line when not blank. Either
            // one alone is also enough to bring in the totals row above.
            if(!HtmlEncoder.IsBlank(values[4])) {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(labels[4])) + "&#65306;" + HtmlEncoder.EncodePlain(values[4]) + "</td></tr>");
            } if(!HtmlEncoder.IsBlank(values[5])) {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(labels[5])) + "&#65306;" + HtmlEncoder.EncodePlain(values[5]) + "</td></tr>");
            }

            // labels[6] and values[6] always print, with no flag or blank check.
            html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[6])) + "&#65306;" + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[6])) + "</td></tr>");

            // The amount-in-words line depends only on its flag. The profit line also needs
            // values[12] not blank.
            if(display.FactorAmountLetter == 2) {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[7])) + "&#65306;(&#22823;&#20889;)" + HtmlEncoder.Encode(values[7]) + "</td></tr>");
            } if(display.ShowYourProfit == 2 && !HtmlEncoder.IsBlank(values[12])) {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.EncodePlain(labels[12])) + "&#65306;" + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[12])) + "</td></tr>");
            } 
            
            // All deposit and debt lines depend on values[15] being not blank, including the debt
            // lines at indexes 13 and 14, whose own values are not checked. Each in-words line
            // needs both its base flag and its letter flag to be 2.
            if(!HtmlEncoder.IsBlank(values[15])) {
                if(display.FactorEarnest == 2) {
                    html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[15])) + "&#65306;" + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[15])) + "</td></tr>");
                }

                if(display.FactorEarnest == 2 && display.FactorEarnestLetter == 2) {
                    html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[16])) + "&#65306;(&#22823;&#20889;)" + HtmlEncoder.Encode(values[16]) + "</td></tr>");
                }

                if(display.FactorDebtor == 2) {
                    html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[13])) + "&#65306;" + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[13])) + "</td></tr>");
                }

                if(display.FactorDebtor == 2 && display.FactorDebtorLetter == 2) {
                    html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[14])) + "&#65306;(&#22823;&#20889;)" + HtmlEncoder.Encode(values[14]) + "</td></tr>");
                }
            } 
            
            // The note is compared with an empty string, not IsBlank, so a note of only spaces
            // still prints. Each "<br />" is swapped for two spaces after encoding.
            if(display.FactorDesc == 2 && values[8] != "") {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;word-break:break-all\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[8])) + "&#65306;" + HtmlEncoder.Encode(values[8]).Replace(HtmlEncoder.Encode("<br />"),"&nbsp;&nbsp;") + "</td></tr>");
            } if(display.FactorConstDesc == 2 && display.ConstDesc != "") {
                html.Append("<tr><td colspan=\"3\" style=\"padding-left:0px;letter-spacing: 0px;word-break:break-all\">" + HtmlEncoder.Encode(display.ConstDesc).Replace(HtmlEncoder.Encode("<br />"),"&nbsp;&nbsp;") + "</td></tr>");
            }
        

            // Sign
            if(printMode == 1 && display.FactorSign == 2) {
                // signImage stays empty unless FactorSignPic is 2, so the signature rows below
                // still print without a picture.
                string signImage = "";
                if(display.FactorSignPic ==2 ) {
                    signImage = "<img src=\"" + PrintConfig.SignatureAssets.SignImageSuffix + "\" style=\"width:25px;height:25px\" />";
                } 

                // SignCount picks how many signature labels print. They come from even indexes 0,
                // 2, 4 and 6 of SignList, two to a line, with the picture after the first pair.
                // Counts other than 1 to 4 add no signature lines.
                if(display.SignCount == 1) {
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[0]) + "&nbsp;&nbsp;" + signImage + "</td></tr>");
                } else if(display.SignCount == 2) {
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[0]) + "&nbsp;&nbsp;" + FormatFontTag(fonts[3], display.SignList[2]) + "&nbsp;&nbsp;" + signImage + "</td></tr>");
                } else if(display.SignCount == 3) {
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[0]) + "&nbsp;&nbsp;" + FormatFontTag(fonts[3], display.SignList[2]) + "&nbsp;&nbsp;" + signImage + "</td></tr>");
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[4]) + "</td></tr>");
                } else if(display.SignCount == 4) {
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[0]) + "&nbsp;&nbsp;" + FormatFontTag(fonts[3], display.SignList[2]) + "&nbsp;&nbsp;" + signImage + "</td></tr>");
                    html.Append("<tr><td colspan=\"3\">" + FormatFontTag(fonts[3], display.SignList[4]) + "&nbsp;&nbsp;" + FormatFontTag(fonts[3], display.SignList[6]) + "</td></tr>");
                }
            } html.Append("</table></td></tr>");

            if(display.Tel == 3 || display.Address == 3) {
                string contact = "";
                if(display.Tel == 3) {
                    contact += FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + "\uFF1B";
                } if(display.Address == 3) {
                    contact += FormatFontTag(fonts[2], display.AddressText) + "\uFF1B";
                }

                html.Append("<tr align=\"left\"><td>&nbsp;</td></tr>");
                html.Append("<tr><td><table align=\"center\" width=\"" + tableWidth.ToString() + "\" style=\"padding-left:10px; line-height:2em\"><tr><td align=\"center\">" + contact + "</td></tr></table></td></tr>");
                html.Append("<tr><td>&nbsp;</td></tr>");
            }

            // The date row is centred when PrintDateColor is 1 and left aligned otherwise. It
            // shows the current date as yyyy-MM-dd, then HtmlEncoder.FormatDate applied to today.
            if(display.PrintDate == 2) {
                string dateAlign = "left";
                if(display.PrintDateColor == 1) dateAlign = "center";
                html.Append("<tr align=\"" + dateAlign + "\" border=\"0\" align=\"center\" width=\"" + headerAttr + "\" bordercolor=\"black\" cellpadding=\"0\" cellspacing=\"0\">");

                html.Append("<td align=\"center\"><table border=\"0\" align=\"center\">");
                html.Append("<tr><td align=\"center\">" + HtmlEncoder.Encode(System.DateTime.Now.ToString("yyyy-MM-dd")) + " " + HtmlEncoder.Encode(HtmlEncoder.FormatDate(System.DateTime.Today)));
                html.Append("</td></tr></table></td></tr>");
            }

            // The dashed rule and the FooterHtml from PrintConfig.SignatureAssets end the receipt,
            // followed by the closing tags of the outer tables.
            html.Append("<tr align=\"left\"><td style=\"padding-top:8px;line-height:24px\"><hr class=\"inv-hr\" style=\"height:0px;border:0px;border-bottom:1px " + headerAttr + " dashed\"></td></tr>");
            html.Append("<tr>");
            html.Append("<tr align=\"left\"><td>" + PrintConfig.SignatureAssets.FooterHtml + "</td></tr>");
            html.Append("</tr>");
            html.Append("</table></td></tr>");
            html.Append("</table>&nbsp;\n");

            return html.ToString();
        }
    }
}
