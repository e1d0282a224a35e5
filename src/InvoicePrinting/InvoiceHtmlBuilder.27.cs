/*
 * Builds a receipt as one HTML string from display settings in Utils.DisplayData, a list of column
 * names, the data lines and two parallel lists of labels (fNameSQL) and values (fNameTXT). It
 * starts with the header from BuildHeaderHtml, which also supplies the fonts and the b fragment
 * used later. It then appends the labelled head fields, the column headers, one line per data
 * entry, a totals area, the signature block, the phone and address, the print date and the footer.
 * Almost every part is switched by a DisplayInfo flag that must equal 2 to show, except Tel and
 * Address, which use 3. Markup pieces come from StringTable by id, and shown text goes through
 * Helpers.HtmlEncoder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using App.Printing;

namespace InvoicePrinting
{
    /// <summary>
    /// Adds the single static receipt builder on top of ReceiptBuilder, whose BuildHeaderHtml,
    /// FormatFontTag and DescribeFontNumbered it calls.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// The caller must keep row and each data[i] aligned by position: cell j of a data line
        /// belongs to column name row[j]. fNameSQL and fNameTXT are read by fixed index up to 18,
        /// so both need at least 19 entries. JTWithPrice equal to 1 turns on the signature block
        /// and hides the pair at index 18; any other value does the reverse.
        /// </summary>
        public static String BuildReceiptDocument(String id, List<String> row, List<String[]> data, List<String> fNameSQL, List<String> fNameTXT, int JTWithPrice)
        {
            DisplayInfo showinfo = Utils.DisplayData;
            // int.Parse throws on a width setting that is not a whole number. The width is reduced
            // by 6 before use, so a setting of "80" is written as 74 and is also passed with
            // font[4] to DescribeFontNumbered.
            int FishWidth = int.Parse(showinfo.FishWidth);
            FishWidth -= 6;
            string b;
            // This array is replaced by the out argument of BuildHeaderHtml. In the code that
            // follows, font[1] is used for the phone, font[2] for the address, font[3] for labels
            // and headers, and font[4] for data cells.
            Font[] font = new Font[5];
            
            StringBuilder html = new StringBuilder();
            // BuildHeaderHtml must run first because it fills font and b, which every later part
            // reads.
            html.Append(BuildHeaderHtml(out font, out b));

            html.Append(StringTable.StringTable.Get(29176) + FishWidth.ToString() + StringTable.StringTable.Get(29208) + DescribeFontNumbered(font[4], FishWidth) + StringTable.StringTable.Get(27218));
            html.Append(StringTable.StringTable.Get(27294));

            // The id is encoded and set in the label font inside its own bracketed block. Each
            // block in this method opens with fragment 27294 and closes with 27318.
            html.Append(StringTable.StringTable.Get(192936) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(id)) + StringTable.StringTable.Get(26994));
            html.Append(StringTable.StringTable.Get(27318));

            // Each optional head field prints a label from fNameSQL[k] in font[3], followed by the
            // plain encoded value fNameTXT[k]. Index 0 depends on FactorNumber, 1 on FactorDate, 2
            // is always shown, 17 depends on FactorDeliveryLoc, and 18 on FactorUserFullName.
            if (showinfo.FactorNumber == 2)
            {
                html.Append(StringTable.StringTable.Get(27294));
                html.Append(StringTable.StringTable.Get(192994) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[0])) + Helpers.HtmlEncoder.Encode(fNameTXT[0]) + StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27318));
            }
            if (showinfo.FactorDate == 2)
            {
                html.Append(StringTable.StringTable.Get(27294));
                html.Append(StringTable.StringTable.Get(192994) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[1])) + Helpers.HtmlEncoder.Encode(fNameTXT[1]) + StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27318));
            }
            html.Append(StringTable.StringTable.Get(27294));
            html.Append(StringTable.StringTable.Get(192994) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[2])) + Helpers.HtmlEncoder.Encode(fNameTXT[2]) + StringTable.StringTable.Get(26994));
            html.Append(StringTable.StringTable.Get(27318));
            if (showinfo.FactorDeliveryLoc == 2)
            {
                html.Append(StringTable.StringTable.Get(27294));
                html.Append(StringTable.StringTable.Get(192994) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[17])) + Helpers.HtmlEncoder.Encode(fNameTXT[17]) + StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27318));
            }
            if (JTWithPrice != 1 && showinfo.FactorUserFullName == 2)
            {
                html.Append(StringTable.StringTable.Get(27294));
                html.Append(StringTable.StringTable.Get(192994) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[18])) + Helpers.HtmlEncoder.Encode(fNameTXT[18]) + StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27318));
            }
            // colC starts at 1 and gains 1 for each of five optional columns that is switched off.
            // For example, with FactorRow and FactorUnit off and the rest on, colC is 3. It is
            // written into the markup of the column that matches any of three names, in the header
            // and in every data line. The price test here is the same expression the header and
            // data loops use to skip the price column.
            int colC = 1;
            if (showinfo.FactorRow != 2)
            {
                colC++;
            }
            if (showinfo.FactorProductCode != 2)
            {
                colC++;
            }
            if (showinfo.FactorUnit != 2)
            {
                colC++;
            }
            if (showinfo.FactorCount != 2)
            {
                colC++;
            }
            if (showinfo.FactorAmountFi != 2 && (showinfo.ShopPrice != 2 || Helpers.HtmlEncoder.IsEmpty(fNameTXT[11])))
            {
                colC++;
            }
            html.Append(StringTable.StringTable.Get(27294));
            // The header loop walks row in order and emits only known names; an unmatched name
            // produces nothing. Each optional column uses `continue` when its flag is not 2, which
            // keeps the header in step with the colC count.
            foreach (var r in row)
            {
                if (r == StringTable.StringTable.Get(1934))
                {
                    if (showinfo.FactorRow != 2)
                        continue;
                    html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)) + StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7902))
                {
                    if (showinfo.FactorProductCode != 2)
                        continue;
                    html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)) + StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7346) || r == StringTable.StringTable.Get(192448) || r == StringTable.StringTable.Get(192474))
                {
                    // This is the one column that carries colC, and it has no visibility flag of
                    // its own. It is written for whichever of the three matched names is present.
                    html.Append(StringTable.StringTable.Get(189018) + colC.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)) + StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7388))
                {
                    if (showinfo.FactorUnit != 2)
                        continue;
                    html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)) + StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7400))
                {
                    if (showinfo.FactorCount != 2)
                        continue;
                    html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)) + StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7910))
                {
                    // The price column is shown when FactorAmountFi is 2, or when ShopPrice is 2
                    // and fNameTXT[11] is non-empty. Inside one cell it can hold the amount
                    // header, the shop price header, or both with separator fragment 27064 between
                    // them.
                    if (showinfo.FactorAmountFi != 2 && (showinfo.ShopPrice != 2 || Helpers.HtmlEncoder.IsEmpty(fNameTXT[11])))
                        continue;
                    html.Append(StringTable.StringTable.Get(183504));
                    if (showinfo.FactorAmountFi == 2)
                    {
                        html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)));
                    }
                    if (showinfo.FactorAmountFi == 2 && showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                    {
                        html.Append(StringTable.StringTable.Get(27064));
                    }
                    if (showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                    {
                        html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(194666))));
                    }
                    html.Append(StringTable.StringTable.Get(26994));
                }
                else if (r == StringTable.StringTable.Get(7972))
                {
                    html.Append(StringTable.StringTable.Get(183504));
                    // This column always prints its own header. When FactorStartTime is 2 and
                    // fNameTXT[11] is non-empty, it first adds the header from entry 7962 and a
                    // separator.
                    if (showinfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                    {
                        html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(7962))) + StringTable.StringTable.Get(27064));
                    }
                    html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(r)));
                    html.Append(StringTable.StringTable.Get(26994));
                }
            }
            html.Append(StringTable.StringTable.Get(27318));
            // Each data line repeats the header's column decisions with font[4], so the cells line
            // up with the headers. Cell content is data[i][j], which throws if a data line is
            // shorter than row.
            for (int i = 0; i < data.Count; i++)
            {
                html.Append(StringTable.StringTable.Get(27294));
                for (int j = 0; j < row.Count; j++)
                {
                    string str = row[j];
                    if (str == StringTable.StringTable.Get(1934))
                    {
                        if (showinfo.FactorRow != 2)
                            continue;
                        html.Append(StringTable.StringTable.Get(183504) + FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7902))
                    {
                        if (showinfo.FactorProductCode != 2)
                            continue;
                        html.Append(StringTable.StringTable.Get(183504) + FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7346) || str == StringTable.StringTable.Get(192448) || str == StringTable.StringTable.Get(192474))
                    {
                        html.Append(StringTable.StringTable.Get(189018) + colC.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7388))
                    {
                        if (showinfo.FactorUnit != 2)
                            continue;
                        html.Append(StringTable.StringTable.Get(183504) + FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7400))
                    {
                        if (showinfo.FactorCount != 2)
                            continue;
                        html.Append(StringTable.StringTable.Get(183504) + FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7910))
                    {
                        if (showinfo.FactorAmountFi != 2 && (showinfo.ShopPrice != 2 || Helpers.HtmlEncoder.IsEmpty(fNameTXT[11])))
                            continue;
                        html.Append(StringTable.StringTable.Get(183504));
                        if (showinfo.FactorAmountFi == 2)
                        {
                            html.Append(FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])));
                        }
                        if (showinfo.FactorAmountFi == 2 && showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                        {
                            html.Append(StringTable.StringTable.Get(27064));
                        }
                        if (showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                        {
                            // The shop price is read two positions to the right of the price cell,
                            // at data[i][j + 2]. Each line must therefore have that entry whenever
                            // ShopPrice is 2 and fNameTXT[11] is non-empty. For example, a price
                            // at index 4 takes its shop price from index 6.
                            html.Append(FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j + 2])));
                        }
                        html.Append(StringTable.StringTable.Get(26994));
                    }
                    else if (str == StringTable.StringTable.Get(7972))
                    {
                        html.Append(StringTable.StringTable.Get(183504));
                        if (showinfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                        {
                            // Under the same condition as the header, this cell first shows the
                            // value two positions to the left, at data[i][j - 2], then a
                            // separator. A column at index 0 or 1 would read a negative index and
                            // throw here.
                            html.Append(FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j - 2])) + StringTable.StringTable.Get(27064));
                        }
                        html.Append(FormatFontTag(font[4], Helpers.HtmlEncoder.Encode(data[i][j])));
                        html.Append(StringTable.StringTable.Get(26994));
                    }
                }

                html.Append(StringTable.StringTable.Get(27318));
            }
            // The totals line appears if fNameTXT[4] or [5] is non-empty, if both FactorCount and
            // FactorDuration are 2, or if fNameTXT[11] is non-empty. Its label comes from
            // fNameSQL[3].
            if (!Helpers.HtmlEncoder.IsEmpty(fNameTXT[4]) || !Helpers.HtmlEncoder.IsEmpty(fNameTXT[5]) || (showinfo.FactorCount == 2 && showinfo.FactorDuration == 2) || !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
            {
                string title = fNameSQL[3];
                html.Append(StringTable.StringTable.Get(27294));
                // colC is reused here with a fresh value of 6 for the label cell. It drops by 1
                // when count and duration are both shown, and by 1 more when the price column is
                // shown. With both true the label gets 4, which leaves room for the extra count
                // and price cells that follow.
                colC = 6;
                if (showinfo.FactorCount == 2 && showinfo.FactorDuration == 2)
                {
                    colC--;
                    // Only in the count-and-duration case is the label rewritten, replacing entry
                    // 7488 with entry 189288 before it is placed in font[3].
                    title = title.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288));
                    if (showinfo.FactorAmountFi == 2 || (showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11])))
                        colC--;
                }

                html.Append(StringTable.StringTable.Get(189018) + colC.ToString() + StringTable.StringTable.Get(189322) + FormatFontTag(font[3], title) + StringTable.StringTable.Get(26994));
                if (showinfo.FactorCount == 2 && showinfo.FactorDuration == 2)
                {
                    // The count total is fNameTXT[9]. When the price column is shown, fragment
                    // 194644 follows as a filler so that the last cell stays under the right
                    // column.
                    html.Append(StringTable.StringTable.Get(183504) + FormatFontTag(font[3], Helpers.HtmlEncoder.Escape(fNameTXT[9])) + StringTable.StringTable.Get(26994));
                    if (showinfo.FactorAmountFi == 2 || (showinfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11])))
                        html.Append(StringTable.StringTable.Get(194644));
                }
                html.Append(StringTable.StringTable.Get(183504));
                // The last cell shows fNameTXT[3]. When FactorStartTime is 2 and fNameTXT[11] is
                // non-empty, it is preceded by fNameTXT[10] and a separator, mirroring the data
                // lines.
                if (showinfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[11]))
                    html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Escape(fNameTXT[10])) + StringTable.StringTable.Get(27064));
                html.Append(FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameTXT[3])));
                html.Append(StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27318));
            }
            // The pairs at indexes 4 and 5 each get their own line only when their value is
            // non-empty. These lines use Escape rather than Encode, the same as the count cells
            // above.
            if (!Helpers.HtmlEncoder.IsEmpty(fNameTXT[4]))
            {
                html.Append(StringTable.StringTable.Get(193074) + FormatFontTag(font[3], Helpers.HtmlEncoder.Escape(fNameSQL[4])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.Escape(fNameTXT[4]) + StringTable.StringTable.Get(27270));
            }
            if (!Helpers.HtmlEncoder.IsEmpty(fNameTXT[5]))
            {
                html.Append(StringTable.StringTable.Get(193074) + FormatFontTag(font[3], Helpers.HtmlEncoder.Escape(fNameSQL[5])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.Escape(fNameTXT[5]) + StringTable.StringTable.Get(27270));
            }
            // The pair at index 6 is always printed, with both label and value in font[3]. Index 7
            // follows it only when FactorAmountLetter is 2.
            html.Append(StringTable.StringTable.Get(193140) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[6])) + StringTable.StringTable.Get(192824) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameTXT[6])) + StringTable.StringTable.Get(27270));
            if (showinfo.FactorAmountLetter == 2)
            {
                html.Append(StringTable.StringTable.Get(193206) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[7])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(fNameTXT[7]) + StringTable.StringTable.Get(27270));
            }
            // The pair at index 12 needs both ShowYourProfit equal to 2 and a non-empty value.
            if (showinfo.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(fNameTXT[12]))
            {
                html.Append(StringTable.StringTable.Get(193074) + FormatFontTag(font[3], Helpers.HtmlEncoder.Escape(fNameSQL[12])) + StringTable.StringTable.Get(192624) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameTXT[12])) + StringTable.StringTable.Get(27270));
            }
            // Everything in this group depends on fNameTXT[15] being non-empty, including the
            // debtor lines at indexes 13 and 14. Each letter line (16 or 14) also requires its
            // main flag, FactorEarnest or FactorDebtor, to be 2.
            if (!Helpers.HtmlEncoder.IsEmpty(fNameTXT[15]))
            {
                if (showinfo.FactorEarnest == 2)
                {
                    html.Append(StringTable.StringTable.Get(193140) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[15])) + StringTable.StringTable.Get(192824) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameTXT[15])) + StringTable.StringTable.Get(27270));
                }
                if (showinfo.FactorEarnest == 2 && showinfo.FactorEarnestLetter == 2)
                {
                    html.Append(StringTable.StringTable.Get(193206) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[16])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(fNameTXT[16]) + StringTable.StringTable.Get(27270));
                }
                if (showinfo.FactorDebtor == 2)
                {
                    html.Append(StringTable.StringTable.Get(193140) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[13])) + StringTable.StringTable.Get(192824) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameTXT[13])) + StringTable.StringTable.Get(27270));
                }
                if (showinfo.FactorDebtor == 2 && showinfo.FactorDebtorLetter == 2)
                {
                    html.Append(StringTable.StringTable.Get(193206) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(fNameTXT[14]) + StringTable.StringTable.Get(27270));
                }
            }
            // The multi-line description has its line breaks swapped for the break markup after
            // encoding.
            if (showinfo.FactorDesc == 2 && fNameTXT[8] != "")
            {
                // The emptiness test here compares with "" directly instead of calling IsEmpty, so
                // a null value at index 8 passes the check and reaches Encode.
                html.Append(StringTable.StringTable.Get(193272) + FormatFontTag(font[3], Helpers.HtmlEncoder.Encode(fNameSQL[8])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(fNameTXT[8]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            }
            if (showinfo.FactorConstDesc == 2 && showinfo.ConstDesc != "")
            {
                // The fixed description comes from the display settings, not from the lists. It
                // gets the same line-break replacement but has no label.
                html.Append(StringTable.StringTable.Get(193272) + Helpers.HtmlEncoder.Encode(showinfo.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            }
            if (JTWithPrice == 1 && showinfo.FactorSign == 2)
            {
                // Img starts as fragment 75384. With FactorSignPic set to 2 it is built around
                // SignatureAssets.SignImageSuffix instead.
                string Img = StringTable.StringTable.Get(75384);
                if (showinfo.FactorSignPic == 2)
                {
                    Img = StringTable.StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
                }
                // SignCount from 1 to 4 picks the layout, and any other value prints no
                // signatures. Names are read from the even positions 0, 2, 4 and 6 of SignList, so
                // SignCount 4 needs at least 7 entries. Img is placed only after the first line;
                // counts 3 and 4 differ only in the closing fragment of their second line.
                if (showinfo.SignCount == 1)
                {
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[0]) + StringTable.StringTable.Get(27064) + Img + StringTable.StringTable.Get(193316));
                }
                else if (showinfo.SignCount == 2)
                {
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(font[3], showinfo.SignList[2]) + StringTable.StringTable.Get(27064) + Img + StringTable.StringTable.Get(27270));
                }
                else if (showinfo.SignCount == 3)
                {
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(font[3], showinfo.SignList[2]) + StringTable.StringTable.Get(27064) + Img + StringTable.StringTable.Get(27270));
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[4]) + StringTable.StringTable.Get(193932));
                }
                else if (showinfo.SignCount == 4)
                {
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(font[3], showinfo.SignList[2]) + StringTable.StringTable.Get(27064) + Img + StringTable.StringTable.Get(27270));
                    html.Append(StringTable.StringTable.Get(181336) + FormatFontTag(font[3], showinfo.SignList[4]) + StringTable.StringTable.Get(194322) + FormatFontTag(font[3], showinfo.SignList[6]) + StringTable.StringTable.Get(76944));
                }
            }
            // Fragment 27344 follows the signature area whether or not it was printed. The footer
            // ends with the same fragment.
            html.Append(StringTable.StringTable.Get(27344));


            // Phone and address use the value 3, not 2, as their on setting. Both go into one
            // block, each set in its own font and followed by a separator. TelText is encoded,
            // while AddressText is passed to FormatFontTag as stored.
            if (showinfo.Tel == 3 || showinfo.Address == 3)
            {
                string telAndAddress = "";
                if (showinfo.Tel == 3)
                {
                    telAndAddress = telAndAddress + FormatFontTag(font[1], Helpers.HtmlEncoder.Encode(showinfo.TelText)) + StringTable.StringTable.Get(27064);
                }
                if (showinfo.Address == 3)
                {
                    telAndAddress = telAndAddress + FormatFontTag(font[2], showinfo.AddressText) + StringTable.StringTable.Get(27064);
                }
                html.Append(StringTable.StringTable.Get(27364));
                html.Append(StringTable.StringTable.Get(191472) + telAndAddress + StringTable.StringTable.Get(26994));
                html.Append(StringTable.StringTable.Get(27094));
            }
            if (showinfo.PrintDate == 2)
            {
                // The print date uses color fragment 26198 by default and 26232 when
                // PrintDateColor is 1. The b value from BuildHeaderHtml goes into the same opening
                // markup.
                string PrintDateColor = StringTable.StringTable.Get(26198);
                if (showinfo.PrintDateColor == 1)
                {
                    PrintDateColor = StringTable.StringTable.Get(26232);
                }
                html.Append(StringTable.StringTable.Get(29270) + PrintDateColor + StringTable.StringTable.Get(29408) + b + StringTable.StringTable.Get(29436));
                html.Append(StringTable.StringTable.Get(29458));
                // The current time is formatted with a pattern from entry 27080, and the date
                // comes from FormatDate(DateTime.Today). Both are encoded before they are
                // appended.
                html.Append(StringTable.StringTable.Get(29610) + Helpers.HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.StringTable.Get(27080))) + StringTable.StringTable.Get(29616) + Helpers.HtmlEncoder.Encode(Helpers.HtmlEncoder.FormatDate(DateTime.Today)));
                html.Append(StringTable.StringTable.Get(20704));
            }
            // The footer is always written. It reuses b and appends SignatureAssets.FooterSuffix
            // inside its own bracketed block.
            html.Append(StringTable.StringTable.Get(29646) + b + StringTable.StringTable.Get(29838));
            html.Append(StringTable.StringTable.Get(27294));
            html.Append(StringTable.StringTable.Get(29458) + PrintConfig.SignatureAssets.FooterSuffix + StringTable.StringTable.Get(26842));
            html.Append(StringTable.StringTable.Get(27318));
            html.Append(StringTable.StringTable.Get(27344));

            // Fragment 20744 is the last piece added before the whole builder is returned as one
            // string.
            html.Append(StringTable.StringTable.Get(20744));
            return html.ToString();
        }
    }
}
