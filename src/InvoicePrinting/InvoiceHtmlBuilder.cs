/*
 * Builds the HTML for a printable receipt or invoice and returns it as one string. Show/hide
 * choices come from the shared display settings; the texts come from lists supplied by the caller.
 * BuildReportPage runs first and returns, through out parameters, the font array that every later
 * tag uses and a string that only BuildFooterHtml reads at the end, so these two calls bracket all
 * the body markup. Between them the method writes one centered table: header rows, a column
 * heading row, one row per product, a totals row, labeled summary rows, caller markup, debtor and
 * description rows, and signatures. An optional element prints only when its setting equals 2.
 */
using System;
using System.Text;
using System.Collections.Generic;
using ValdaLor.Controls;
using System.Drawing;
using ValdaLor.Dd;
using ValdaLor.Code;
using App.Printing;

namespace InvoicePrinting
{
    /// <summary>
    /// Holds one static builder. The page header, footer, FormatFontTag, DescribeFont and Space
    /// helpers it calls unqualified are resolved through the ReceiptBuilder base class.
    /// </summary>
    class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Returns the complete receipt HTML. RefTxCode is printed as the title and also selects
        /// the signature layout. ColumnList gives each product column's heading by position.
        /// BasicInformationFieldList holds labels and OtherFieldList holds values, usually at the
        /// same index. sign is inserted unchanged. Which indexes are read depends on the settings:
        /// indexes 2, 4, 5 and 6 of OtherFieldList are always read, and 11, 12, 13 and 14 only
        /// under specific settings. A list too short for an index that is read throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string BuildReceiptHtml(string RefTxCode, List<string> ColumnList, List<string[]> ProductList, bool anadolu, List<string> BasicInformationFieldList,
            List<string> OtherFieldList, string sign)
        {
            // The settings are read once into a local. Every show/hide test below compares one of
            // its fields with 2, and the telephone and address tests compare with 3.
            DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string disableCharPrinter;
            Font[] Fonts = new Font[5];

            StringBuilder Html = new StringBuilder();

            // BuildReportPage must run before anything that uses Fonts or disableCharPrinter,
            // because it writes the page opening and fills both out values. Afterwards Fonts[3]
            // serves labels and headings, Fonts[4] serves product cells, and Fonts[1] and Fonts[2]
            // serve the telephone and address lines.
            Html.Append(BuildReportPage(anadolu, out Fonts, out disableCharPrinter));

            // The wrapper div takes its font size from Fonts[4], the same font as the product
            // cells. This div stays open until after the footer at the very end.
            Html.Append("<div style='text-align:center;padding-left:5px;padding-right:5px;font-size:" + DescribeFont(Fonts[4]) + "'>");
            Html.Append(Space);
            Html.Append("<center>");
            // Most full-width rows below use colspan 9. The split rows are sized from counters so
            // that hidden cells hand their width to visible ones.
            Html.Append("<table valign='top' align='center' >");

            Html.Append("<tr valign='top'>");
            Html.Append("<td colspan='9' valign='top' align='center'>");
            // The reference code is HTML-encoded and printed as a full-width title in the heading
            // font.
            Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(RefTxCode)));
            Html.Append("</td>");
            Html.Append("</tr>");
            Html.Append("<tr valign='top'>");
            // With both number and date shown they share the row as 4 + 5 = 9 columns. Hiding one
            // widens the other to all 9. Example: FactorNumber 2 and FactorDate 1 give SpanNumber
            // 9, and the date cell is not written. With both hidden, an empty row is still
            // emitted.
            int SpanNumber = 4;
            int SpanDate = 5;
            if (display.FactorNumber != 2)
            {
                SpanDate = 9;
            }
            if (display.FactorDate != 2)
            {
                SpanNumber = 9;
            }
            if (display.FactorNumber == 2)
            {
                Html.Append("<td colspan='" + SpanNumber.ToString() + "' valign='top' align='right'>");
                // Only the label goes through FormatFontTag. The encoded value is appended after
                // that call, outside the heading-font wrapper. The rows for index 1 and index 2
                // follow the same pattern.
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[0])) + Helpers.HtmlEncoder.Encode(OtherFieldList[0]));
                Html.Append("</td>");
            }
            if (display.FactorDate == 2)
            {
                Html.Append("<td colspan='" + SpanDate.ToString() + "' valign='top' align='right'>");
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[1])) + Helpers.HtmlEncoder.Encode(OtherFieldList[1]));
                Html.Append("</td>");
            }
            Html.Append("</tr>");
            Html.Append("<tr valign='top'>");
            Html.Append("<td colspan='9' valign='top' align='right'>");
            // This third header row is written regardless of settings, so index 2 of both lists
            // must always exist.
            Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[2])) + Helpers.HtmlEncoder.Encode(OtherFieldList[2]));
            Html.Append("</td>");
            Html.Append("</tr>");
            // row starts at 1 and gains one for each optional product column that will not be
            // printed. It then becomes the colspan of the count/unit cells, which absorb the width
            // of the hidden columns. Example: row number and product code hidden, everything else
            // shown, OtherFieldList[11] non-empty gives row = 3. With all seven optional columns
            // hidden it reaches 8.
            int row = 1;
            if (display.FactorRow != 2)
            {
                row++;
            }
            if (display.FactorProductCode != 2)
            {
                row++;
            }
            if (display.FactorUnit != 2)
            {
                row++;
            }
            if (display.FactorCount != 2)
            {
                row++;
            }
            if (display.FactorAmountFi != 2)
            {
                row++;
            }
            // The two time columns also count as hidden when OtherFieldList[11] is empty. This
            // matches the heading and body tests below, which need both the setting and a
            // non-empty value. Because || short-circuits, index 11 is read here only when the
            // setting is 2.
            if (display.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
            {
                row++;
            }
            if (display.FactorEndTime != 2 || Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
            {
                row++;
            }
            Html.Append("<tr valign='top'>");
            // Heading cells follow ColumnList order. An entry matching none of the known titles
            // produces no cell. So does a known optional title whose setting is not 2. Either way,
            // that position simply has no heading.
            foreach (var item in ColumnList)
            {
                if (item == ConstFixvar.PRODUCT_TITLE)
                {
                    if (display.FactorRow == 2)
                    {
                        Html.Append("<td valign='top' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.PRODUCT_CODE_TITLE)
                {
                    if (display.FactorProductCode == 2)
                    {
                        Html.Append("<td valign='top' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_COUNT_AMOUNT || item == ConstFixvar.REF_COUNT || item == ConstFixvar.REF_UNIT)
                {
                    // These three titles print whatever the settings and take the widened colspan
                    // computed above. If ColumnList contains more than one of them, each gets the
                    // full span.
                    Html.Append("<td colspan='" + row.ToString() + "' valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                    Html.Append("</td>");
                }
                else if (item == ConstFixvar.REF_UNIT_TITLE)
                {
                    if (display.FactorUnit == 2)
                    {
                        Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_COUNT_TITLE)
                {
                    if (display.FactorCount == 2)
                    {
                        Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_AMOUNT_TITLE)
                {
                    if (display.FactorAmountFi == 2)
                    {
                        Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_START_TIME_TITLE)
                {
                    if (display.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                    {
                        Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_END_TIME_TITLE)
                {
                    if (display.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                    {
                        Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                        Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                        Html.Append("</td>");
                    }
                }
                else if (item == ConstFixvar.REF_AMOUNT_TITLE + CurrencyLabel.Currency + ")")
                {
                    // The amount title with the currency label and a closing parenthesis appended
                    // always prints. The comparison rebuilds that text on each pass, so it matches
                    // only when the ColumnList entry is exactly that concatenation.
                    Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(item)));
                    Html.Append("</td>");
                }
            }
            Html.Append("</tr>");
            // A full-width spacer row separates the headings from the product rows.
            Html.Append("<tr style='width: 100%'><td colspan='9'>");
            Html.Append(Space);
            Html.Append("</td></tr>");

            // Each product row walks its cells by position and uses ColumnList[j] to choose
            // whether and how to print each one. The same show/hide rules as the headings apply,
            // so cells stay under their headings. The inner bound is the first row's length, so
            // every row needs at least that many cells and ColumnList at least that many titles.
            // An empty ProductList skips the loop.
            for (int i = 0; i < ProductList.Count; i++)
            {
                Html.Append("<tr valign='top'>");
                for (int j = 0; j < ProductList[0].Length; j++)
                {
                    if (ColumnList[j] == ConstFixvar.PRODUCT_TITLE)
                    {
                        if (display.FactorRow == 2)
                        {
                            Html.Append("<td valign='top' align='right'>");
                            // Product cells use Fonts[4] and right alignment. The spanning
                            // count/unit cells below are the exception: they are centered.
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.PRODUCT_CODE_TITLE)
                    {
                        if (display.FactorProductCode == 2)
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_COUNT_AMOUNT || ColumnList[j] == ConstFixvar.REF_COUNT || ColumnList[j] == ConstFixvar.REF_UNIT)
                    {
                        // This uses the same row span as the heading, so the widened value cell
                        // sits under its widened heading.
                        Html.Append("<td colspan='" + row.ToString() + "' valign='top' align='center'>");
                        Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                        Html.Append("</td>");
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_UNIT_TITLE)
                    {
                        if (display.FactorUnit == 2)
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_COUNT_TITLE)
                    {
                        if (display.FactorCount == 2)
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_AMOUNT_TITLE)
                    {
                        if (display.FactorAmountFi == 2)
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_START_TIME_TITLE)
                    {
                        if (display.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_END_TIME_TITLE)
                    {
                        if (display.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                        {
                            Html.Append("<td valign='top' align='right'>");
                            Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                            Html.Append("</td>");
                        }
                    }
                    else if (ColumnList[j] == ConstFixvar.REF_AMOUNT_TITLE + CurrencyLabel.Currency + ")")
                    {
                        Html.Append("<td valign='top' align='right'>");
                        Html.Append(FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(ProductList[i][j])));
                        Html.Append("</td>");
                    }
                }
                Html.Append("</tr>");
            }
            // The totals row appears in three cases: index 4 or 5 has a value, count and duration
            // are both shown, or the end time is shown with a non-empty OtherFieldList[11]. Its
            // last cell always holds OtherFieldList[3], and its label comes from
            // BasicInformationFieldList[3].
            if (!Helpers.HtmlEncoder.IsEmpty(OtherFieldList[4]) || !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[5]) || ((display.FactorCount == 2 && display.FactorDuration == 2) || (display.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))))
            {
                var s = BasicInformationFieldList[3];
                Html.Append("<tr valign='top'>");
                // row is reused as the colspan of the totals label. It starts at 8 and loses one
                // for each optional cell written to its right. Example: count and duration shown,
                // FactorAmountFi 2 and both time columns shown gives 8 − 1 − 1 − 1 − 1 = 4. With
                // none of these, the label spans 8 and only the index 3 cell follows.
                row = 8;
                if ((display.FactorCount == 2 && display.FactorDuration == 2))
                {
                    row--;
                    // When count and duration are shown, the start-time title inside the label is
                    // swapped for the amount title. Replace returns a new string, so
                    // BasicInformationFieldList[3] itself is left unchanged for later calls.
                    s = s.Replace(ConstFixvar.REF_START_TIME_TITLE, ConstFixvar.REF_AMOUNT);
                    if (display.FactorAmountFi == 2)
                    {
                        row--;
                    }
                }
                if (display.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                {
                    row--;
                }
                if (display.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                {
                    row--;
                }

                Html.Append("<td colspan='" + row.ToString() + "' valign='top' align='right'>");
                Html.Append(FormatFontTag(Fonts[3], s));
                Html.Append("</td>");
                if ((display.FactorCount == 2 && display.FactorDuration == 2))
                {
                    Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                    // Index 9 is printed under the count column only in the count-and-duration
                    // case, using the same bordered style as the headings.
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(OtherFieldList[9])));
                    Html.Append("</td>");
                    if (display.FactorAmountFi == 2)
                    {
                        // With the amount column also shown, a seven-column filler cell holding a
                        // single space is added after the index 9 cell.
                        Html.Append("<td valign='top' colspan='7' align='right'>");
                        Html.Append(" ");
                        Html.Append("</td>");
                    }
                }
                if (display.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                {
                    Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                    // Under the time columns the row shows index 10 for start and index 11 for
                    // end. Index 11 is also the value whose emptiness decides whether either time
                    // column exists.
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(OtherFieldList[10])));
                    Html.Append("</td>");
                }
                if (display.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[11]))
                {
                    Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(OtherFieldList[11])));
                    Html.Append("</td>");
                }
                Html.Append("<td valign='top' align='center' style='border-top:1px solid #000;border-bottom:1px solid #000;'>");
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(OtherFieldList[3])));
                Html.Append("</td>");
                Html.Append("</tr>");
            }
            // Rows for indexes 4 and 5 are written only when that value is non-empty. Each is
            // centered across the table, with label and value joined by a space.
            if (!Helpers.HtmlEncoder.IsEmpty(OtherFieldList[4]))
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='center' colspan='9'>");
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(BasicInformationFieldList[4])) + " " + Helpers.HtmlEncoder.EncodeText(OtherFieldList[4]));
                Html.Append("</td>");
                Html.Append("</tr>");
            }
            if (!Helpers.HtmlEncoder.IsEmpty(OtherFieldList[5]))
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='center' colspan='9'>");
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(BasicInformationFieldList[5])) + " " + Helpers.HtmlEncoder.EncodeText(OtherFieldList[5]));
                Html.Append("</td>");
                Html.Append("</tr>");
            }
            Html.Append("<tr valign='top'>");
            Html.Append("<td colspan='9' valign='top' align='right'>");
            // The index 6 row is always written, and both its label and its value are wrapped in
            // the heading font.
            Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[6])) + " " + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(OtherFieldList[6])));
            Html.Append("</td>");
            Html.Append("</tr>");
            if (display.FactorAmountLetter == 2)
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='right' colspan='9'>");
                // The amount-in-words row prints only when FactorAmountLetter is 2, with label and
                // value joined by ": ".
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[7])) + ": " + Helpers.HtmlEncoder.Encode(OtherFieldList[7]));
                Html.Append("</td>");
                Html.Append("</tr>");
            }
            // The profit row needs both ShowYourProfit 2 and a non-empty OtherFieldList[12]. The
            // short-circuit keeps index 12 unread otherwise.
            if (display.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(OtherFieldList[12]))
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='center' colspan='9'>");
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeText(BasicInformationFieldList[12])) + " " + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(OtherFieldList[12])));
                Html.Append("</td>");
                Html.Append("</tr>");
            }

            // sign is appended unchanged, with no encoding, inside the still-open table. Whatever
            // it contains lands between the profit row and the debtor rows.
            Html.Append(sign);

            // Debtor rows are considered only when BasicInformationFieldList has at least 14
            // entries. FactorDebtor 2 prints the index 13 row. Adding FactorDebtorLetter 2 also
            // prints index 14 of both lists. With only FactorDebtorLetter on, index 13 is printed
            // in the ": " style instead.
            if (BasicInformationFieldList.Count > 13)
            {
                if (display.FactorDebtor == 2)
                {
                    Html.Append("<tr valign='top'>");
                    Html.Append("<td colspan='9' valign='top' align='right'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[13])) + " " + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(OtherFieldList[13])));
                    Html.Append("</td>");
                    Html.Append("</tr>");
                }

                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2)
                {
                    Html.Append("<tr>");
                    Html.Append("<td valign='top' align='right' colspan='9'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[14])) + ": " + Helpers.HtmlEncoder.Encode(OtherFieldList[14]));
                    Html.Append("</td>");
                    Html.Append("</tr>");
                }
                else if (display.FactorDebtorLetter == 2)
                {
                    Html.Append("<tr>");
                    Html.Append("<td valign='top' align='right' colspan='9'>");
                    Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[13])) + ": " + Helpers.HtmlEncoder.Encode(OtherFieldList[13]));
                    Html.Append("</td>");
                    Html.Append("</tr>");
                }
            }

            if (display.FactorDesc == 2 && OtherFieldList[8] != "")
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='right' colspan='9'>");
                // The description is encoded first, and only then are carriage returns turned into
                // <br>. This keeps the added tags out of the encoding step. Only \r is replaced,
                // so the \n of a \r\n pair stays in the text as whitespace.
                Html.Append(FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(BasicInformationFieldList[8])) + ": " + Helpers.HtmlEncoder.Encode(OtherFieldList[8]).Replace("\r", "<br>"));
                Html.Append("</td>");
                Html.Append("</tr>");
            }
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                Html.Append("<tr>");
                Html.Append("<td valign='top' align='right' colspan='9'>");
                // The fixed description from the settings follows the same encode-then-break order
                // but has no label.
                Html.Append(Helpers.HtmlEncoder.Encode(display.ConstDesc).Replace("\r", "<br>"));
                Html.Append("</td>");
                Html.Append("</tr>");
            }

            if (display.FactorSign == 2)
            {
                // pic stays empty unless FactorSignPic is 2. In that case it becomes a 100×50
                // image tag pointing at SignPic.png under tempImages below the configured path.
                // The file's existence is not checked here.
                var pic = "";

                if (display.FactorSignPic == 2)
                {
                    pic = "<img src='" + PrintConfig.SignatureAssets.SignImageSuffix + "\\tempImages\\SignPic.png' width='100' height='50' />";
                }
                // For titles containing the purchase reference, the picture goes under the first
                // signature title for every count. For any other title it goes under the first
                // title only when SignCount is 1, and under the second otherwise.
                if (RefTxCode.Contains(ConstFixvar.RefPurchase))
                {
                    // SignCount values 1 to 4 choose how many titles from SignList are printed,
                    // and any other value prints no signature rows. Only indexes 0, 2, 4 and 6 are
                    // read, so four signatures need SignList to have seven entries. Titles go into
                    // FormatFontTag unencoded. Two titles share a row as a 9-span and a 4-span
                    // cell.
                    if (display.SignCount == 1)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "<br>" + pic + "</div>");
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 2)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "<br>" + pic + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append(FormatFontTag(Fonts[3], display.SignList[2]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 3)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "<br>" + pic + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append(FormatFontTag(Fonts[3], display.SignList[2]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[4]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 4)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "<br>" + pic + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append(FormatFontTag(Fonts[3], display.SignList[2]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[4]) + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[6]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                }
                else
                {
                    if (display.SignCount == 1)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "<br>" + pic + "</div>");
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 2)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[2]) + "<br>" + pic);
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 3)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[2]) + "<br>" + pic);
                        Html.Append("</td>");
                        Html.Append("</tr>");
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[4]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                    else if (display.SignCount == 4)
                    {
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[0]) + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[2]) + "<br>" + pic);
                        Html.Append("</td>");
                        Html.Append("</tr>");
                        Html.Append("<tr valign='top'>");
                        Html.Append("<td colspan='9' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[4]) + "</div>");
                        Html.Append("</td>");
                        Html.Append("<td colspan='4' align='left'>");
                        Html.Append("<div style='text-align:center'>" + FormatFontTag(Fonts[3], display.SignList[6]));
                        Html.Append("</td>");
                        Html.Append("</tr>");
                    }
                }
            }
            // The main table closes here. Anything after this point sits outside the grid but
            // still inside the wrapper div.
            Html.Append("</table>");
            Html.Append("</center>");
            // A telephone or address setting of 3 puts that text in a separate right-to-left
            // centered table after the main one, each on its own line. The telephone text is
            // encoded; the address text is passed to FormatFontTag as it stands.
            if (display.Tel == 3 || display.Address == 3)
            {
                var tel = "";
                if (display.Tel == 3)
                {
                    tel = tel + FormatFontTag(Fonts[1], Helpers.HtmlEncoder.Encode(display.TelText)) + "<br>";
                }
                if (display.Address == 3)
                {
                    tel = tel + FormatFontTag(Fonts[2], display.AddressText) + "<br>";
                }
                Html.Append("<br>");
                Html.Append("<table width='100%' dir='RTL' align='center'>");
                Html.Append("<tr ><td width='100%' align='center'>" + tel + "</td>");
                Html.Append("</tr></table>");
                Html.Append("<br>");
            }
            // BuildFooterHtml receives the string produced by BuildReportPage at the start, so the
            // two calls must stay paired. Space and the closing div then finish the wrapper opened
            // before the table.
            Html.Append(BuildFooterHtml(disableCharPrinter));
            Html.Append(Space);
            Html.Append("</div>");
            return Html.ToString();
        }
    }
}
