/*
 * Builds an HTML document as one string from a header, parallel label and value lists, and an
 * optional table given as column names plus rows, with every fixed fragment fetched from the
 * numbered string table. BuildHeaderHtml runs first and returns, through out parameters, the font
 * list and attribute string that the later sections reuse. Utils.DisplayData is read once and
 * supplies the width and the switches for the constant description, signatures, contact lines and
 * print date. Sections go out in a fixed order: header, label/value rows, item table, constant
 * description, signatures, contact lines, date and footer. Caller text is passed through
 * HtmlEncoder.Encode before it is joined to the table fragments.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Strings = StringTable.StringTable;

namespace App.Printing
{
    internal partial class ReceiptBuilder
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method. The values list is read at indices 0
        /// to 7 with no count check, so it needs at least eight entries, and labels is indexed the
        /// same way for every pair that is written. Indices 8 to 10 are read only when values has
        /// more than eight entries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildReceiptHtml(string header, List<string> labels, List<string> values, List<string> columns, List<string[]> rows)
        {
            // One snapshot of the display settings serves the whole build, so width, signature,
            // contact and date switches all come from the same object.
            DisplayInfo displayData = Utils.DisplayData;
            // int.Parse throws a FormatException if FishWidth is not an integer. The usable width
            // is six less than the setting, so "100" gives 94. That figure goes into the opening
            // fragment and sets the signature image size further down.
            int num = int.Parse(displayData.FishWidth);
            num -= 6;
            string attributes;
            Font[] fontConfigList;
            StringBuilder stringBuilder = new StringBuilder();
            // This must run before any other append, because it fills fontConfigList and
            // attributes, which are used later. Indices 1 to 4 of fontConfigList are read, so the
            // list needs at least five fonts.
            stringBuilder.Append(BuildHeaderHtml(out fontConfigList, out attributes));
            stringBuilder.Append(Strings.Get(29176) + num.ToString() + Strings.Get(29208) + DescribeFontNumbered(fontConfigList[4], num) + Strings.Get(27218));
            stringBuilder.Append(Strings.Get(27294));
            // The header text is encoded and wrapped in font 3. The same header string is tested
            // again in the signature block.
            stringBuilder.Append(Strings.Get(183010) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(header)) + Strings.Get(26994));
            stringBuilder.Append(Strings.Get(27318));
            // A pair is written only when its value is exactly the empty-string check's opposite:
            // "" skips the row, while any other value, including whitespace, produces one. Every
            // label in this method uses font 3.
            if (values[0] != "")
            {
                stringBuilder.Append(Strings.Get(27294));
                stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[0])) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[0]) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
            }
            // Pair 1 is written unconditionally, even when its value is empty.
            stringBuilder.Append(Strings.Get(27294));
            stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[1])) + Strings.Get(26994));
            stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[1]) + Strings.Get(26994));
            stringBuilder.Append(Strings.Get(27318));
            // When more than eight values are given, this block reads indices 8 and 9, and the
            // later check reads index 10. Callers that pass the longer form therefore supply at
            // least eleven values. Pairs 8 and 9 appear directly after pair 1, so the output order
            // does not follow the index order.
            if (values.Count > 8)
            {
                if (values[8] != "")
                {
                    stringBuilder.Append(Strings.Get(27294));
                    stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[8])) + Strings.Get(26994));
                    stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[8]) + Strings.Get(26994));
                    stringBuilder.Append(Strings.Get(27318));
                }
                if (values[9] != "")
                {
                    stringBuilder.Append(Strings.Get(27294));
                    stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[9])) + Strings.Get(26994));
                    stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[9]) + Strings.Get(26994));
                    stringBuilder.Append(Strings.Get(27318));
                }
            }
            if (values[2] != "")
            {
                stringBuilder.Append(Strings.Get(27294));
                // Unlike the two-cell pairs, this one puts the label and the encoded value
                // together in a single cell that opens with a different fragment.
                stringBuilder.Append(Strings.Get(185390) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[2])) + HtmlEncoder.Encode(values[2]) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
            }
            // A non-empty value 3 also brings in pair 4, and pair 4 is written even when its own
            // value is empty. Pair 4 is never written when value 3 is empty.
            if (values[3] != "")
            {
                stringBuilder.Append(Strings.Get(27294));
                stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[3])) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[3]) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
                stringBuilder.Append(Strings.Get(27294));
                stringBuilder.Append(Strings.Get(74364) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[4])) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(185354) + HtmlEncoder.Encode(values[4]) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
            }
            // The count test runs first, so with eight values index 10 is never read.
            if (values.Count > 8 && values[10] != "")
            {
                stringBuilder.Append(Strings.Get(27294));
                stringBuilder.Append(Strings.Get(183068) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[10])) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(181214) + HtmlEncoder.Encode(values[10]) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
            }
            stringBuilder.Append(Strings.Get(27294));
            stringBuilder.Append(Strings.Get(77658) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[5])) + Strings.Get(26994));
            // Value 5 is the only value wrapped in the font tag as well as encoded. The other
            // values are encoded only.
            stringBuilder.Append(Strings.Get(183174) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(values[5])) + Strings.Get(26994));
            stringBuilder.Append(Strings.Get(27318));
            stringBuilder.Append(Strings.Get(27294));
            // Label and value share one cell, joined by entry 3342, and this pair has no emptiness
            // check.
            stringBuilder.Append(Strings.Get(183232) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[6])) + Strings.Get(3342) + HtmlEncoder.Encode(values[6]) + Strings.Get(26994));
            stringBuilder.Append(Strings.Get(27318));
            if (values[7] != "")
            {
                // Value 7 is written only when it is non-empty.
                stringBuilder.Append(Strings.Get(27294));
                // The line-break replacement runs after encoding, so the inserted markup is
                // kept as markup while the text is encoded.
                stringBuilder.Append(Strings.Get(185390) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(labels[7])) + Strings.Get(3342) + HtmlEncoder.Encode(values[7]).Replace(Strings.Get(13622), Strings.Get(27064)) + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27318));
            }
            // A null column list skips the whole table, and rows is then never touched. A non-null
            // list needs rows to be non-null.
            if (columns != null)
            {
                stringBuilder.Append(Strings.Get(27294));
                // Each column name is compared with seven known names. A name that matches none of
                // them writes no header cell. Three of the matches show a different table string
                // instead of the column name, and the rest show the name itself.
                foreach (string arg in columns)
                {
                    if (arg == Strings.Get(7358))
                    {
                        stringBuilder.Append(Strings.Get(185426) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(Strings.Get(1934))) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(183396))
                    {
                        stringBuilder.Append(Strings.Get(185486) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(Strings.Get(7902))) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(183410))
                    {
                        stringBuilder.Append(Strings.Get(75144) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(Strings.Get(8048))) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(183430))
                    {
                        stringBuilder.Append(Strings.Get(75144) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(arg)) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(72100))
                    {
                        stringBuilder.Append(Strings.Get(75144) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(arg)) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(8062))
                    {
                        stringBuilder.Append(Strings.Get(75144) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(arg)) + Strings.Get(26994));
                    }
                    else if (arg == Strings.Get(25364) + CurrencyLabel.Currency + Strings.Get(7174))
                    {
                        stringBuilder.Append(Strings.Get(75018) + FormatFontTag(fontConfigList[3], HtmlEncoder.Encode(arg)) + Strings.Get(26994));
                    }
                }
                stringBuilder.Append(Strings.Get(27318));
                // Every row is walked over the length of rows[0]. Each row and the columns list
                // therefore need at least that many entries. With two rows of three cells and
                // three columns, for example, six comparisons run.
                for (int i = 0; i < rows.Count; i++)
                {
                    stringBuilder.Append(Strings.Get(27294));
                    // Body cells use the same seven-way match as the header, so a cell under an
                    // unknown column is skipped and stays in line with the missing header cell.
                    // All matched branches emit identical markup in font 4, while the header uses
                    // font 3.
                    for (int j = 0; j < rows[0].Length; j++)
                    {
                        if (columns[j] == Strings.Get(7358))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(183396))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(183410))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(183430))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(72100))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(8062))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columns[j] == Strings.Get(25364) + CurrencyLabel.Currency + Strings.Get(7174))
                        {
                            stringBuilder.Append(Strings.Get(183504) + FormatFontTag(fontConfigList[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                    }
                    stringBuilder.Append(Strings.Get(27318));
                }
            }
            // The constant description needs both the switch value 2 and a non-empty text. Its
            // line breaks are replaced after encoding, as with value 7.
            if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
            {
                stringBuilder.Append(Strings.Get(185546) + HtmlEncoder.Encode(displayData.ConstDesc).Replace(Strings.Get(13622), Strings.Get(27064)) + Strings.Get(27270));
            }
            // Signature output needs FactorSign 2. The text placed beside the first signer starts
            // as the fixed entry 75384.
            if (displayData.FactorSign == 2)
            {
                string text = Strings.Get(75384);
                // The image form replaces that text only when FactorSignPic is 2 and the header
                // lacks the entry 181320. Its size is 0.4 of the usable width: 94 gives 37.6,
                // printed with the invariant culture so the decimal point is always a dot.
                if (displayData.FactorSignPic == 2 && !header.Contains(Strings.Get(181320)))
                {
                    text = Strings.Get(185590) + (num * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + Strings.Get(185648) + PrintConfig.SignatureAssets.SignImageSuffix + Strings.Get(75550);
                }
                // A header containing either of two table strings picks the layout where the
                // signature text follows the first signer. The other layout places it after the
                // second signer. Only even SignList indices (0, 2, 4, 6) are read, and SignList
                // must hold the entry for the highest index the count reaches.
                if (header.Contains(Strings.Get(72412)) || header.Contains(Strings.Get(72474)))
                {
                    // SignCount selects one to four signers. Any other value writes no signature
                    // at all. Signer names are wrapped in font 3 without being encoded, so they
                    // are written as given.
                    if (displayData.SignCount == 1)
                    {
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(27064) + text + Strings.Get(185928));
                    }
                    else if (displayData.SignCount == 2)
                    {
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(27064) + text + Strings.Get(186294) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(76944));
                    }
                    else if (displayData.SignCount == 3)
                    {
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(27064) + text + Strings.Get(186294) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(76944));
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[4]) + Strings.Get(186592));
                    }
                    else if (displayData.SignCount == 4)
                    {
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(27064) + text + Strings.Get(186294) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(76944));
                        stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[4]) + Strings.Get(187006) + FormatFontTag(fontConfigList[3], displayData.SignList[6]) + Strings.Get(76944));
                    }
                }
                else if (displayData.SignCount == 1)
                {
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(27064) + text + Strings.Get(185928));
                }
                else if (displayData.SignCount == 2)
                {
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(187006) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(27064) + text + Strings.Get(27270));
                }
                else if (displayData.SignCount == 3)
                {
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(187006) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(27064) + text + Strings.Get(27270));
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[4]) + Strings.Get(186592));
                }
                else if (displayData.SignCount == 4)
                {
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[0]) + Strings.Get(187006) + FormatFontTag(fontConfigList[3], displayData.SignList[2]) + Strings.Get(27064) + text + Strings.Get(27270));
                    stringBuilder.Append(Strings.Get(185708) + FormatFontTag(fontConfigList[3], displayData.SignList[4]) + Strings.Get(187006) + FormatFontTag(fontConfigList[3], displayData.SignList[6]) + Strings.Get(76944));
                }
            }
            // This fragment is appended whether or not any signature was written.
            stringBuilder.Append(Strings.Get(27344));
            // Contact lines appear when either telephone or address is set to 3. Each part that is
            // present is followed by entry 27064, and both parts share one cell.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text2 = "";
                if (displayData.Tel == 3)
                {
                    // The telephone text is encoded and uses font 1. The address on the next
                    // branch uses font 2 and is inserted without encoding.
                    text2 = text2 + FormatFontTag(fontConfigList[1], HtmlEncoder.Encode(displayData.TelText)) + Strings.Get(27064);
                }
                if (displayData.Address == 3)
                {
                    text2 = text2 + FormatFontTag(fontConfigList[2], displayData.AddressText) + Strings.Get(27064);
                }
                stringBuilder.Append(Strings.Get(27364));
                stringBuilder.Append(Strings.Get(182860) + text2 + Strings.Get(26994));
                stringBuilder.Append(Strings.Get(27094));
            }
            // The date line needs PrintDate 2. Entry 26198 is the default colour fragment, and
            // PrintDateColor 1 swaps in entry 26232.
            if (displayData.PrintDate == 2)
            {
                string empty = Strings.Get(26198);
                if (displayData.PrintDateColor == 1)
                {
                    empty = Strings.Get(26232);
                }
                stringBuilder.Append(Strings.Get(29270) + empty + Strings.Get(29408) + attributes + Strings.Get(29436));
                stringBuilder.Append(Strings.Get(29458));
                // The time comes from DateTime.Now formatted with the table's format string, and
                // the date comes from HtmlEncoder.FormatDate on DateTime.Today. Both results are
                // encoded.
                stringBuilder.Append(Strings.Get(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(Strings.Get(27080))) + Strings.Get(29616) + HtmlEncoder.Encode(HtmlEncoder.FormatDate(DateTime.Today)));
                stringBuilder.Append(Strings.Get(20704));
            }
            // The header attributes returned by BuildHeaderHtml are reused here for the closing
            // section.
            stringBuilder.Append(Strings.Get(29646) + attributes + Strings.Get(29838));
            stringBuilder.Append(Strings.Get(27294));
            // The footer text from PrintConfig.SignatureAssets is inserted as given, without
            // encoding.
            stringBuilder.Append(Strings.Get(29458) + PrintConfig.SignatureAssets.FooterText + Strings.Get(26842));
            stringBuilder.Append(Strings.Get(27318));
            stringBuilder.Append(Strings.Get(27344));
            // The last fragment closes the document, and the builder's contents are returned as
            // one string.
            stringBuilder.Append(Strings.Get(20744));
            return stringBuilder.ToString();
        }
    }
}
