/*
 * Builds one printable HTML page for an invoice and returns it from BuildPrintHtml as a single
 * string. All markup comes from StringTable lookups through Text. The small helpers Cell,
 * SpannedOpen and AppendInfoRow join those fragments around font-tagged, HTML-encoded text.
 * Settings read from the shared DisplayData object decide which info rows, columns, notes,
 * signature blocks, contact lines and print date appear. BuildHeaderHtml runs first, since it
 * supplies the fonts array and header style that later sections reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PrintConfig;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using App.Printing;
using Helpers;
namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Resolves a markup or text fragment by numeric id. All literal HTML in this file goes
        /// through here, so changing an id changes the emitted markup.
        /// </summary>
        private static string Text(int id)
        {
            return StringTable.StringTable.Get(id);
        }

        /// <summary>
        /// Produces one table cell: the given opening fragment, then the content HTML-encoded and
        /// wrapped by FormatFontTag, then the closing fragment Text(26994). Callers pass raw text,
        /// because passing already-encoded text would encode it twice.
        /// </summary>
        private static string Cell(string open, Font font, string content)
        {
            return open + FormatFontTag(font, HtmlEncoder.Encode(content)) + Text(26994);
        }

        /// <summary>
        /// Builds an opening cell fragment with a span count between a fixed prefix and the
        /// attribute fragment chosen by id. For example, span 3 with id 74110 gives Text(189018) +
        /// "3" + Text(74110).
        /// </summary>
        private static string SpannedOpen(int span, int attributesId)
        {
            return Text(189018) + span.ToString() + Text(attributesId);
        }

        /// <summary>
        /// Appends a two-part info row. Only the label is encoded here and value is inserted as
        /// given, so callers encode it themselves; this lets one caller join encoded parts with a
        /// separator fragment.
        /// </summary>
        private static void AppendInfoRow(StringBuilder html, Font font, string label, string value)
        {
            html.Append(Text(27294));
            html.Append(Text(185354) + FormatFontTag(font, HtmlEncoder.Encode(label)) + value + Text(26994));
            html.Append(Text(27318));
        }

        public static string BuildPrintHtml(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values)
        {
            // Every visibility decision below reads this shared settings object. A flag equal to 2
            // turns a section on, and any other value leaves it out.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws FormatException if FishWidth is not a plain integer. The width is
            // reduced by 6, so 300 becomes 294, and that value sizes the table and later the
            // signature image.
            int width = int.Parse(display.FishWidth);
            width -= 6;
            string headerStyle = "";
            Font[] fonts = new Font[5];
            StringBuilder html = new StringBuilder();
            // BuildHeaderHtml fills fonts and headerStyle through out parameters, replacing the
            // array allocated above. fonts[3] is used for headings and labels, fonts[4] for item
            // cells, and fonts[1] and fonts[2] for contact lines.
            html.Append(BuildHeaderHtml(out fonts, out headerStyle));
            html.Append(Text(29176) + width.ToString() + Text(29208) + DescribeFontNumbered(fonts[4], width) + Text(27218));

            html.Append(Text(27294));
            html.Append(Cell(Text(183174), fonts[3], title));
            html.Append(Text(27318));

            // labels and values are parallel lists read by fixed index, so both need enough
            // entries for every branch that runs, up to index 8 in the Text(196728) case.
            if (display.FactorNumber == 2)
            {
                AppendInfoRow(html, fonts[3], labels[0], HtmlEncoder.Encode(values[0]));
            }
            if (display.FactorDate == 2)
            {
                AppendInfoRow(html, fonts[3], labels[1], HtmlEncoder.Encode(values[1]));
            }
            // labels[2] picks one of three outcomes: Text(196706) adds nothing, Text(196728) adds
            // its own row plus the extra rows below, and any other value adds just its own row.
            if (labels[2] != Text(196706) && labels[2] != Text(196728))
            {
                AppendInfoRow(html, fonts[3], labels[2], HtmlEncoder.Encode(values[2]));
            }
            if (labels[2] == Text(196728))
            {
                AppendInfoRow(html, fonts[3], labels[2], HtmlEncoder.Encode(values[2]));
                if (display.FactorTableName == 2)
                {
                    AppendInfoRow(html, fonts[3], labels[5], HtmlEncoder.Encode(values[5]));
                }
                AppendInfoRow(html, fonts[3], labels[6], HtmlEncoder.Encode(values[6]));
                string unit = "";
                if (display.FactorUnit == 2)
                {
                    unit = HtmlEncoder.Encode(values[8]);
                }
                // The value at index 7 and the optional unit from index 8 share one cell, joined
                // by Text(3342). The unit stays empty when FactorUnit is not 2.
                AppendInfoRow(html, fonts[3], labels[7], HtmlEncoder.Encode(values[7]) + Text(3342) + unit);
            }

            // Hidden columns hand their width to neighbours through the span count. If the row
            // column is hidden the code column spans 2, and if the code column is hidden the row
            // column spans 2. The name column starts at 1, gains 2 when both are hidden, and gains
            // 1 for each of unit, count and table name hidden. Example: row and code shown, unit
            // hidden, count shown, table name hidden gives a name span of 1 + 1 + 1 = 3.
            int rowColumnSpan = 1;
            int codeColumnSpan = 1;
            if (display.FactorRow != 2)
            {
                codeColumnSpan = 2;
            }
            if (display.FactorProductCode != 2)
            {
                rowColumnSpan = 2;
            }
            int nameColumnSpan = 1;
            if (display.FactorRow != 2 && display.FactorProductCode != 2)
            {
                nameColumnSpan += 2;
            }
            if (display.FactorUnit != 2)
            {
                nameColumnSpan++;
            }
            if (display.FactorCount != 2)
            {
                nameColumnSpan++;
            }
            if (display.FactorTableName != 2)
            {
                nameColumnSpan++;
            }

            // Heading row: each column is matched by its text against fixed fragments, and a
            // column that matches none of them is skipped.
            html.Append(Text(27294));
            foreach (string column in columns)
            {
                if (column == Text(1934))
                {
                    if (display.FactorRow == 2)
                    {
                        html.Append(Cell(SpannedOpen(rowColumnSpan, 74110), fonts[3], column));
                    }
                }
                else if (column == Text(7902))
                {
                    if (display.FactorProductCode == 2)
                    {
                        html.Append(Cell(SpannedOpen(codeColumnSpan, 74110), fonts[3], column));
                    }
                }
                else if (column == Text(7346))
                {
                    html.Append(Cell(SpannedOpen(nameColumnSpan, 74110), fonts[3], column));
                }
                else if (column == Text(196746))
                {
                    if (display.FactorTableName == 2)
                    {
                        html.Append(Cell(Text(75144), fonts[3], column));
                    }
                }
                else if (column == Text(7388))
                {
                    if (display.FactorUnit == 2)
                    {
                        html.Append(Cell(Text(75144), fonts[3], column));
                    }
                }
                else if (column == Text(7400))
                {
                    html.Append(Cell(Text(75144), fonts[3], column));
                }
            }
            html.Append(Text(27318));

            // Each item row walks rows[0].Length positions and looks up the heading at the same
            // index in columns. Every row must therefore be at least that long, and columns must
            // have at least that many entries, or indexing throws. With no rows the loop is
            // skipped.
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                html.Append(Text(27294));
                for (int columnIndex = 0; columnIndex < rows[0].Length; columnIndex++)
                {
                    string column = columns[columnIndex];
                    if (column == Text(1934))
                    {
                        if (display.FactorRow == 2)
                        {
                            html.Append(Cell(SpannedOpen(rowColumnSpan, 196760), fonts[4], rows[rowIndex][columnIndex]));
                        }
                    }
                    else if (column == Text(7902))
                    {
                        if (display.FactorProductCode == 2)
                        {
                            html.Append(Cell(SpannedOpen(codeColumnSpan, 74110), fonts[4], rows[rowIndex][columnIndex]));
                        }
                    }
                    else if (column == Text(7346))
                    {
                        // Name cells use attribute fragment Text(196790), and row cells use
                        // Text(196760), instead of the Text(74110) used for their headings, so
                        // body and heading cells can carry different attributes.
                        html.Append(Cell(SpannedOpen(nameColumnSpan, 196790), fonts[4], rows[rowIndex][columnIndex]));
                    }
                    else if (column == Text(196746))
                    {
                        if (display.FactorTableName == 2)
                        {
                            html.Append(Cell(Text(183504), fonts[4], rows[rowIndex][columnIndex]));
                        }
                    }
                    else if (column == Text(7388))
                    {
                        if (display.FactorUnit == 2)
                        {
                            html.Append(Cell(Text(183504), fonts[4], rows[rowIndex][columnIndex]));
                        }
                    }
                    else if (column == Text(7400))
                    {
                        html.Append(Cell(Text(183504), fonts[4], rows[rowIndex][columnIndex]));
                    }
                }
                html.Append(Text(27318));
            }

            // The duration line is shown only when its flag is on and values[4] is neither of the
            // two excluded fragments.
            if (display.FactorDuration == 2 && values[4] != Text(2574) && values[4] != Text(178472))
            {
                html.Append(Text(196800) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[4])) + Text(196866) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[4])) + Text(27270));
            }
            if (display.FactorDesc == 2 && values[3] != "")
            {
                // The Text(13622) to Text(27064) replacement happens after encoding, so the
                // replacement text is kept as markup.
                html.Append(Text(196910) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[3])) + Text(3342) + HtmlEncoder.Encode(values[3]).Replace(Text(13622), Text(27064)) + Text(27270));
            }
            // The constant note has no label and is shown whenever its flag is 2 and the
            // configured text is not empty.
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                html.Append(Text(196910) + HtmlEncoder.Encode(display.ConstDesc).Replace(Text(13622), Text(27064)) + Text(27270));
            }

            if (display.FactorSign == 2)
            {
                // signImage defaults to Text(75384). With FactorSignPic equal to 2 it becomes an
                // image fragment whose width is 40% of the table width, formatted with the
                // invariant culture so the decimal separator is always a dot; a width of 294 gives
                // 117.6.
                string signImage = Text(75384);
                if (display.FactorSignPic == 2)
                {
                    signImage = Text(185590) + (width * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + Text(185648) + SignatureAssets.SignImageSuffix + Text(75550);
                }
                // Whether the title contains Text(195050) decides if the image follows the first
                // signer or both signers in the two-to-four layout.
                bool imageBelowFirst = title.Contains(Text(195050));
                // SignList is read at indexes 1, 3, 5 and 7 for up to four signers. A count of 1
                // writes one entry, 2 to 4 writes a first pair, 3 adds a lone third entry, and 4
                // adds a second pair. Any other count writes no signature block.
                int signCount = display.SignCount;
                if (signCount == 1)
                {
                    html.Append(Text(195062) + FormatFontTag(fonts[3], display.SignList[1]) + Text(27064) + signImage + Text(195282));
                }
                else if (signCount >= 2 && signCount <= 4)
                {
                    if (imageBelowFirst)
                    {
                        html.Append(Text(195062) + FormatFontTag(fonts[3], display.SignList[1]) + Text(27064) + signImage + Text(195648) + FormatFontTag(fonts[3], display.SignList[3]) + Text(76944));
                    }
                    else
                    {
                        html.Append(Text(195062) + FormatFontTag(fonts[3], display.SignList[1]) + Text(196360) + FormatFontTag(fonts[3], display.SignList[3]) + Text(27064) + signImage + Text(27270));
                    }
                    if (signCount == 3)
                    {
                        html.Append(Text(195062) + FormatFontTag(fonts[3], display.SignList[5]) + Text(195946));
                    }
                    else if (signCount == 4)
                    {
                        html.Append(Text(195062) + FormatFontTag(fonts[3], display.SignList[5]) + Text(196360) + FormatFontTag(fonts[3], display.SignList[7]) + Text(76944));
                    }
                }
            }
            // Closes the main table; the contact, date and footer sections follow after it.
            html.Append(Text(27344));

            // Contact details use 3, not 2, as their on value, and each enabled line is followed
            // by Text(27064).
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                {
                    contact = contact + FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + Text(27064);
                }
                if (display.Address == 3)
                {
                    contact = contact + FormatFontTag(fonts[2], display.AddressText) + Text(27064);
                }
                html.Append(Text(27364));
                html.Append(Text(191472) + contact + Text(26994));
                html.Append(Text(27094));
            }

            if (display.PrintDate == 2)
            {
                // The date colour fragment defaults to Text(26198) and switches to Text(26232)
                // only when PrintDateColor is 1.
                string dateColor = Text(26198);
                if (display.PrintDateColor == 1)
                {
                    dateColor = Text(26232);
                }
                html.Append(Text(29270) + dateColor + Text(29408) + headerStyle + Text(29436));
                html.Append(Text(29458));
                // The time comes from DateTime.Now with format string Text(27080), and the date
                // comes from HtmlEncoder.FormatDate on DateTime.Today. Both are encoded.
                html.Append(Text(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(Text(27080))) + Text(29616) + HtmlEncoder.Encode(HtmlEncoder.FormatDate(DateTime.Today)));
                html.Append(Text(20704));
            }

            // The footer is written whatever the settings are, and it reuses headerStyle from
            // BuildHeaderHtml.
            html.Append(Text(29646) + headerStyle + Text(29838));
            html.Append(Text(27294));
            html.Append(Text(196954) + SignatureAssets.FooterText + Text(26842));
            html.Append(Text(27318));
            html.Append(Text(27344));
            // Text(20744) closes the document before the builder's text is returned.
            html.Append(Text(20744));
            return html.ToString();
        }
    }
}
