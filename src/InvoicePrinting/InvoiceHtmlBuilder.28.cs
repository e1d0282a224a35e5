/*
 * Builds one invoice as a single HTML string: a title, a small header block, a column table of
 * item rows, optional notes, signature lines and a contact block, then a footer. Whether each
 * section and column appears depends on flags in the shared display settings, where a value of 2
 * turns most of them on and 3 turns on the phone and address lines. BuildReportPage supplies the
 * page start, the fonts and a string that is later handed to BuildFooterHtml, so those two calls
 * must stay paired. Columns dropped from the table are absorbed by widening the Row and Name
 * columns through colspan, which keeps the header and the body rows aligned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        public static string BuildInvoiceHtml(string Sends, List<string> factors, List<string[]> dLists, bool bWg, List<string> tableVals, List<string> zhuVals)
        {
            // All layout choices below read this one settings object. Each Factor* value is
            // compared with 2 to decide whether its row, column or block is written.
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;

            string ss;
            // The out argument replaces this array. Indices 1 to 4 are read below, so the array
            // that BuildReportPage returns must hold at least five fonts.
            Font[] fonts = new Font[5];

            StringBuilder tables = new System.Text.StringBuilder();
            // ss comes back from this call and is only used by BuildFooterHtml at the end, so the
            // page start and the footer come from the same builder state.
            tables.Append(App.Printing.ReceiptBuilder.BuildReportPage(bWg, out fonts, out ss));
            tables.Append("\t\t<body style=\"width:100%; margin:0 auto;\">" + App.Printing.ReceiptBuilder.DescribeFont(fonts[4]) + "<div style=\"width:100%; line-height:130%;\">");
            tables.Append("<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\" style=\" width:100%; margin:0 auto; overflow:hidden;\">");

            tables.Append("<tr>");
            // Title row. Sends is encoded for display here, but it is also tested raw further down
            // for "RecvIn" to pick the signature layout.
            tables.Append("<td style=\"text-align:center; height:35px;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(Sends)) + "</td>");
            tables.Append("</tr>");

            //主表头
            if (di.FactorDate == 2)
            {
                tables.Append("<tr>");
                // The header block reads tableVals and zhuVals by fixed position: 0 is the date
                // row, 1 is always written, and 2 is the duration row. Both lists need at least
                // three entries, and a fourth when the note block is on.
                tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(tableVals[0])) + "</td>");
                tables.Append("<td>" + Helpers.HtmlEncoder.Encode(zhuVals[0]) + "</td>");
                tables.Append("</tr>");
            }
            tables.Append("<tr>");
            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(tableVals[1])) + "</td>");
            tables.Append("<td>" + Helpers.HtmlEncoder.Encode(zhuVals[1]) + "</td>");
            tables.Append("</tr>");
            if (di.FactorDuration == 2)
            {
                tables.Append("<tr>");
                tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(tableVals[2])) + "</td>");
                tables.Append("<td>" + Helpers.HtmlEncoder.Encode(zhuVals[2]) + "</td>");
                tables.Append("</tr>");
            }

            // Colspan for the Row column. It starts at 1 and grows by one for each of FactorRow,
            // FactorCount and FactorUnit that is not 2, so it ranges from 1 to 4. For example,
            // with FactorRow 2, FactorCount 1 and FactorUnit 1 the value is 3, and the Row cell
            // spans the space of the two hidden columns.
            int zhebi1 = 1;

            if (di.FactorRow != 2)
            {
                zhebi1++;
            }
            if (di.FactorCount != 2)
            {
                zhebi1++;
            }
            if (di.FactorUnit != 2)
            {
                zhebi1++;
            }

            // Colspan for the Name column, built the same way from FactorAmountFi, FactorTableName
            // and FactorTableNo. With all three set to 2 it stays 1, and with none set to 2 it
            // becomes 4.
            int zhebi = 1;

            if (di.FactorAmountFi != 2)
            {
                zhebi++;
            }
            if (di.FactorTableName != 2)
            {
                zhebi++;
            }
            if (di.FactorTableNo != 2)
            {
                zhebi++;
            }

            //表头
            tables.Append("<tr>");
                // The header walks factors in order, so the column order follows that list. Row
                // and Name are always written, the other five known names are written only when
                // their flag is 2, and any other name produces no cell.
                foreach (var factor in factors)
                {
                    if (factor == "Row")
                    {
                        tables.Append("<td style=\"text-align:center;\" colspan=\"" + zhebi1.ToString() + "\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                    }
                    else if (factor == "Count")
                    {
                        if (di.FactorCount == 2)
                        {
                            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                        }
                    }
                    else if (factor == "Unit")
                    {
                        if (di.FactorUnit == 2)
                        {
                            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                        }
                    }
                    else if (factor == "AmountFi")
                    {
                        if (di.FactorAmountFi == 2)
                        {
                            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                        }
                    }
                    else if (factor == "Name")
                    {
                        tables.Append("<td style=\"text-align:center;\" colspan=\"" + zhebi.ToString() + "\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                    }
                    else if (factor == "TableName")
                    {
                        if (di.FactorTableName == 2)
                        {
                            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                        }
                    }
                    else if (factor == "TableNo")
                    {
                        if (di.FactorTableNo == 2)
                        {
                            tables.Append("<td style=\"text-align:center;\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(factor)) + "</td>");
                        }
                    }
                }
            tables.Append("</tr>");

            // When dLists is empty this loop never runs, so dLists[0] is never touched. Otherwise
            // every row is walked to the length of the first row, so each later row needs at least
            // that many cells, and factors needs at least that many names.
            for (int ii = 0; ii < dLists.Count; ii++)
            {
                tables.Append("<tr>");
                for (int jj = 0; jj < dLists[0].Length; jj++)
                {
                    // Each cell's column is found through factors[jj], so dLists[ii][jj] must line
                    // up with factors[jj]. The show and hide checks repeat the header's checks, so
                    // each body row gets the same cells and colspans as the header, written in
                    // fonts[4] instead of fonts[3].
                    if (factors[jj] == "Row")
                    {
                        tables.Append("<td colspan=\"" + zhebi1.ToString() + "\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                    }
                    else if (factors[jj] == "Count")
                    {
                        if (di.FactorCount == 2)
                        {
                            tables.Append("<td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                        }
                    }
                    else if (factors[jj] == "Unit")
                    {
                        if (di.FactorUnit == 2)
                        {
                            tables.Append("<td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                        }
                    }
                    else if (factors[jj] == "AmountFi")
                    {
                        if (di.FactorAmountFi == 2)
                        {
                            tables.Append("<td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                        }
                    }
                    else if (factors[jj] == "Name")
                    {
                        tables.Append("<td colspan=\"" + zhebi.ToString() + "\">" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                    }
                    else if (factors[jj] == "TableName")
                    {
                        if (di.FactorTableName == 2)
                        {
                            tables.Append("<td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                        }
                    }
                    else if (factors[jj] == "TableNo")
                    {
                        if (di.FactorTableNo == 2)
                        {
                            tables.Append("<td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(dLists[ii][jj])) + "</td>");
                        }
                    }
                }
                tables.Append("</tr>");
            }

            if (di.FactorDesc == 2)
            {
                // The note is written only when it is non-empty. Encode runs first and line
                // breaks are then turned into markup, so that markup reaches the page unescaped.
                if (zhuVals[3] != "")
                {
                    // The label from tableVals[3] and the note share one cell, with a separator
                    // character between them.
                    tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(tableVals[3])) + "：" + Helpers.HtmlEncoder.Encode(zhuVals[3]).Replace("\n", "&nbsp;<br/>") + "</td></tr>");
                }
            }
            if (di.FactorConstDesc == 2)
            {
                // The fixed text from the settings follows the same rule as the note above it. It
                // is skipped when empty, and it is encoded before line breaks become markup.
                if (di.ConstDesc != "")
                {
                    tables.Append("<tr><td>" + Helpers.HtmlEncoder.Encode(di.ConstDesc).Replace("\n", "&nbsp;<br/>") + "</td></tr>");
                }
            }

            if (di.FactorSign == 2)
            { 
                // pu is what follows the first or second signature label. By default it is a plain
                // separator character. When FactorSignPic is 2 it is an image tag whose file name
                // is SignImageSuffix plus ".png".
                string pu = "，";
                if(di.FactorSignPic == 2)
                {
                    pu = "<img style=\" max-width:140px;\" src=\"" + PrintConfig.SignatureAssets.SignImageSuffix + ".png\"width=50% height=50%/>";
                }
                // Sends decides where pu goes. If it contains "RecvIn", pu follows the first
                // label. Otherwise it follows the second label, except when SignCount is 1, where
                // both layouts are the same.
                if (Sends.Contains("RecvIn"))
                {
                    if(di.SignCount==1)
                    {
                        // Signature labels are read only at even positions of SignList: 0, 2, 4
                        // and 6. A SignCount of 4 therefore needs at least seven entries. Unlike
                        // the table text, these labels go into FormatFontTag without Encode.
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "&nbsp;<br/>" + pu + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                    else if(di.SignCount==2)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "&nbsp;<br/>" + pu + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                    else if (di.SignCount == 3)
                    {
                        // Three or four signers are split over two rows, with two labels per row.
                        // The second row never carries pu.
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "&nbsp;<br/>" + pu + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                    else if (di.SignCount == 4)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "&nbsp;<br/>" + pu + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[6]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                }
                else
                {
                    // A SignCount other than 1 to 4 matches no branch in either layout, so no
                    // signature rows are written.
                    if(di.SignCount==1)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "&nbsp;<br/>" + pu + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                    else if(di.SignCount==2)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "&nbsp;<br/>" + pu + "</td></tr>");
                    }
                    else if (di.SignCount == 3)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "&nbsp;<br/>" + pu + "</td></tr>");
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                    else if (di.SignCount == 4)
                    {
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + "&nbsp;<br/>" + pu + "</td></tr>");
                        tables.Append("<tr><td>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + "<span style=\"text-indent: 20px;\">___________</span><span style=\"text-indent: 20px;\"></span>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[6]) + "<span style=\"text-indent: 20px;\">___________</span></td></tr>");
                    }
                }
            }


            // A fixed-height empty row that separates the body from the contact block and footer.
            tables.Append("<tr height=40><td></td></tr>");

            //公司电话地址
            if (di.Tel == 3 || di.Address == 3)
            {
                string fix = "";
                if (di.Tel == 3)
                {
                    // The phone text is encoded and uses fonts[1]. Each line ends with a break so
                    // that phone and address stack inside one centred cell.
                    fix =fix+ "" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(di.TelText)) + "&nbsp;<br/>";
                }
                if (di.Address == 3)
                {
                    // The address uses fonts[2] and goes into FormatFontTag without Encode.
                    fix = fix + "" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[2], di.AddressText) + "&nbsp;<br/>";

                }
                tables.Append("<tr style=\"text-align: center;\">");
                tables.Append("<td>" + fix + "</td>");
                tables.Append("</tr>");
            }

            // The footer is built from the ss returned at the start. The closing tags that follow
            // end the table, div and body opened in this method, and the html element that this
            // method does not open.
            tables.Append(App.Printing.ReceiptBuilder.BuildFooterHtml(ss));
            tables.Append("</table></div></body></html>");

            return tables.ToString();
        }
    }
}
