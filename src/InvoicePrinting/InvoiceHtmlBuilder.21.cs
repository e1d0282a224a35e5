/*
 * Builds one document string from a title, a column list, item rows and two index-matched lists of
 * captions and values. It appends string table entries around text passed through
 * Helpers.HtmlEncoder, and the settings object ValdaLor.Code.Utils.DisplayData decides which parts
 * appear. Control runs once from top to bottom: the page prefix and fonts from
 * ReceiptBuilder.BuildReportPage, then the title, header fields, column header cells, one block
 * per item row, a totals block, amount and payment lines, notes, signatures, contact text, and
 * finally ReceiptBuilder.BuildFooterHtml. The column settings and values[11] are tested in the
 * header, row and totals sections, and the span numbers built from them only line up when all
 * three sections make the same choices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using App.Printing;

namespace InvoicePrinting
{
    /// <summary>
    /// Adds one static builder to ReceiptBuilder and calls the base class helpers by class name; it
    /// declares no fields, so nothing carries over between calls.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Returns the whole document as one string. captions and values are read by fixed index up
        /// to 18, so each needs at least 19 entries. printMode is only ever compared with 1: mode 1
        /// allows the signature block, and any other value allows the user name line instead. An
        /// empty rows list yields no item blocks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildInvoiceHtml(string title, List<string> columns, List<string[]> rows, bool pageOption, List<string> captions, List<string> values, int printMode)
        {
            // Almost every part below is gated by a field of this settings object equal to 2; only
            // Tel and Address are compared with 3.
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string empty = "";
            Font[] fonts = new Font[5];
            StringBuilder stringBuilder2 = new StringBuilder();
            // BuildReportPage returns the page prefix and, through its out arguments, fills both
            // the font array and the text later handed to BuildFooterHtml. fonts[3] is used for
            // captions and header cells, fonts[4] for item cells, and fonts[1] and fonts[2] for
            // contact text, so the array needs at least five entries.
            stringBuilder2.Append(ReceiptBuilder.BuildReportPage(pageOption, out fonts, out empty));
            stringBuilder2.Append(StringTable.StringTable.Get(27124) + ReceiptBuilder.DescribeFont(fonts[4]) + StringTable.StringTable.Get(27218));
            stringBuilder2.Append(StringTable.StringTable.Get(181160));
            stringBuilder2.Append(StringTable.StringTable.Get(27294));
            // The title is encoded before it is wrapped in the caption font, so markup-like
            // characters in it come out as text.
            stringBuilder2.Append(StringTable.StringTable.Get(188960) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(title)) + StringTable.StringTable.Get(26994));
            stringBuilder2.Append(StringTable.StringTable.Get(27318));
            // The shown number and date cells always span 9 together: 4 and 5 when both are on,
            // and 9 for whichever one is on alone. When both are off, neither cell is written and
            // the spans are not used.
            int numberSpan = 4;
            int dateSpan = 5;
            if (displayData.FactorNumber != 2)
                dateSpan = 9;
            if (displayData.FactorDate != 2)
                numberSpan = 9;
            stringBuilder2.Append(StringTable.StringTable.Get(27294));
            // The caption is wrapped in fonts[3], but the encoded value is appended after that
            // wrapper, so the value text is not in the caption font.
            if (displayData.FactorNumber == 2)
                stringBuilder2.Append(StringTable.StringTable.Get(189018) + numberSpan.ToString() + StringTable.StringTable.Get(189048) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[0])) + Helpers.HtmlEncoder.Encode(values[0]) + StringTable.StringTable.Get(26994));
            if (displayData.FactorDate == 2)
                stringBuilder2.Append(StringTable.StringTable.Get(189018) + dateSpan.ToString() + StringTable.StringTable.Get(189048) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[1])) + Helpers.HtmlEncoder.Encode(values[1]) + StringTable.StringTable.Get(26994));
            stringBuilder2.Append(StringTable.StringTable.Get(27318));
            stringBuilder2.Append(StringTable.StringTable.Get(27294));
            // The values[2] line is written on every call, unlike the delivery location and user
            // name lines that follow it.
            stringBuilder2.Append(StringTable.StringTable.Get(189126) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[2])) + Helpers.HtmlEncoder.Encode(values[2]) + StringTable.StringTable.Get(26994));
            stringBuilder2.Append(StringTable.StringTable.Get(27318));
            if (displayData.FactorDeliveryLoc == 2)
            {
                stringBuilder2.Append(StringTable.StringTable.Get(27294));
                // Delivery location uses index 17 in both lists, well past the indexes used
                // nearby.
                stringBuilder2.Append(StringTable.StringTable.Get(189126) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[17])) + Helpers.HtmlEncoder.Encode(values[17]) + StringTable.StringTable.Get(26994));
                stringBuilder2.Append(StringTable.StringTable.Get(27318));
            }
            // The user name at index 18 is written only outside print mode 1, so it never appears
            // together with the signature block.
            if (printMode != 1 && displayData.FactorUserFullName == 2)
            {
                stringBuilder2.Append(StringTable.StringTable.Get(27294));
                stringBuilder2.Append(StringTable.StringTable.Get(189126) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[18])) + Helpers.HtmlEncoder.Encode(values[18]) + StringTable.StringTable.Get(26994));
                stringBuilder2.Append(StringTable.StringTable.Get(27318));
            }
            // colspan starts at 1 and gains one for each of the seven optional columns that will
            // be left out. With all seven shown it stays 1; with the row and unit settings off it
            // is 3; with all seven hidden it reaches 8.
            int colspan = 1;
            if (displayData.FactorRow != 2)
                colspan++;
            if (displayData.FactorProductCode != 2)
                colspan++;
            if (displayData.FactorUnit != 2)
                colspan++;
            if (displayData.FactorCount != 2)
                colspan++;
            if (displayData.FactorAmountFi != 2)
                colspan++;
            // The shop price and start time slots count as hidden when their setting is off or when
            // values[11] is empty. The cells below use the same test with the opposite
            // result, so the two must stay in step.
            if (displayData.ShopPrice != 2 || Helpers.HtmlEncoder.IsEmpty(values[11]))
                colspan++;
            if (displayData.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(values[11]))
                colspan++;
            stringBuilder2.Append(StringTable.StringTable.Get(27294));
            // Header cells follow the order of columns. Each name is compared with string table
            // entries. Three different names share the spanned cell, and a name that matches no
            // entry adds nothing.
            foreach (string column in columns)
            {
                if (column == StringTable.StringTable.Get(7358))
                {
                    if (displayData.FactorRow == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(185426) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7370))
                {
                    if (displayData.FactorProductCode == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(185486) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7326) || column == StringTable.StringTable.Get(189232) || column == StringTable.StringTable.Get(189266))
                {
                    // This cell is written whatever the settings, and it carries the colspan
                    // worked out above. The entry after the span number differs from the one used
                    // for the same cell in item rows.
                    stringBuilder2.Append(StringTable.StringTable.Get(189018) + colspan.ToString() + StringTable.StringTable.Get(74110) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7388))
                {
                    if (displayData.FactorUnit == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7400))
                {
                    if (displayData.FactorCount == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7414))
                {
                    if (displayData.FactorAmountFi == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7460))
                {
                    // Uses the same settings-plus-values[11] test as the colspan step, negated, so
                    // a column is counted in the span exactly when its header cell is skipped.
                    if (displayData.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                        stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7488))
                {
                    if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                        stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
                }
                else if (column == StringTable.StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.Get(7174))
                    stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
            }
            stringBuilder2.Append(StringTable.StringTable.Get(27318));
            // Entry 181178 is written once, between the header cells and the first item row.
            stringBuilder2.Append(StringTable.StringTable.Get(181178));
            // Writes one block per item row, wrapped in the same pair of entries as the header
            // cells, with cells taken in column order.
            for (int row = 0; row < rows.Count; ++row)
            {
                stringBuilder2.Append(StringTable.StringTable.Get(27294));
                // The cell count for every row is taken from rows[0]. Each row must therefore be
                // at least as long as the first row, and columns at least that long too; a shorter
                // one makes the indexer throw.
                for (int index = 0; index < rows[0].Length; ++index)
                {
                    // Each branch repeats the header test for its column, so header and rows show
                    // the same set of columns. Any change to one test has to be made in all three
                    // sections: header, rows and totals.
                    if (columns[index] == StringTable.StringTable.Get(7358))
                    {
                        if (displayData.FactorRow == 2)
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7370))
                    {
                        if (displayData.FactorProductCode == 2)
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7326) || columns[index] == StringTable.StringTable.Get(189232) || columns[index] == StringTable.StringTable.Get(189266))
                        stringBuilder2.Append(StringTable.StringTable.Get(189018) + colspan.ToString() + StringTable.StringTable.Get(27020) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    else if (columns[index] == StringTable.StringTable.Get(7388))
                    {
                        if (displayData.FactorUnit == 2)
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7400))
                    {
                        if (displayData.FactorCount == 2)
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7414))
                    {
                        if (displayData.FactorAmountFi == 2)
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7460))
                    {
                        if (displayData.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7488))
                    {
                        if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                            stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                    }
                    else if (columns[index] == StringTable.StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.Get(7174))
                        stringBuilder2.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[row][index])) + StringTable.StringTable.Get(26994));
                }
                stringBuilder2.Append(StringTable.StringTable.Get(27318));
            }
            // The totals block appears when values[4] or values[5] is non-empty, when count and
            // duration are both shown, or when end time is shown and values[11] is non-empty.
            if (!Helpers.HtmlEncoder.IsEmpty(values[4]) || !Helpers.HtmlEncoder.IsEmpty(values[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2 || displayData.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11])))
            {
                string caption = captions[3];
                stringBuilder2.Append(StringTable.StringTable.Get(27294));
                // colspan is reused here. It is reset to 8 and lowered by one for each cell
                // written after the caption: one for duration, one more when amount-fi is also
                // shown, and one each for start and end time when values[11] is non-empty. With
                // all of these on it ends at 4.
                colspan = 8;
                if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
                {
                    colspan--;
                    // When the duration cell is present, each occurrence of the start time column
                    // entry in the caption is replaced by another entry.
                    caption = caption.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288));
                    if (displayData.FactorAmountFi == 2)
                        colspan--;
                }
                if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                    colspan--;
                if (displayData.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                    colspan--;
                stringBuilder2.Append(StringTable.StringTable.Get(189018) + colspan.ToString() + StringTable.StringTable.Get(189322) + ReceiptBuilder.FormatFontTag(fonts[3], caption) + StringTable.StringTable.Get(26994));
                if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
                {
                    // Duration comes from values[9]. When amount-fi is shown, a fixed entry with
                    // no value follows, which matches the second decrement of the span above.
                    stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[9])) + StringTable.StringTable.Get(26994));
                    if (displayData.FactorAmountFi == 2)
                        stringBuilder2.Append(StringTable.StringTable.Get(189352));
                }
                // Start time reads values[10] and end time reads values[11]. values[11] is
                // therefore both a printed cell and the switch for the start time and shop price
                // columns.
                if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                    stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[10])) + StringTable.StringTable.Get(26994));
                if (displayData.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[11]))
                    stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[11])) + StringTable.StringTable.Get(26994));
                // values[3] is always the last cell of the totals block whenever the block is
                // written.
                stringBuilder2.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[3])) + StringTable.StringTable.Get(26994));
                stringBuilder2.Append(StringTable.StringTable.Get(27318));
            }
            // The values[4] and values[5] lines each appear only when their own value is
            // non-empty. They go through EncodeValue rather than Encode.
            if (!Helpers.HtmlEncoder.IsEmpty(values[4]))
                stringBuilder2.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(captions[4])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeValue(values[4]) + StringTable.StringTable.Get(27270));
            if (!Helpers.HtmlEncoder.IsEmpty(values[5]))
                stringBuilder2.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(captions[5])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeValue(values[5]) + StringTable.StringTable.Get(27270));
            // The values[6] line has no condition and is written on every call.
            stringBuilder2.Append(StringTable.StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[6])) + StringTable.StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[6])) + StringTable.StringTable.Get(27270));
            if (displayData.FactorAmountLetter == 2)
                stringBuilder2.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[7])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[7]) + StringTable.StringTable.Get(27270));
            // The profit line needs both its setting and a non-empty values[12].
            if (displayData.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(values[12]))
                stringBuilder2.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(captions[12])) + StringTable.StringTable.Get(189532) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[12])) + StringTable.StringTable.Get(27270));
            // values[15] gates the earnest lines (15 and 16) and also the debtor lines (13 and
            // 14). When it is empty, none of the four lines appears, even if the debtor setting is
            // on. Each letter line also needs its main setting.
            if (!Helpers.HtmlEncoder.IsEmpty(values[15]))
            {
                if (displayData.FactorEarnest == 2)
                    stringBuilder2.Append(StringTable.StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[15])) + StringTable.StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[15])) + StringTable.StringTable.Get(27270));
                if (displayData.FactorEarnest == 2 && displayData.FactorEarnestLetter == 2)
                    stringBuilder2.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[16])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[16]) + StringTable.StringTable.Get(27270));
                if (displayData.FactorDebtor == 2)
                    stringBuilder2.Append(StringTable.StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[13])) + StringTable.StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[13])) + StringTable.StringTable.Get(27270));
                if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
                    stringBuilder2.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[14]) + StringTable.StringTable.Get(27270));
            }
            // Only an exact empty string skips the note. Each occurrence of one string table entry
            // in the note is replaced by another after encoding.
            if (displayData.FactorDesc == 2 && values[8] != "")
                stringBuilder2.Append(StringTable.StringTable.Get(189822) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(captions[8])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[8]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            // The fixed description from settings is treated like the note above: it is skipped
            // only for an exact empty string, encoded, and given the same replacement.
            if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
                stringBuilder2.Append(StringTable.StringTable.Get(189822) + Helpers.HtmlEncoder.Encode(displayData.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            // The signature block is only written in print mode 1.
            if (printMode == 1 && displayData.FactorSign == 2)
            {
                // The image text defaults to one entry. When the picture setting is on, it is
                // built from two entries around PrintConfig.SignatureAssets.SignImageSuffix.
                string signImage = StringTable.StringTable.Get(75384);
                if (displayData.FactorSignPic == 2)
                    signImage = StringTable.StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
                // SignCount chooses the layout, and names are read from SignList at indexes 0, 2,
                // 4 and 6. A count of 1 closes with its own entry. Counts 3 and 4 add a second
                // block holding the names at 4 and 6 without the image. Any count outside 1 to 4
                // writes nothing. A count of 4 needs at least seven entries in SignList.
                if (displayData.SignCount == 1)
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.Get(27064) + signImage + StringTable.StringTable.Get(190144));
                else if (displayData.SignCount == 2)
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + signImage + StringTable.StringTable.Get(27270));
                else if (displayData.SignCount == 3)
                {
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + signImage + StringTable.StringTable.Get(27270));
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.Get(190760));
                }
                else if (displayData.SignCount == 4)
                {
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + signImage + StringTable.StringTable.Get(27270));
                    stringBuilder2.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[6]) + StringTable.StringTable.Get(76944));
                }
            }
            // Entry 27344 is written before the contact block, whether or not that block follows.
            stringBuilder2.Append(StringTable.StringTable.Get(27344));
            // Contact text appears when Tel or Address equals 3. Each part is followed by entry
            // 27064, and the parts are joined into one string that is wrapped once.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string contact = "";
                if (displayData.Tel == 3)
                    contact = contact + ReceiptBuilder.FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(displayData.TelText)) + StringTable.StringTable.Get(27064);
                if (displayData.Address == 3)
                    contact = contact + ReceiptBuilder.FormatFontTag(fonts[2], displayData.AddressText) + StringTable.StringTable.Get(27064);
                stringBuilder2.Append(StringTable.StringTable.Get(27364));
                stringBuilder2.Append(StringTable.StringTable.Get(191472) + contact + StringTable.StringTable.Get(26994));
                stringBuilder2.Append(StringTable.StringTable.Get(27094));
            }
            // The footer is built from the text that BuildReportPage returned through its second
            // out argument at the start.
            stringBuilder2.Append(ReceiptBuilder.BuildFooterHtml(empty));
            stringBuilder2.Append(StringTable.StringTable.Get(20744));
            // The string holds every part appended above, in order, ending with entry 20744.
            return stringBuilder2.ToString();
        }
    }
}
