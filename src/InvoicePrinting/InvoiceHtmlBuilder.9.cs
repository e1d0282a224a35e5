/*
 * Builds one HTML string for a printed receipt from the display settings in
 * ValdaLor.Code.Utils.DisplayData and the caller's lists. BuildReceiptHtml appends parts to a
 * single StringBuilder in a fixed order: the header and fonts from BuildHeaderHtml, the content
 * line, numbered name/value lines, an item table, totals and optional notes, the caller's html,
 * signature blocks, contact lines, an optional print stamp and the closing parts. The item table's
 * header and body rows pass through one shared column filter. Most parts are switched by display
 * fields compared with 2, so the same inputs print different layouts under different settings.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace InvoicePrinting
{
    internal partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        /// <summary>
        /// Returns the full markup. names and values are parallel lists read at fixed indexes 0 to
        /// 14. Entries 2 and 6 are read on every call; the rest are read only when their flags or
        /// checks select them. Each array in rows is read by the position of its header, so it
        /// needs at least headers.Count entries. html is appended as given, after the profit line
        /// and before the debtor lines.
        /// </summary>
        public static string BuildReceiptHtml(string content, List<string> headers, List<string[]> rows
            , List<string> names, List<string> values, string html)
        {
            // Filled by BuildHeaderHtml. Index 4 is read on every call, so the array must hold at
            // least five entries; indexes 1 to 3 are also used below.
            System.Drawing.Font[] fonts;
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws FormatException when FishWidth is not an integer and
            // ArgumentNullException when it is null. Six is taken off, so a FishWidth of "80"
            // gives a 74 pixel table and, when the signature picture is on, a value of 29.6 for
            // it.
            int width = int.Parse(display.FishWidth);
            width -= 6;

            StringBuilder sb = new StringBuilder();

            // The empty value is always replaced, because BuildHeaderHtml must assign its out
            // parameters. logo is reused in the print stamp and again near the end.
            string logo = "";
            sb.Append(BuildHeaderHtml(out fonts, out logo));

            // The table opening uses the reduced width. The colgroup content comes from
            // DescribeFontNumbered, called with fonts[4] (the font later used for item cells) and
            // the same width.
            sb.Append(@"<table style=""width: " + width + @"px;""><colgroup>" +
                DescribeFontNumbered(fonts[4], width) +
                    @"</colgroup><tbody><tr><td>");

            sb.Append(@"<tr><td>");
            // content goes through VqaS4MQeau and then FormatFontTag with fonts[3]. This first
            // line has no flag and is written on every call.
            sb.Append(StringTable.bJBBm7i7ajK(188960)
                + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(content)) + StringTable.bJBBm7i7ajK(26994));
            sb.Append(StringTable.bJBBm7i7ajK(27318));

            // The lines for names[0]/values[0] and names[1]/values[1] are each printed only when
            // their own flag equals 2. The line for index 2 further down has no flag and is always
            // printed.
            if (display.FactorNumber == 2)
            {
                sb.Append(@"<tr><td>");
                sb.Append(StringTable.bJBBm7i7ajK(192412) +
                    FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[0]))
                    + HtmlEncoder.VqaS4MQeau(values[0])
                    + StringTable.bJBBm7i7ajK(26994));
                sb.Append(StringTable.bJBBm7i7ajK(27318));
            }

            if (display.FactorDate == 2)
            {
                sb.Append(@"<tr><td>");
                sb.Append(StringTable.bJBBm7i7ajK(192412) +
                    FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[1]))
                    + HtmlEncoder.VqaS4MQeau(values[1])
                    + StringTable.bJBBm7i7ajK(26994));
                sb.Append(StringTable.bJBBm7i7ajK(27318));
            }

            sb.Append(@"<tr><td>");
            sb.Append(StringTable.bJBBm7i7ajK(192412) +
                FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[2]))
                + HtmlEncoder.VqaS4MQeau(values[2])
                + StringTable.bJBBm7i7ajK(26994));
            sb.Append(StringTable.bJBBm7i7ajK(27318));

            // Starts at one and gains one for each conditional column that the header and row
            // loops leave out, because each test here is the exact negation of the test that
            // prints that column. Example: FactorRow and FactorUnit are not 2, all other flags are
            // 2 and Ne1Sl1YEUI(values[11]) is false, which gives 3. The count is written into the
            // columns matched by the 7346, 192448 and 192474 strings, which are printed without
            // any flag.
            int columns = 1;
            if (display.FactorRow != 2)
            {
                columns++;
            }
            if (display.FactorProductCode != 2)
            {
                columns++;
            }
            if (display.FactorUnit != 2)
            {
                columns++;
            }
            if (display.FactorCount != 2)
            {
                columns++;
            }
            if (display.FactorAmountFi != 2)
            {
                columns++;
            }
            // The ShopPrice and FactorStartTime columns also drop out when Ne1Sl1YEUI(values[11])
            // is true, whatever their flags. The || short-circuits, so values[11] is read here
            // only when the flag equals 2.
            if (display.ShopPrice != 2 || HtmlEncoder.Ne1Sl1YEUI(values[11]))
            {
                columns++;
            }
            if (display.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(values[11]))
            {
                columns++;
            }

            // Each header is matched in turn against fixed strings and printed under the same
            // condition the row loop uses, which keeps header and cell counts aligned. A header
            // that matches none of the strings writes nothing, so its column is absent from the
            // output.
            sb.Append(@"<tr><td>");
            foreach (string th in headers)
            {
                string headerCell = FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(th)) + StringTable.bJBBm7i7ajK(26994);

                if (th == StringTable.bJBBm7i7ajK(1934))
                {
                    if (display.FactorRow == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7902))
                {
                    if (display.FactorProductCode == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7346)
                    || th == StringTable.bJBBm7i7ajK(192448)
                    || th == StringTable.bJBBm7i7ajK(192474))
                {
                    // columns is placed between two table strings. The row loop writes the same
                    // count but closes it with 27020 instead of 74110.
                    sb.Append(StringTable.bJBBm7i7ajK(189018) + columns.ToString() + StringTable.bJBBm7i7ajK(74110) + headerCell);
                }
                else if (th == StringTable.bJBBm7i7ajK(7388))
                {
                    if (display.FactorUnit == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7400))
                {
                    if (display.FactorCount == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7910))
                {
                    if (display.FactorAmountFi == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7938))
                {
                    // Unlike the other headers, the ShopPrice and FactorStartTime headers use the
                    // 183504 prefix, which is the same prefix the body cells use.
                    if (display.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(183504) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7962))
                {
                    if (display.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(183504) + headerCell);
                    }
                }
                else if (th == StringTable.bJBBm7i7ajK(7972))
                {
                    sb.Append(StringTable.bJBBm7i7ajK(75144) + headerCell);
                }
            }
            sb.Append(StringTable.bJBBm7i7ajK(27318));

            // Each row repeats the header filter by position: headers[headerNumber] decides
            // whether rows[row][headerNumber] is written. Reordering headers without reordering
            // every row array therefore misaligns cells. Cells use fonts[4], while the headers use
            // fonts[3].
            for (int row = 0; row < rows.Count; row++)
            {
                sb.Append(@"<tr><td>");

                for (int headerNumber = 0; headerNumber < headers.Count; headerNumber++)
                {
                    string th = headers[headerNumber];
                    string cell = FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[row][headerNumber])) + StringTable.bJBBm7i7ajK(26994);

                    if (th == StringTable.bJBBm7i7ajK(1934))
                    {
                        if (display.FactorRow == 2)
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7902))
                    {
                        if (display.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7346)
                        || th == StringTable.bJBBm7i7ajK(192448)
                        || th == StringTable.bJBBm7i7ajK(192474))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189018) + columns.ToString() + StringTable.bJBBm7i7ajK(27020) + cell);
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7388))
                    {
                        if (display.FactorUnit == 2)
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7400))
                    {
                        if (display.FactorCount == 2)
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7910))
                    {
                        if (display.FactorAmountFi == 2)
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7938))
                    {
                        if (display.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7962))
                    {
                        if (display.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                        {
                            sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                        }
                    }
                    else if (th == StringTable.bJBBm7i7ajK(7972))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(183504) + cell);
                    }
                }

                sb.Append(StringTable.bJBBm7i7ajK(27318));
            }

            // The summary row is written in three cases: Ne1Sl1YEUI returns false for values[4] or
            // values[5], FactorCount and FactorDuration both equal 2, or Ne1Sl1YEUI returns false
            // for values[11].
            if (!HtmlEncoder.Ne1Sl1YEUI(values[4]) || !HtmlEncoder.Ne1Sl1YEUI(values[5])
                || ((display.FactorCount == 2 && display.FactorDuration == 2) || !HtmlEncoder.Ne1Sl1YEUI(values[11])))
            {
                string productString = names[3];

                sb.Append(@"<tr><td>");
                // columns is reused with a fresh start at 8. FactorCount and FactorDuration both
                // at 2 take off one, and within that case FactorAmountFi at 2 and ShopPrice at 2
                // each take off one more; the ShopPrice step also needs Ne1Sl1YEUI(values[11]) to
                // be false. FactorStartTime at 2 takes off one on its own, under the same
                // values[11] check. With all of these on the count is 8 - 4 = 4; with only the
                // start time on it is 7.
                columns = 8;
                if (display.FactorCount == 2 && display.FactorDuration == 2)
                {
                    columns--;
                    if (display.FactorAmountFi == 2)
                    {
                        columns--;
                    }
                    if (display.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                    {
                        columns--;
                    }
                }
                if (display.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    columns--;
                }
                sb.Append(StringTable.bJBBm7i7ajK(189018) + columns.ToString() + StringTable.bJBBm7i7ajK(189322) +
                    FormatFontTag(fonts[3], productString) + StringTable.bJBBm7i7ajK(26994));

                // The values[9] cell is written only in this case. The filler after it depends on
                // FactorAmountFi and ShopPrice: both on gives 191622, exactly one on gives 189352,
                // and neither adds nothing.
                if (display.FactorCount == 2 && display.FactorDuration == 2)
                {
                    sb.Append(StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[9]))
                        + StringTable.bJBBm7i7ajK(26994));

                    if (display.FactorAmountFi == 2 && display.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(191622));
                    }
                    else if (display.FactorAmountFi == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189352));
                    }
                    else if (display.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189352));
                    }
                }
                if (display.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    sb.Append(StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[10]))
                        + StringTable.bJBBm7i7ajK(26994));
                }
                // values[3] is always the last cell of the summary row.
                sb.Append(StringTable.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[3]))
                    + StringTable.bJBBm7i7ajK(26994));
                sb.Append(StringTable.bJBBm7i7ajK(27318));
            }

            // The values[4] and values[5] lines are each printed when Ne1Sl1YEUI returns false for
            // that value. Their names and values pass through xefSCwgvqg rather than VqaS4MQeau.
            if (!HtmlEncoder.Ne1Sl1YEUI(values[4]))
            {
                sb.Append(StringTable.bJBBm7i7ajK(192488) +
                    FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(names[4]))
                    + StringTable.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(values[4])
                    + StringTable.bJBBm7i7ajK(27270));
            }
            if (!HtmlEncoder.Ne1Sl1YEUI(values[5]))
            {
                sb.Append(StringTable.bJBBm7i7ajK(192692) +
                    FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(names[5]))
                    + StringTable.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(values[5])
                    + StringTable.bJBBm7i7ajK(27270));
            }

            // The names[6]/values[6] line has no condition and is written on every call.
            sb.Append(StringTable.bJBBm7i7ajK(192758) +
                FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[6]))
                + StringTable.bJBBm7i7ajK(192824)
                + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[6]))
                + StringTable.bJBBm7i7ajK(27270));

            if (display.FactorAmountLetter == 2)
            {
                sb.Append(StringTable.bJBBm7i7ajK(189756) +
                    FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[7]))
                    + ": "
                    + HtmlEncoder.VqaS4MQeau(values[7])
                    + StringTable.bJBBm7i7ajK(27270));
            }
            // The profit line needs ShowYourProfit to equal 2 and Ne1Sl1YEUI to return false for
            // values[12]. Because of the short-circuit, values[12] is read only when the flag is
            // on.
            if (display.ShowYourProfit == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[12]))
            {
                sb.Append(StringTable.bJBBm7i7ajK(192692) +
                    FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(names[12]))
                    + StringTable.bJBBm7i7ajK(192624)
                    + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[12]))
                    + StringTable.bJBBm7i7ajK(27270));
            }

            // html is appended as given, without passing through any encoder, so its markup lands
            // in the receipt as written.
            sb.Append(html);

            // The debtor lines are considered only when names holds more than 13 entries. With
            // both debtor flags at 2, the letter line uses index 14. With only FactorDebtorLetter
            // at 2, it uses index 13 instead, in place of the omitted debtor line.
            if (names.Count > 13)
            {
                if (display.FactorDebtor == 2)
                {
                    sb.Append(StringTable.bJBBm7i7ajK(192758) +
                        FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[13]))
                        + StringTable.bJBBm7i7ajK(192824)
                        + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[13]))
                        + StringTable.bJBBm7i7ajK(27270));
                }
                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2)
                {
                    sb.Append(StringTable.bJBBm7i7ajK(189756) +
                        FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[14]))
                        + ": " + HtmlEncoder.VqaS4MQeau(values[14])
                        + StringTable.bJBBm7i7ajK(27270));
                }
                else if (display.FactorDebtorLetter == 2)
                {
                    sb.Append(StringTable.bJBBm7i7ajK(189756) +
                        FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[13]))
                        + ": " + HtmlEncoder.VqaS4MQeau(values[13])
                        + StringTable.bJBBm7i7ajK(27270));
                }
            }

            // The note is printed only when it is not exactly the empty string. Its line breaks
            // are replaced after encoding.
            if (display.FactorDesc == 2 && values[8] != "")
            {
                sb.Append(StringTable.bJBBm7i7ajK(192892) +
                    FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(names[8]))
                    + ": " + HtmlEncoder.VqaS4MQeau(values[8]).Replace(StringTable.bJBBm7i7ajK(13622), StringTable.bJBBm7i7ajK(27064))
                    + StringTable.bJBBm7i7ajK(27270));
            }

            // Follows the same pattern as the note, but the text comes from display.ConstDesc and
            // carries no label.
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                sb.Append(StringTable.bJBBm7i7ajK(192892) +
                    HtmlEncoder.VqaS4MQeau(display.ConstDesc).Replace(StringTable.bJBBm7i7ajK(13622), StringTable.bJBBm7i7ajK(27064))
                    + StringTable.bJBBm7i7ajK(27270));
            }

            // sgn keeps its default string unless FactorSignPic equals 2. In that case it is built
            // around width * 0.4 and SignatureAssets.SignImageSuffix. InvariantCulture keeps a
            // point as the decimal separator, so a width of 74 gives "29.6" even under a culture
            // that writes "29,6".
            if (display.FactorSign == 2)
            {
                string sgn = StringTable.bJBBm7i7ajK(75384);

                if (display.FactorSignPic == 2)
                {
                    sgn = StringTable.bJBBm7i7ajK(185590) + (width * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringTable.bJBBm7i7ajK(185648)
                        + SignatureAssets.SignImageSuffix + StringTable.bJBBm7i7ajK(75550);
                }

                // Whether content contains the 189936 string chooses between two layouts. In the
                // first, sgn follows SignList[0]. In the other, once SignCount is 2 or more, sgn
                // follows SignList[2]. Only even indexes of SignList are read, up to 6 for a
                // SignCount of 4, and a SignCount outside 1 to 4 writes no signature block.
                if (content.Contains(StringTable.bJBBm7i7ajK(189936)))
                {
                    if (display.SignCount == 1)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(190144));
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.bJBBm7i7ajK(76944));
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.bJBBm7i7ajK(76944));
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[4])
                            + StringTable.bJBBm7i7ajK(190760));
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.bJBBm7i7ajK(76944));
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[4])
                            + StringTable.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], display.SignList[6])
                            + StringTable.bJBBm7i7ajK(76944));
                    }
                }
                else
                {
                    if (display.SignCount == 1)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(190144));
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], display.SignList[2])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(27270));
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], display.SignList[2])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(27270));
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[4])
                            + StringTable.bJBBm7i7ajK(190760));
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[0])
                            + StringTable.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], display.SignList[2])
                            + StringTable.bJBBm7i7ajK(27064) + sgn + StringTable.bJBBm7i7ajK(27270));
                        sb.Append(StringTable.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], display.SignList[4])
                            + StringTable.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], display.SignList[6])
                            + StringTable.bJBBm7i7ajK(76944));
                    }
                }

            }
            sb.Append(StringTable.bJBBm7i7ajK(27344));

            // This block tests Tel and Address against 3 rather than 2. The telephone text uses
            // fonts[1] and the address uses fonts[2], and each is followed by the 27064 string.
            if (display.Tel == 3 || display.Address == 3)
            {
                string tellAddress = "";

                if (display.Tel == 3)
                {
                    tellAddress = tellAddress + FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(display.TelText)) + StringTable.bJBBm7i7ajK(27064);
                }
                if (display.Address == 3)
                {
                    tellAddress = tellAddress + FormatFontTag(fonts[2], display.AddressText) + StringTable.bJBBm7i7ajK(27064);
                }

                sb.Append(StringTable.bJBBm7i7ajK(27364));
                sb.Append(StringTable.bJBBm7i7ajK(191472) + tellAddress + StringTable.bJBBm7i7ajK(26994));
                sb.Append(StringTable.bJBBm7i7ajK(27094));
            }

            // The colour attribute starts as one literal and switches to the other when
            // PrintDateColor equals 1. The stamp combines DateTime.Now in "yyyy-M-d-H-m", which
            // drops leading zeros so 09:07 prints as 9-7, with rv5SWtZCmJ applied to
            // DateTime.Today. Both read the local clock.
            if (display.PrintDate == 2)
            {
                string color = @" color=""#DA3514"" ";
                if (display.PrintDateColor == 1)
                {
                    color = @" color=""#DA00DA"" ";
                }

                sb.Append(StringTable.bJBBm7i7ajK(29270) + color + StringTable.bJBBm7i7ajK(29408) + logo
                    + StringTable.bJBBm7i7ajK(29436));
                sb.Append(StringTable.bJBBm7i7ajK(29458));
                sb.Append(StringTable.bJBBm7i7ajK(29610)
                    + HtmlEncoder.VqaS4MQeau(System.DateTime.Now.ToString("yyyy-M-d-H-m"))
                    + StringTable.bJBBm7i7ajK(29616)
                    + HtmlEncoder.VqaS4MQeau(HtmlEncoder.rv5SWtZCmJ(System.DateTime.Today)));
                sb.Append(StringTable.bJBBm7i7ajK(20704));
            }

            // logo is appended here on every call, whether or not the stamp above used it.
            sb.Append(StringTable.bJBBm7i7ajK(29646) + logo + StringTable.bJBBm7i7ajK(29838));

            sb.Append(@"<tr><td>");
            // SignatureAssets.fmPZSTL8m7 is written inside its own table row.
            sb.Append(StringTable.bJBBm7i7ajK(29458) + SignatureAssets.fmPZSTL8m7 + StringTable.bJBBm7i7ajK(26842));
            sb.Append(StringTable.bJBBm7i7ajK(27318));

            sb.Append(StringTable.bJBBm7i7ajK(27344));

            sb.Append(StringTable.bJBBm7i7ajK(20744));

            // The builder holds every part in the order appended above, and that order is the
            // order in which they print.
            return sb.ToString();
        }
    }
}
