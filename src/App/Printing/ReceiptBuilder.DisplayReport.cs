/*
 * Builds one markup string for a report from a title, parallel label and value lists, an optional
 * typed table, and the shared display settings. BuildReportPage runs first and supplies two
 * things: the fonts array used by every styled cell, and the footer text that BuildFooterHtml
 * turns into the closing section. Each group of cells sits between the same opening and closing
 * fragments, and most groups appear only when their value is non-empty. Settings read from
 * DisplayData then decide whether a constant description, a signature block and a contact line are
 * added before the footer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using HtmlEncoder = Helpers.HtmlEncoder;
using SignatureAssets = PrintConfig.SignatureAssets;
using Strings = StringTable.StringTable;

namespace App.Printing
{
    internal partial class ReceiptBuilder
    {
        /// <summary>
        /// Returns the whole report as one string. Labels and values are read by fixed index, so
        /// both lists need at least eight entries, and at least eleven once values has more than
        /// eight. When columnTypes is non-null, rows is read too.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String BuildDisplayReport(String title, Boolean pageOption, List<String> labels, List<String> values, List<String> columnTypes, List<String[]> rows)
        {
            // A single DisplayData reference is taken here and used for every later setting check
            // in this method.
            var display = ValdaLor.Code.Utils.DisplayData;
            String footer;
            Font[] fonts;
            var sb = new StringBuilder();
            // Must come first because it fills fonts and footer, which are read below. fonts needs
            // at least five entries, since indices 1 to 4 are used.
            sb.Append(BuildReportPage(pageOption, out fonts, out footer));
            sb.Append(Strings.Get(27124) + DescribeFont(fonts[4]) + Strings.Get(27218));
            sb.Append(Strings.Get(27294));
            // The title is styled with fonts[3], the same font used for every label cell in the
            // report.
            sb.Append(Strings.Get(183010) + FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + Strings.Get(26994));
            sb.Append(Strings.Get(27318));
            sb.Append(Strings.Get(27294));
            // When values[0] is set, the row shows the pair at index 1 before the pair at index 0.
            // Otherwise only the pair at index 1 is shown, and its value cell starts with fragment
            // 181214 instead of 183068.
            if (values[0] != "")
            {
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[1]) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[0])) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[0]) + Strings.Get(26994));
            }
            else
            {
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + Strings.Get(26994));
                sb.Append(Strings.Get(181214) + HtmlEncoder.Encode(values[1]) + Strings.Get(26994));

            }
            sb.Append(Strings.Get(27318));
            // The check is only Count > 8, yet indices 9 and 10 are read under it, so a caller
            // passing more than eight values must pass at least eleven. For example, a list of
            // nine values would fail on values[9].
            if (values.Count > 8)
            {
                sb.Append(Strings.Get(27294));
                // As with indices 0 and 1, a non-empty values[9] adds a second pair, here after
                // the pair at index 8. An empty one leaves the pair at index 8 alone, using the
                // 181214 value prefix.
                if (values[9] != "")
                {
                    sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[8])) + Strings.Get(26994));
                    sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[8]) + Strings.Get(26994));
                    sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[9])) + Strings.Get(26994));
                    sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[9]) + Strings.Get(26994));
                }
                else
                {
                    sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[8])) + Strings.Get(26994));
                    sb.Append(Strings.Get(181214) + HtmlEncoder.Encode(values[8]) + Strings.Get(26994));
                }
                sb.Append(Strings.Get(27318));
            }
            // The pair at index 2 forms its own row and is skipped entirely when its value is
            // empty.
            if (values[2] != "")
            {
                sb.Append(Strings.Get(27294));
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[2])) + Strings.Get(26994));
                sb.Append(Strings.Get(181214) + HtmlEncoder.Encode(values[2]) + Strings.Get(26994));
                sb.Append(Strings.Get(27318));
            }
            // values[4] is emitted together with values[3] whenever values[3] is set, even if
            // values[4] itself is empty.
            if (values[3] != "")
            {
                sb.Append(Strings.Get(27294));
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[3])) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[3]) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[4])) + Strings.Get(26994));
                sb.Append(Strings.Get(183068) + HtmlEncoder.Encode(values[4]) + Strings.Get(26994));
                sb.Append(Strings.Get(27318));
            }
            // Short-circuit evaluation keeps values[10] from being read when the list has eight
            // values or fewer.
            if (values.Count > 8 && values[10] != "")
            {
                sb.Append(Strings.Get(27294));
                sb.Append(Strings.Get(183068) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[10])) + Strings.Get(26994));
                sb.Append(Strings.Get(181214) + HtmlEncoder.Encode(values[10]) + Strings.Get(26994));
                sb.Append(Strings.Get(27318));
            }
            sb.Append(Strings.Get(27294));
            sb.Append(Strings.Get(183174) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[5])) + Strings.Get(26994));
            // Unlike the other values, values[5] is also wrapped in the label font, and this row
            // is always emitted.
            sb.Append(Strings.Get(77658) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[5])) + Strings.Get(26994));
            sb.Append(Strings.Get(27318));

            sb.Append(Strings.Get(27294));
            // The label and value at index 6 share one cell, joined by fragment 3342. This row is
            // always emitted.
            sb.Append(Strings.Get(183232) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[6])) + Strings.Get(3342) + HtmlEncoder.Encode(values[6]) + Strings.Get(26994));
            sb.Append(Strings.Get(27318));
            // Uses the same one-cell layout as index 6, but appears only when values[7] is
            // non-empty.
            if (values[7] != "")
            {
                sb.Append(Strings.Get(27294));
                // The substitution runs after encoding, so the markup it inserts is kept as markup.
                sb.Append(Strings.Get(183290) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[7])) + Strings.Get(3342) + HtmlEncoder.Encode(values[7]).Replace(Strings.Get(13622), Strings.Get(27064)) + Strings.Get(26994));
                sb.Append(Strings.Get(27318));
            }

            // A null columnTypes skips the header row and every body row; rows is only
            // dereferenced inside this branch.
            if (columnTypes != null)
            {
                sb.Append(Strings.Get(27294));
                // Six column types are recognised. The currency type is rebuilt from the current
                // CurrencyLabel.Currency, so it matches only when the caller's column name was
                // made with the same currency. A type matching none of the six adds no header
                // cell, and the body loop skips its cells the same way.
                foreach (var column in columnTypes)
                {
                    if (column == Strings.Get(7358))
                    {
                        sb.Append(Strings.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                    else if (column == Strings.Get(183396))
                    {
                        sb.Append(Strings.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                    else if (column == Strings.Get(183410))
                    {
                        sb.Append(Strings.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                    else if (column == Strings.Get(183430))
                    {
                        sb.Append(Strings.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                    else if (column == Strings.Get(8062))
                    {
                        sb.Append(Strings.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                    else if (column == Strings.Get(25364) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.Get(7174))
                    {
                        // The currency column gets prefix 183446 instead of 75144, so it differs
                        // from the other five only in that opening fragment.
                        sb.Append(Strings.Get(183446) + FormatFontTag(fonts[3], HtmlEncoder.Encode(column)) + Strings.Get(26994));
                    }
                }
                sb.Append(Strings.Get(27318));
                // The column count comes from rows[0] and each cell's type from columnTypes[j], so
                // columnTypes and every row must be at least that long. An empty rows list emits
                // no body rows. For example, if rows[0] has 3 cells and columnTypes has 4, only
                // the first 3 types are consulted for each row.
                for (int i = 0; i < rows.Count; i++)
                {
                    sb.Append(Strings.Get(27294));
                    for (int j = 0; j < rows[0].Length; j++)
                    {
                        if (columnTypes[j] == Strings.Get(7358))
                        {
                            // Body cells use fonts[4], while header cells use fonts[3].
                            sb.Append(Strings.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columnTypes[j] == Strings.Get(183396))
                        {
                            sb.Append(Strings.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columnTypes[j] == Strings.Get(183410))
                        {
                            sb.Append(Strings.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columnTypes[j] == Strings.Get(183430))
                        {
                            sb.Append(Strings.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columnTypes[j] == Strings.Get(8062))
                        {
                            sb.Append(Strings.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                        else if (columnTypes[j] == Strings.Get(25364) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.Get(7174))
                        {
                            // Currency cells use prefix 183538, matching the distinct currency
                            // header above.
                            sb.Append(Strings.Get(183538) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][j])) + Strings.Get(26994));
                        }
                    }
                    sb.Append(Strings.Get(27318));
                }

            }
            // The constant description needs FactorConstDesc equal to 2 and a non-empty ConstDesc.
            // It gets the same post-encoding substitution as values[7].
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                sb.Append(Strings.Get(183596) + HtmlEncoder.Encode(display.ConstDesc).Replace(Strings.Get(13622), Strings.Get(27064)) + Strings.Get(27270));
            }
            if (display.FactorSign == 2)
            {
                // This default image fragment is replaced only when FactorSignPic is 2 and the
                // title lacks the 181320 text.
                var signImage = Strings.Get(75384);
                if (display.FactorSignPic == 2 && !title.Contains(Strings.Get(181320)))
                {
                    signImage = Strings.Get(75424) + SignatureAssets.SignImageSuffix + Strings.Get(75550);
                }
                // Titles containing either string place the signature image right after the first
                // signer. Other titles place it after the second signer once there are two or
                // more.
                if (title.Contains(Strings.Get(72412)) || title.Contains(Strings.Get(72474)))
                {
                    // SignList is read at even indices only: a SignCount of n reads 0, 2, up to
                    // 2(n-1). For example, 3 reads 0, 2 and 4, so the list needs at least 2n-1
                    // entries. Counts outside 1 to 4 add no signature block.
                    if (display.SignCount == 1)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(27064) + signImage + Strings.Get(183930));
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(27064) + signImage + Strings.Get(184296) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(76944));
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(27064) + signImage + Strings.Get(184296) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(76944));
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[4]) + Strings.Get(184594));
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(27064) + signImage + Strings.Get(184296) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(76944));
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[4]) + Strings.Get(185008) + FormatFontTag(fonts[3], display.SignList[6]) + Strings.Get(76944));
                    }
                }
                else
                {
                    if (display.SignCount == 1)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(27064) + signImage + Strings.Get(183930));
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(185008) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(27064) + signImage + Strings.Get(27270));
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(185008) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(27064) + signImage + Strings.Get(27270));
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[4]) + Strings.Get(184594));
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[0]) + Strings.Get(185008) + FormatFontTag(fonts[3], display.SignList[2]) + Strings.Get(27064) + signImage + Strings.Get(27270));
                        sb.Append(Strings.Get(183710) + FormatFontTag(fonts[3], display.SignList[4]) + Strings.Get(185008) + FormatFontTag(fonts[3], display.SignList[6]) + Strings.Get(76944));
                    }

                }
            }


            // Fragment 27344 is always appended after the body, before the optional contact
            // section.
            sb.Append(Strings.Get(27344));
            // The contact block appears when either Tel or Address equals 3. Each part present
            // ends with fragment 27064; TelText uses fonts[1] and AddressText uses fonts[2].
            if (display.Tel == 3 || display.Address == 3)
            {
                var contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + Strings.Get(27064);
                }
                if (display.Address == 3)
                {
                    contact = contact + FormatFontTag(fonts[2], display.AddressText) + Strings.Get(27064);
                }
                sb.Append(Strings.Get(27364));
                sb.Append(Strings.Get(182860) + contact + Strings.Get(26994));
                sb.Append(Strings.Get(27094));
            }

            // The footer produced by BuildReportPage at the start is rendered here, and fragment
            // 20744 then ends the returned string.
            sb.Append(BuildFooterHtml(footer));
            sb.Append(Strings.Get(20744));
            return sb.ToString();
        }
    }
}
