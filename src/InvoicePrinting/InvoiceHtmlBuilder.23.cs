/*
 * Builds one HTML string for a printed invoice from a title, a list of column names, item rows,
 * parallel label and value lists, and a type flag. Display settings read from
 * ValdaLor.Code.Utils.DisplayData decide which pieces appear. In most places a setting must equal
 * 2 for its piece to be written, while the phone and address footer uses 3. BuildHeaderHtml's
 * output is written first and it also supplies the fonts and the title font. After it come the
 * title and info rows, the column header row, one row per item, the totals and payment rows,
 * notes, signatures and the footer. Every fragment is appended to one StringBuilder, so the order
 * of the Append calls is the order of the document.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace InvoicePrinting {
    /// <summary>
    /// The class declares no fields, so each call works only from its arguments and the display
    /// settings it reads.
    /// </summary>
    class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder {
        /// <summary>
        /// FactorLabel and Values are read by the same index for each printed row. Values[4],
        /// Values[5], Values[6] and Values[15] are read on every call, so Values needs at least 16
        /// entries or an ArgumentOutOfRangeException is thrown. Indexes 17 and 18 are read only
        /// when their settings ask for them. Type 1 enables the signature block and suppresses the
        /// user-name row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildInvoiceHtml2(string FactorTitle, List<string> Factor, List<string[]> FactorStok, List<string> FactorLabel, List<string> Values, int Type) {
            // Every visibility test below reads this di instance, so all sections of one invoice
            // use the same settings.
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;

            // int.Parse throws a FormatException if FishWidth is not a whole number, and nothing
            // here catches it. The width written into the markup is 6 less, so a FishWidth of 80
            // writes 74.
            int width = int.Parse(di.FishWidth);
            width -= 6;

            string FactorTitleFont = "";
            Font[] Fonts = new Font[5];

            StringBuilder s = new StringBuilder();
            // BuildHeaderHtml must assign both out arguments. Below, Fonts[3] is used for labels
            // and headers, Fonts[4] for item cells and the width line, Fonts[1] for the phone and
            // Fonts[2] for the address.
            s.Append(BuildHeaderHtml(out Fonts, out FactorTitleFont));
            //Biz Header

            s.Append(StringTable.StringTable.Get(29176) + width.ToString() + StringTable.StringTable.Get(29208) + DescribeFontNumbered(Fonts[4], width) + StringTable.StringTable.Get(27218));
            // This fragment and the one two lines down bracket every single-value row. The same
            // pair also frames the column header row and each item row.
            s.Append(StringTable.StringTable.Get(27294));
            s.Append(StringTable.StringTable.Get(188960) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorTitle)) + StringTable.StringTable.Get(26994));
            s.Append(StringTable.StringTable.Get(27318));
            //FactorNumber
            if (di.FactorNumber == 2)
            {
                s.Append(StringTable.StringTable.Get(27294));
                // Written only when FactorNumber is 2. The label is wrapped with Fonts[3], while
                // Values[0] is encoded and appended after it with no font tag.
                s.Append(StringTable.StringTable.Get(192412) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[0])) + Helpers.HtmlEncoder.Encode(Values[0]) + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27318));
            }

            //factorDate
            if (di.FactorDate == 2)
            {
                s.Append(StringTable.StringTable.Get(27294));
                s.Append(StringTable.StringTable.Get(192412) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[1])) + Helpers.HtmlEncoder.Encode(Values[1]) + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27318));
            }

            // Unlike the rows around it, the index 2 row has no setting and is always written, so
            // FactorLabel and Values need at least three entries.
            s.Append(StringTable.StringTable.Get(27294));
            s.Append(StringTable.StringTable.Get(192412) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[2])) + Helpers.HtmlEncoder.Encode(Values[2]) + StringTable.StringTable.Get(26994));
            s.Append(StringTable.StringTable.Get(27318));

            //factorDeliveryLoc
            if (di.FactorDeliveryLoc == 2)
            {
                s.Append(StringTable.StringTable.Get(27294));
                // Index 17 is read only inside this branch, so shorter lists work while
                // FactorDeliveryLoc is not 2.
                s.Append(StringTable.StringTable.Get(192412) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[17])) + Helpers.HtmlEncoder.Encode(Values[17]) + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27318));
            }
            //FactorUserName
            if (Type != 1 && di.FactorUserFullName == 2)
            {
                // Type 1 never gets this row. Type 1 is also the only type that can reach the
                // signature block further down, so the two never appear together.
                s.Append(StringTable.StringTable.Get(27294));
                s.Append(StringTable.StringTable.Get(192412) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[18])) + Helpers.HtmlEncoder.Encode(Values[18]) + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27318));
            }

            // Starts at 1 and gains one for each hidden column among the seven optional ones, so
            // it ranges from 1 to 8. Example: FactorRow and FactorUnit are not 2, all the others
            // are 2 and Values[11] is non-empty, which gives 1 + 1 + 1 = 3. The value is written
            // into the markup of the three shared columns in the header and in every item row.
            int RowCountForTBL1 = 1;
            if (di.FactorRow != 2)
            {
                RowCountForTBL1 += 1;
            }
            if (di.FactorProductCode != 2)
            {
                RowCountForTBL1 += 1;
            }
            if (di.FactorUnit != 2)
            {
                RowCountForTBL1 += 1;
            }
            if (di.FactorCount != 2)
            {
                RowCountForTBL1 += 1;
            }
            if (di.FactorAmountFi != 2)
            {
                RowCountForTBL1 += 1;
            }
            // The discount and start columns count as hidden when their setting is not 2 or when
            // Values[11] is empty. This matches the skip test in the header and item loops.
            if (di.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11]))
            {
                RowCountForTBL1 += 1;
            }
            if (di.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11]))
            {
                RowCountForTBL1 += 1;
            }

            s.Append(StringTable.StringTable.Get(27294));
            //Header Table

            foreach (string FactorValue in Factor)
            {
                // Columns are matched by exact string equality with table entries. A name that
                // matches none of them gets no cell in either the header or the item loop. A name
                // listed twice yields two cells.
                if (FactorValue == StringTable.StringTable.Get(1934))
                {
                    // continue moves to the next column name, so a hidden column gets no header
                    // cell. The item loop repeats the same tests so header and item cells stay
                    // aligned.
                    if (di.FactorRow != 2) { continue; }
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7902))
                {
                    if (di.FactorProductCode != 2) { continue; }
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7346) || FactorValue == StringTable.StringTable.Get(192448) || FactorValue == StringTable.StringTable.Get(192474))
                {
                    // These three names share one branch that is never hidden. Its opening markup
                    // embeds RowCountForTBL1 before the font-tagged name.
                    s.Append(StringTable.StringTable.Get(189018) + RowCountForTBL1.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7388))
                {
                    if (di.FactorUnit != 2) { continue; }
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7400))
                {
                    if (di.FactorCount != 2) { continue; }
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7910))
                {
                    if (di.FactorAmountFi != 2) { continue; }
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7918))
                {
                    // The discount column needs both its setting and a non-empty Values[11].
                    if (di.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11])) { continue; }
                    // The discount header opens with the same fragment that item cells use, not
                    // the one the other header cells use.
                    s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7962))
                {
                    if (di.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11])) { continue; }
                    s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
                else if (FactorValue == StringTable.StringTable.Get(7972))
                {
                    // The last listed name has no setting and always gets a header cell.
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorValue)) + StringTable.StringTable.Get(26994));
                }
            }
            s.Append(StringTable.StringTable.Get(27318));
            //TOday Stok
            for (int i = 0; i < FactorStok.Count; i++)
            {
                // One row per FactorStok entry. An empty FactorStok writes the header row with no
                // item rows after it.
                s.Append(StringTable.StringTable.Get(27294));
                for (int j = 0; j < Factor.Count; j++)
                {
                    // j indexes both Factor and the item array, so each FactorStok[i] must hold
                    // its values in the same order as Factor. Positions whose column is hidden or
                    // unmatched are never read.
                    string FactorValue = Factor[j];
                    if (FactorValue == StringTable.StringTable.Get(1934))
                    {
                        if (di.FactorRow != 2) { continue; }
                        // Item cells use Fonts[4], while header cells use Fonts[3].
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7902))
                    {
                        if (di.FactorProductCode != 2) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7346) || FactorValue == StringTable.StringTable.Get(192448) || FactorValue == StringTable.StringTable.Get(192474))
                    {
                        // This is the shared branch again. The fragment after the count differs
                        // from the header's, but the count is the same value, so header and items
                        // agree.
                        s.Append(StringTable.StringTable.Get(189018) + RowCountForTBL1.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7388))
                    {
                        if (di.FactorUnit != 2) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7400))
                    {
                        if (di.FactorCount != 2) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7910))
                    {
                        if (di.FactorAmountFi != 2) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7918))
                    {
                        if (di.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11])) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7962))
                    {
                        if (di.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(Values[11])) { continue; }
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                    else if (FactorValue == StringTable.StringTable.Get(7972))
                    {
                        s.Append(StringTable.StringTable.Get(183504) + FormatFontTag(Fonts[4], Helpers.HtmlEncoder.Encode(FactorStok[i][j])) + StringTable.StringTable.Get(26994));
                    }
                }
                s.Append(StringTable.StringTable.Get(27318));
            }

            //Print AmountFi all
            if (!Helpers.HtmlEncoder.IsEmpty(Values[4]) || !Helpers.HtmlEncoder.IsEmpty(Values[5]) || (di.FactorCount == 2 && di.FactorDuration == 2) || (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[11])))
            {
                // The totals row is entered when Values[4] or Values[5] is non-empty, when count
                // and duration are both 2, or when end time is 2 with Values[11] non-empty. Start
                // time on its own does not open it. FactorLabel[3] is its label.
                string size = FactorLabel[3];
                s.Append(StringTable.StringTable.Get(27294));
                // The variable is reset and reused here: 8, less one for each optional fragment
                // appended after the label. Example: count, duration, AmountFi, start and end all
                // 2 with Values[11] non-empty gives 8 - 1 - 1 - 1 - 1 = 4. With none of them it
                // stays 8.
                RowCountForTBL1 = 8;
                // When count and duration are both 2, one substring of the label is swapped for
                // another table string. The further decrement pairs with the extra fragment
                // appended when AmountFi is also 2.
                if (di.FactorCount == 2 && di.FactorDuration == 2) { RowCountForTBL1--; size = size.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288)); if (di.FactorAmountFi == 2) { RowCountForTBL1--; } }
                if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[11])) { RowCountForTBL1--; }
                if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[11])) { RowCountForTBL1--; }

                s.Append(StringTable.StringTable.Get(189018) + RowCountForTBL1.ToString() + StringTable.StringTable.Get(189322) + FormatFontTag(Fonts[3], size) + StringTable.StringTable.Get(26994));
                // mohasebat
                if (di.FactorCount == 2 && di.FactorDuration == 2)
                {
                    // Fragments follow in a fixed order: Values[9] for count and duration,
                    // Values[10] for start time, Values[11] for end time, then Values[3], which is
                    // always written inside this block.
                    s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(Values[9])) + StringTable.StringTable.Get(26994));
                    if (di.FactorAmountFi == 2) { s.Append(StringTable.StringTable.Get(189352)); }
                }
                // Start and end both require a non-empty Values[11], so Values[10] is never
                // printed when Values[11] is empty.
                if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[11])) { s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(Values[10])) + StringTable.StringTable.Get(26994)); }
                if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[11])) { s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(Values[11])) + StringTable.StringTable.Get(26994)); }
                s.Append(StringTable.StringTable.Get(75144) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(Values[3])) + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27318));
            }
            //Pay ba takhfif ya bdone takhfif
            if (!Helpers.HtmlEncoder.IsEmpty(Values[4]))
            {
                // Values[4] and Values[5] each get their own row whenever they are non-empty,
                // independent of any setting.
                s.Append(StringTable.StringTable.Get(192692) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(FactorLabel[4])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.EncodeValue(Values[4]) + StringTable.StringTable.Get(27270));
            }
            if (!Helpers.HtmlEncoder.IsEmpty(Values[5]))
            {
                s.Append(StringTable.StringTable.Get(192692) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(FactorLabel[5])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.EncodeValue(Values[5]) + StringTable.StringTable.Get(27270));
            }
            //Pay ba daryaft mablagh
            s.Append(StringTable.StringTable.Get(192758) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[6])) + StringTable.StringTable.Get(192824) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(Values[6])) + StringTable.StringTable.Get(27270));
            //Pay ba Amontation
            if (di.FactorAmountLetter == 2)
            {
                // Only FactorAmountLetter gates this row. Values[7] is appended encoded, with no
                // font tag, after a fixed separator fragment.
                s.Append(StringTable.StringTable.Get(189756) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[7])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(Values[7]) + StringTable.StringTable.Get(27270));
            }
            // Needs both the setting and a non-empty Values[12]. Short-circuit evaluation means
            // Values[12] is not read when ShowYourProfit is not 2.
            if (di.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(Values[12]))
            {
                s.Append(StringTable.StringTable.Get(192692) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.EncodeValue(FactorLabel[12])) + StringTable.StringTable.Get(192624) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(Values[12])) + StringTable.StringTable.Get(27270));
            }
            //Earnest
            if (!Helpers.HtmlEncoder.IsEmpty(Values[15]))
            {

                // An empty Values[15] suppresses the earnest rows and the debtor rows too, because
                // the debtor block sits inside this check.
                if (di.FactorEarnest == 2)
                {
                    s.Append(StringTable.StringTable.Get(192758) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[15])) + StringTable.StringTable.Get(192824) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(Values[15])) + StringTable.StringTable.Get(27270));
                }
                // The letter row repeats the amount row's setting test, so it never appears
                // without the amount row.
                if (di.FactorEarnest == 2 && di.FactorEarnestLetter == 2)
                {
                    s.Append(StringTable.StringTable.Get(189756) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[16])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(Values[16]) + StringTable.StringTable.Get(27270));
                }

                //Debtor
                if (di.FactorDebtor == 2)
                {
                    // Debtor amount uses index 13 and its letter row index 14. Both are read only
                    // when Values[15] is non-empty and FactorDebtor is 2.
                    s.Append(StringTable.StringTable.Get(192758) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[13])) + StringTable.StringTable.Get(192824) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(Values[13])) + StringTable.StringTable.Get(27270));
                }
                if (di.FactorDebtor == 2 && di.FactorDebtorLetter == 2)
                {
                    s.Append(StringTable.StringTable.Get(189756) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(Values[14]) + StringTable.StringTable.Get(27270));
                }
            }
            //Print Discription
            if (di.FactorDesc == 2 && Values[8] != "")
            {
                // The description has one token replaced with another after encoding.
                s.Append(StringTable.StringTable.Get(192892) + FormatFontTag(Fonts[3], Helpers.HtmlEncoder.Encode(FactorLabel[8])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(Values[8]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            }
            // Applies the same token replacement as the description above, to the fixed
            // description from the settings. No label is written for it.
            if (di.FactorConstDesc == 2 && di.ConstDesc != "")
            {
                s.Append(StringTable.StringTable.Get(192892) + Helpers.HtmlEncoder.Encode(di.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
            }
            //Sign
            if (Type == 1 && di.FactorSign == 2)
            {
                // Default picture fragment. When FactorSignPic is 2 it is replaced by markup built
                // around SignImageSuffix.
                string PicDiv = StringTable.StringTable.Get(75384);
                if (di.FactorSignPic == 2)
                {
                    PicDiv = StringTable.StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
                }
                // SignList is read only at even positions 0, 2, 4 and 6. Counts 3 and 4 write a
                // second row, and a SignCount outside 1 to 4 writes no signature markup. Example:
                // SignCount 3 reads SignList[0], [2] and [4], so the list needs at least five
                // entries.
                if (di.SignCount == 1)
                {
                    // With a single signer the row closes with a different fragment than the
                    // multi-signer rows use.
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[0]) + StringTable.StringTable.Get(27064) + PicDiv + StringTable.StringTable.Get(190144));
                }
                else if (di.SignCount == 2)
                {
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + FormatFontTag(Fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + PicDiv + StringTable.StringTable.Get(27270));
                }
                else if (di.SignCount == 3)
                {
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + FormatFontTag(Fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + PicDiv + StringTable.StringTable.Get(27270));
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[4]) + StringTable.StringTable.Get(190760));
                }
                else if (di.SignCount == 4)
                {
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + FormatFontTag(Fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + PicDiv + StringTable.StringTable.Get(27270));
                    s.Append(StringTable.StringTable.Get(189948) + FormatFontTag(Fonts[3], di.SignList[4]) + StringTable.StringTable.Get(191150) + FormatFontTag(Fonts[3], di.SignList[6]) + StringTable.StringTable.Get(76944));
                }
            }
            // Written on every call, after the optional signature block and before the footer.
            s.Append(StringTable.StringTable.Get(27344));
            //footer

            if (di.Tel == 3 || di.Address == 3)
            {
                // Footer settings use 3 rather than 2 to switch on. Each present piece is followed
                // by the same separator fragment, and the block is skipped entirely when neither
                // is 3.
                string str1 = "";
                if (di.Tel == 3) { str1 += FormatFontTag(Fonts[1], Helpers.HtmlEncoder.Encode(di.TelText)) + StringTable.StringTable.Get(27064); }
                if (di.Address == 3) { str1 += FormatFontTag(Fonts[2], di.AddressText) + StringTable.StringTable.Get(27064); }

                s.Append(StringTable.StringTable.Get(27364));
                s.Append(StringTable.StringTable.Get(191472) + str1 + StringTable.StringTable.Get(26994));
                s.Append(StringTable.StringTable.Get(27094));

            }
            if (di.PrintDate == 2)
            {
                // The colour string defaults to one table entry and switches to another only when
                // PrintDateColor is 1.
                string ForeColorTxt = StringTable.StringTable.Get(26198);
                if (di.PrintDateColor == 1)
                {
                    ForeColorTxt = StringTable.StringTable.Get(26232);
                }

                s.Append(StringTable.StringTable.Get(29270) + ForeColorTxt + StringTable.StringTable.Get(29408) + FactorTitleFont + StringTable.StringTable.Get(29436));
                s.Append(StringTable.StringTable.Get(29458));
                // The time comes from DateTime.Now with a format string taken from the table, and
                // the date from FormatDate on DateTime.Today. Both are encoded before being
                // appended.
                s.Append(StringTable.StringTable.Get(29610) + Helpers.HtmlEncoder.Encode(System.DateTime.Now.ToString(StringTable.StringTable.Get(27080))) + StringTable.StringTable.Get(29616) + Helpers.HtmlEncoder.Encode(Helpers.HtmlEncoder.FormatDate(System.DateTime.Today)));
                s.Append(StringTable.StringTable.Get(20704));
            }
            // FactorTitleFont from BuildHeaderHtml is used in both the print-date block and this
            // final section.
            s.Append(StringTable.StringTable.Get(29646) + FactorTitleFont + StringTable.StringTable.Get(29838));
            s.Append(StringTable.StringTable.Get(27294));

            // FooterText is appended as given, on every invoice.
            s.Append(StringTable.StringTable.Get(29458) + PrintConfig.SignatureAssets.FooterText + StringTable.StringTable.Get(26842));
            s.Append(StringTable.StringTable.Get(27318));
            s.Append(StringTable.StringTable.Get(27344));

            // Final closing fragment. The whole document is returned as one string.
            s.Append(StringTable.StringTable.Get(20744));
            return s.ToString();
        }
    }
}
