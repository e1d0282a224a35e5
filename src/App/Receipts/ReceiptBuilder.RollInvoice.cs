/*
 * Builds the markup for a roll-width invoice from a bill number, column titles, item rows, paired
 * label and value lists and a caller's text block, and returns it as one string. Almost every
 * choice compares a field of the shared display settings object with a fixed number, mostly 2, or
 * tests an entry of discountValue with PersianDateHelper.IsHolidayName. The text runs from the
 * BuildFishStyle style block through header rows, a title row, item rows, an optional summary row,
 * totals, descriptions, signatures, contact details and print time to a footer. ColSpan and Rowmum
 * widen the name cell and the summary label cell by one for each optional cell left out, so all
 * rows stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

namespace App.Receipts
{
    internal partial class ReceiptBuilder : PrintDocumentBuilder
    {
        /// <summary>
        /// Preconditions follow from the indexing. Depending on the settings, discountValue is read
        /// at indices 0 through 17 and discountfield at 0 through 8, 12 and 15 through 17. Only 16
        /// and 17 are guarded by a Count check, and that check looks at discountfield alone. Both
        /// lists must therefore reach every index the current settings use. Each item row must also
        /// be at least as long as the first row, and PrintColumnTitle needs an entry for each
        /// position of that row. Otherwise ArgumentOutOfRangeException or IndexOutOfRangeException
        /// ends the build.
        /// </summary>
        public static string BuildFactorText(string II_BillNO, List<string> PrintColumnTitle, List<string[]> PrintColumnTitleValue,
            List<string> discountfield,
            List<string> discountValue, string printtext)
        {
            ValdaLor.Code.DisplayInfo item_cf = ValdaLor.Code.Utils.DisplayData;
            // w_cf sets the table width and is also passed to FormatFontWithIndex and to the
            // signature image width. FishWidth must parse as an int, or int.Parse throws before
            // any text is built. A FishWidth of "80" gives a width of 74.
            int w_cf = int.Parse(item_cf.FishWidth) - 6;

            string _SpaceT;
            Font[] FontArr = new Font[5];
            StringBuilder PrintTextNEW = new StringBuilder();
            // BuildFishStyle returns the opening style text and must assign both out parameters,
            // so the array created just above is replaced here. FontArr[3] is used for captions
            // and labels and FontArr[4] for item values. FontArr[1] and FontArr[2] are used for
            // phone and address. _SpaceT is reused by the print-date and footer lines near the
            // end.
            PrintTextNEW.Append(BuildFishStyle(out FontArr, out _SpaceT));

            PrintTextNEW.Append("<TABLE LINE=\"no\" WIDTH=\"" + w_cf + "\" MARGINTOP=\"1\" MARGINBOTTOM=\"1\" MARGINLEFT=\"3\" MARGINRIGHT=\"3\" BORDER=\"0\" CELLSPACING=\"0\" FONT=\"" +
                FormatFontWithIndex(FontArr[4], w_cf) + "\">");
            PrintTextNEW.Append("<TR>");
            // The first row holds the bill number, passed through LocalizeNumber and set in the
            // FontArr[3] label, between a string-table fragment and a literal closing </TD>.
            // Almost every cell below follows this same pattern: a fragment, a formatted label,
            // then a closing tag.
            PrintTextNEW.Append(StringTable.StringTable.GetString2(632286) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(II_BillNO)) + "</TD>");
            PrintTextNEW.Append("</TR>");
            PrintTextNEW.Append("<TR>");
            // Entries 0 and 1 of the paired lists each get a row only when FactorNumber or
            // FactorDate, respectively, equals 2. Entry 2, just below, is always printed. In these
            // rows the field name is set in the label font and the value is appended after it as
            // plain localized text.
            if (item_cf.FactorNumber == 2)
            {
                PrintTextNEW.Append("<TR>");
                PrintTextNEW.Append(StringTable.StringTable.GetString2(622826) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[0])) + PersianDateHelper.LocalizeNumber(discountValue[0]) + "</TD>");
                PrintTextNEW.Append("</TR>");
            }
            if (item_cf.FactorDate == 2)
            {
                PrintTextNEW.Append("<TR>");
                PrintTextNEW.Append(StringTable.StringTable.GetString2(622826) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[1])) + PersianDateHelper.LocalizeNumber(discountValue[1]) + "</TD>");
                PrintTextNEW.Append("</TR>");
            }
            PrintTextNEW.Append("</TR>");
            PrintTextNEW.Append("<TR>");
            PrintTextNEW.Append(StringTable.StringTable.GetString2(622826) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[2])) + PersianDateHelper.LocalizeNumber(discountValue[2]) + "</TD>");
            PrintTextNEW.Append("</TR>");

            // ColSpan starts at 1 and gains one for each optional cell the settings leave out, so
            // the name cell spans those positions instead. Each column here prints only when its
            // setting equals 2, so a setting other than 2 adds one. For example, FactorRow 1,
            // FactorProductCode 2, FactorCount 2 and FactorUnit 1 give 1 + 1 + 1 = 3 before the
            // FactorRoll part.
            int ColSpan = 1;
            if (item_cf.FactorRow != 2) ColSpan++;
            if (item_cf.FactorProductCode != 2) ColSpan++;
            if (item_cf.FactorCount != 2) ColSpan++;
            if (item_cf.FactorUnit != 2) ColSpan++;
            // Each FactorRoll branch adds one when the faminont cell will be absent and one when
            // the branch's second cell will be absent. The tests are the exact negations of the
            // conditions that print those cells further down. Because && binds tighter than ||,
            // the start-time test reads FactorStartTime != 2 || (IsHolidayName of entries 11 and
            // 14 both true).
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
            {
                // Example under FactorRoll 2: FactorAmountFi 1 and FactorStartTime 1 mean the
                // faminont cell has neither part, so ColSpan goes from 3 to 4. FactorEndTime 2
                // with IsHolidayName(discountValue[11]) false means the end-time cell prints, so
                // ColSpan stays at 4.
                if (item_cf.FactorAmountFi != 2)
                {
                    if (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) ColSpan++;
                }
                if (item_cf.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) ColSpan++;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
            {
                // Under FactorRoll 3, DiscountUnit takes the role FactorEndTime has under
                // FactorRoll 2. It decides the faminont cell's second part, and together with the
                // start-time test it decides the cell for title GetString2(14558). Only when both
                // parts of that cell are off does the second increment apply.
                if (item_cf.FactorAmountFi != 2)
                {
                    if (item_cf.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) ColSpan++;
                }
                if ((item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) && (item_cf.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(discountValue[11]))) ColSpan++;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
            {
                // FactorRoll 4 follows the FactorRoll 3 rules with ShopPrice in place of
                // DiscountUnit. The nested form of the second test has the same effect as the
                // single combined condition used under FactorRoll 3.
                if (item_cf.FactorAmountFi != 2)
                {
                    if (item_cf.ShopPrice != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) ColSpan++;
                }
                if (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14]))
                {
                    if (item_cf.ShopPrice != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) ColSpan++;
                }
            }

            PrintTextNEW.Append("<TR>");
            // The title row makes one pass over PrintColumnTitle, and each title picks its branch
            // by literal or string-table comparison. A title that matches no branch, or whose
            // setting is not 2, adds no cell. Most captions are the title text itself, passed
            // through LocalizeNumber and set in FontArr[3].
            foreach (string title_temp in PrintColumnTitle)
            {
                if (title_temp == "rowcount")
                {
                    if (item_cf.FactorRow == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(631684) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)) + "</TD>"); }
                }
                else if (title_temp == "productcode")
                {
                    if (item_cf.FactorProductCode == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(631744) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)) + "</TD>"); }
                }
                else if (title_temp == StringTable.StringTable.GetString2(14416) || title_temp == StringTable.StringTable.GetString2(631804) || title_temp == StringTable.StringTable.GetString2(204326))
                {
                    // Any of the three string-table titles becomes the wide cell. ColSpan is
                    // inserted between two fragments, so this one cell covers the positions of
                    // every suppressed column. This cell prints whatever the settings are.
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(624840) + ColSpan.ToString() + StringTable.StringTable.GetString2(631830) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)) + "</TD>");
                }
                else if (title_temp == "count")
                {
                    if (item_cf.FactorCount == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)) + "</TD>"); }
                }
                else if (title_temp == "unit")
                {
                    if (item_cf.FactorUnit == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)) + "</TD>"); }
                }
                else if (title_temp == "faminont")
                {
                    // Under FactorRoll 2 one cell carries two captions. The title prints when
                    // FactorAmountFi equals 2. GetString2(14734) prints when FactorStartTime
                    // equals 2 and IsHolidayName is false for entry 11 or entry 14. The separator
                    // GetString2(48586) goes between them only when both parts print, so a single
                    // caption never carries a separator.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                    {
                        if (item_cf.FactorAmountFi == 2 || item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            if (item_cf.FactorAmountFi == 2)
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)));
                            }
                            if (item_cf.FactorAmountFi == 2 && item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                            }
                            if (item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                                {
                                    PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(14734))));
                                }
                            }
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                    {
                        // FactorRoll 3 follows the same two-part pattern. The second caption is
                        // GetString2(14576), and it is gated by DiscountUnit equal to 2 and by
                        // IsHolidayName(discountValue[11]) being false. Entry 14 plays no part
                        // here.
                        if (item_cf.FactorAmountFi == 2 || item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            if (item_cf.FactorAmountFi == 2)
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)));
                            }
                            if (item_cf.FactorAmountFi == 2 && item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                            if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(14576))));
                            }
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (item_cf.FactorAmountFi == 2 || item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])))
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        if (item_cf.FactorAmountFi == 2)
                        {
                            PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)));
                        }
                        if (item_cf.FactorAmountFi == 2 && item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                        if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                        {
                            PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(29344))));
                        }
                        PrintTextNEW.Append("</TD>");
                    }
                }
                else if (title_temp == StringTable.StringTable.GetString2(14576) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                {
                    if (item_cf.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(48586));
                        PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(15144))));
                        PrintTextNEW.Append("</TD>");
                    }
                }
                else if (title_temp == StringTable.StringTable.GetString2(14558))
                {
                    // Only FactorRoll 3 and 4 emit a cell for this title, so under FactorRoll 2 it
                    // adds nothing. The title prints when the start-time part is on.
                    // GetString2(15144) prints when DiscountUnit (roll 3) or ShopPrice (roll 4)
                    // equals 2 with IsHolidayName(discountValue[11]) false.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                    {
                        if (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            if (item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp))); }
                            }
                            // This second FactorStartTime block repeats the first test and adds
                            // the separator only when the other part also prints. The layout is
                            // the same: one part gives a bare caption, and two parts are joined by
                            // GetString2(48586).
                            if (item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                                {
                                    if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                                }
                            }
                            if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(15144))));
                            }
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])))
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        if (item_cf.FactorStartTime == 2)
                        {
                            if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp))); }
                        }
                        if (item_cf.FactorStartTime == 2)
                        {
                            if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                            {
                                if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                            }
                        }
                        if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                        {
                            PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(15144))));
                        }
                        PrintTextNEW.Append("</TD>");
                    }
                }
                else if (title_temp == "countcalc")
                {
                    // The countcalc cell is appended whenever the title appears, whatever the
                    // settings, which is why it never counts toward ColSpan. When FactorServiceFi
                    // equals 2 and IsHolidayName(discountValue[14]) is false, the TaxText setting
                    // and a separator come first, giving a two-part caption.
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                    if (item_cf.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(discountValue[14]))
                    {
                        PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(ValdaLor.Code.Utils.DisplayData.TaxText)));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(48586));
                    }
                    PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(title_temp)));
                    PrintTextNEW.Append("</TD>");
                }
            }
            PrintTextNEW.Append("</TR>");

            string value_temp;
            // Each entry in PrintColumnTitleValue becomes one table row. An empty list leaves the
            // title row with no item rows under it. Positions come from the first row's length and
            // titles from PrintColumnTitle by position, so every row uses the same index-to-title
            // map.
            for (int listi = 0; listi < PrintColumnTitleValue.Count; listi++)
            {
                PrintTextNEW.Append("<TR>");
                // Each branch repeats the test of the title-row branch for the same title. As long
                // as the first row is as long as PrintColumnTitle, an item row therefore has the
                // same cells as the title row, and the ColSpan computed above still lines up.
                // Values are set in FontArr[4].
                for (int listj = 0; listj < PrintColumnTitleValue[0].Length; listj++)
                {
                    value_temp = PrintColumnTitle[listj];
                    if (value_temp == "rowcount")
                    {
                        if (item_cf.FactorRow == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])) + "</TD>"); }
                    }
                    else if (value_temp == "productcode")
                    {
                        if (item_cf.FactorProductCode == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])) + "</TD>"); }
                    }
                    else if (value_temp == StringTable.StringTable.GetString2(14416) || value_temp == StringTable.StringTable.GetString2(631804) || value_temp == StringTable.StringTable.GetString2(204326))
                    {
                        // The name value reuses ColSpan, but it ends the span with
                        // GetString2(48542), where the title row uses GetString2(631830).
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(624840) + ColSpan.ToString() + StringTable.StringTable.GetString2(48542) + FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])) + "</TD>");
                    }
                    else if (value_temp == "count")
                    {
                        if (item_cf.FactorCount == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])) + "</TD>"); }
                    }
                    else if (value_temp == "unit")
                    {
                        if (item_cf.FactorUnit == 2) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])) + "</TD>"); }
                    }
                    else if (value_temp == "faminont")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                        {
                            if (item_cf.FactorAmountFi == 2 || item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])))
                            {
                                PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                                if (item_cf.FactorAmountFi == 2)
                                {
                                    PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])));
                                }
                                if (item_cf.FactorAmountFi == 2 && item_cf.FactorStartTime == 2)
                                {
                                    if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                                }
                                if (item_cf.FactorStartTime == 2)
                                {
                                    if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                                    {
                                        // Under FactorRoll 2 the second part of the faminont cell
                                        // comes from three positions to the right. A faminont
                                        // column at position 4 therefore prints element 4 and
                                        // element 7 of the row. The row must reach listj + 3
                                        // whenever this part prints.
                                        PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 3])));
                                    }
                                }
                                PrintTextNEW.Append("</TD>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                        {
                            if (item_cf.FactorAmountFi == 2 || item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                                if (item_cf.FactorAmountFi == 2)
                                {
                                    PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])));
                                }
                                if (item_cf.FactorAmountFi == 2 && item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                                if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                                {
                                    // Under FactorRoll 3 the second value is the next element,
                                    // listj + 1. For a faminont column at position 4 that is
                                    // element 5.
                                    PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 1])));
                                }
                                PrintTextNEW.Append("</TD>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (item_cf.FactorAmountFi == 2 || item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            if (item_cf.FactorAmountFi == 2)
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])));
                            }
                            if (item_cf.FactorAmountFi == 2 && item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                            if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                // Under FactorRoll 4 the second value comes from two positions to
                                // the right, listj + 2. The row must reach that index whenever
                                // ShopPrice equals 2 and IsHolidayName(discountValue[11]) is
                                // false.
                                PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 2])));
                            }
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (value_temp == StringTable.StringTable.GetString2(14576) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                    {
                        if (item_cf.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])));
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(48586));
                            // The end-time cell pairs its own value with the next element, listj +
                            // 1, joined by the separator.
                            PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 1])));
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (value_temp == StringTable.StringTable.GetString2(14558))
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                        {
                            if (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                                if (item_cf.FactorStartTime == 2)
                                {
                                    if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj]))); }
                                }
                                if (item_cf.FactorStartTime == 2)
                                {
                                    if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                                    {
                                        if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                                    }
                                }
                                if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                                {
                                    // In the FactorRoll 3 branch of this cell the second value is
                                    // also read two positions to the right, listj + 2, the same
                                    // offset the FactorRoll 4 branch uses below.
                                    PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 2])));
                                }
                                PrintTextNEW.Append("</TD>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4 && (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                            if (item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj]))); }
                            }
                            if (item_cf.FactorStartTime == 2)
                            {
                                if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14]))
                                {
                                    if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); }
                                }
                            }
                            if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                            {
                                PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj + 2])));
                            }
                            PrintTextNEW.Append("</TD>");
                        }
                    }
                    else if (value_temp == "countcalc")
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        if (item_cf.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(discountValue[14]))
                        {
                            // The optional first value comes from one position to the left.
                            // countcalc at position 9 prints element 8, a separator, then element
                            // 9. If countcalc were at position 0 while this part prints, the index
                            // would be -1 and the array access would throw.
                            PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj - 1])));
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(48586));
                        }
                        PrintTextNEW.Append(FormatFontLabel(FontArr[4], PersianDateHelper.LocalizeNumber(PrintColumnTitleValue[listi][listj])));
                        PrintTextNEW.Append("</TD>");
                    }
                }
                PrintTextNEW.Append("</TR>");
            }

            // The summary row is built when at least one test holds. Either entry 4 or entry 5 of
            // discountValue has IsHolidayName false, or one of the optional total cells would
            // print: the count total, the service amount, or the FactorRoll-specific value. If
            // none holds, the block is skipped and the totals lines follow directly.
            bool blank = false;
            if (!PersianDateHelper.IsHolidayName(discountValue[4])) blank = true;
            if (!PersianDateHelper.IsHolidayName(discountValue[5])) blank = true;
            if (item_cf.FactorCount == 2 && item_cf.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(discountValue[9])) blank = true;
            if (item_cf.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(discountValue[14])) blank = true;
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
            {
                if (item_cf.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) blank = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
            {
                if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) blank = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
            {
                if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) blank = true;
            }
            if (blank)
            {
                // Rowmum is the span of the summary label cell and starts at 3. When the count
                // total will not print, two positions are added at once, plus the roll-specific
                // increments. Otherwise it gains one if FactorUnit is not 2, plus increments
                // matching those of ColSpan. Example under FactorRoll 2: FactorUnit 1,
                // FactorAmountFi 2, FactorEndTime 2 and IsHolidayName(discountValue[11]) false
                // give 3 + 1 = 4.
                int Rowmum = 3;
                if (item_cf.FactorCount != 2 || item_cf.FactorDuration != 2 || PersianDateHelper.IsHolidayName(discountValue[9]))
                {
                    Rowmum += 2;
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                    {
                        if (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) Rowmum++;
                        if (item_cf.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                    {
                        if (item_cf.FactorAmountFi == 2 || item_cf.DiscountUnit == 2 || !PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                        if ((item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) && (item_cf.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(discountValue[11]))) Rowmum++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
                    {
                        if (item_cf.FactorAmountFi == 2 || item_cf.ShopPrice == 2 || !PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                        if ((item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) && (item_cf.ShopPrice != 2 || PersianDateHelper.IsHolidayName(discountValue[11]))) Rowmum++;
                    }
                }
                else
                {
                    if (item_cf.FactorUnit != 2) Rowmum++;
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                    {
                        if (item_cf.FactorAmountFi != 2)
                        {
                            if (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) Rowmum++;
                        }
                        if (item_cf.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                    {
                        if (item_cf.FactorAmountFi != 2)
                        {
                            if (item_cf.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                        }
                        if ((item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])) && (item_cf.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(discountValue[11]))) Rowmum++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
                    {
                        if (item_cf.FactorAmountFi != 2)
                        {
                            if (item_cf.ShopPrice != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                        }
                        if (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14]))
                        {
                            if (item_cf.ShopPrice != 2 || PersianDateHelper.IsHolidayName(discountValue[11])) Rowmum++;
                        }
                    }
                }
                PrintTextNEW.Append("<TR>");
                PrintTextNEW.Append(StringTable.StringTable.GetString2(624840) + Rowmum.ToString() + StringTable.StringTable.GetString2(631830) + FormatFontLabel(FontArr[3], discountfield[3]) + "</TD>");
                // With FactorCount and FactorDuration both equal to 2 and
                // IsHolidayName(discountValue[9]) false, the count total from entry 9 gets its own
                // cell. That value goes through LocalizeNumberWithSeparator.
                if (item_cf.FactorCount == 2 && item_cf.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(discountValue[9]))
                {
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountValue[9])) + "</TD>");
                    // After the count total at most one extra fragment is appended. Under
                    // FactorRoll 3 and 4 the choice depends on FactorUnit, FactorAmountFi and
                    // DiscountUnit or ShopPrice. GetString2(631860) is used when all three equal
                    // 2, GetString2(631928) when only some do, and nothing when none do. Under
                    // FactorRoll 2 the third test is instead that the start-time part is off.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                    {
                        if (item_cf.FactorUnit == 2 && item_cf.FactorAmountFi == 2 && (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631860));
                        }
                        else if (item_cf.FactorUnit == 2)
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631928));
                        }
                        else if (item_cf.FactorAmountFi == 2 && (item_cf.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(discountValue[11]) && PersianDateHelper.IsHolidayName(discountValue[14])))
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631928));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                    {
                        if (item_cf.FactorUnit == 2 && item_cf.FactorAmountFi == 2 && item_cf.DiscountUnit == 2)
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631860));
                        }
                        else if (item_cf.FactorUnit == 2 || item_cf.FactorAmountFi == 2 || item_cf.DiscountUnit == 2)
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631928));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
                    {
                        if (item_cf.FactorUnit == 2 && item_cf.FactorAmountFi == 2 && item_cf.ShopPrice == 2)
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631860));
                        }
                        else if (item_cf.FactorUnit == 2 || item_cf.FactorAmountFi == 2 || item_cf.ShopPrice == 2)
                        {
                            PrintTextNEW.Append(StringTable.StringTable.GetString2(631928));
                        }
                    }
                }
                // The roll-specific totals use the same conditions as the item-row cells. Under
                // FactorRoll 2 entries 10 and 13 get separate cells through
                // LocalizeNumberWithSeparator. Under FactorRoll 3 and 4 they share one cell
                // through LocalizeNumber, with the separator only when both print.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 2)
                {
                    if (item_cf.FactorStartTime == 2) { if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountValue[10])) + "</TD>"); } }
                    if (item_cf.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(616890) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountValue[13])) + "</TD>"); }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 3)
                {
                    if (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        if (item_cf.FactorStartTime == 2) { if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[10]))); } }
                        if (item_cf.FactorStartTime == 2) { if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); } } }
                        if (item_cf.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[13]))); }
                        PrintTextNEW.Append("</TD>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 4)
                {
                    if (item_cf.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) || item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11]))
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                        if (item_cf.FactorStartTime == 2) { if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[10]))); } }
                        if (item_cf.FactorStartTime == 2) { if (!PersianDateHelper.IsHolidayName(discountValue[11]) || !PersianDateHelper.IsHolidayName(discountValue[14])) { if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(StringTable.StringTable.GetString2(48586)); } } }
                        if (item_cf.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(discountValue[11])) { PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[13]))); }
                        PrintTextNEW.Append("</TD>");
                    }
                }
                // The last summary cell always prints, which keeps it aligned with the countcalc
                // column. It starts with entry 14 and a separator when FactorServiceFi equals 2
                // and IsHolidayName(discountValue[14]) is false, then ends with entry 3.
                PrintTextNEW.Append(StringTable.StringTable.GetString2(616890));
                if (item_cf.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(discountValue[14]))
                {
                    PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[14])));
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(48586));
                }
                PrintTextNEW.Append(FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[3])));
                PrintTextNEW.Append("</TD>");
                PrintTextNEW.Append("</TR>");
            }
            // Each totals line joins a prefix fragment, the label from discountfield, a joining
            // fragment, the value from discountValue and the closing fragment GetString2(48792).
            // Entries 4 and 5 print when IsHolidayName is false for their value. Entry 6 always
            // prints, and entry 7 prints when FactorAmountLetter equals 2.
            if (!PersianDateHelper.IsHolidayName(discountValue[4]))
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(632344) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountfield[4])) + StringTable.StringTable.GetString2(618388) + PersianDateHelper.LocalizeNumberWithSeparator(discountValue[4]) + StringTable.StringTable.GetString2(48792));
            }
            if (!PersianDateHelper.IsHolidayName(discountValue[5]))
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(632344) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountfield[5])) + StringTable.StringTable.GetString2(618388) + PersianDateHelper.LocalizeNumberWithSeparator(discountValue[5]) + StringTable.StringTable.GetString2(48792));
            }
            PrintTextNEW.Append(StringTable.StringTable.GetString2(618566) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[6])) + StringTable.StringTable.GetString2(618388) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[6])) + StringTable.StringTable.GetString2(48792));
            if (item_cf.FactorAmountLetter == 2)
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(632410) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[7])) + StringTable.StringTable.GetString2(10338) + PersianDateHelper.LocalizeNumber(discountValue[7]) + StringTable.StringTable.GetString2(48792));
            }
            // Entry 12 needs ShowYourProfit equal to 2 and IsHolidayName(discountValue[12]) false.
            // Its label goes through LocalizeNumberWithSeparator, but its value goes only through
            // LocalizeNumber.
            if (item_cf.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(discountValue[12]))
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(632344) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumberWithSeparator(discountfield[12])) + StringTable.StringTable.GetString2(618388) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[12])) + StringTable.StringTable.GetString2(48792));
            }
            // The caller's printtext is appended as given, between the totals lines and the debtor
            // lines. Whatever markup it holds ends up at that exact place in the output.
            PrintTextNEW.Append(printtext);
            // This guard checks the length of discountfield only. Whenever discountfield has more
            // than 16 entries, discountValue must be just as long, or the debtor lines throw.
            if (discountfield.Count > 16)
            {
                if (item_cf.FactorDebtor == 2)
                {
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(632476) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[16])) + StringTable.StringTable.GetString2(632172) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountValue[16])) + StringTable.StringTable.GetString2(48792));
                }
                // When both debtor settings are on and entry 17 exists, the letter line uses entry
                // 17. When only FactorDebtorLetter is on, it falls back to entry 16.
                if (item_cf.FactorDebtor == 2 && item_cf.FactorDebtorLetter == 2 && discountfield.Count > 17)
                {
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(632410) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[17])) + StringTable.StringTable.GetString2(10338) + PersianDateHelper.LocalizeNumber(discountValue[17]) + StringTable.StringTable.GetString2(48792));
                }
                else if (item_cf.FactorDebtorLetter == 2 && item_cf.FactorDebtor != 2)
                {
                    PrintTextNEW.Append(StringTable.StringTable.GetString2(632410) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[16])) + StringTable.StringTable.GetString2(10338) + PersianDateHelper.LocalizeNumber(discountValue[16]) + StringTable.StringTable.GetString2(48792));
                }
            }
            // The description line from entry 8 needs FactorDesc equal to 2 and a non-empty value.
            // Each occurrence of GetString2(30996) in the value is replaced with the separator
            // fragment GetString2(48586) before it is localized.
            if (item_cf.FactorDesc == 2 && discountValue[8] != "")
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(622974) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[8])) + StringTable.StringTable.GetString2(10338)
                    + PersianDateHelper.LocalizeNumber(discountValue[8].Replace(StringTable.StringTable.GetString2(30996), StringTable.StringTable.GetString2(48586))) + StringTable.StringTable.GetString2(48792));
            }
            // The description text from the settings is printed without a label. The same
            // replacement is applied to it, and SignDescList must hold at least two entries
            // because index 1 is read directly.
            if (item_cf.SignDescList[1].DescEnable && item_cf.SignDescList[1].Desc != "")
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(622974) + PersianDateHelper.LocalizeNumber(item_cf.SignDescList[1].Desc.Replace(StringTable.StringTable.GetString2(30996), StringTable.StringTable.GetString2(48586))) + StringTable.StringTable.GetString2(48792));
            }
            // Entry 15 needs TpUID equal to 2 and a non-empty value. The && evaluates left to
            // right and stops early, so index 15 is never read while TpUID differs from 2.
            if (item_cf.TpUID == 2 && discountValue[15] != "")
            {
                PrintTextNEW.Append(StringTable.StringTable.GetString2(622974) + FormatFontLabel(FontArr[3], PersianDateHelper.LocalizeNumber(discountfield[15])) + StringTable.StringTable.GetString2(10338) + PersianDateHelper.LocalizeNumber(discountValue[15]) + StringTable.StringTable.GetString2(48792));
            }
            if (item_cf.SignDescList[1].SignEnable)
            {
                // cha is the text placed beside the first signers. It is the fragment
                // GetString2(451214) unless digital signing is on, in which case it becomes image
                // markup built from the width and SoftwareSetup.AppDirectory.
                string cha = StringTable.StringTable.GetString2(451214);
                // The signature image width is 40% of the table width. For example, 74 × 0.4 =
                // 29.6. The invariant culture is used, so the decimal mark is always a dot.
                if (item_cf.SignDescList[1].SignDigitalEnable) { cha = StringTable.StringTable.GetString2(623018) + (w_cf * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(623076) + SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(451380); }
                // The layout depends on whether the bill number contains GetString2(625818). With
                // a match, cha follows Sign1 and Sign2 comes after it. Without a match, Sign1 and
                // Sign2 share the row and cha follows Sign2. Counts 3 and 4 add a second row with
                // Sign3 and, for 4, Sign4. A SignCount outside 1 to 4 prints no signature text at
                // all.
                if (II_BillNO.Contains(StringTable.StringTable.GetString2(625818)))
                {
                    if (item_cf.SignDescList[1].SignCount == 1)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(632738));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 2)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(633080) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(452314));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 3)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(633080) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(452314));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(633354));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 4)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(633080) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(452314));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(633744) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(452314));
                    }
                }
                else
                {
                    if (item_cf.SignDescList[1].SignCount == 1)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(632738));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 2)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(633744) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(48792));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 3)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(633744) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(48792));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(633354));
                    }
                    else if (item_cf.SignDescList[1].SignCount == 4)
                    {
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(633744) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(48586) + cha + StringTable.StringTable.GetString2(48792));
                        PrintTextNEW.Append(StringTable.StringTable.GetString2(632542) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(633744) + FormatFontLabel(FontArr[3], item_cf.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(452314));
                    }
                }
            }
            PrintTextNEW.Append(StringTable.StringTable.GetString2(48866));

            //address phon tel
            if (item_cf.Tel == 3 || item_cf.Address == 3)
            {
                string _telAndAddress = "";
                if (item_cf.Tel == 3)
                {
                    _telAndAddress += FormatFontLabel(FontArr[1], PersianDateHelper.LocalizeNumber(item_cf.TelText)) + StringTable.StringTable.GetString2(48586);
                }
                if (item_cf.Address == 3)
                {
                    _telAndAddress += FormatFontLabel(FontArr[2], item_cf.AddressText) + StringTable.StringTable.GetString2(48586);
                }
                PrintTextNEW.Append(StringTable.StringTable.GetString2(48886));
                PrintTextNEW.Append(StringTable.StringTable.GetString2(627354) + _telAndAddress + "</TD>");
                PrintTextNEW.Append(StringTable.StringTable.GetString2(48616));
            }
            if (item_cf.PrintDate == 2)
            {
                // The print stamp is black (#000000) unless PrintDateColor equals 1, which selects
                // light gray (#D3D3D3). _SpaceT from BuildFishStyle is placed inside the opening
                // fragments.
                string color = "#000000";
                if (item_cf.PrintDateColor == 1)
                {
                    color = "#D3D3D3";
                }
                PrintTextNEW.Append(StringTable.StringTable.GetString2(50792) + color + StringTable.StringTable.GetString2(50930) + _SpaceT + StringTable.StringTable.GetString2(50958));
                PrintTextNEW.Append(StringTable.StringTable.GetString2(50980));
                // The time uses the 24-hour "HH:mm:ss" format. In a custom format the colon stands
                // for the current culture's time separator. The date comes from LocalizeDate on
                // DateTime.Today, and both time and date then pass through LocalizeNumber.
                PrintTextNEW.Append(StringTable.StringTable.GetString2(51132) + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString("HH:mm:ss")) + StringTable.StringTable.GetString2(51138) + PersianDateHelper.LocalizeNumber(PersianDateHelper.LocalizeDate(DateTime.Today)));
                PrintTextNEW.Append(StringTable.StringTable.GetString2(38496));
            }
            // The footer reuses _SpaceT and then emits one row built from two string-table
            // fragments and a SoftwareSetup value.
            PrintTextNEW.Append(StringTable.StringTable.GetString2(51168) + _SpaceT + StringTable.StringTable.GetString2(51360));
            PrintTextNEW.Append("<TR>");
            PrintTextNEW.Append(StringTable.StringTable.GetString2(50980) + SoftwareSetup.UserPassword + StringTable.StringTable.GetString2(48364));
            PrintTextNEW.Append("</TR>");
            PrintTextNEW.Append(StringTable.StringTable.GetString2(48866));
            PrintTextNEW.Append(StringTable.StringTable.GetString2(38536));
            // The builder's contents come back as one string. BuildFactorText itself writes
            // nothing to a printer or file.
            return PrintTextNEW.ToString();
        }
    }
}
