/*
 * Builds an invoice as one HTML string. It starts with the header from
 * ReceiptBuilder.BuildHeaderHtml, then adds the title, optional info lines, a column header line,
 * one line per item, a totals line, amount lines, notes, signatures, contact details, a print date
 * and a footer. Almost every choice is driven by fields of Utils.DisplayData, mostly compared with
 * 2, plus printMode. Fixed markup comes from StringTable.GetString by number, while caller text
 * passes through HtmlEncoder and ReceiptBuilder.FormatFontTag using fonts returned by the header
 * call. labels and values are parallel lists read by fixed index, and each rows entry is read in
 * step with columns.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using App.Printing;
using ValdaLor.Code;
using Helpers;

namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : ReceiptBuilder
    {
		/// <summary>
		/// The method is marked so the JIT never inlines it, and it has no state of its own: all
		/// output comes from its arguments, the shared Utils.DisplayData and
		/// PrintConfig.SignatureAssets. values must hold at least 16 entries, because index 15 is
		/// read on every path, and more when settings reach indices 17 and 18. labels must hold at
		/// least 7 entries. Shorter lists throw ArgumentOutOfRangeException partway through, and
		/// nothing is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildInvoiceHtml(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, int printMode)
        {
            // The settings object is read once into a local, so every check below sees the same
            // instance for the whole build.
            DisplayInfo displayData = Utils.DisplayData;
            // int.Parse throws FormatException when FishWidth is not an integer string, and it
            // runs before any output is produced. The parsed value minus 6 is the width written
            // into the opening fragment. For example, a FishWidth of "80" gives 74.
            int num = int.Parse(displayData.FishWidth);
            num -= 6;
            string text = "";
            Font[] fonts = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // BuildHeaderHtml supplies the fonts array and the text string through out parameters,
            // overwriting the array allocated just above. fonts[1] to fonts[4] and text are used
            // all the way down to the footer, so this call must come first.
            stringBuilder.Append(ReceiptBuilder.BuildHeaderHtml(out fonts, out text));
            // The reduced width appears twice: once as a plain number and once through
            // DescribeFontNumbered with the body font fonts[4].
            stringBuilder.Append(StringTable.StringTable.GetString(29176) + num.ToString() + StringTable.StringTable.GetString(29208) + ReceiptBuilder.DescribeFontNumbered(fonts[4], num) + StringTable.StringTable.GetString(27218));
            stringBuilder.Append(StringTable.StringTable.GetString(27294));
            // The title is encoded and set in fonts[3], which is used for every label and header
            // cell. fonts[4] is kept for item cells.
            stringBuilder.Append(StringTable.StringTable.GetString(192936) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.StringTable.GetString(26994));
            stringBuilder.Append(StringTable.StringTable.GetString(27318));
            // Each optional info line follows one pattern: open with fragment 27294, then a cell
            // holding the encoded label in fonts[3] followed by the encoded value, then close with
            // 27318. Labels and values share the same index: 0 here, 1 for the date.
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                stringBuilder.Append(StringTable.StringTable.GetString(192994) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[0])) + HtmlEncoder.Encode(values[0]) + StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                stringBuilder.Append(StringTable.StringTable.GetString(192994) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + HtmlEncoder.Encode(values[1]) + StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            // The pair at index 2 is the only info line emitted without any setting check.
            stringBuilder.Append(StringTable.StringTable.GetString(27294));
            stringBuilder.Append(StringTable.StringTable.GetString(192994) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[2])) + HtmlEncoder.Encode(values[2]) + StringTable.StringTable.GetString(26994));
            stringBuilder.Append(StringTable.StringTable.GetString(27318));
            // Index 17 is read only when FactorDeliveryLoc is 2, so shorter lists pass as long as
            // that setting is off.
            if (displayData.FactorDeliveryLoc == 2)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                stringBuilder.Append(StringTable.StringTable.GetString(192994) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[17])) + HtmlEncoder.Encode(values[17]) + StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            // This line requires printMode other than 1, and the signature block further down
            // requires printMode equal to 1. So a single build shows either this index-18 line or
            // the signatures, never both.
            if (displayData.FactorUserFullName == 2 && printMode != 1)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                stringBuilder.Append(StringTable.StringTable.GetString(192994) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[18])) + HtmlEncoder.Encode(values[18]) + StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            // num3 starts at 1 and gains one for each optional column that will be left out: row,
            // product code, unit, count and amount. Example: product code and unit hidden, the
            // others shown, gives 3. The value is written into the fragment of the wide name
            // column in both the header and every item line.
            int num3 = 1;
            if (displayData.FactorRow != 2)
            {
                num3++;
            }
            if (displayData.FactorProductCode != 2)
            {
                num3++;
            }
            if (displayData.FactorUnit != 2)
            {
                num3++;
            }
            if (displayData.FactorCount != 2)
            {
                num3++;
            }
            // The amount column is left out only when FactorAmountFi is not 2 and there is no
            // start time to show. A start time needs FactorStartTime equal to 2 and a non-empty
            // values[11]. Because of short-circuiting, values[11] is read only when FactorAmountFi
            // is not 2 and FactorStartTime is 2.
            if (displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[11])))
            {
                num3++;
            }
            stringBuilder.Append(StringTable.StringTable.GetString(27294));
            // The header loop walks columns in order and matches each name against fixed table
            // strings. A name that matches none of the branches produces no cell at all, unlike a
            // hidden optional column, which the num3 count accounts for.
            foreach (string text2 in columns)
            {
                if (text2 == StringTable.StringTable.GetString(1934))
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)) + StringTable.StringTable.GetString(26994));
                    }
                }
                else if (text2 == StringTable.StringTable.GetString(7902))
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)) + StringTable.StringTable.GetString(26994));
                    }
                }
                else if (text2 == StringTable.StringTable.GetString(7346) || text2 == StringTable.StringTable.GetString(192448) || text2 == StringTable.StringTable.GetString(192474))
                {
                    // Any of the three name strings gets the wide cell, with num3 placed between
                    // fragment 189018 and fragment 74110. This branch has no setting check, so the
                    // cell is always emitted when the name is present.
                    stringBuilder.Append(StringTable.StringTable.GetString(189018) + num3.ToString() + StringTable.StringTable.GetString(74110) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)) + StringTable.StringTable.GetString(26994));
                }
                else if (text2 == StringTable.StringTable.GetString(7388))
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)) + StringTable.StringTable.GetString(26994));
                    }
                }
                else if (text2 == StringTable.StringTable.GetString(7400))
                {
                    if (displayData.FactorCount == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)) + StringTable.StringTable.GetString(26994));
                    }
                }
                else if (text2 == StringTable.StringTable.GetString(7910))
                {
                    // Same condition as the num3 count above, so the header emits an amount cell
                    // exactly when that column was not counted as hidden.
                    bool flag11 = displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[11]));
                    if (!flag11)
                    {
                        // The amount cell can hold two parts. The amount label is added when
                        // FactorAmountFi is 2, and the start-time label from string 7962 is added
                        // when a start time is shown. Fragment 27064 goes between them only when
                        // both appear.
                        stringBuilder.Append(StringTable.StringTable.GetString(183504));
                        bool flag12 = displayData.FactorAmountFi == 2;
                        if (flag12)
                        {
                            stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)));
                        }
                        bool flag13 = displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                        if (flag13)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(27064));
                        }
                        bool flag14 = displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                        if (flag14)
                        {
                            stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(StringTable.StringTable.GetString(7962))));
                        }
                        stringBuilder.Append(StringTable.StringTable.GetString(26994));
                    }
                }
                else if (text2 == StringTable.StringTable.GetString(7972))
                {
                    // The end-time column is always emitted when its name appears. The label from
                    // string 7508 and a separator are placed before the column's own name only
                    // when FactorEndTime is 2 and values[11] is non-empty.
                    stringBuilder.Append(StringTable.StringTable.GetString(183504));
                    bool flag10 = displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                    if (flag10)
                    {
                        stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(StringTable.StringTable.GetString(7508))) + StringTable.StringTable.GetString(27064));
                    }
                    stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(text2)));
                    stringBuilder.Append(StringTable.StringTable.GetString(26994));
                }
            }
            stringBuilder.Append(StringTable.StringTable.GetString(27318));
            // Each entry in rows becomes one line. Its cells are chosen by the same name matching
            // and settings as the header, so header and body cells line up.
            for (int i = 0; i < rows.Count; i++)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                // rows[i] is indexed by the column position num5. Each row array therefore needs
                // at least as many entries as columns, laid out in the same order.
                for (int num5 = 0; num5 < columns.Count; num5++)
                {
                    string text3 = columns[num5];
                    if (text3 == StringTable.StringTable.GetString(1934))
                    {
                        if (displayData.FactorRow == 2)
                        {
                            // Item cells use fonts[4] and open with fragment 183504 instead of the
                            // 75144 used by header cells.
                            stringBuilder.Append(StringTable.StringTable.GetString(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])) + StringTable.StringTable.GetString(26994));
                        }
                    }
                    else if (text3 == StringTable.StringTable.GetString(7902))
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])) + StringTable.StringTable.GetString(26994));
                        }
                    }
                    else if (text3 == StringTable.StringTable.GetString(7346) || text3 == StringTable.StringTable.GetString(192448) || text3 == StringTable.StringTable.GetString(192474))
                    {
                        // The body version of the wide cell closes the num3 part with fragment
                        // 27020, where the header used 74110.
                        stringBuilder.Append(StringTable.StringTable.GetString(189018) + num3.ToString() + StringTable.StringTable.GetString(27020) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])) + StringTable.StringTable.GetString(26994));
                    }
                    else if (text3 == StringTable.StringTable.GetString(7388))
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])) + StringTable.StringTable.GetString(26994));
                        }
                    }
                    else if (text3 == StringTable.StringTable.GetString(7400))
                    {
                        if (displayData.FactorCount == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])) + StringTable.StringTable.GetString(26994));
                        }
                    }
                    else if (text3 == StringTable.StringTable.GetString(7910))
                    {
                        // Repeats the amount-column visibility test from the header, so a hidden
                        // amount column drops its body cells as well.
                        bool flag29 = displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[11]));
                        if (!flag29)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(183504));
                            bool flag30 = displayData.FactorAmountFi == 2;
                            if (flag30)
                            {
                                stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])));
                            }
                            bool flag31 = displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                            if (flag31)
                            {
                                stringBuilder.Append(StringTable.StringTable.GetString(27064));
                            }
                            bool flag32 = displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                            if (flag32)
                            {
                                // The start time is taken from three positions to the right of the
                                // amount column in the same row array. If the amount column is
                                // among the last three columns, this index runs past the array end
                                // when a start time is shown.
                                stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5 + 3])));
                            }
                            stringBuilder.Append(StringTable.StringTable.GetString(26994));
                        }
                    }
                    else if (text3 == StringTable.StringTable.GetString(7972))
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(183504));
                        bool flag28 = displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                        if (flag28)
                        {
                            // The end-time cell prepends the value one position to the left of its
                            // own column. That position must exist, so an end-time column at
                            // position 0 throws when FactorEndTime is 2 and values[11] is
                            // non-empty.
                            stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5 - 1])) + StringTable.StringTable.GetString(27064));
                        }
                        stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[i][num5])));
                        stringBuilder.Append(StringTable.StringTable.GetString(26994));
                    }
                }
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            // A totals line is added when values[4] or values[5] is non-empty, when count and
            // duration are both set to 2, or when an end time applies.
            bool flag37 = !HtmlEncoder.IsEmpty(values[4]) || !HtmlEncoder.IsEmpty(values[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2) || (displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(values[11]));
            if (flag37)
            {
                string text4 = labels[3];
                stringBuilder.Append(StringTable.StringTable.GetString(27294));
                // num3 is reused here as a fresh count starting at 6, unrelated to the column
                // count above. It drops by one for the duration cell, by one more when an amount
                // is shown without a start time, and by one when a start time is shown. Example:
                // count, duration and amount at 2, with no start time, gives 6 - 1 - 1 = 4.
                num3 = 6;
                bool flag40 = displayData.FactorCount == 2 && displayData.FactorDuration == 2;
                if (flag40)
                {
                    num3--;
                    // When the duration cell is shown, string 7488 in labels[3] is replaced with
                    // string 189288 before the label is placed in the wide cell.
                    text4 = text4.Replace(StringTable.StringTable.GetString(7488), StringTable.StringTable.GetString(189288));
                    bool flag41 = displayData.FactorAmountFi == 2;
                    if (flag41)
                    {
                        bool flag42 = displayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[11]);
                        if (flag42)
                        {
                            num3--;
                        }
                    }
                }
                bool flag43 = displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                if (flag43)
                {
                    num3--;
                }
                // The label cell takes num3 as computed above. Each extra cell appended after it
                // matches one decrement, so the totals line keeps the same overall width.
                stringBuilder.Append(StringTable.StringTable.GetString(189018) + num3.ToString() + StringTable.StringTable.GetString(189322) + ReceiptBuilder.FormatFontTag(fonts[3], text4) + StringTable.StringTable.GetString(26994));
                bool flag44 = displayData.FactorCount == 2 && displayData.FactorDuration == 2;
                if (flag44)
                {
                    // The duration total comes from values[9] and passes through EncodeDigits
                    // instead of Encode.
                    stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(values[9])) + StringTable.StringTable.GetString(26994));
                    bool flag45 = displayData.FactorAmountFi == 2;
                    if (flag45)
                    {
                        bool flag46 = displayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[11]);
                        if (flag46)
                        {
                            // Fragment 193030 is appended under the same condition that removed a
                            // second slot from num3.
                            stringBuilder.Append(StringTable.StringTable.GetString(193030));
                        }
                    }
                }
                bool flag47 = displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                if (flag47)
                {
                    // The start-time total comes from values[10], shown under the same condition
                    // that made the header add the start-time label.
                    stringBuilder.Append(StringTable.StringTable.GetString(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(values[10])) + StringTable.StringTable.GetString(26994));
                }
                // The last totals cell holds the end-time value values[11] with a separator when
                // an end time applies, followed by the encoded values[3] in every case.
                stringBuilder.Append(StringTable.StringTable.GetString(183504));
                bool flag48 = displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(values[11]);
                if (flag48)
                {
                    stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(values[11])) + StringTable.StringTable.GetString(27064));
                }
                stringBuilder.Append(ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(values[3])));
                stringBuilder.Append(StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27318));
            }
            // values[4] and values[5] each get their own line only when non-empty. The label goes
            // through EncodeDigits inside fonts[3], while the value is encoded but not wrapped in
            // a font tag.
            if (!HtmlEncoder.IsEmpty(values[4]))
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193074) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(labels[4])) + StringTable.StringTable.GetString(192624) + HtmlEncoder.EncodeDigits(values[4]) + StringTable.StringTable.GetString(27270));
            }
            if (!HtmlEncoder.IsEmpty(values[5]))
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193074) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(labels[5])) + StringTable.StringTable.GetString(192624) + HtmlEncoder.EncodeDigits(values[5]) + StringTable.StringTable.GetString(27270));
            }
            // The pair at index 6 is emitted on every path, with both label and value in fonts[3],
            // between fragments 193140 and 192824.
            stringBuilder.Append(StringTable.StringTable.GetString(193140) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[6])) + StringTable.StringTable.GetString(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(values[6])) + StringTable.StringTable.GetString(27270));
            // When FactorAmountLetter is 2, the pair at index 7 follows in the 193206 layout, with
            // only the label in a font tag.
            bool flag49 = displayData.FactorAmountLetter == 2;
            if (flag49)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193206) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[7])) + StringTable.StringTable.GetString(3342) + HtmlEncoder.Encode(values[7]) + StringTable.StringTable.GetString(27270));
            }
            // Index 12 is printed only when ShowYourProfit is 2 and the value is non-empty. It
            // reuses the 193074 layout from index 4, but here the value is also set in fonts[3].
            bool flag50 = displayData.ShowYourProfit == 2 && !HtmlEncoder.IsEmpty(values[12]);
            if (flag50)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193074) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.EncodeDigits(labels[12])) + StringTable.StringTable.GetString(192624) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(values[12])) + StringTable.StringTable.GetString(27270));
            }
            // A non-empty values[15] gates two groups: the pair at 15, with 16 under it, and the
            // pair at 13, with 14 under it. The index-13 pair is therefore skipped whenever
            // values[15] is empty, whatever FactorDebtor says.
            bool flag51 = !HtmlEncoder.IsEmpty(values[15]);
            if (flag51)
            {
                bool flag52 = displayData.FactorEarnest == 2;
                if (flag52)
                {
                    stringBuilder.Append(StringTable.StringTable.GetString(193140) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[15])) + StringTable.StringTable.GetString(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(values[15])) + StringTable.StringTable.GetString(27270));
                    bool flag53 = displayData.FactorEarnestLetter == 2;
                    if (flag53)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(193206) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[16])) + StringTable.StringTable.GetString(3342) + HtmlEncoder.Encode(values[16]) + StringTable.StringTable.GetString(27270));
                    }
                }
                // FactorDebtor is checked independently of FactorEarnest, so the index-13 group
                // can appear without the index-15 group above it.
                bool flag54 = displayData.FactorDebtor == 2;
                if (flag54)
                {
                    stringBuilder.Append(StringTable.StringTable.GetString(193140) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[13])) + StringTable.StringTable.GetString(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(values[13])) + StringTable.StringTable.GetString(27270));
                    bool flag55 = displayData.FactorDebtorLetter == 2;
                    if (flag55)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString(193206) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[14])) + StringTable.StringTable.GetString(3342) + HtmlEncoder.Encode(values[14]) + StringTable.StringTable.GetString(27270));
                    }
                }
            }
            // Line breaks in the note are replaced after encoding. A note with only whitespace
            // still passes this check, because it compares against "" rather than calling IsEmpty.
            bool flag56 = displayData.FactorDesc == 2 && values[8] != "";
            if (flag56)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193272) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[8])) + StringTable.StringTable.GetString(3342) + HtmlEncoder.Encode(values[8]).Replace(StringTable.StringTable.GetString(13622), StringTable.StringTable.GetString(27064)) + StringTable.StringTable.GetString(27270));
            }
            // The fixed description comes from the settings rather than the caller. It is encoded,
            // then string 13622 is replaced with fragment 27064, the same treatment given to the
            // note at index 8.
            bool flag57 = displayData.FactorConstDesc == 2 && displayData.ConstDesc != "";
            if (flag57)
            {
                stringBuilder.Append(StringTable.StringTable.GetString(193272) + HtmlEncoder.Encode(displayData.ConstDesc).Replace(StringTable.StringTable.GetString(13622), StringTable.StringTable.GetString(27064)) + StringTable.StringTable.GetString(27270));
            }
            // Signatures are printed only for printMode 1 with FactorSign at 2. Counts other than
            // 1 to 4 append nothing here.
            bool flag58 = printMode == 1 && displayData.FactorSign == 2;
            if (flag58)
            {
                string text5 = StringTable.StringTable.GetString(75384);
                bool flag59 = displayData.FactorSignPic == 2;
                if (flag59)
                {
                    // text5 defaults to string 75384. When FactorSignPic is 2, it is replaced by
                    // SignImageSuffix wrapped between strings 75424 and 75550.
                    text5 = StringTable.StringTable.GetString(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.GetString(75550);
                }
                // With one signer, only SignList[0] is used, and the line closes with 193316
                // instead of the 27270 used by the other counts.
                bool flag60 = displayData.SignCount == 1;
                if (flag60)
                {
                    stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.GetString(27064) + text5 + StringTable.StringTable.GetString(193316));
                }
                else
                {
                    bool flag61 = displayData.SignCount == 2;
                    if (flag61)
                    {
                        // Signer names sit at even SignList indices: 0 and 2 go on the first line
                        // here, 4 and 6 on the second. The list therefore needs at least 2 ×
                        // SignCount − 1 entries. For example, a count of 4 reads index 6.
                        stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.GetString(194322) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.GetString(27064) + text5 + StringTable.StringTable.GetString(27270));
                    }
                    else
                    {
                        bool flag62 = displayData.SignCount == 3;
                        if (flag62)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.GetString(194322) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.GetString(27064) + text5 + StringTable.StringTable.GetString(27270));
                            // With three signers, text5 appears only after the first pair, and the
                            // third name stands alone on its own line closed by fragment 193932.
                            stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.GetString(193932));
                        }
                        else
                        {
                            bool flag63 = displayData.SignCount == 4;
                            if (flag63)
                            {
                                // With four signers, the second line holds indices 4 and 6 and
                                // closes with fragment 76944, again without text5.
                                stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.StringTable.GetString(194322) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.StringTable.GetString(27064) + text5 + StringTable.StringTable.GetString(27270));
                                stringBuilder.Append(StringTable.StringTable.GetString(181336) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.StringTable.GetString(194322) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[6]) + StringTable.StringTable.GetString(76944));
                            }
                        }
                    }
                }
            }
            // Fragment 27344 is appended on every path once the signature section is done, before
            // any contact details.
            stringBuilder.Append(StringTable.StringTable.GetString(27344));
            // Phone and address are compared with 3, not 2. If either matches, one block is
            // emitted holding whichever of the two apply, each followed by fragment 27064.
            bool flag64 = displayData.Tel == 3 || displayData.Address == 3;
            if (flag64)
            {
                string text6 = "";
                bool flag65 = displayData.Tel == 3;
                if (flag65)
                {
                    // The phone text uses fonts[1] and is encoded. The address on the next branch
                    // uses fonts[2] and is passed to FormatFontTag as it stands.
                    text6 = text6 + ReceiptBuilder.FormatFontTag(fonts[1], HtmlEncoder.Encode(displayData.TelText)) + StringTable.StringTable.GetString(27064);
                }
                bool flag66 = displayData.Address == 3;
                if (flag66)
                {
                    text6 = text6 + ReceiptBuilder.FormatFontTag(fonts[2], displayData.AddressText) + StringTable.StringTable.GetString(27064);
                }
                stringBuilder.Append(StringTable.StringTable.GetString(27364));
                stringBuilder.Append(StringTable.StringTable.GetString(191472) + text6 + StringTable.StringTable.GetString(26994));
                stringBuilder.Append(StringTable.StringTable.GetString(27094));
            }
            // The print date block is added only when PrintDate is 2. It embeds the text from the
            // header call between fragments 29408 and 29436.
            bool flag67 = displayData.PrintDate == 2;
            if (flag67)
            {
                string text7 = StringTable.StringTable.GetString(26198);
                // String 26198 is the default, and string 26232 is used instead only when
                // PrintDateColor is exactly 1.
                bool flag68 = displayData.PrintDateColor == 1;
                if (flag68)
                {
                    text7 = StringTable.StringTable.GetString(26232);
                }
                stringBuilder.Append(StringTable.StringTable.GetString(29270) + text7 + StringTable.StringTable.GetString(29408) + text + StringTable.StringTable.GetString(29436));
                stringBuilder.Append(StringTable.StringTable.GetString(29458));
                // The time comes from DateTime.Now, formatted with string 27080, and the date from
                // HtmlEncoder.ToLocalDateString applied to DateTime.Today. Both are encoded before
                // they are appended.
                stringBuilder.Append(StringTable.StringTable.GetString(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.StringTable.GetString(27080))) + StringTable.StringTable.GetString(29616) + HtmlEncoder.Encode(HtmlEncoder.ToLocalDateString(DateTime.Today)));
                stringBuilder.Append(StringTable.StringTable.GetString(20704));
            }
            // The footer reuses the header text once more and inserts
            // PrintConfig.SignatureAssets.FooterHtml as given, without encoding.
            stringBuilder.Append(StringTable.StringTable.GetString(29646) + text + StringTable.StringTable.GetString(29838));
            stringBuilder.Append(StringTable.StringTable.GetString(27294));
            stringBuilder.Append(StringTable.StringTable.GetString(29458) + PrintConfig.SignatureAssets.FooterHtml + StringTable.StringTable.GetString(26842));
            stringBuilder.Append(StringTable.StringTable.GetString(27318));
            stringBuilder.Append(StringTable.StringTable.GetString(27344));
            stringBuilder.Append(StringTable.StringTable.GetString(20744));
            // The builder output is returned in a single call. Any exception thrown earlier stops
            // the build, and the caller gets no partial string.
            return stringBuilder.ToString();
        }
    }
}
