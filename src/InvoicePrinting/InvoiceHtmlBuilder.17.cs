/*
 * Builds one invoice as an HTML string by appending markup to a StringBuilder in page order. The
 * order is the header from ReceiptBuilder.BuildReportPage, the invoice number, the number/date and
 * name rows, a header row and one row per item, then totals and the extra value rows. Optional
 * debtor, note and fixed-description rows follow, then the signature block, phone and address, and
 * the footer. Which parts appear is driven by the flags on Utils.DisplayData: a part is printed
 * only when its flag equals 2, or 3 for phone and address. Labels come from nois and values from
 * txts at matching indexes, and item cells come from Mojoodi, matched by position to the column
 * names in FactorConfig.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using App.Printing;
using ValdaLor.Code;
using Helpers;

namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Each call returns a complete page, and the only shared data it reads is
        /// Utils.DisplayData. The font array must have at least five entries, since indexes 1 to 4
        /// are read. txts and nois are always read at index 6, and further indexes up to 9 are read
        /// when their flags are on. FactorConfig must have at least as many entries as Mojoodi[0].
        /// </summary>
        public static string BuildReceipt2(string Mno, List<string> FactorConfig, List<string[]> Mojoodi
                ,bool isClearLocalDB, List<string> nois, List<string> txts)
        {
            // fc is read many times and never written here, so every flag check below sees the
            // same settings.
            DisplayInfo fc = Utils.DisplayData;
            string FactorLogoPath = "";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            
            // BuildReportPage supplies the page header and, through out parameters, the fonts used
            // for every cell and the logo path that is passed to the footer at the end.
            string Header = ReceiptBuilder.BuildReportPage(isClearLocalDB, out Font[] font, out FactorLogoPath);
            sb.Append(Header);

            sb.Append(@"<h4 style=""font-size:");
            sb.Append(ReceiptBuilder.DescribeFont(font[4]));
            sb.Append(@""">");
            sb.Append(@"<tr>");
            sb.Append(@"شماره فاکتور: ");
            // Mno is encoded for display here, while the "[Y]" test in the signature block reads
            // the raw value.
            sb.Append(ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(Mno)));
            sb.Append(@"</td>");

            sb.Append(@"</tr>");

            sb.Append(@"<tr>");

            // w1 and w2 are the spans of the two date cells, and each is widened to 5 when the
            // other block is hidden, so a single visible block still fills 10 columns. Example:
            // FactorNumber 2 and FactorDate 0 give w1 = 5 and a row of 5 + 5 = 10, while both on
            // give 5 + 1 + 5 + 2 = 13.
            int w1 = 1, w2 = 2;

            if (fc.FactorNumber != 2)
            {
                w2 = 5;
            }
            if (fc.FactorDate != 2)
            {
                w1 = 5;
            }

            if (fc.FactorNumber == 2)
            {
                sb.Append(@"<td colspan=5>");
                sb.Append(ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[0])));
                sb.Append(@"</td>");
                sb.Append(@"<td colspan=" + w1.ToString() + @">تاریخ: " + HtmlEncoder.Encode(txts[0]) + @"</td>");
            }
            if (fc.FactorDate == 2)
            {
                sb.Append(@"<td colspan=5>");
                sb.Append(ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[1])));
                sb.Append(@"</td>");
                sb.Append(@"<td colspan=" + w2.ToString() + @">تاریخ: " + HtmlEncoder.Encode(txts[1]) + @"</td>");
            }

            sb.Append(@"</tr>");
            sb.Append(@"<tr>");

            // The name row has no flag and always spans 5 + 5 = 10 columns, reading nois[2] and
            // txts[2].
            sb.Append(@"<td colspan=5>");
            sb.Append(ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[2])));
            sb.Append(@"</td><td colspan=5>نام: ");
            sb.Append(HtmlEncoder.Encode(txts[2]));
            sb.Append(@"</td></tr>");

            // The item-table spans are recomputed so that a hidden column hands its width to a
            // neighbour. A hidden product code widens the reference cell (w1), and a hidden
            // reference widens the code cell (w2). When both are hidden, or when unit, count or
            // unit price is hidden, the extra goes to the OrganInfoMaxRow cell (w3).
            w1 = 1; w2 = 1;
            if (fc.FactorRow != 2)
            {
                w2 = 2;
            }
            if (fc.FactorProductCode != 2)
            {
                w1 = 2;
            }
            // With each of the seven column names listed once in FactorConfig, every header and
            // item row spans 7 columns for any mix of flags. Example: reference on, code off, unit
            // off and the rest on gives w1 = 2 and w3 = 2, so 2 + 2 + 1 + 1 + 1 = 7.
            int w3 = 1;
            if (fc.FactorRow != 2 && fc.FactorProductCode != 2)
            {
                w3 += 2;
            }
            if (fc.FactorUnit != 2)
            {
                w3++;
            }
            if (fc.FactorCount != 2)
            {
                w3++;
            }
            if (fc.FactorAmountFi != 2)
            {
                w3++;
            }

            sb.Append(@"<tr>");

            // The header row prints the config names themselves as column titles, in FactorConfig
            // order, and a name that matches none of the branches produces no cell.
            // OrganInfoMaxRow and Amount have no flag and are always printed. Price and Amount are
            // matched only with CurrencyLabel.Currency and a closing parenthesis appended, so
            // FactorConfig must hold them in that form.
            foreach (var s in FactorConfig)
            {
                if (s == "ReferenceNumber")
                {
                    if (fc.FactorRow == 2)
                    {
                        sb.Append(@"<td colspan=" + w1.ToString() + @">" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                    }
                }
                else if (s == "Code")
                {
                    if (fc.FactorProductCode == 2)
                    {
                        sb.Append(@"<td colspan=" + w2.ToString() + @">" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                    }
                }
                else if (s == "OrganInfoMaxRow")
                {
                    sb.Append(@"<td colspan=" + w3.ToString() + @">" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                }
                else if (s == "Unit")
                {
                    if (fc.FactorUnit == 2)
                    {
                        sb.Append(@"<td>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                    }
                }
                else if (s == "Count")
                {
                    if (fc.FactorCount == 2)
                    {
                        sb.Append(@"<td>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                    }
                }
                else if (s == "Price" + ValdaLor.Controls.CurrencyLabel.Currency + ")")
                {
                    if (fc.FactorAmountFi == 2)
                    {
                        sb.Append(@"<td>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                    }
                }
                else if (s == "Amount" + ValdaLor.Controls.CurrencyLabel.Currency + ")")
                {
                    sb.Append(@"<td>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(s)) + @"</td>");
                }
            }

            sb.Append(@"</tr>");

            // Item rows repeat the header's branch logic using font[4] instead of font[3], and the
            // two must stay in step or values will no longer sit under their titles. An empty
            // Mojoodi gives no item rows and never touches Mojoodi[0].
            for (int i = 0; i < Mojoodi.Count; i++)
            {
                sb.Append(@"<tr>");
                // The column count is taken from the first row for every row, and FactorConfig[j]
                // names the j-th value. Every row must therefore be at least as long as
                // Mojoodi[0], and so must FactorConfig.
                for (int j = 0; j < Mojoodi[0].Length; j++)
                {
                    if (FactorConfig[j] == "ReferenceNumber")
                    {
                        if (fc.FactorRow == 2)
                        {
                            sb.Append(@"<td colspan=" + w1.ToString() + @">");
                            sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                            sb.Append(@"</td>");
                        }
                    }
                    else if (FactorConfig[j] == "Code")
                    {
                        if (fc.FactorProductCode == 2)
                        {
                            sb.Append(@"<td colspan=" + w2.ToString() + @">");
                            sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                            sb.Append(@"</td>");
                        }
                    }
                    else if (FactorConfig[j] == "OrganInfoMaxRow")
                    {
                        sb.Append(@"<td colspan=" + w3.ToString() + @">");
                        sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                        sb.Append(@"</td>");
                    }
                    else if (FactorConfig[j] == "Unit")
                    {
                        if (fc.FactorUnit == 2)
                        {
                            sb.Append(@"<td>");
                            sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                            sb.Append(@"</td>");
                        }
                    }
                    else if (FactorConfig[j] == "Count")
                    {
                        if (fc.FactorCount == 2)
                        {
                            sb.Append(@"<td>");
                            sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                            sb.Append(@"</td>");
                        }
                    }
                    else if (FactorConfig[j] == "Price" + ValdaLor.Controls.CurrencyLabel.Currency + ")")
                    {
                        if (fc.FactorAmountFi == 2)
                        {
                            sb.Append(@"<td>");
                            sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                            sb.Append(@"</td>");
                        }
                    }
                    else if (FactorConfig[j] == "Amount" + ValdaLor.Controls.CurrencyLabel.Currency + ")")
                    {
                        sb.Append(@"<td>");
                        sb.Append(ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(Mojoodi[i][j])));
                        sb.Append(@"</td>");
                    }
                }
                sb.Append(@"</tr>");
            }

            // The row at index 3 is printed only when at least one of txts[4] and txts[5] is not
            // EmptyTrim. Amounts in this row and the next two go through EncodeAmount rather than
            // Encode.
            if (!txts[4].EmptyTrim() || !txts[5].EmptyTrim())
            {
                sb.Append(@"<tr><td colspan=10>جمع کل: " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.EncodeAmount(nois[3])) + @" تومان، " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.EncodeAmount(txts[3])) + @"</td></tr>");
            }

            // Each of the values at indexes 4 and 5 then gets its own row, and its value text is
            // appended without a font tag, unlike its label.
            if (!txts[4].EmptyTrim())
            {
                sb.Append(@"<tr><td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.EncodeAmount(nois[4])) + @" تومان، " + HtmlEncoder.EncodeAmount(txts[4]) + @"</td></tr>");
            }
            if (!txts[5].EmptyTrim())
            {
                sb.Append(@"<tr><td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.EncodeAmount(nois[5])) + @" تومان، " + HtmlEncoder.EncodeAmount(txts[5]) + @"</td></tr>");
            }

            // The row at index 9 needs the count and duration flags on and a value in txts[9];
            // short-circuiting means txts[9] is not read otherwise. Its two cells always total 6
            // columns: 4 + 2, or 5 + 1 when the unit price column is hidden.
            if (fc.FactorCount == 2 && fc.FactorDuration == 2 && !txts[9].EmptyTrim())
            {
                int w4 = 4;
                int w5 = 2;
                if (fc.FactorAmountFi != 2)
                {
                    w4 = 5;
                    w5 = 1;
                }
                sb.Append(@"<tr><td colspan=" + w4.ToString() + @">کل: " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[9])) + @" تومان، " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(txts[9])) + @"</td>");
                sb.Append(@"<td colspan=" + w5.ToString() + @">تعداد جلسات: </td></tr>");
            }

            // The row at index 6 has no flag or emptiness check and is printed on every invoice.
            sb.Append(@"<tr><td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[6])) + @" تومان، " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(txts[6])) + @"</td></tr>");

            // The row at index 7 depends only on FactorAmountLetter, not on whether its text is
            // empty.
            if (fc.FactorAmountLetter == 2)
            {
                sb.Append(@"<tr><td colspan=10>فقط: " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[7])) + @" " + HtmlEncoder.Encode(txts[7]) + @"</td></tr>");
            }

            // Indexes 10 and 11 are read only when nois has more than 10 entries; otherwise both
            // debtor rows are skipped whatever the flags say.
            if (nois.Count > 10)
            {
                if (fc.FactorDebtor == 2)
                {
                    sb.Append(@"<tr><td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[10])) + @" تومان، " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(txts[10])) + @"</td></tr>");
                }
                // With both debtor flags on, the second row reads index 11, so nois and txts then
                // need 12 entries. With only FactorDebtorLetter on, it reuses index 10 in place of
                // the row that was not printed.
                if (fc.FactorDebtor == 2 && fc.FactorDebtorLetter == 2)
                {
                    sb.Append(@"<tr><td colspan=10>فقط: " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[11])) + @" " + HtmlEncoder.Encode(txts[11]) + @"</td></tr>");
                }
                else if (fc.FactorDebtorLetter == 2)
                {
                    sb.Append(@"<tr><td colspan=10>فقط: " + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[10])) + @" " + HtmlEncoder.Encode(txts[10]) + @"</td></tr>");
                }
            }

            // Only an exactly empty note is skipped. A whitespace-only note still prints a row.
            // Line breaks become <br /> after encoding.
            if (fc.FactorDesc == 2 && txts[8] != "")
            {
                sb.Append(@"<tr><td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(nois[8])) + @" " + HtmlEncoder.Encode(txts[8]).Replace("\n", @"<br />") + @"</td></tr>");
            }

            // The fixed description comes from fc.ConstDesc rather than the caller's lists and has
            // no label cell.
            if (fc.FactorConstDesc == 2 && fc.ConstDesc != "")
            {
                sb.Append(@"<tr><td colspan=10>" + HtmlEncoder.Encode(fc.ConstDesc).Replace("\n", @"<br />") + @"</td></tr>");
            }

            // people holds an img tag without its ending, and each use below appends " />" to
            // close it. The picture variant sets a fixed 220 by 95 size and points src at
            // SignatureAssets.SignImageSuffix.
            if (fc.FactorSign == 2)
            {
                string people = @"<img style=""height: 95px;"" src=""data:image/jpeg;";
                if (fc.FactorSignPic == 2)
                {
                    people = @"<img width=""220"" height=""95"" src=""" + PrintConfig.SignatureAssets.SignImageSuffix + @"""";
                }

			    // The "[Y]" marker in the raw invoice number switches the layout. With it, the
			    // image goes under the first signer and the second signer gets a full-width row of
			    // its own. Without it, the image sits under the second signer, beside the first.
			    if (Mno.Contains("[Y]"))
			    {
                    // SignList is read at even indexes 0, 2, 4 and 6 for up to four signers, so it
                    // needs 2 × SignCount − 1 entries, for example 7 for four signers. A SignCount
                    // outside 1 to 4 prints no signature rows.
                    if (fc.SignCount == 1)
                    {
                        sb.Append(@"<tr><td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"<br />" + people + @" /></td></tr>");
                    }
                    else if (fc.SignCount == 2)
                    {
                        sb.Append(@"<tr>");
                        sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr><tr>");
                        sb.Append(@"<td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"</td>");
                        sb.Append(@"</tr>");
                    }
                    else if (fc.SignCount == 3)
                    {
                        sb.Append(@"<tr>");
                        sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr><tr>");
                        sb.Append(@"<td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"</td>");
                        sb.Append(@"</tr>");
                        sb.Append(@"<tr><td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[4]) + @"</td>");
                        sb.Append(@"</tr>");
                    }
                    else if (fc.SignCount == 4)
                    {
                        sb.Append(@"<tr>");
                        sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr><tr>");
                        sb.Append(@"<td colspan=10>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"</td>");
                        sb.Append(@"</tr>");
                        sb.Append(@"<tr>");
                        sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[4]) + @"</td>");
                        sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[6]) + @"</td>");
                        sb.Append(@"</tr>");
                    }
			    }
			    else 
			    {
				    // Without the marker, a single signer still gets the image. From two signers
				    // on, the image moves to the second signer's cell on the first row, and
				    // signers three and four share a second row.
				    if(fc.SignCount==1) 
				    {
					    sb.Append(@"<tr><td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"<br />" + people + @" /></td></tr>");
				    }
				    else if(fc.SignCount==2) 
				    {
                        sb.Append(@"<tr>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"</td>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr>");
				    }
				    else if(fc.SignCount==3) 
				    {
                        sb.Append(@"<tr>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"</td>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr>");
                        sb.Append(@"<tr><td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[4]) + @"</td></tr>");
				    }
				    else if (fc.SignCount==4) 
				    {
                        sb.Append(@"<tr>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[0]) + @"</td>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[2]) + @"<br />" + people + @" /></td>");
                        sb.Append(@"</tr>");
                        sb.Append(@"<tr>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[4]) + @"</td>");
					    sb.Append(@"<td colspan=5>" + ReceiptBuilder.FormatFontTag(font[3], fc.SignList[6]) + @"</td>");
                        sb.Append(@"</tr>");
				    }
			    }
            }

            // An empty full-width row separates the body from the contact block and is always
            // printed.
            sb.Append(@"<tr><td colspan=10></td></tr>");

            // Phone and address use 3 rather than 2 as their on value. Each part that is present
            // is followed by a line break, and both share one full-width cell.
            if (fc.Tel == 3 || fc.Address == 3)
            {
                string telAdd = "";
                if (fc.Tel == 3)
                {
                    telAdd += ReceiptBuilder.FormatFontTag(font[1], HtmlEncoder.Encode(fc.TelText)) + @"<br />";
                }
                if (fc.Address == 3)
                {
                    telAdd += ReceiptBuilder.FormatFontTag(font[2], fc.AddressText) + @"<br />";
                }
                sb.Append(@"<tr><td colspan=""10"">");

                sb.Append(@"<h3>" + telAdd + @"</td>");
                sb.Append(@"</tr>");
            }

            // The footer receives the logo path that BuildReportPage returned, after which the
            // page is closed and the finished string is returned.
            sb.Append(ReceiptBuilder.BuildFooterHtml(FactorLogoPath));
            sb.Append(@"</body></html>");
            return sb.ToString();
        }
    }
}
