/*
 * Assembles one document as a single string by appending fixed pieces fetched from
 * StringTable.StringTable.bJBBm7i7ajK by numeric key, mixed with caller data passed through
 * Helpers.HtmlEncoder.VqaS4MQeau. BuildFactorHtml reads the shared settings object
 * ValdaLor.Code.Utils.DisplayData once, and its flags decide which sections appear. Most flags
 * include a section only when they equal 2, while the contact line uses 3. The fonts array and the
 * fz string come from the inherited BuildHeaderHtml and are reused by every later section.
 * Sections are written strictly top to bottom: title, header fields, column headers, item rows,
 * notes, signatures, contact line, print date and closing block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using App.Printing;

namespace InvoicePrinting
{
    /// <summary>
    /// BuildHeaderHtml, DescribeFontNumbered and FormatFontTag are called without qualification and
    /// are not declared in this class, so they come from ReceiptBuilder or its ancestors.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Returns the full document for one title, one table and a set of caption/value pairs.
        /// captions and values must always have index 1. They also need index 0 when FactorDate is
        /// 2, index 2 when FactorDuration is 2 and index 3 when FactorDesc is 2; otherwise List
        /// indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public static string BuildFactorHtml(string title, List<string> columns, List<string[]> rows, List<string> captions, List<string> values)
        {
            var displayData = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws FormatException when FishWidth is not an integer string.
            var width = int.Parse(displayData.FishWidth);
            // Six is taken off the stored width, so 80 gives 74. That reduced value feeds the
            // opening piece, DescribeFontNumbered and the signature image width.
            width -= 6; string fz = "";
            var fonts = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // BuildHeaderHtml fills fonts and fz through out parameters, so it must run before
            // anything below reads them. fonts[1] to fonts[4] are used later, so the array it
            // hands back needs at least five entries.
            stringBuilder.Append(BuildHeaderHtml(out fonts, out fz));
            // The reduced width is used twice here: as a number in the opening piece, and through
            // DescribeFontNumbered together with fonts[4], the same font later used for every row
            // cell.
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29176) + width + StringTable.StringTable.bJBBm7i7ajK(29208) + DescribeFontNumbered(fonts[4], width) + StringTable.StringTable.bJBBm7i7ajK(27218));
            // Keys 27294 and 27318 bracket each block that follows. The title here uses fonts[3],
            // the font shared by every caption and header cell.
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183010) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(title)) + StringTable.StringTable.bJBBm7i7ajK(26994));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            // values[0] is written after its caption only when FactorDate is 2, whereas
            // captions[1] and values[1] below are always written.
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(185390) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(captions[0])) + Helpers.HtmlEncoder.VqaS4MQeau(values[0]) + StringTable.StringTable.bJBBm7i7ajK(26994));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            }
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(185390) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(captions[1])) + Helpers.HtmlEncoder.VqaS4MQeau(values[1]) + StringTable.StringTable.bJBBm7i7ajK(26994));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            // A FactorDuration of 2 adds the captions[2]/values[2] block, built the same way as
            // the two before it.
            if (displayData.FactorDuration == 2)
            {
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(185390) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(captions[2])) + Helpers.HtmlEncoder.VqaS4MQeau(values[2]) + StringTable.StringTable.bJBBm7i7ajK(26994));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            }
            // jCount starts at 1 and gains one for each of FactorRow, FactorCount and FactorUnit
            // that is not 2, so it ranges from 1 to 4; with only FactorCount not 2 it is 2. It is
            // written into the cell of the column matching key 10954, both in the header and in
            // every row.
            var jCount = 1;
            if (displayData.FactorRow != 2)
                jCount++;
            if (displayData.FactorCount != 2)
                jCount++;
            if (displayData.FactorUnit != 2)
                jCount++;
            // glgCount is built the same way from FactorAmountFi, FactorTableName and
            // FactorTableNo and goes into the cell of the column matching key 7962. With all three
            // at 2 it stays 1; with none at 2 it is 4.
            var glgCount = 1;
            if (displayData.FactorAmountFi != 2)
                glgCount++;
            if (displayData.FactorTableName != 2)
                glgCount++;
            if (displayData.FactorTableNo != 2)
                glgCount++;
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            // Column names are compared with table strings by ordinal equality. A name matching
            // none of the seven keys produces no header cell. The 10954 and 7962 columns are
            // always written, and each other matched column only when its own flag is 2.
            foreach (var s in columns)
            {
                if (s == StringTable.StringTable.bJBBm7i7ajK(10954))
                {
                    stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(189018) + jCount + StringTable.StringTable.bJBBm7i7ajK(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(197534))
                {
                    if (displayData.FactorCount == 2)
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(198244))
                {
                    if (displayData.FactorUnit == 2)
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(7910))
                {
                    if (displayData.FactorAmountFi == 2)
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(7962))
                {
                    stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(189018) + glgCount + StringTable.StringTable.bJBBm7i7ajK(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(198378))
                {
                    if (displayData.FactorTableName == 2)
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (s == StringTable.StringTable.bJBBm7i7ajK(198354))
                {
                    if (displayData.FactorTableNo == 2)
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
            }
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            // Each row repeats the header's decisions column by column, so header and cells line
            // up only while both loops test the same keys and flags; a change to one loop has to
            // be mirrored in the other. Cells use fonts[4] rather than fonts[3].
            for (int i = 0; i < rows.Count; i++)
            {
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
                // j indexes both columns and rows[i], so rows[i][j] is the value for columns[j].
                // rows[i] is read only at positions whose column is written, and a shorter array
                // throws IndexOutOfRangeException when such a position is reached.
                for (int j = 0; j < columns.Count; j++)
                {
                    var column = columns[j];
                    if (column == StringTable.StringTable.bJBBm7i7ajK(10954))
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(197560) + jCount + StringTable.StringTable.bJBBm7i7ajK(27020) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(197534))
                    {
                        if (displayData.FactorCount == 2)
                            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(198244))
                    {
                        if (displayData.FactorUnit == 2)
                            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(7910))
                    {
                        if (displayData.FactorAmountFi == 2)
                            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(7962))
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(197560) + glgCount + StringTable.StringTable.bJBBm7i7ajK(27020) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(198378))
                    {
                        if (displayData.FactorTableName == 2)
                            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (column == StringTable.StringTable.bJBBm7i7ajK(198354))
                    {
                        if (displayData.FactorTableNo == 2)
                            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(rows[i][j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                }
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            }
            // The notes block is written only when the setting is 2 and values[3] is non-empty;
            // the same line-break substitution is applied after encoding so it survives into the
            // HTML.
            if (displayData.FactorDesc == 2 && values[3] != "")
            {
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(185546) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(captions[3])) +
                                      StringTable.StringTable.bJBBm7i7ajK(3342) +
                                     Helpers.HtmlEncoder.VqaS4MQeau(values[3]).Replace(StringTable.StringTable.bJBBm7i7ajK(13622), StringTable.StringTable.bJBBm7i7ajK(27064)) + StringTable.StringTable.bJBBm7i7ajK(27270));
            }
            // The constant description follows the notes rule without a caption. It is written
            // only when FactorConstDesc is 2 and ConstDesc is not empty; a null ConstDesc still
            // passes the != "" test.
            if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
            {
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(185546) + Helpers.HtmlEncoder.VqaS4MQeau(displayData.ConstDesc).Replace(StringTable.StringTable.bJBBm7i7ajK(13622), StringTable.StringTable.bJBBm7i7ajK(27064)) + StringTable.StringTable.bJBBm7i7ajK(27270));
            }
            // Signatures are added only when FactorSign is 2. picPath starts as the piece with key
            // 75384 and is replaced by the sized image piece when FactorSignPic is 2; either way,
            // that one string is placed in whichever layout runs below.
            if (displayData.FactorSign == 2)
            {
                string picPath = StringTable.StringTable.bJBBm7i7ajK(75384);
                if (displayData.FactorSignPic == 2)
                {
                    // The signature image width is 40 percent of the usable width, so 74 gives
                    // 29.6. The double is formatted with the invariant culture.
                    picPath = StringTable.StringTable.bJBBm7i7ajK(185590) + (width * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) +
                     StringTable.StringTable.bJBBm7i7ajK(185648) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.bJBBm7i7ajK(75550);

                }
                // An ordinal substring test of the title for the piece with key 189936 picks one
                // of two layouts. Both read only SignList positions 0, 2, 4 and 6, so a SignCount
                // of n needs at least 2n - 1 entries. A SignCount outside 1 to 4 writes no
                // signature block at all.
                if (title.Contains(StringTable.StringTable.bJBBm7i7ajK(189936)))
                {
                    // In this layout picPath follows SignList[0], the first name on the first row.
                    if (displayData.SignCount == 1)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) + FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + picPath + StringTable.StringTable.bJBBm7i7ajK(183930));

                    }
                    else if (displayData.SignCount == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                          FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) +
                            picPath + StringTable.StringTable.bJBBm7i7ajK(184296) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                    }
                    else if (displayData.SignCount == 3)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                                            FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) +
                                              picPath + StringTable.StringTable.bJBBm7i7ajK(184296) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));
                        // A third name gets a second row of its own, closed with the piece for key
                        // 184594.
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                                            FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(184594));


                    }
                    else if (displayData.SignCount == 4)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
          FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) +
            picPath + StringTable.StringTable.bJBBm7i7ajK(184296) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));
                        // With four names, the second row pairs SignList[4] and SignList[6],
                        // joined by the piece for key 185008.
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                                          FormatFontTag(fonts[3], displayData.SignList[4]) +
                              StringTable.StringTable.bJBBm7i7ajK(185008) + FormatFontTag(fonts[3], displayData.SignList[6]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                    }
                }
                else
                {
                    // Here picPath comes after the pair SignList[0] and SignList[2] on the first
                    // row. The exception is a single name, where the output is identical to the
                    // other layout.
                    if (displayData.SignCount == 1)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) + FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + picPath + StringTable.StringTable.bJBBm7i7ajK(183930));

                    }
                    else if (displayData.SignCount == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                            FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(185008) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + picPath + StringTable.StringTable.bJBBm7i7ajK(27270));

                    }
                    else if (displayData.SignCount == 3)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                            FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(185008) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + picPath + StringTable.StringTable.bJBBm7i7ajK(27270));

                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                                 FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(184594));
                    }
                    else if (displayData.SignCount == 4)
                    {
                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                            FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(185008) + FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + picPath + StringTable.StringTable.bJBBm7i7ajK(27270));

                        stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(183710) +
                                 FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(185008) + FormatFontTag(fonts[3], displayData.SignList[6]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                    }
                }
            }


            // The piece for key 27344 is appended on every call, here and again near the end.
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27344));
            // The contact line uses the value 3, not 2, for both Tel and Address. If either is 3,
            // the line is written with whichever texts are enabled, telephone first, each followed
            // by the piece for key 27064.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string printcaption = "";
                if (displayData.Tel == 3)
                {
                    // TelText uses fonts[1] and AddressText below uses fonts[2], so these are the
                    // two header fonts not used by the table.
                    printcaption += FormatFontTag(fonts[1], Helpers.HtmlEncoder.VqaS4MQeau(displayData.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);

                }
                if (displayData.Address == 3)
                {
                    printcaption += FormatFontTag(fonts[2], displayData.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);

                }

                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27364));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(191472) + printcaption + StringTable.StringTable.bJBBm7i7ajK(26994));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27094));
            }

            // A PrintDate of 2 adds a line with the current time and date. The color piece
            // defaults to key 26198, and a PrintDateColor of 1 switches it to 26232. fz from
            // BuildHeaderHtml is inserted here and again in the closing block.
            if (displayData.PrintDate == 2)
            {
                string dateColor = StringTable.StringTable.bJBBm7i7ajK(26198);
                if (displayData.PrintDateColor == 1)
                    dateColor = StringTable.StringTable.bJBBm7i7ajK(26232);
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29270) + dateColor + StringTable.StringTable.bJBBm7i7ajK(29408) + fz + StringTable.StringTable.bJBBm7i7ajK(29436));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29458));
                // DateTime.Now is formatted with the table pattern 27080 under the current
                // culture, and DateTime.Today goes through Helpers.HtmlEncoder.rv5SWtZCmJ. Both
                // results pass through VqaS4MQeau, and both show the local clock at the moment
                // this method runs.
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29610) + Helpers.HtmlEncoder.VqaS4MQeau(DateTime.Now.ToString(StringTable.StringTable.bJBBm7i7ajK(27080))) + StringTable.StringTable.bJBBm7i7ajK(29616) + Helpers.HtmlEncoder.VqaS4MQeau(Helpers.HtmlEncoder.rv5SWtZCmJ(DateTime.Today)));
                stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(20704));
            }
            // The closing block is written on every call, whatever the flags, and carries fz and
            // PrintConfig.SignatureAssets.fmPZSTL8m7.
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29646) + fz + StringTable.StringTable.bJBBm7i7ajK(29838));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(29458) + PrintConfig.SignatureAssets.fmPZSTL8m7 + StringTable.StringTable.bJBBm7i7ajK(26842));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27344));
            stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(20744));
            // Nothing is cached, so each call reads the current DisplayData and builds a new
            // string.
            return stringBuilder.ToString();
        }

    }
}
