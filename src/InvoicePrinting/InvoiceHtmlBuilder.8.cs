/*
 * Builds the markup of a printed receipt from the display settings in Utils.DisplayData and from
 * lists of captions, values and table data. BuildReceiptHtml2 first gets the fonts and a base font
 * string from BuildHeaderHtml. It then appends, in a fixed order, the plate line, optional number
 * and date lines, a header row, one row per data record, a summary row, totals, the caller's extra
 * markup, debtor and description lines, signatures, a footer and an optional print date. Most
 * settings show their part only when they equal 2, while the footer's Tel and Address use 3.
 * Captions in listCap and values in ListInfo are paired by index, so callers must keep both lists
 * in the same positions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

using ValdaLor.Code;
using HtmlEncoder = Helpers.HtmlEncoder;

namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
/// <summary>
/// Returns the whole receipt as one string. ListDet gives the column names in order, ListData gives
/// one array per table row aligned with ListDet, listCap and ListInfo give captions and values at
/// fixed indexes, and aa is appended unchanged between the totals and the debtor lines. NoInlining
/// keeps the JIT from inlining this method into its callers.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string BuildReceiptHtml2(string plate, List<string> ListDet, List<string[]> ListData,
        List<string> listCap, List<string> ListInfo,
        string aa)
        {

            // Every branch below reads this one settings object, so the layout depends entirely on
            // its flags at the moment of the call.
            DisplayInfo DisplayData = Utils.DisplayData;
            // FishWidth is a string; int.Parse throws FormatException or OverflowException if it
            // is not a valid integer, so the method fails before any markup is built.
            int w = int.Parse(DisplayData.FishWidth);


            w -= 6;

            string MyFont0 = "";


            // This array is replaced by the out argument of BuildHeaderHtml. From then on,
            // fonts[3] styles captions and header cells, fonts[4] styles table data, and fonts[1]
            // and fonts[2] style the footer's phone and address.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];

            StringBuilder ss = new StringBuilder();
            
            ss.Append(BuildHeaderHtml(out fonts, out MyFont0));

            // The opening fragment embeds both the reduced width and a font description computed
            // for that width.
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(29176) + w + StringTable.StringTable.bJBBm7i7ajK(29208) + DescribeFontNumbered(fonts[4], w) + StringTable.StringTable.bJBBm7i7ajK(27218));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));

            ss.Append(StringTable.StringTable.bJBBm7i7ajK(188960) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(plate)) + StringTable.StringTable.bJBBm7i7ajK(26994));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));

            // Captions and values share an index: listCap[0] with ListInfo[0] here, index 1 for
            // the date block and index 2 for the line that always follows.
            if (DisplayData.FactorNumber == 2)
            {
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[0])) + HtmlEncoder.cuAll(ListInfo[0]) + StringTable.StringTable.bJBBm7i7ajK(26994));
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));

            }
            if (DisplayData.FactorDate == 2)
            {
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[1])) + HtmlEncoder.cuAll(ListInfo[1]) + StringTable.StringTable.bJBBm7i7ajK(26994));
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            }
            // This block has no flag, so listCap[2] and ListInfo[2] must always exist.
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[2])) + HtmlEncoder.cuAll(ListInfo[2]) + StringTable.StringTable.bJBBm7i7ajK(26994));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));


            // colCount starts at 1 and gains one for each column that will not be printed. The
            // discount and start-time columns count as hidden when their flag is not 2 or when
            // ListInfo[11] is empty. Example: FactorRow = 1, FactorUnit = 1, every other flag 2
            // and ListInfo[11] non-empty gives colCount = 3.
            int colCount = 1;

            if (DisplayData.FactorRow != 2) colCount++;
            if (DisplayData.FactorProductCode != 2) colCount++;
            if (DisplayData.FactorUnit != 2) colCount++;
            if (DisplayData.FactorCount != 2) colCount++;
            if (DisplayData.FactorAmountFi != 2) colCount++;
            // ListInfo[11] is read here unconditionally, so ListInfo needs at least 12 entries
            // even when no discount is shown.
            if (DisplayData.DiscountUnit != 2 || HtmlEncoder.IsEmpty(ListInfo[11]))
                colCount++;
            if (DisplayData.FactorStartTime != 2 || HtmlEncoder.IsEmpty(ListInfo[11])) colCount++;


            // Header row: each ListDet name becomes a header cell only if its column is enabled,
            // which mirrors the data-row checks below so that headers and cells line up.
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            // Names that match none of the fixed strings produce no cell, both in this header loop
            // and in the data loop.
            foreach (string item in ListDet)
            {
                if (item == StringTable.StringTable.bJBBm7i7ajK(1934))
                {
                    if (DisplayData.FactorRow == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7902))
                {
                    if (DisplayData.FactorProductCode == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7346) || item == StringTable.StringTable.bJBBm7i7ajK(192448) || item == StringTable.StringTable.bJBBm7i7ajK(192474))
                {
                    // The three names matched here always print, with colCount written into their
                    // fragment, so this cell stands next to the count of hidden columns computed
                    // above.
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(189018) + colCount + StringTable.StringTable.bJBBm7i7ajK(74110) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7388))
                {
                    if (DisplayData.FactorUnit == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7400))
                {
                    if (DisplayData.FactorCount == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7910))
                {
                    if (DisplayData.FactorAmountFi == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7918))
                {
                    // Discount and start-time header cells use fragment 183504 rather than 75144.
                    // Both also need ListInfo[11] to be non-empty, the same test that decided
                    // colCount.
                    if (DisplayData.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7962))
                {
                    if (DisplayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
                else if (item == StringTable.StringTable.bJBBm7i7ajK(7972))
                {
                    // This column has no flag and is printed in every layout.
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(item)) + StringTable.StringTable.bJBBm7i7ajK(26994));
                }
            }
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));



            // One output row per ListData entry; an empty ListData yields a table with only the
            // header row.
            int rowCnt = ListData.Count;
            for (int i = 0; i < rowCnt; i++)
            {

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
                // part is indexed with the same j as ListDet, so each row array needs at least
                // ListDet.Count values in ListDet's order, or part[j] throws
                // IndexOutOfRangeException.
                string[] part = ListData[i];
                for (int j = 0; j < ListDet.Count; j++)
                {
                    string str = ListDet[j];
                    if (str == StringTable.StringTable.bJBBm7i7ajK(1934))
                    {
                        // Data cells use fonts[4] and fragment 183504, while the matching header
                        // cells use fonts[3].
                        if (DisplayData.FactorRow == 2)
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7902))
                    {
                        if (DisplayData.FactorProductCode == 2)
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7346) || str == StringTable.StringTable.bJBBm7i7ajK(192448) || str == StringTable.StringTable.bJBBm7i7ajK(192474))
                    {
                        // The same colCount as the header is written here, with fragment 27020
                        // instead of 74110, so data and header cells cover the same width.
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189018) + colCount + StringTable.StringTable.bJBBm7i7ajK(27020) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7388))
                    {
                        if (DisplayData.FactorUnit == 2)
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7400))
                    {
                        if (DisplayData.FactorCount == 2)
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7910))
                    {
                        if (DisplayData.FactorAmountFi == 2)
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7918))
                    {
                        if (DisplayData.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7962))
                    {
                        if (DisplayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                            ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                    else if (str == StringTable.StringTable.bJBBm7i7ajK(7972))
                    {
                        // Like its header, this column is printed for every row regardless of
                        // settings.
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(183504) + FormatFontTag(fonts[4], HtmlEncoder.cuAll(part[j])) + StringTable.StringTable.bJBBm7i7ajK(26994));
                    }
                }

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));

            }
            // The summary row is written when ListInfo[4] or ListInfo[5] has text, when both
            // FactorCount and FactorDuration are 2, or when ListInfo[11] has text.
            if (!HtmlEncoder.IsEmpty(ListInfo[4]) || !HtmlEncoder.IsEmpty(ListInfo[5]) ||
                ((DisplayData.FactorCount == 2 && DisplayData.FactorDuration == 2) || !HtmlEncoder.IsEmpty(ListInfo[11])))
            {
                string strRem = listCap[3];
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));

                // colCount is reused with a new meaning: the first cell's number starts at 8 and
                // drops by one for each cell or filler appended after it. Example: all flags 2 and
                // ListInfo[11] non-empty gives 8 - 1 (duration) - 1 (amount) - 1 (discount) - 1
                // (start time) = 4.
                colCount = 8;
                if (DisplayData.FactorCount == 2 && DisplayData.FactorDuration == 2)
                {
                    colCount--;
                    if (DisplayData.FactorAmountFi == 2) colCount--;
                    if (DisplayData.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(ListInfo[11])) colCount--;
                }
                if (DisplayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(ListInfo[11])) colCount--;


                // The decrements above must match the appends below; adding a cell without
                // changing colCount would widen the row.
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(189018) + colCount + StringTable.StringTable.bJBBm7i7ajK(189322) +
                    FormatFontTag(fonts[3], strRem) + StringTable.StringTable.bJBBm7i7ajK(26994));

                // Duration value from ListInfo[9], shown only with both count and duration
                // enabled, the same test that gave the first decrement.
                if (DisplayData.FactorCount == 2 && DisplayData.FactorDuration == 2)
                {
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(ListInfo[9])) + StringTable.StringTable.bJBBm7i7ajK(26994));


                    if (DisplayData.FactorAmountFi == 2
                        && DisplayData.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(191622));
                    else if (DisplayData.FactorAmountFi == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189352));
                    else if (DisplayData.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189352));
                }

                if (DisplayData.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(ListInfo[11]))
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(ListInfo[10])) + StringTable.StringTable.bJBBm7i7ajK(26994));



                // The final summary cell is appended every time the summary row is written.
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(ListInfo[3])) + StringTable.StringTable.bJBBm7i7ajK(26994));

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            }

            // ListInfo[4] and ListInfo[5] each get their own line only when non-empty; they are
            // the same values that can trigger the summary row.
            if (!HtmlEncoder.IsEmpty(ListInfo[4]))
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192488) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(listCap[4])) + StringTable.StringTable.bJBBm7i7ajK(192624) + HtmlEncoder.sendDate(ListInfo[4]) + StringTable.StringTable.bJBBm7i7ajK(27270));
            
            if (!HtmlEncoder.IsEmpty(ListInfo[5]))
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192692) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(listCap[5])) + StringTable.StringTable.bJBBm7i7ajK(192624) + HtmlEncoder.sendDate(ListInfo[5]) + StringTable.StringTable.bJBBm7i7ajK(27270));

            // listCap[6] and ListInfo[6] are printed in every layout.
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(192758) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[6])) + StringTable.StringTable.bJBBm7i7ajK(192824) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(ListInfo[6])) + StringTable.StringTable.bJBBm7i7ajK(27270));


            // The FactorAmountLetter line pairs listCap[7] with ListInfo[7]; the value is encoded
            // but not wrapped in a font tag.
            if (DisplayData.FactorAmountLetter == 2)
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[7])) + StringTable.StringTable.bJBBm7i7ajK(3342) + HtmlEncoder.cuAll(ListInfo[7]) + StringTable.StringTable.bJBBm7i7ajK(27270));

            // The && stops evaluation before ListInfo[12] is read when ShowYourProfit is not 2.
            if (DisplayData.ShowYourProfit == 2 && !HtmlEncoder.IsEmpty(ListInfo[12]))
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192692) + FormatFontTag(fonts[3], HtmlEncoder.sendDate(listCap[12])) + StringTable.StringTable.bJBBm7i7ajK(192624) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(ListInfo[12])) + StringTable.StringTable.bJBBm7i7ajK(27270));

            // aa is appended as given, without encoding, so the caller controls this markup fully.
            ss.Append(aa);
            // The debtor lines are tried only when listCap has more than 13 entries.
            if (listCap.Count > 13)
            {

                if (DisplayData.FactorDebtor == 2)
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(192758) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[13])) + StringTable.StringTable.bJBBm7i7ajK(192824) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(ListInfo[13])) + StringTable.StringTable.bJBBm7i7ajK(27270));


                // When both debtor flags are 2, the letter line uses index 14. When only
                // FactorDebtorLetter is 2, the letter layout shows index 13, which is the debtor
                // line's own caption and value.
                if (DisplayData.FactorDebtor == 2 && DisplayData.FactorDebtorLetter == 2)
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[14])) + StringTable.StringTable.bJBBm7i7ajK(3342) + HtmlEncoder.cuAll(ListInfo[14]) + StringTable.StringTable.bJBBm7i7ajK(27270));
                else if (DisplayData.FactorDebtorLetter == 2)
                    ss.Append(StringTable.StringTable.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[13])) + StringTable.StringTable.bJBBm7i7ajK(3342) + HtmlEncoder.cuAll(ListInfo[13]) + StringTable.StringTable.bJBBm7i7ajK(27270));

            }
            // The description is written only when it is not empty. The Replace runs after
            // encoding, so the markup it inserts is kept as markup.
            if (DisplayData.FactorDesc == 2 && ListInfo[8] != "")
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192892) + FormatFontTag(fonts[3], HtmlEncoder.cuAll(listCap[8])) + StringTable.StringTable.bJBBm7i7ajK(3342) + HtmlEncoder.cuAll(ListInfo[8]).Replace(StringTable.StringTable.bJBBm7i7ajK(13622), StringTable.StringTable.bJBBm7i7ajK(27064)) + StringTable.StringTable.bJBBm7i7ajK(27270));

            // ConstDesc comes from the settings rather than ListInfo and gets the same
            // encode-then-Replace treatment as the description above.
            if (DisplayData.FactorConstDesc == 2 && DisplayData.ConstDesc != "")
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(192892) + HtmlEncoder.cuAll(DisplayData.ConstDesc).Replace(StringTable.StringTable.bJBBm7i7ajK(13622), StringTable.StringTable.bJBBm7i7ajK(27064)) + StringTable.StringTable.bJBBm7i7ajK(27270));

            // Signature block: p holds the text or image placed beside a signer's name.
            if (DisplayData.FactorSign == 2)
            {
                // With FactorSignPic not 2, p stays this fixed fragment.
                string p = StringTable.StringTable.bJBBm7i7ajK(75384);
                // The image width is 40% of w, formatted with the invariant culture so the decimal
                // separator is always a dot; for example, w = 74 gives "29.6".
                if (DisplayData.FactorSignPic == 2)
                    p = StringTable.StringTable.bJBBm7i7ajK(185590)
                        + (w * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + StringTable.StringTable.bJBBm7i7ajK(185648)
                        + PrintConfig.SignatureAssets.SignImageSuffix
                        + StringTable.StringTable.bJBBm7i7ajK(75550);

                // The layout depends on whether plate contains fragment 189936. In this branch p
                // follows the first name, and in the other branch p follows the second name once
                // there are two or more.
                if (plate.Contains(StringTable.StringTable.bJBBm7i7ajK(189936)))
                {
                    // SignList is read at indexes 0, 2, 4 and 6, so signer N uses entry 2(N-1). A
                    // SignCount outside 1 to 4 writes no signatures.
                    if (DisplayData.SignCount == 1)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(190144));

                    else if (DisplayData.SignCount == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                    else if (DisplayData.SignCount == 3)
                    {
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                        // For three signers, the third name sits alone on its own line with
                        // closing fragment 190760.
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(190760));
                    }
                    else if (DisplayData.SignCount == 4)
                    {
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(76944));

                        // For four signers, the second line holds names 3 and 4, joined by
                        // fragment 191150.
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(191150)
                            + FormatFontTag(fonts[3], DisplayData.SignList[6]) + StringTable.StringTable.bJBBm7i7ajK(76944));
                    }


                }
                else
                {
                    if (DisplayData.SignCount == 1)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(190144));

                    else if (DisplayData.SignCount == 2)
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(191150)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(27270));

                    else if (DisplayData.SignCount == 3)
                    {
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(191150)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(27270));

                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(190760));
                    }
                    else if (DisplayData.SignCount == 4)
                    {
                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[0]) + StringTable.StringTable.bJBBm7i7ajK(191150)
                            + FormatFontTag(fonts[3], DisplayData.SignList[2]) + StringTable.StringTable.bJBBm7i7ajK(27064) + p + StringTable.StringTable.bJBBm7i7ajK(27270));

                        ss.Append(StringTable.StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], DisplayData.SignList[4]) + StringTable.StringTable.bJBBm7i7ajK(191150)
                            + FormatFontTag(fonts[3], DisplayData.SignList[6]) + StringTable.StringTable.bJBBm7i7ajK(76944));
                    }
                }
            }
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27344));
            //--------------------   Bottom Factor   -----------------------
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string address = "";
                if (DisplayData.Tel == 3)
                {
                    // The phone line uses fonts[1] and the address uses fonts[2], each followed by
                    // fragment 27064.
                    address += FormatFontTag(fonts[1], HtmlEncoder.cuAll(DisplayData.TelText)) + StringTable.StringTable.bJBBm7i7ajK(27064);
                }
                if (DisplayData.Address == 3)
                {
                    // AddressText is wrapped in fonts[2] as it is, without cuAll.
                    address += FormatFontTag(fonts[2], DisplayData.AddressText) + StringTable.StringTable.bJBBm7i7ajK(27064);
                }

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27364));
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(191472) + address + StringTable.StringTable.bJBBm7i7ajK(26994));
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(27094));
            }


            // The print date is added only when PrintDate is 2, and PrintDateColor = 1 switches to
            // the other color fragment.
            if (DisplayData.PrintDate == 2)
            {
                string aaa = StringTable.StringTable.bJBBm7i7ajK(26198);
                if (DisplayData.PrintDateColor == 1)
                    aaa = StringTable.StringTable.bJBBm7i7ajK(26232);


                ss.Append(StringTable.StringTable.bJBBm7i7ajK(29270) + aaa + StringTable.StringTable.bJBBm7i7ajK(29408) + MyFont0 + StringTable.StringTable.bJBBm7i7ajK(29436));

                ss.Append(StringTable.StringTable.bJBBm7i7ajK(29458));
                // The time is formatted from DateTime.Now with the pattern fragment 27080, and the
                // date is added separately by ToShamsi on DateTime.Today.
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(29610) + HtmlEncoder.cuAll(DateTime.Now.ToString(StringTable.StringTable.bJBBm7i7ajK(27080))) + StringTable.StringTable.bJBBm7i7ajK(29616) + HtmlEncoder.cuAll(HtmlEncoder.ToShamsi(DateTime.Today)));
                ss.Append(StringTable.StringTable.bJBBm7i7ajK(20704));
            }
            // The closing block reuses MyFont0 from BuildHeaderHtml and ends with the product name
            // from PrintConfig.SignatureAssets.
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(29646) + MyFont0 + StringTable.StringTable.bJBBm7i7ajK(29838));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(29458) + PrintConfig.SignatureAssets.ProductName + StringTable.StringTable.bJBBm7i7ajK(26842));

            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27318));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(27344));
            ss.Append(StringTable.StringTable.bJBBm7i7ajK(20744));
            // Each section appended in order to one StringBuilder, so the returned string follows
            // exactly the order of the appends above.
            return ss.ToString();
        }
    }
}
