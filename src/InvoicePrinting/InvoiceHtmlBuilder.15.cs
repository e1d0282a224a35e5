/*
 * Builds one complete HTML receipt as a string from a column-name list, row arrays, parallel label
 * and value lists, and the settings in Utils.DisplayData. The header markup and the fonts come
 * first from BuildHeaderHtml. A bordered main table follows with a title, the invoice number,
 * optional label/value rows, a column header row, data rows, optional duration and description
 * rows, and signature rows. After it come optional contact, print-time and footer tables. Most
 * optional parts appear only when their DisplayData flag equals 2, while the contact block tests
 * for 3. The fonts array and the sex width returned by BuildHeaderHtml are shared by every later
 * step.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using App.Printing;
using ValdaLor.Code;
namespace InvoicePrinting
{
    class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// The argument sign is printed as the invoice number and is also searched for marker text
        /// that picks the signature layout. factors and values are read by fixed index: 0 to 3 for
        /// the optional top rows, 4 for the description and 5 for the duration. Each index is read
        /// only when its flag is 2. Each array in list must be at least as long as list[0], and col
        /// must have at least that many entries.
        /// </summary>
        public static string BuildReceiptText(string sign, List<string> col, List<string[]> list, List<string> factors, List<string> values)
        {
            DisplayInfo ci = Utils.DisplayData;
            // int.Parse throws a FormatException if FishWidth is not integer text. For example,
            // "300" gives 300 and then 294 after the next line, and that value sets the width of
            // the main and contact tables.
            int wBody = int.Parse(ci.FishWidth);
            wBody -= 6;
            string sex = "";
            Font[] fonts = new Font[5];
            StringBuilder sb = new StringBuilder();
            // BuildHeaderHtml replaces the fonts array and sets sex, so it must run before any
            // FormatFontTag call. fonts[1] to fonts[4] and sex are all used further down.
            sb.Append(BuildHeaderHtml(out fonts, out sex));
            // Every full-width cell uses colspan 2w-1. For example, with 5 columns it spans 9, and
            // the signature rows split that same total.
            int w = col.Count;
            sb.Append(@"<TABLE border=1 width=""" + wBody.ToString() + @""" cellspacing=3 cellpadding=1>");
            // The title row renders through fonts[4] with wBody. Labels use fonts[3] and data
            // cells use fonts[4].
            sb.Append(@"<tr><td colspan=" + (2 * w - 1).ToString() + @" align=center>" + DescribeFontNumbered(fonts[4],wBody) + @"</td></tr>");
            sb.Append("<TR>");
            sb.Append(@"<td colspan=" + (2 * w - 1).ToString() + @">شماره فاکتور:" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(sign)) + "</td>");
            sb.Append("</TR>");
            // Each optional row puts the label factors[k] in fonts[3] and follows it with the
            // encoded values[k] in the default font, for k from 0 to 3.
            if (ci.FactorNumber == 2)
            {
                sb.Append("<TR>");
                sb.Append(@"<td colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[0])) + Helpers.HtmlEncoder.VqaS4MQeau(values[0]) +"</td>");//شماره فاکتور
                sb.Append("</TR>");
            }
            if (ci.FactorDate == 2)
            {
                sb.Append("<TR>");
                sb.Append(@"<td colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[1])) + Helpers.HtmlEncoder.VqaS4MQeau(values[1]) + "</td>");
                sb.Append("</TR>");
            }
            if (ci.FactorServiceName == 2)
            {
                sb.Append("<TR>");
                sb.Append(@"<td colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[2])) + Helpers.HtmlEncoder.VqaS4MQeau(values[2]) + "</td>");
                sb.Append("</TR>");
            }
            if (ci.FactorServiceCount == 2)
            {
                sb.Append("<TR>");
                sb.Append(@"<td colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[3])) + Helpers.HtmlEncoder.VqaS4MQeau(values[3]) + "</td>");
                sb.Append("</TR>");
            }

            // width1 is written onto Row cells but depends on FactorProductCode, and width2 is
            // written onto Code cells but depends on FactorRow. For example, if FactorRow is 2 and
            // FactorProductCode is 1, Row cells get width 2 and no Code cells are written.
            int width1 = 1;
            int width2 = 1;

            if (ci.FactorRow != 2)
            {
                width2 = 2;
            }
            if (ci.FactorProductCode != 2)
            {
                width1 = 2;
            }
            // width3 grows for each hidden column. It starts at 1, adds 2 when both Row and Code
            // are hidden, and adds 1 each for a hidden unit and a hidden count, so it reaches 5
            // when all four are off. FactorCount affects only this number; no column below is
            // tested against it.
            int width3 = 1;
            if (ci.FactorRow != 2 && ci.FactorProductCode != 2)
            {
                width3 += 2;
            }
            if (ci.FactorUnit != 2)
            {
                width3++;
            }
            if (ci.FactorCount != 2)
            {
                width3++;
            }
            sb.Append("<TR>");
            // Header names outside the five matched ones produce no cell. Row, Code and Shomareh
            // depend on their flags, while Radif and NameKala are always written.
            foreach (string header in col)
            {
                if (header == "Row")
                {
                    if (ci.FactorRow == 2) //Row
                    {
                        sb.Append(@"<td width=""" + width1.ToString() + @""" align=center>" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(header)) + "</td>");//Row
                    }
                }
                else if (header == "Code")
                {
                    if (ci.FactorProductCode == 2)//Code
                    {
                        sb.Append(@"<td width=""" + width2.ToString() + @""" align=center>" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(header)) + "</td>");//Code
                    }
                }
                else if (header == "Radif")
                {
                    sb.Append(@"<td width=""" + width3.ToString() + @""" align=center>" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(header)) + "</td>");
                }
                else if (header == "Shomareh")
                {
                    if (ci.FactorUnit == 2)
                    {
                        sb.Append(@"<td align=right>" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(header)) + "</td>");
                    }
                }
                else if (header == "NameKala")
                {
                    sb.Append(@"<td align=right>" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(header)) + "</td>");
                }

            }
            sb.Append("</TR>");

            // Data cells pass through the same name and flag tests as the header loop, so every
            // row gets the same columns as the header. When list is empty, list[0] is never read
            // and only the header row appears.
            for (int i = 0; i < list.Count; i++)
            {
                sb.Append("<TR>");
                // The column count comes from the first row only. A shorter later row, or a col
                // list shorter than list[0], makes the indexing throw.
                for (int j = 0; j < list[0].Length; j++)
                {
                    if (col[j] == "Row")
                    {
                        if (ci.FactorRow == 2)
                        {
                            sb.Append(@"<td width=""" + width1.ToString() + @""" align=center>" + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(list[i][j])) + "</td>");
                        }
                    }
                    else if (col[j] == "Code")
                    {
                        if (ci.FactorProductCode == 2)
                        {
                            sb.Append(@"<td width=""" + width2.ToString() + @""" align=center>" + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(list[i][j])) + "</td>");
                        }
                    }
                    else if(col[j] == "Radif")
                    {
                        sb.Append(@"<td width=""" + width3.ToString() + @""" align=center>" + FormatFontTag(fonts[4],Helpers.HtmlEncoder.VqaS4MQeau(list[i][j])) + "</td>");
                    }
                    else if (col[j] == "Shomareh")
                    {
                        if (ci.FactorUnit == 2)
                        {
                            sb.Append(@"<td align=right>" + FormatFontTag(fonts[4],Helpers.HtmlEncoder.VqaS4MQeau(list[i][j])) + "</td>");
                        }
                    }
                    else if (col[j] == "NameKala")
                    {
                        sb.Append(@"<td align=right>" + FormatFontTag(fonts[4],Helpers.HtmlEncoder.VqaS4MQeau(list[i][j])) + "</td>");
                    }
                }

                sb.Append("</TR>");
            }

            // The duration row is left out when values[5] is empty or exactly "0". Otherwise the
            // label and the value are centred in fonts[3], separated by a non-breaking space.
            if (ci.FactorDuration == 2)
            {
                if (values[5] != "" && values[5]!="0")
                {
                    sb.Append(@"<tr><td align=center colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[5])) + "&nbsp;" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(values[5])) + "</td></tr>");
                }
            }
            
            // The description row puts the label factors[4] in fonts[3], then a colon, then
            // values[4]. It is left out when the value is an empty string.
            if (ci.FactorDesc == 2)
            {
                if (values[4] != "")
                {
                    // The <BR> marks become line breaks, and the text between them is passed to
                    // the encoder.
                    sb.Append(@"<tr><td align=right colspan=" + (2 * w - 1).ToString() + @">" + FormatFontTag(fonts[3],Helpers.HtmlEncoder.VqaS4MQeau(factors[4])) + ":" + EncodeWithBreaks(values[4]) + "</td></tr>");//توضیحات
                }
            }
            // The constant text uses the same <BR> handling as the description but has no label
            // and no font tag.
            if (ci.FactorConstDesc == 2 )
            {
                if (ci.ConstDesc != "")
                {
                    sb.Append(@"<tr><td align=right colspan=" + (2 * w - 1).ToString() + @">" + EncodeWithBreaks(ci.ConstDesc) + "</td></tr>");//توضیحات
                }
            }
            // The layout is picked by the first marker that sign contains, so a sign holding both
            // markers takes the first branch. SignCount values other than 1 to 4 add no rows.
            if (ci.FactorSign == 2)
            {
                if (sign.Contains("سپردخریدار") )
                {
                    #region سپردخریدار
                    // Labels come from the odd indices of SignList: 1, 3, 5 and 7, in order.
                    // SignList must reach index 2n-1 for a count of n.
                    if (ci.SignCount == 1)//سپردخریدار
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 2)
                    {
                        // A two-label row has a label cell, a one-column dotted cell, a second
                        // label cell and a dotted cell spanning 2w-4. That adds up to 1+1+1+2w-4 =
                        // 2w-1. A one-label row uses 1 + (2w-2).
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 3)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                        // An odd count finishes with a single-label row whose dotted cell spans
                        // the rest of the table.
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 4)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[7]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                    }
                    #endregion
                }
                else if (sign.Contains("سپرده شرکت"))
                {
                    #region سپرده شرکت
                    // This branch writes the same rows as the previous marker branch for every
                    // SignCount.
                    if (ci.SignCount == 1)//سپرده شرکت
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 2)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 3)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @">..............</TD></TR>");
                    }
                    else if (ci.SignCount == 4)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=1>..............</TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[7]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @">..............</TD></TR>");
                    }
                    #endregion
                }
                else //ساير
                {
                    // When neither marker matches, the layout is the same but the cells next to
                    // the labels stay empty instead of holding dotted lines.
                    if (ci.SignCount == 1)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @"></TD></TR>");
                    }
                    else if (ci.SignCount == 2)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1></TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @"></TD></TR>");
                    }
                    else if (ci.SignCount == 3)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1></TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @"></TD></TR>");
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=" + (2 * w - 2).ToString() + @"></TD></TR>");
                    }
                    else if (ci.SignCount == 4)
                    {
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[1]) + @":</TD>" + @"<TD colspan=1></TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[3]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @"></TD></TR>");
                        sb.Append(@"<TR><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[5]) + @":</TD>" + @"<TD colspan=1></TD><TD colspan=1 width=""50"" " + @"align=""center"">" + FormatFontTag(fonts[3],ci.SignList[7]) + @":</TD><TD colspan=" + (2 * w - 4).ToString() + @"></TD></TR>");
                    }
                }                
            }
            // The main table closes here, so the blocks below are separate tables placed after it.
            sb.Append("</TBODY></TABLE>");

            #region ishankhanegi
            // This block appears when Tel or Address equals 3. Phone text uses fonts[1] and the
            // address uses fonts[2], each followed by a line break, and both go into one centred
            // cell.
            if (ci.Tel == 3 || ci.Address == 3)
            {
                string z = "";
                if (ci.Tel == 3)
                {
                    z += FormatFontTag(fonts[1],Helpers.HtmlEncoder.VqaS4MQeau(ci.TelText)) + @"<br>";
                }
                if (ci.Address == 3)
                {
                    z += FormatFontTag(fonts[2],ci.AddressText) + @"<br>";
                }

                sb.Append(@"<TABLE border=0 width=""" + wBody.ToString() + @""" cellspacing=3 cellpadding=3>");
                sb.Append(@"<TBODY><TR align=center>");
                sb.Append(@"<TD width=100  valign=""middle"">" + z + "</TD></TR></TBODY></TABLE>");
            }
            #endregion

            // The print-time table appears when PrintDate is 2. Its background is yellow unless
            // PrintDateColor is 1, which makes it white. Its width comes from sex, not wBody.
            if (ci.PrintDate == 2)
            {
                string col1 = "yellow";
                if (ci.PrintDateColor == 1)
                    col1 = "white";

                sb.Append(@"<TABLE style=""background-color:" + col1 + @"; border: 1px; border-bottom-style: solid; border-right-color: #0000ff; border-left-color: #ff0000"" border=1 width=""" + sex + @""" cellspacing=3 cellpadding=3>");
                sb.Append(@"<TBODY><TR align=""center"">");
                // The clock time is read from DateTime.Now in HH:mm:ss form and the date from
                // DateTime.Today. Both are read when this line runs, not when the receipt data was
                // collected.
                sb.Append(@"<TD width=""50%""><FONT color=#ff0000>زمان چاپ : </FONT>" + Helpers.HtmlEncoder.VqaS4MQeau(DateTime.Now.ToString("HH:mm:ss")) + @" " + Helpers.HtmlEncoder.VqaS4MQeau(Helpers.HtmlEncoder.xfcSBTwJ39(DateTime.Today)));
                sb.Append("</TD></TR></TBODY></TABLE>");
            }

            // The footer is always written, using PrintConfig.SignatureAssets.FooterText and the
            // same sex width as the print-time table.
            sb.Append("<TABLE border=0 width=" + sex + " cellspacing=3 cellpadding=3><TBODY>");
            sb.Append("<TR>");
            sb.Append(@"<TD align=""center"">" + PrintConfig.SignatureAssets.FooterText + @"</TD>");
            sb.Append("</TR>");
            sb.Append("</TBODY></TABLE>");

            // The method writes closing BODY and HTML tags but no opening ones, so those are taken
            // to come from the BuildHeaderHtml output.
            sb.Append("</BODY></HTML>");

            return sb.ToString();
        }

        /// <summary>
        /// Turns stored text that uses the literal marker &lt;BR&gt; into HTML line breaks. Each
        /// piece between markers is encoded on its own, so the markers become real breaks and are
        /// not encoded as text.
        /// </summary>
        private static string EncodeWithBreaks(string text)
        {
            // The split is case-sensitive, so "<br>" stays inside a piece and gets encoded.
            // StringSplitOptions.None keeps empty pieces, so "a<BR><BR>b" becomes "a<br /><br
            // />b".
            string[] parts = text.Split(new string[] { "<BR>" }, StringSplitOptions.None);
            for (int i = 0; i < parts.Length; i++)
                parts[i] = Helpers.HtmlEncoder.VqaS4MQeau(parts[i]);
            return string.Join("<br />", parts);
        }
    }
}
