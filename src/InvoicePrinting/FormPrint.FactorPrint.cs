/*
 * Assembles one printable invoice as a single string from fragments in StringTable, with fonts and
 * a font family taken from the inherited header builder and layout switches taken from
 * Utils.DisplayData. The parts are appended in a fixed order: header, title and info rows, the
 * item table, a summary row, totals and optional lines, signatures, contact footer, print date and
 * base note. colHedears and each rows entry are matched by position. strColet holds labels and
 * showSeles holds the values at the same indexes. Most switches are checked for equality with 2;
 * Tel and Address are checked for 3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using System.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using ValdaLor.Code;
using App.Printing;
using Helpers;
using PrintConfig;

namespace InvoicePrinting
{
    using StringTable;

    /// <summary>
    /// Adds a static document builder to ReceiptBuilder; BuildHeaderHtml, DescribeFontNumbered and
    /// FormatFontTag are called without qualification, so they come from this class or its base.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining BuildDocument. The method reads rows[r][c] at the
        /// same index c as colHedears, so every row array must line up with the headers. The price
        /// column also reads c+2, and the 7972 column reads c-2 when its switches are on. Headers
        /// that match no known table entry are dropped from both the header row and the body rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildDocument(string title, List<string> colHedears, List<string[]> rows, List<string> strColet, List<string> showSeles, string signPath)
        {
            // The settings object is read once here, and every later layout decision comes from
            // this same instance.
            DisplayInfo displayInfo = Utils.DisplayData;
            Font[] fontArr;
            string fontFamily;

            // int.Parse throws if FishWidth is not an integer string. Removing 6 gives the width
            // used for the font description and the signature image. For example, "80" becomes 74.
            int width = int.Parse(displayInfo.FishWidth);
            width -= 6;

            StringBuilder bodyText = new StringBuilder();
            // The header call fills fontArr and fontFamily through out parameters, so it must run
            // before any later use of them. fontArr is read at indexes 1 to 4, so it needs at
            // least five entries.
            bodyText.Append(BuildHeaderHtml(out fontArr, out fontFamily));

            // The reduced width is written between two table fragments, and fontArr[4], the font
            // used for body cells, is described at that width.
            bodyText.Append(StringTable.Get(29176) + width.ToString() + StringTable.Get(29208) + DescribeFontNumbered(fontArr[4], width) + StringTable.Get(27218));

            bodyText.Append(StringTable.Get(27294));
            // The title is encoded and wrapped in fontArr[3]. The same title is tested again later
            // to pick the signature layout.
            bodyText.Append(StringTable.Get(192936) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
            bodyText.Append(StringTable.Get(27318));

            // When FactorNumber equals 2, the index-0 label and value pair is written. The label
            // is encoded and given a font tag; the value is only encoded.
            if (displayInfo.FactorNumber == 2)
            {
                bodyText.Append(StringTable.Get(27294));
                bodyText.Append(StringTable.Get(192994) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[0])) + HtmlEncoder.Encode(showSeles[0]) + StringTable.Get(26994));
                bodyText.Append(StringTable.Get(27318));
            }

            //تاریخ
            if (displayInfo.FactorDate == 2)
            {
                bodyText.Append(StringTable.Get(27294));
                bodyText.Append(StringTable.Get(192994) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[1])) + HtmlEncoder.Encode(showSeles[1]) + StringTable.Get(26994));
                bodyText.Append(StringTable.Get(27318));
            }

            // Unlike the index-0 and index-1 pairs, the index-2 pair has no switch and is always
            // written.
            bodyText.Append(StringTable.Get(27294));
            bodyText.Append(StringTable.Get(192994) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[2])) + HtmlEncoder.Encode(showSeles[2]) + StringTable.Get(26994));
            bodyText.Append(StringTable.Get(27318));

            //سرستون های جدول
            #region head col1
            int conSpan = 1;
            // conSpan starts at 1 and gains 1 for each column that the loops below skip. The wide
            // column then spans its own place plus every hidden column. For example, if only
            // FactorRow and FactorUnit differ from 2, conSpan is 3.
            if (displayInfo.FactorRow != 2)
            {
                conSpan++;
            }

            if (displayInfo.FactorProductCode != 2)
            {
                conSpan++;
            }

            if (displayInfo.FactorUnit != 2)
            {
                conSpan++;
            }

            if (displayInfo.FactorCount != 2)
            {
                conSpan++;
            }

            // This test must stay identical to the skip tests at the price header and price cell.
            // If they differ, conSpan and the number of cells no longer agree.
            if (displayInfo.FactorAmountFi != 2 && (displayInfo.ShopPrice != 2 || HtmlEncoder.IsEmpty(showSeles[11])))
            {
                conSpan++;
            }

            // The header row opens with entry 27294 and closes with 27318 after the loop. The body
            // rows and summary row use the same pair.
            bodyText.Append(StringTable.Get(27294));

            foreach (var item in colHedears)
            {
                // Each header string is compared with table entries, not with its position, so the
                // column order follows colHedears.
                if (item == StringTable.Get(1934))
                {
                    if (displayInfo.FactorRow != 2)
                    {
                        continue;
                    }

                    bodyText.Append(StringTable.Get(75144) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)) + StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7902))
                {
                    if (displayInfo.FactorProductCode != 2)
                    {
                        continue;
                    }

                    bodyText.Append(StringTable.Get(75144) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)) + StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7346) || item == StringTable.Get(192448) || item == StringTable.Get(192474))
                {
                    // Any of three header entries becomes the wide column. conSpan is inserted
                    // between entries 189018 and 74110, so this cell absorbs the width of the
                    // hidden columns.
                    bodyText.Append(StringTable.Get(189018) + conSpan.ToString() + StringTable.Get(74110) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)) + StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7388))
                {
                    if (displayInfo.FactorUnit != 2)
                    {
                        continue;
                    }

                    bodyText.Append(StringTable.Get(75144) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)) + StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7400))
                {
                    if (displayInfo.FactorCount != 2)
                    {
                        continue;
                    }

                    bodyText.Append(StringTable.Get(75144) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)) + StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7910))
                {
                    // The price column is skipped only when FactorAmountFi differs from 2 and the
                    // shop price cannot be shown. The shop price is shown only when ShopPrice
                    // equals 2 and showSeles[11] is non-empty.
                    if (displayInfo.FactorAmountFi != 2 && (displayInfo.ShopPrice != 2 || HtmlEncoder.IsEmpty(showSeles[11])))
                    {
                        continue;
                    }

                    // The price cell can stack two labels. With both switches on, the header
                    // label, entry 27064 and the label 194666 appear in one cell. With only the
                    // shop price on, just 194666 appears.
                    bodyText.Append(StringTable.Get(183504));
                    if (displayInfo.FactorAmountFi == 2)
                    {
                        bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)));
                    }

                    if (displayInfo.FactorAmountFi == 2 && displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                    {
                        bodyText.Append(StringTable.Get(27064));
                    }

                    if (displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                    {
                        bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Encode(StringTable.Get(194666))));
                    }

                    bodyText.Append(StringTable.Get(26994));
                }
                else if (item == StringTable.Get(7972))
                {
                    bodyText.Append(StringTable.Get(183504));
                    // The 7972 column always writes its own header label. Label 7962 goes before
                    // it, followed by 27064, only when FactorStartTime equals 2 and showSeles[11]
                    // is non-empty.
                    if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                    {
                        bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Encode(StringTable.Get(7962))) + StringTable.Get(27064));
                    }

                    bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Encode(item)));
                    bodyText.Append(StringTable.Get(26994));
                }
            }

            bodyText.Append(StringTable.Get(27318));
            #endregion

            #region body col1

            // One table row is written per rows entry. When rows is empty, the table has only its
            // header row.
            for (var rowCount = 0; rowCount < rows.Count; rowCount++)
            {
                bodyText.Append(StringTable.Get(27294));

                // This indexed loop mirrors the header loop's branches and skip tests, so each
                // header and its cells stay in the same column.
                for (var colCount1 = 0; colCount1 < colHedears.Count; colCount1++)
                {
                    string item = colHedears[colCount1];
                    if (item == StringTable.Get(1934))
                    {
                        if (displayInfo.FactorRow != 2)
                        {
                            continue;
                        }

                        bodyText.Append(StringTable.Get(183504) + FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])) + StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7902))
                    {
                        if (displayInfo.FactorProductCode != 2)
                        {
                            continue;
                        }

                        bodyText.Append(StringTable.Get(183504) + FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])) + StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7346) || item == StringTable.Get(192448) || item == StringTable.Get(192474))
                    {
                        // Body cells of the wide column use entry 27020 after conSpan in place of
                        // the header's 74110, but span the same count.
                        bodyText.Append(StringTable.Get(189018) + conSpan.ToString() + StringTable.Get(27020) + FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])) + StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7388))
                    {
                        if (displayInfo.FactorUnit != 2)
                        {
                            continue;
                        }

                        bodyText.Append(StringTable.Get(183504) + FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])) + StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7400))
                    {
                        if (displayInfo.FactorCount != 2)
                        {
                            continue;
                        }

                        bodyText.Append(StringTable.Get(183504) + FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])) + StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7910))
                    {
                        if (displayInfo.FactorAmountFi != 2 && (displayInfo.ShopPrice != 2 || HtmlEncoder.IsEmpty(showSeles[11])))
                        {
                            continue;
                        }

                        bodyText.Append(StringTable.Get(183504));
                        if (displayInfo.FactorAmountFi == 2)
                        {
                            bodyText.Append(FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])));
                        }

                        if (displayInfo.FactorAmountFi == 2 && displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                        {
                            bodyText.Append(StringTable.Get(27064));
                        }

                        if (displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                        {
                            // The shop price value is read two places to the right of the price
                            // header's index. For example, with the price header at index 4, this
                            // reads rows[r][6], so each row needs that extra entry.
                            bodyText.Append(FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1 + 2])));
                        }

                        bodyText.Append(StringTable.Get(26994));
                    }
                    else if (item == StringTable.Get(7972))
                    {
                        bodyText.Append(StringTable.Get(183504));
                        if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                        {
                            // The start-time value is read two places to the left of the 7972
                            // column. The 7972 header must therefore sit at index 2 or later when
                            // this switch is on.
                            bodyText.Append(FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1 - 2])) + StringTable.Get(27064));
                        }

                        bodyText.Append(FormatFontTag(fontArr[4], HtmlEncoder.Encode(rows[rowCount][colCount1])));
                        bodyText.Append(StringTable.Get(26994));
                    }
                }

                bodyText.Append(StringTable.Get(27318));
            }

            #endregion

            #region body col2
            // Because && binds tighter than ||, the summary row is written when showSeles[4] or
            // showSeles[5] is non-empty, when FactorCount and FactorDuration both equal 2, or when
            // showSeles[11] is non-empty.
            if (!HtmlEncoder.IsEmpty(showSeles[4]) || !HtmlEncoder.IsEmpty(showSeles[5]) || (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 || !HtmlEncoder.IsEmpty(showSeles[11])))
            {
                var head4 = strColet[3];
                bodyText.Append(StringTable.Get(27294));

                // conSpan is reused here with a fresh start of 6. It drops by 1 when count and
                // duration are shown, and by 1 more when a price value is shown. For example, with
                // count and duration on and FactorAmountFi equal to 2, it becomes 4.
                conSpan = 6;
                if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2)
                {
                    conSpan--;
                    // With count and duration both on, entry 7488 in the label is replaced by
                    // 189288. head4 is inserted without encoding, unlike most labels here.
                    head4 = head4.Replace(StringTable.Get(7488), StringTable.Get(189288));

                    if (displayInfo.FactorAmountFi == 2 || (displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11])))
                    {
                        conSpan--;
                    }
                }

                bodyText.Append(StringTable.Get(189018) + conSpan.ToString() + StringTable.Get(189322) + FormatFontTag(fontArr[3], head4) + StringTable.Get(26994));

                if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2)
                {
                    // showSeles[9] is written as its own cell. When a price value is shown, entry
                    // 194644 follows it, keeping the cell count in line with the table above.
                    bodyText.Append(StringTable.Get(183504) + FormatFontTag(fontArr[3], HtmlEncoder.Sanitize(showSeles[9])) + StringTable.Get(26994));

                    if (displayInfo.FactorAmountFi == 2 || (displayInfo.ShopPrice == 2 && !HtmlEncoder.IsEmpty(showSeles[11])))
                    {
                        bodyText.Append(StringTable.Get(194644));
                    }
                }

                bodyText.Append(StringTable.Get(183504));
                // The same start-time test as the table decides whether showSeles[10] is stacked
                // above the showSeles[3] value in the last cell.
                if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(showSeles[11]))
                {
                    bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Sanitize(showSeles[10])) + StringTable.Get(27064));
                }

                bodyText.Append(FormatFontTag(fontArr[3], HtmlEncoder.Encode(showSeles[3])));
                bodyText.Append(StringTable.Get(26994));

                bodyText.Append(StringTable.Get(27318));
            }

            // The showSeles[4] and showSeles[5] lines appear only when their values are non-empty.
            // Both their labels and values pass through Sanitize rather than Encode.
            if (!HtmlEncoder.IsEmpty(showSeles[4]))
            {
                bodyText.Append(StringTable.Get(193074) + FormatFontTag(fontArr[3], HtmlEncoder.Sanitize(strColet[4])) + StringTable.Get(192624) + HtmlEncoder.Sanitize(showSeles[4]) + StringTable.Get(27270));
            }

            if (!HtmlEncoder.IsEmpty(showSeles[5]))
            {
                bodyText.Append(StringTable.Get(193074) + FormatFontTag(fontArr[3], HtmlEncoder.Sanitize(strColet[5])) + StringTable.Get(192624) + HtmlEncoder.Sanitize(showSeles[5]) + StringTable.Get(27270));
            }

            // The index-6 label and value line has no switch and is always written. When
            // FactorAmountLetter equals 2, the index-7 pair follows it.
            bodyText.Append(StringTable.Get(193140) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[6])) + StringTable.Get(192824) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(showSeles[6])) + StringTable.Get(27270));
            if (displayInfo.FactorAmountLetter == 2)
            {
                bodyText.Append(StringTable.Get(193206) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[7])) + StringTable.Get(3342) + HtmlEncoder.Encode(showSeles[7]) + StringTable.Get(27270));
            }

            // The index-12 line needs ShowYourProfit equal to 2 and a non-empty showSeles[12].
            // Because && short-circuits, showSeles[12] is not read when the switch is off.
            if (displayInfo.ShowYourProfit == 2 && !HtmlEncoder.IsEmpty(showSeles[12]))
            {
                bodyText.Append(StringTable.Get(193074) + FormatFontTag(fontArr[3], HtmlEncoder.Sanitize(strColet[12])) + StringTable.Get(192624) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(showSeles[12])) + StringTable.Get(27270));
            }

            // signPath is appended exactly as passed in, between the totals and the debtor lines.
            bodyText.Append(signPath);

            // The debtor entries are used only when strColet has more than 13 entries; this guards
            // the reads of index 13, and index 14 is checked where it is read.
            if (strColet.Count > 13)
            {
                // With FactorDebtor equal to 2, the index-13 pair uses the layout opened by
                // 193140, the same one as the index-6 line.
                if (displayInfo.FactorDebtor == 2)
                {
                    bodyText.Append(StringTable.Get(193140) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[13])) + StringTable.Get(192824) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(showSeles[13])) + StringTable.Get(27270));
                }

                // When both debtor switches equal 2, the letter line comes from index 14, and only
                // if both lists are long enough. When only FactorDebtorLetter equals 2, index 13
                // is written in the letter layout instead.
                if (displayInfo.FactorDebtor == 2 && displayInfo.FactorDebtorLetter == 2)
                {
                    if (strColet.Count > 14 && showSeles.Count > 14)
                    {
                        bodyText.Append(StringTable.Get(193206) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[14])) + StringTable.Get(3342) + HtmlEncoder.Encode(showSeles[14]) + StringTable.Get(27270));
                    }
                }
                else if (displayInfo.FactorDebtorLetter == 2)
                {
                    bodyText.Append(StringTable.Get(193206) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[13])) + StringTable.Get(3342) + HtmlEncoder.Encode(showSeles[13]) + StringTable.Get(27270));
                }
            }

            // Line breaks in the description are replaced with the markup break after encoding,
            // so they survive in the printed layout.
            if (displayInfo.FactorDesc == 2 && showSeles[8] != "")
            {
                bodyText.Append(StringTable.Get(193272) + FormatFontTag(fontArr[3], HtmlEncoder.Encode(strColet[8])) + StringTable.Get(3342) + HtmlEncoder.Encode(showSeles[8]).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
            }
            // ConstDesc comes from the settings rather than the lists, and its line breaks are
            // replaced the same way.
            if (displayInfo.FactorConstDesc == 2 && displayInfo.ConstDesc != "")
            {
                bodyText.Append(StringTable.Get(193272) + HtmlEncoder.Encode(displayInfo.ConstDesc).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
            }

            //امضاکنندگان
            if (displayInfo.FactorSign == 2)
            {
                // head3 starts as a fixed entry. It is placed after the first signer in the
                // title-matched layout, and after the second signer in the other layout.
                string head3 = StringTable.Get(75384);

                //اگر عکس دارد
                if (displayInfo.FactorSignPic == 2)
                {
                    // The width factor is formatted with the invariant culture, so the decimal
                    // point is the same on every machine. For example, a width of 74 gives "29.6".
                    // SignImageSuffix is appended after it.
                    head3 = StringTable.Get(185590) + (width * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.Get(185648) + SignatureAssets.SignImageSuffix + StringTable.Get(75550);
                }


                // The signature layout depends on whether the title contains entry 189936, so two
                // titles built from different table entries can produce different layouts.
                if (title.Contains(StringTable.Get(189936)))
                {
                    // Signer names are read from SignList at even indexes 0, 2, 4 and 6. A count
                    // of n needs at least 2n-1 entries. A SignCount outside 1 to 4 writes no
                    // signature block.
                    if (displayInfo.SignCount == 1)
                    {
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(27064) + head3 + StringTable.Get(193316));
                    }
                    else if (displayInfo.SignCount == 2)
                    {
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(27064) + head3 + StringTable.Get(193658) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(76944));
                    }
                    else if (displayInfo.SignCount == 3)
                    {
                        //ستون 1
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(27064) + head3 + StringTable.Get(193658) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(76944));
                        //ستون 2
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[4]) + StringTable.Get(193932));
                    }
                    else if (displayInfo.SignCount == 4)
                    {
                        //ستون 1
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(27064) + head3 + StringTable.Get(193658) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(76944));

                        //ستون2
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[4]) + StringTable.Get(194322) + FormatFontTag(fontArr[3], displayInfo.SignList[6]) + StringTable.Get(76944));
                    }
                }
                else
                {
                    // This layout puts the first two signers side by side before head3, using
                    // entry 194322 between them, and places head3 after the second signer.
                    if (displayInfo.SignCount == 1)
                    {
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(27064) + head3 + StringTable.Get(193316));
                    }
                    else if (displayInfo.SignCount == 2)
                    {
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(194322) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(27064) + head3 + StringTable.Get(27270));
                    }
                    else if (displayInfo.SignCount == 3)
                    {
                        //ستون 1
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(194322) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(27064) + head3 + StringTable.Get(27270));
                        //ستون 2
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[4]) + StringTable.Get(193932));
                    }
                    else if (displayInfo.SignCount == 4)
                    {
                        //ستون 1
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[0]) + StringTable.Get(194322) + FormatFontTag(fontArr[3], displayInfo.SignList[2]) + StringTable.Get(27064) + head3 + StringTable.Get(27270));

                        //ستون2
                        bodyText.Append(StringTable.Get(181336) + FormatFontTag(fontArr[3], displayInfo.SignList[4]) + StringTable.Get(194322) + FormatFontTag(fontArr[3], displayInfo.SignList[6]) + StringTable.Get(76944));
                    }
                }
            }
            #endregion

            // Entry 27344 closes the main body before the optional footer parts. The same entry
            // closes the base section near the end.
            bodyText.Append(StringTable.Get(27344));
            //پایین نویس فاکتور
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string items = "";

                if (displayInfo.Tel == 3)
                {
                    items += FormatFontTag(fontArr[1], HtmlEncoder.Encode(displayInfo.TelText)) + StringTable.Get(27064);
                }

                if (displayInfo.Address == 3)
                {
                    items += FormatFontTag(fontArr[2], displayInfo.AddressText) + StringTable.Get(27064);
                }

                bodyText.Append(StringTable.Get(27364));

                bodyText.Append(StringTable.Get(191472) + items + StringTable.Get(26994));

                bodyText.Append(StringTable.Get(27094));
            }

            //چاپ تاریخ
            if (displayInfo.PrintDate == 2)
            {
                // PrintDateColor equal to 1 picks entry 26232 in place of the default 26198 for
                // the fragment written before the font family.
                string tag = StringTable.Get(26198);
                if (displayInfo.PrintDateColor == 1)
                {
                    tag = StringTable.Get(26232);
                }

                bodyText.Append(StringTable.Get(29270) + tag + StringTable.Get(29408) + fontFamily + StringTable.Get(29436));
                bodyText.Append(StringTable.Get(29458));
                // The current time is formatted with a format string from the table and encoded,
                // then the date is written again through ToPersianDate on today's date.
                bodyText.Append(StringTable.Get(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.Get(27080))) + StringTable.Get(29616) + HtmlEncoder.Encode(HtmlEncoder.ToPersianDate(DateTime.Today)));
                bodyText.Append(StringTable.Get(20704));
            }

            //پایه فاکتور
            bodyText.Append(StringTable.Get(29646) + fontFamily + StringTable.Get(29838));

            bodyText.Append(StringTable.Get(27294));

            // SignatureAssets.FooterNote is inserted unencoded inside its own row, between 27294
            // and 27318.
            bodyText.Append(StringTable.Get(29458) + SignatureAssets.FooterNote + StringTable.Get(26842));

            bodyText.Append(StringTable.Get(27318));
            bodyText.Append(StringTable.Get(27344));

            // Entry 20744 is the last fragment. The whole builder is returned as one string, and
            // nothing is written to a printer here.
            bodyText.Append(StringTable.Get(20744));

            return bodyText.ToString();
        }
    }
}
