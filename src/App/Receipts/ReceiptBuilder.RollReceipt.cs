/*
 * Builds one markup string that lays out a receipt roll from display settings and caller-supplied
 * lists, then returns it. It starts with a style prefix from BuildFishStyle, which also supplies
 * the fonts and date style that every later step uses, so that call must come first. Then come a
 * header block, a table header and one table row per item. Each optional column appears only when
 * its setting equals 2 and its value checks pass, and the name column is widened to fill the space
 * of hidden columns. After the table come an optional totals row, summary lines, the caller's
 * footer, the debtor, description and signature blocks, and finally a contact, date and closing
 * trailer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Launcher2;
using PersianDateUtils;
using PrintDocumentBuilder = ReportBuilder4.PrintDocumentBuilder;

namespace App.Receipts
{
    internal partial class ReceiptBuilder : PrintDocumentBuilder
    {
        /// <summary>
        /// Reads labels and values by fixed position (values up to index 17, labels up to 17), and
        /// several reads depend on flags, so both lists must be long enough for the settings in use
        /// or indexing throws ArgumentOutOfRangeException. columns gives the header order, and
        /// every row is read against it position by position. footer is appended unchanged in the
        /// middle of the output.
        /// </summary>
        public static string BuildReceiptText(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values, string footer)
        {
            // All layout decisions below come from this settings object. Its properties are
            // compared against fixed codes, 2 in most places and 3 or 5 to 7 in a few, to decide
            // what is emitted.
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;

            // FishWidth is a string, so a value that is not an integer makes int.Parse throw
            // FormatException before anything is built.
            int width = int.Parse(displayInfo.FishWidth);
            // The usable width is six less than the configured width. For example, a FishWidth of
            // "80" gives 74, and 74 is what goes into the width tag and the digital-signature
            // spacer below.
            width = width - 6;

            string dateStyle = "";
            // This array is replaced by the out argument of BuildFishStyle. Later code reads
            // indexes 1 to 4: fonts[3] for labels and headers, fonts[4] for table cells, and
            // fonts[1] and fonts[2] for the phone and address trailer.
            Font[] fonts = new Font[5];

            StringBuilder builder = new StringBuilder();
            // The style prefix goes first, and this call also fills fonts and dateStyle. No font
            // or date-style use may move above it.
            builder.Append(PrintDocumentBuilder.BuildFishStyle(out fonts, out dateStyle));

            // The width tag carries the reduced width together with the cell font from fonts[4].
            builder.Append("<Width:" + width.ToString() + "|" + PrintDocumentBuilder.FormatFontWithIndex(fonts[4], width) + ":8>");
            builder.Append("<L:4>");
            builder.Append("<:" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(title)) + ":4>");
            builder.Append("<C:2>");
            builder.Append("<L:4>");
            // The receipt number line (labels[0] and values[0]) is printed only when FactorNumber
            // is 2. Otherwise neither list is read at index 0.
            if (displayInfo.FactorNumber == 2)
            {
                builder.Append(":LR4>");
                builder.Append("<:" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[0])) + PersianDateHelper.LocalizeNumber(values[0]) + "4>");
                builder.Append(":R4>");
            }
            // The date line uses labels[1] and values[1] under the same rule, controlled by
            // FactorDate.
            if (displayInfo.FactorDate == 2)
            {
                builder.Append(":LR4>");
                builder.Append("<:" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[1])) + PersianDateHelper.LocalizeNumber(values[1]) + "4>");
                builder.Append(":R4>");
            }
            builder.Append(":R4>");
            builder.Append(":L4>");
            // The label and value at index 2 are printed unconditionally, so both lists always
            // need at least three entries.
            builder.Append("<:" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[2])) + PersianDateHelper.LocalizeNumber(values[2]) + "4>");
            builder.Append("<R4>");
            // nameSpan starts at 1 and grows by one for each hidden table column, so the name cell
            // absorbs the space of columns left out. Each check below is the exact negation of the
            // condition that shows that column in the header and row loops. For example, with
            // FactorRow and FactorUnit not equal to 2 and every other column shown, nameSpan ends
            // at 3.
            int nameSpan = 1;
            if (displayInfo.FactorRow != 2) { nameSpan++; }
            if (displayInfo.FactorProductCode != 2) { nameSpan++; }
            if (displayInfo.FactorCount != 2) { nameSpan++; }
            if (displayInfo.FactorUnit != 2) { nameSpan++; }
            if (displayInfo.FactorAmountFi != 2) { nameSpan++; }
            // && binds tighter than ||, so this reads as FactorStartTime != 2 || (both
            // IsHolidayName checks true). That is the complement of the StartTime column
            // condition. When FactorStartTime is not 2, values[11] and values[14] are not read
            // here.
            if (displayInfo.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(values[11]) && PersianDateHelper.IsHolidayName(values[14])) { nameSpan++; }
            if (displayInfo.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(values[14])) { nameSpan++; }
            // Under FactorRoll 5, 6 or 7, a pair of columns shares one visibility condition: the
            // roll-specific column plus TaxMoney. Hiding the pair therefore adds 2. Any other
            // FactorRoll value adds nothing here.
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (displayInfo.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(values[11])) { nameSpan += 2; }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (displayInfo.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[11])) { nameSpan += 2; }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
            {
                if (displayInfo.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[11])) { nameSpan += 2; }
            }
            builder.Append(":R4>");

            // Header cells are matched by exact, case-sensitive column name. A name that matches
            // no branch produces no cell. The name column carries nameSpan as its span prefix, and
            // "Free" is always shown.
            foreach (string column in columns)
            {
                // The flag == 2 conditions in this loop are the ones negated when nameSpan was
                // computed. A new column must change both places, or header and rows will no
                // longer line up with the name span.
                if (column == "ItemNo")
                {
                    if (displayInfo.FactorRow == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "ProductCode")
                {
                    if (displayInfo.FactorProductCode == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "Name" || column == "Catalog" || column == "Category")
                {
                    // This is the only header cell with an explicit span: nameSpan, followed by
                    // "|".
                    builder.Append("<:LR4>" + nameSpan.ToString() + "|" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>");
                }
                else if (column == "Count")
                {
                    if (displayInfo.FactorCount == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "Unit")
                {
                    if (displayInfo.FactorUnit == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "AmountFi")
                {
                    if (displayInfo.FactorAmountFi == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "StartTime")
                {
                    // The StartTime header is shown when FactorStartTime is 2 and at least one of
                    // values[11] or values[14] fails IsHolidayName.
                    if (displayInfo.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14]))) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "EndTime" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    // The roll-specific columns (EndTime, the 不含税单价 column and KhPrice) match only
                    // when FactorRoll has the matching value. Under any other roll the name falls
                    // through to the later branches.
                    if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "不含税单价" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "KhPrice" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "TaxMoney")
                {
                    // TaxMoney follows whichever roll-specific column is active, using the same
                    // flag and values[11] check, so the two columns appear or disappear together.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                    {
                        builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>");
                    }
                }
                else if (column == ValdaLor.Code.Utils.DisplayData.TaxText)
                {
                    // The tax column is identified by the configured TaxText rather than a fixed
                    // name. It is shown only when FactorServiceFi is 2 and values[14] fails
                    // IsHolidayName.
                    if (displayInfo.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[14])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>"); }
                }
                else if (column == "Free")
                {
                    builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + ":R4>");
                }
            }
            builder.Append("<R4>");

            // Each item row repeats the header rules so that cells line up with the header, but
            // uses fonts[4] and the row's own cell text. With no rows the loop is skipped and
            // rows[0] is never read.
            for (int row = 0; row < rows.Count; row++)
            {
                builder.Append("<R4>");
                // The column count comes from rows[0]. Every row needs at least that many entries,
                // and columns needs at least that many names, because columns[col] is indexed
                // directly.
                for (int col = 0; col < rows[0].Length; col++)
                {
                    // The branch order and conditions must stay identical to the header loop. A
                    // mismatch shifts every later cell in the row.
                    if (columns[col] == "ItemNo")
                    {
                        if (displayInfo.FactorRow == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "ProductCode")
                    {
                        if (displayInfo.FactorProductCode == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "Name" || columns[col] == "Catalog" || columns[col] == "Category")
                    {
                        builder.Append("<:LR4>" + nameSpan.ToString() + "|" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>");
                    }
                    else if (columns[col] == "Count")
                    {
                        if (displayInfo.FactorCount == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "Unit")
                    {
                        if (displayInfo.FactorUnit == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "AmountFi")
                    {
                        if (displayInfo.FactorAmountFi == 2) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "StartTime")
                    {
                        // This row cell uses the same StartTime rule as the header, so both cells
                        // appear together.
                        if (displayInfo.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14]))) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "EndTime" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "不含税单价" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "KhPrice" && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "TaxMoney")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                        {
                            if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                        {
                            if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                        {
                            builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>");
                        }
                    }
                    else if (columns[col] == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (displayInfo.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[14])) { builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>"); }
                    }
                    else if (columns[col] == "Free")
                    {
                        builder.Append("<:LR4>" + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[row][col])) + ":R4>");
                    }
                }
                // Each item row is closed here, after its cells, before the next row starts.
                builder.Append(":R4>");
            }

            // The totals row is emitted only if at least one total has something to show. Any one
            // of the checks below is enough to turn it on.
            bool hasTotals = false;
            // values[4] and values[5] are read unconditionally, so values always needs at least
            // six entries.
            if (!PersianDateHelper.IsHolidayName(values[4])) { hasTotals = true; }
            if (!PersianDateHelper.IsHolidayName(values[5])) { hasTotals = true; }
            // The count total in values[9] needs both FactorCount and FactorDuration set to 2.
            if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(values[9])) { hasTotals = true; }
            if (displayInfo.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[14])) { hasTotals = true; }
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11])) { hasTotals = true; }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { hasTotals = true; }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
            {
                if (displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { hasTotals = true; }
            }
            if (hasTotals)
            {
                // totalSpan is the width of the totals label cell. It starts at 3 and grows by the
                // number of columns that have no total cell beside them, so the totals line up
                // under the table.
                int totalSpan = 3;
                // If the count total is hidden, a fixed block is added: 3 under roll 5, 4 under
                // rolls 6 and 7, and nothing under other rolls. For example, roll 5 with start
                // time, service and end time all shown gives 3 + 3 = 6.
                if (displayInfo.FactorCount != 2 || displayInfo.FactorDuration != 2 || PersianDateHelper.IsHolidayName(values[9]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        totalSpan += 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        totalSpan += 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        totalSpan = totalSpan + 4;
                    }
                }
                else
                {
                    // When the count total is shown, one is added for each hidden Unit or AmountFi
                    // column. For example, roll 6 with Unit hidden and everything else shown gives
                    // 3 + 1 = 4.
                    if (displayInfo.FactorUnit != 2) { totalSpan += 1; }
                    if (displayInfo.FactorAmountFi != 2) { totalSpan += 1; }
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        // Under roll 6 a hidden discount column adds 1 here, and the check after
                        // the start-time and service lines adds 1 more for the same condition.
                        if (displayInfo.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[11])) { totalSpan += 1; }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (displayInfo.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[11])) { totalSpan += 1; }
                    }
                }
                // These conditions are the same negations used for nameSpan, so a hidden
                // start-time or service column also widens the totals label.
                if (displayInfo.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(values[11]) && PersianDateHelper.IsHolidayName(values[14])) { totalSpan += 1; }
                if (displayInfo.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(values[14])) { totalSpan = totalSpan + 1; }
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    // Under roll 5 a hidden end-time pair adds 2, matching the two columns it
                    // removes.
                    if (displayInfo.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(values[11])) { totalSpan = totalSpan + 2; }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (displayInfo.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[11])) { totalSpan += 1; }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (displayInfo.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[11])) { totalSpan += 1; }
                }

                builder.Append("<L:2>");
                // The label cell uses labels[3], which is read only when the totals row is
                // emitted.
                builder.Append("<" + totalSpan.ToString() + "|" + PrintDocumentBuilder.FormatFontLabel(fonts[3], labels[3]) + ":R4>");
                // The count total is written with digit separators and followed by a run of "R"
                // markers. The number of markers depends on how many of Unit, AmountFi and the
                // roll-specific column are shown.
                if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(values[9]))
                {
                    builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[9])) + ":LRB2>");
                    // Roll 5 considers only Unit and AmountFi. Both shown gives "RRRB2>", one
                    // shown gives "RRB2>", and none shown adds nothing.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (displayInfo.FactorUnit == 2 && displayInfo.FactorAmountFi == 2) { builder.Append("RRRB2>"); }
                        else if (displayInfo.FactorUnit == 2 || displayInfo.FactorAmountFi == 2) { builder.Append("RRB2>"); }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        // Under roll 6, all three shown gives four markers, any two give three,
                        // and any one gives two. For example, Unit shown, AmountFi hidden and
                        // DiscountUnit 2 with values[11] failing IsHolidayName match the second
                        // test and append "RRRB2>".
                        if (displayInfo.FactorUnit == 2 && displayInfo.FactorAmountFi == 2 && displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRRRB2>"); }
                        else if (displayInfo.FactorUnit == 2 && displayInfo.FactorAmountFi == 2 || displayInfo.FactorUnit == 2 && displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11]) || displayInfo.FactorAmountFi == 2 && displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRRB2>"); }
                        else if (displayInfo.FactorUnit == 2 || displayInfo.FactorAmountFi == 2 || displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRB2>"); }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (displayInfo.FactorUnit == 2 && displayInfo.FactorAmountFi == 2 && displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRRRB2>"); }
                        else if (displayInfo.FactorUnit == 2 && displayInfo.FactorAmountFi == 2 || displayInfo.FactorUnit == 2 && displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11]) || displayInfo.FactorAmountFi == 2 && displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRRB2>"); }
                        else if (displayInfo.FactorUnit == 2 || displayInfo.FactorAmountFi == 2 || displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("RRB2>"); }
                    }
                }
                if (displayInfo.FactorStartTime == 2)
                {
                    // The start-time total in values[10] uses the same visibility rule as the
                    // StartTime column.
                    if (!PersianDateHelper.IsHolidayName(values[11]) || !PersianDateHelper.IsHolidayName(values[14])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[10])) + ":LRB2>"); }
                }
                // Roll 5 writes two totals, values[11] and values[13]. Rolls 6 and 7 write only
                // values[13]. All three are gated like their columns.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (displayInfo.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[11])) + "RR B2>");
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + "RB2>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (displayInfo.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + "RB2>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (displayInfo.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + "RB2>"); }
                }
                // The service total in values[14] follows the tax column's rule.
                if (displayInfo.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[14])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[14])) + "RB2>"); }
                // values[3] is always the last cell of the totals row.
                builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[3])) + ":R4>");
                builder.Append(":R4>");
            }

            if (!PersianDateHelper.IsHolidayName(values[4])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[4])) + "<:LRB2>" + PersianDateHelper.LocalizeNumberWithSeparator(values[4]) + ":RB2>"); }
            if (!PersianDateHelper.IsHolidayName(values[5])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[5])) + "<L:2><" + PersianDateHelper.LocalizeNumberWithSeparator(values[5]) + ":RB4>"); }
            builder.Append("<L:2><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[6])) + "<L:2><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[6])) + ":RB4>");
            if (displayInfo.FactorAmountLetter == 2) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[7])) + "<L:6><" + PersianDateHelper.LocalizeNumber(values[7]) + ":RB4>"); }
            if (displayInfo.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(values[12])) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[12])) + "<L:4><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[12])) + ":R4>"); }
            // The caller's footer goes between the summary lines and the debtor lines, exactly as
            // given.
            builder.Append(footer);
            // labels.Count is checked before index 16 is read, but values[16] is read under the
            // same guard, so values must be as long as labels here.
            if (labels.Count > 16)
            {
                if (displayInfo.FactorDebtor == 2) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[16])) + "<C:1><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[16])) + ":R4>"); }
                // labels[17] is guarded separately because it is read only when both debtor flags
                // are 2. When only FactorDebtorLetter is 2, the else branch prints the index 16
                // pair with a "<C:4>" tag instead.
                if (displayInfo.FactorDebtor == 2 && displayInfo.FactorDebtorLetter == 2) { if (labels.Count > 17) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[17])) + "<C:1><" + PersianDateHelper.LocalizeNumber(values[17]) + ":R4>"); } }
                else if (displayInfo.FactorDebtorLetter == 2) { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[16])) + "<C:4><" + PersianDateHelper.LocalizeNumber(values[16]) + ":R4>"); }
            }
            // The description is skipped when values[8] is empty. Line breaks are replaced with
            // two spaces so the text stays inside a single markup line.
            if (displayInfo.FactorDesc == 2 && values[8] != "") { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[8])) + "<C:4>" + PersianDateHelper.LocalizeNumber(values[8].Replace("\r\n", "  ")) + ":<R4>"); }
            // The free text, signature and description settings are always taken from
            // SignDescList[1], so that list needs at least two entries.
            if (displayInfo.SignDescList[1].DescEnable && displayInfo.SignDescList[1].Desc != "") { builder.Append("<" + PersianDateHelper.LocalizeNumber(displayInfo.SignDescList[1].Desc.Replace("\r\n", "  ")) + ":<R4>"); }
            if (displayInfo.TpUID == 2 && values[15] != "") { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[15])) + "<C:4><" + PersianDateHelper.LocalizeNumber(values[15]) + ":R4>"); }
            // The signature block is built only when SignEnable is set. A SignCount outside 1 to 4
            // appends nothing.
            if (displayInfo.SignDescList[1].SignEnable)
            {
                // The default gap between signature labels is 24 spaces.
                string signSpace = "                        ";
                if (displayInfo.SignDescList[1].SignDigitalEnable)
                {
                    // With digital signing, the spacer includes 40 percent of the usable width as
                    // a double. For example, a width of 74 gives "29.6", formatted with the
                    // current culture's decimal separator.
                    signSpace = "    " + ((double)width * 0.4).ToString() + " " + SoftwareSetup.AppDirectory + "    ";
                }
                // The layout is chosen by whether the title contains "<T4>", and each branch
                // places the one to four signature labels differently.
                if (title.Contains("<T4>"))
                {
                    if (displayInfo.SignDescList[1].SignCount == 1)
                    { builder.Append("<:R4>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":R4><C:8>" + signSpace + "<:R4>"); }
                    else if (displayInfo.SignDescList[1].SignCount == 2)
                    { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":R4><C:4>" + signSpace + "<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":R4>"); }
                    else if (displayInfo.SignDescList[1].SignCount == 3)
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":R4><C:2>" + signSpace + "<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":R4>");
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign3) + ":R4>");
                    }
                    else if (displayInfo.SignDescList[1].SignCount == 4)
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":R4><C:1>" + signSpace + "<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":R4>");
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign3) + ":R4><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign4) + ":R4>");
                    }
                }
                else
                {
                    // Without "<T4>" in the title, the signature labels use the ":LR4>" variants
                    // and the spacer is written inside a "<C:" tag.
                    if (displayInfo.SignDescList[1].SignCount == 1)
                    { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":LR4><C:" + signSpace + ":R4>"); }
                    else if (displayInfo.SignDescList[1].SignCount == 2)
                    { builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":LR4><C:2>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":LR4><C:" + signSpace + ":RRR4>"); }
                    else if (displayInfo.SignDescList[1].SignCount == 3)
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":LR4><C:2>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":LR4><C:" + signSpace + "R4>");
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign3) + ":R4>");
                    }
                    else if (displayInfo.SignDescList[1].SignCount == 4)
                    {
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign1) + ":LR4><C:1>" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign2) + ":LR4><C:" + signSpace + "R4>");
                        builder.Append("<" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign3) + ":LR4><" + PrintDocumentBuilder.FormatFontLabel(fonts[3], displayInfo.SignDescList[1].Sign4) + ":R4>");
                    }
                }
            }
            // The "<T4>" tag separates the body from the trailer that follows: contact details,
            // print date, style and closing text.
            builder.Append("<T4>");
            // Contact details are printed only when Tel or Address equals 3, not 2. The phone text
            // uses fonts[1] and the address uses fonts[2].
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string contact = "";
                if (displayInfo.Tel == 3) { contact += PrintDocumentBuilder.FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + "   ï¼"; }
                if (displayInfo.Address == 3) { contact = contact + PrintDocumentBuilder.FormatFontLabel(fonts[2], displayInfo.AddressText) + "  "; }
                builder.Append("<C:2>");
                builder.Append("" + contact + ":B4>");
                builder.Append("<:4>");
            }
            // The print date goes out when PrintDate is 2. Setting PrintDateColor to 1 replaces
            // the default tag with a black font-colour tag.
            if (displayInfo.PrintDate == 2)
            {
                string dateTag = "<:RB4>";
                if (displayInfo.PrintDateColor == 1)
                {
                    dateTag = "<FONTCOLOR:BLACK>";
                }
                builder.Append("<" + dateTag + "<C:4>" + dateStyle + ":4>");
                builder.Append("<:RB4>");
                // The yyyy-MM-dd form of DateTime.Now is written first, followed by LocalizeDate
                // of DateTime.Today, both passed through LocalizeNumber.
                builder.Append("<" + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString("yyyy-MM-dd")) + "" + PersianDateHelper.LocalizeNumber(PersianDateHelper.LocalizeDate(DateTime.Today)));
                builder.Append("<:4>");
            }
            // The date style from BuildFishStyle is appended again here, whether or not the date
            // block was printed.
            builder.Append("" + dateStyle + ":4>");
            builder.Append("<C:4>");
            builder.Append("" + SoftwareSetup.UserPassword + ":<R4>");
            builder.Append("<:4>");
            builder.Append("<C:3>");
            // The closing text comes from StringTable.GetString2, keyed by an XOR of two
            // constants, after a "<C:3>" tag.
            builder.Append(StringTable.StringTable.GetString2(783123034 ^ 783094994));
            // The result is the whole markup as one string. Nothing is printed by this method
            // itself.
            return builder.ToString();
        }
    }
}
