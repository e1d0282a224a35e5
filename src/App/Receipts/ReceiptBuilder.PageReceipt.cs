/*
 * Assembles the printable markup of one invoice or receipt into a single string, taking every
 * show-or-hide decision from the shared DisplayInfo settings and the paper mode in FactorA4 or
 * FactorA5. The style builder runs first because it supplies the fonts and the valueA5 token the
 * footer needs. Output follows fixed stages: header fields from ItemsList, a table headed by
 * HeaderListName with one row per FactorParamList entry, an optional summary row, total lines, the
 * QR markup, optional debtor, description, signature and contact blocks, then the footer. The
 * spans iMaxColNumper and coloCount come from the same visibility tests that emit the cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using ValdaLor.Controls;
using PersianDateUtils;
using ReportBuilder4;

namespace App.Receipts
{
    /// <summary>
    /// Builds the printable markup of an invoice or receipt as one string. All layout decisions
    /// come from the shop display settings and the paper size chosen by the caller.
    /// </summary>
    internal partial class ReceiptBuilder : PrintDocumentBuilder
    {
        /// <summary>
        /// ItemsList, CompanyDataList and HeaderListName are read by fixed index, so their
        /// positions are part of this method's contract. ItemsList needs at least indices 0 to 6 in
        /// every case and up to 16 depending on the settings. CompanyDataList needs index 2 in
        /// every case. FactorParamList holds one string array per item row, in the same column
        /// order as HeaderListName. QrCode is inserted verbatim.
        /// </summary>
        public static string BuildReceiptText(string strLineType, List<string> HeaderListName, List<string[]> FactorParamList, bool A4, List<string> CompanyDataList, List<string> ItemsList, string QrCode)
        {
            // Several accepted spellings of the line type are collapsed into one canonical value.
            // The normalized value is printed in the header and tested again when the signature
            // boxes are laid out, so this mapping must run before both. Values that match no
            // branch pass through unchanged.
            if (string.Equals(strLineType, StringTable.StringTable.GetString2(~1967697360 ^ -1967692149)) || string.Equals(strLineType, StringTable.StringTable.GetString2(844479089 ^ 844900673)) || string.Equals(strLineType, StringTable.StringTable.GetString2(973781915 ^ 973285569)))
            {
                // The first three accepted spellings all collapse to this one value. string.Equals
                // on two strings is an ordinal, case-sensitive comparison, so an input that
                // differs only in letter case or by surrounding spaces matches nothing and passes
                // through unchanged.
                strLineType = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444962162);
            }
            else if (string.Equals(strLineType, StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086242977)))
            {
                // The branches are tested from top to bottom and the first match wins, so
                // strLineType is reassigned at most once per call, even if a replacement value
                // happens to equal an input tested further down.
                strLineType = StringTable.StringTable.GetString2(1409158987 ^ 1408736505);
            }
            else if (string.Equals(strLineType, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606356032)))
            {
                // Each remaining branch maps one accepted input to one output. A new spelling
                // needs its own else-if here, because strLineType is read again by the header and
                // the signature layout.
                strLineType = StringTable.StringTable.GetString2(-2060120776 ^ -2059624718);
            }
            else if (string.Equals(strLineType, StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101010159)))
            {
                // Like the branches around it, this compares the caller's original value, not a
                // value produced by an earlier branch.
                strLineType = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038468835);
            }
            else if (string.Equals(strLineType, StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572073037)))
            {
                // This is the last mapping. A strLineType that reaches the code after this point
                // unmatched keeps the caller's text as it is.
                strLineType = StringTable.StringTable.GetString2(-357058059 ^ -356635155);
            }
            // Visibility is decided throughout by comparing a setting with 2. A column or line is
            // emitted only when its flag equals 2, and the column counts below add one for every
            // flag that is not 2.
            DisplayInfo displayData = Utils.DisplayData;
            string valueA5 = "";
            // The size given here has no effect, because the out parameter replaces the whole
            // array. The array returned by the style builder must itself have at least five
            // elements, since font[4] is read.
            Font[] font = new Font[5];
            // All markup accumulates in this one builder, in append order, and is returned as one
            // string at the end. No other output is produced.
            var stringBuilder = new StringBuilder();
            // The style builder replaces the font array and valueA5 through its out parameters, so
            // the initial values are never used. The rest of the method reads font[1] to font[4].
            // font[3] is used for labels and headers and font[4] for item cells. valueA5 must
            // reach BuildFooter unchanged.
            stringBuilder.Append(PrintDocumentBuilder.BuildPrintStyleWithLogo(A4, out font, out valueA5));
            // The first content after the style block is the FormatFontDescriptor result for
            // font[4], the same font the item cells use later.
            stringBuilder.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984213186) + PrintDocumentBuilder.FormatFontDescriptor(font[4]) + StringTable.StringTable.GetString2(7287340 ^ 7310408));
            // This and the next fragment are fixed string-table entries that take no input. Their
            // position in the append sequence is fixed.
            stringBuilder.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496401532));
            stringBuilder.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613287408));
            // This is the first read of the normalized strLineType. It passes through
            // LocalizeNumber before FormatFontLabel sets it in font[3].
            stringBuilder.Append(StringTable.StringTable.GetString2(867080685 ^ 866586977) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(strLineType)) + StringTable.StringTable.GetString2(1409158987 ^ 1409200847));
            stringBuilder.Append(StringTable.StringTable.GetString2(-484252410 ^ -484287538));
            // The number and date cells are appended directly after this fixed fragment, so
            // inserting anything between them changes the layout of that group.
            stringBuilder.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006672));
            // The number and date cells share a combined width of 11 (5 + 6). When only one of
            // them is shown it gets the whole 11.
            var iBarCodeWidth = 5;
            // The widths are only ever raised to 11 below and never lowered, so when both cells
            // are shown they keep these defaults of 5 and 6.
            var iQrCodeSize = 6;
            // This value feeds the date cell. It grows to 11 when the number cell is hidden.
            if (displayData.FactorNumber != 2)
            {
                // Example: FactorNumber is 0 and FactorDate is 2. iQrCodeSize becomes 11 and
                // iBarCodeWidth stays 5, but only the date cell is emitted, so it is written with
                // 11.
                iQrCodeSize = 11;
            }

            // This value feeds the number cell. It grows to 11 when the date cell is hidden.
            if (displayData.FactorDate != 2)
            {
                // If both flags differ from 2, both widths become 11. Neither cell is emitted in
                // that case, so the values are never written.
                iBarCodeWidth = 11;
            }

            // Both the label from the string table and ItemsList[0] pass through LocalizeNumber,
            // so the digits in each are converted the same way.
            if (displayData.FactorNumber == 2)
            {
                // The number cell uses iBarCodeWidth and prints ItemsList[0].
                stringBuilder.Append(StringTable.StringTable.GetString2(844479089 ^ 844903097) + iBarCodeWidth + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635146491) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1257761383 ^ 1258192749))) + PersianDateHelper.LocalizeNumber(ItemsList[0]) + StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604047186));
            }
            // Both cells are independent ifs, so when both flags are 2 the number cell is written
            // before the date cell.
            if (displayData.FactorDate == 2)
            {
                // The date cell uses iQrCodeSize and prints ItemsList[1].
                stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227614890) + iQrCodeSize + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175023568) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(~1478348767 ^ -1477728962))) + PersianDateHelper.LocalizeNumber(ItemsList[1]) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
            }
            // This is the same string-table entry appended after the line-type label, and it
            // follows the number and date group.
            stringBuilder.Append(StringTable.StringTable.GetString2(-484252410 ^ -484287538));
            // == on strings is an ordinal comparison and does not throw on null. A null
            // CompanyDataList[2] therefore fails to match and keeps this default label.
            var columnListBottomText = StringTable.StringTable.GetString2(740378338 ^ 740873164);
            // The label printed beside ItemsList[2] switches when CompanyDataList[2] equals a
            // fixed value.
            if (CompanyDataList[2] == StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163035952))
            {
                // Only an exact match triggers the switch. Any other content, including an empty
                // string, keeps the default label.
                columnListBottomText = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275287353);
            }
            stringBuilder.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136112));
            // ItemsList[2] passes through two replacements before it is localized.
            stringBuilder.Append(StringTable.StringTable.GetString2(-715086434 ^ -714526518) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(columnListBottomText)) + PersianDateHelper.LocalizeNumber(ItemsList[2].Replace(StringTable.StringTable.GetString2(-(-1235189090) ^ 1234966646), StringTable.StringTable.GetString2(740378338 ^ 740872966)).Replace(StringTable.StringTable.GetString2(1942778350 ^ 1942951184), StringTable.StringTable.GetString2(1409158987 ^ 1408735911))) + StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845414419));
            // This fixed fragment comes between the ItemsList[2] line and the start of the item
            // table.
            stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156179790));
            // iMaxColNumper is the column span of the name column. It starts at 1 and absorbs one
            // column for each item column that is hidden, so the table keeps the same total width
            // whatever is switched off. Each condition here must stay the exact complement of the
            // condition that emits the matching header and row cell. Otherwise the header, rows
            // and summary drift out of line.
            var iMaxColNumper = 1;
            // Each of these five tests adds exactly one, so these flags alone give a span of 1 to
            // 6. The tests look only at the flags, not at whether the names appear in
            // HeaderListName.
            if (displayData.FactorRow != 2)
            {
                iMaxColNumper++;
            }
            if (displayData.FactorProductCode != 2)
            {
                iMaxColNumper++;
            }
            if (displayData.FactorCount != 2)
            {
                iMaxColNumper++;
            }
            if (displayData.FactorUnit != 2)
            {
                iMaxColNumper++;
            }
            if (displayData.FactorAmountFi != 2)
            {
                iMaxColNumper++;
            }
            // && binds tighter than ||. The start-time column counts as hidden when its flag is
            // not 2, or when IsHolidayName is true for both ItemsList[11] and ItemsList[14]. This
            // mirrors the emit condition in the header and row loops.
            if (displayData.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]) && PersianDateHelper.IsHolidayName(ItemsList[14]))
            {
                // Example: FactorStartTime is 2 and IsHolidayName is true for both ItemsList[11]
                // and ItemsList[14]. The condition holds and one is added, and the header and row
                // loops write no start-time cell to match.
                iMaxColNumper++;
            }
            // This is the tax column, which is emitted under the TaxText header. It counts as
            // hidden when its flag is not 2 or when IsHolidayName is true for ItemsList[14].
            if (displayData.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(ItemsList[14]))
            {
                // This test needs only ItemsList[14], while the start-time test above needs both
                // ItemsList[11] and ItemsList[14]. The two conditions are not interchangeable.
                iMaxColNumper++;
            }
            // The paper mode is read from FactorA4 when A4 is true and from FactorA5 otherwise.
            // Modes 5, 6 and 7 each enable a pair of columns: one mode-specific column plus the
            // shared column tested further down. Hiding the pair therefore adds 2.
            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
            {
                // The three mode tests form an if/else-if chain, so at most one of them runs. If
                // FactorA4 or FactorA5 holds any value other than 5, 6 or 7, nothing is added
                // here.
                if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    // Example: mode 5 with FactorEndTime set to 0. The span grows by 2 whether or
                    // not the pair's names appear in HeaderListName, because the count does not
                    // look at the names.
                    iMaxColNumper += 2;
                }
            }
            else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
            {
                // In mode 6 the pair follows DiscountUnit.
                if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    // In mode 6 an ItemsList[11] for which IsHolidayName is true also hides the
                    // pair, exactly as in mode 5.
                    iMaxColNumper += 2;
                }
            }
            else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
            {
                // In mode 7 the pair follows ShopPrice.
                if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    // Mode 7 has the same shape as modes 5 and 6. The only thing that changes is
                    // which flag gates the pair.
                    iMaxColNumper += 2;
                }
            }
            // Worked example for iMaxColNumper: the row-number and unit columns are hidden, every
            // other flag is 2, and the paper mode is not 5, 6 or 7. The span is then 1 + 1 + 1 =
            // 3.
            stringBuilder.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745037357));
            // Header cells follow the order of HeaderListName. Names that match no branch produce
            // no cell.
            foreach (string columnname in HeaderListName)
            {
                // Each header name is compared exactly against a string-table entry. A name listed
                // twice in HeaderListName writes two header cells, and every one of them goes
                // through the same flag test.
                if (columnname == StringTable.StringTable.GetString2(-699391404 ^ -699393528))
                {
                    if (displayData.FactorRow == 2)
                    {
                        // The printed label is a fixed string-table entry, not columnname, so the
                        // header text can differ from the list entry that selected it.
                        stringBuilder.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642026807) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572708586))) + StringTable.StringTable.GetString2(1496851848 ^ 1496881164));
                    }
                }
                else if (columnname == StringTable.StringTable.GetString2(1133865176 ^ 1133858992))
                {
                    // The product-code header follows only its flag. It has no ItemsList
                    // condition.
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846019797) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275287439))) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613286620));
                    }
                }
                else if (string.Equals(columnname, StringTable.StringTable.GetString2(~830851839 ^ -830862020)) || string.Equals(columnname, StringTable.StringTable.GetString2(1133865176 ^ 1134354808)) || string.Equals(columnname, StringTable.StringTable.GetString2(~1967697360 ^ -1967895449)) || string.Equals(columnname, StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571509835)))
                {
                    // The name column has no visibility flag and is always emitted. Four different
                    // header names map to it, and its span is iMaxColNumper.
                    stringBuilder.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1499765250) + iMaxColNumper + StringTable.StringTable.GetString2(-702945589 ^ -703560991) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1716354657 ^ 1715791987))) + StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601449155));
                }
                else if (columnname == StringTable.StringTable.GetString2(-1749757769 ^ -1749751603) || columnname == StringTable.StringTable.GetString2(121189729 ^ 121179895))
                {
                    // Two distinct names select the count column. Both are gated by FactorCount
                    // alone, so either spelling in HeaderListName gives the same cell.
                    if (displayData.FactorCount == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818412461) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-(-1163050068) ^ 1163602554))) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                    }
                }
                else if (columnname == StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174524896))
                {
                    // The unit header depends only on FactorUnit, which matches the single
                    // increment in the iMaxColNumper count.
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString2(1942778350 ^ 1942653278) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1133865176 ^ 1134362342))) + StringTable.StringTable.GetString2(-500968699 ^ -500994431));
                    }
                }
                else if (string.Equals(columnname, StringTable.StringTable.GetString2(-1843518062 ^ -1843520250)))
                {
                    // This branch uses string.Equals and its neighbours use ==. For two strings
                    // both compare ordinally, so the behaviour is the same.
                    if (displayData.FactorAmountFi == 2)
                    {
                        stringBuilder.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1616984786) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236552428))) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758364));
                    }
                }
                else if (string.Equals(columnname, StringTable.StringTable.GetString2(1916253098 ^ 1916242804)))
                {
                    // This is the exact complement of the counting test above. Keep the two in
                    // step.
                    if (displayData.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(ItemsList[11]) || !PersianDateHelper.IsHolidayName(ItemsList[14])))
                    {
                        // The header label is fixed. The values tested, ItemsList[11] and
                        // ItemsList[14], decide only whether the cell appears.
                        stringBuilder.Append(StringTable.StringTable.GetString2(-357058059 ^ -357482171) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(~797863334 ^ -797440965))) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613286620));
                    }
                }
                else
                {
                    // In the mode-specific branches, continue skips the remaining checks once the
                    // paper mode matches, whether or not the cell is written. When the mode does
                    // not match, the name falls through to the checks below.
                    if (columnname == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275787913) || columnname == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514880494))
                    {
                        // Either of two names can select the first column of the mode-5 pair. In
                        // any other mode these names fall through and match none of the later
                        // tests unless they equal TaxText or the currency name.
                        if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                        {
                            if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                            {
                                // The column is hidden in mode 5. continue moves to the next name
                                // without testing the shared-column, tax or currency branches.
                                continue;
                            }
                            stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156555062) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-970542865 ^ -969988461))) + StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -641940908));
                            // After writing the cell, continue stops the same name from also being
                            // matched by a later branch.
                            continue;
                        }
                    }
                    // This is the mode-6 column name. When the mode is not 6, the name is tested
                    // again against the mode-7, shared, tax and currency names below.
                    if (columnname == StringTable.StringTable.GetString2(890639164 >> 2 ^ 222674021))
                    {
                        if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                        {
                            // Same gate as the mode-6 counting test: DiscountUnit must be 2 and
                            // IsHolidayName must be false for ItemsList[11].
                            if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                            {
                                continue;
                            }
                            // The label is set in font[3] like every other header cell.
                            stringBuilder.Append(StringTable.StringTable.GetString2(-566376396 ^ -566546300) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577688651))) + StringTable.StringTable.GetString2(-(-817955613) ^ 818003609));
                            continue;
                        }
                    }
                    // This is the mode-7 column name. It is written only when ShopPrice is 2 and
                    // ItemsList[11] passes the IsHolidayName test.
                    if (columnname == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364092213))
                    {
                        if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                        {
                            if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                            {
                                continue;
                            }
                            // As in the other mode branches, the continue that follows stops any
                            // further match for this name.
                            stringBuilder.Append(StringTable.StringTable.GetString2(867080685 ^ 866672989) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1614549262 ^ 1614120864))) + StringTable.StringTable.GetString2(740378338 ^ 740424550));
                            continue;
                        }
                    }
                    // This shared column follows whichever flag belongs to the current paper mode.
                    // It is never emitted when the mode is not 5, 6 or 7.
                    if (string.Equals(columnname, StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512213)))
                    {
                        // The shared column's label is chosen inside each mode branch, so the
                        // printed header follows the active mode.
                        if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                        {
                            if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                            {
                                // In mode 5 the shared column is written under the same condition
                                // as the first column of the pair, so the two appear or disappear
                                // together.
                                stringBuilder.Append(StringTable.StringTable.GetString2(-566376396 ^ -566546300) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-(101133407) ^ -101628569))) + StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811545839));
                            }
                        }
                        else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                        {
                            // In mode 6 the shared column follows DiscountUnit, the flag of the
                            // mode-6 column.
                            if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                            {
                                stringBuilder.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1104881029) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800033892))) + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364060275));
                            }
                        }
                        else if (((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)) && (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11])))
                        {
                            // Mode 7 folds the flag test into the else-if condition. When the mode
                            // matches but ShopPrice is not 2, nothing is written, the same result
                            // as the nested form above.
                            stringBuilder.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297951716) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61045353))) + StringTable.StringTable.GetString2(-1239388477 ^ -1239362745));
                        }
                    }
                    else if (columnname == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        // The tax column's name is the configurable TaxText, and its header prints
                        // columnname itself. If TaxText equals a name tested earlier in this loop,
                        // the earlier branch takes it.
                        if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(ItemsList[14]))
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(7287340 ^ 6933148) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(columnname)) + StringTable.StringTable.GetString2(1243953438 ^ 1243972762));
                        }
                    }
                    else if (string.Equals(columnname, StringTable.StringTable.GetString2(-484252410 ^ -484254684) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(7287340 ^ 7275912)))
                    {
                        // The currency column is matched by a name built from two string-table
                        // parts around CurrencyLabel.Currency. It has no visibility flag and is
                        // written whenever its name is present, so the caller's HeaderListName
                        // must use the same currency text.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1485183426 ^ 1484841330) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1496851848 ^ 1496429434) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-(-1235189090) ^ 1235176134))) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276968));
                    }
                }
            }
            // These two fixed fragments close the header row and come before the body rows.
            stringBuilder.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663621394));
            stringBuilder.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408723789));
            // An empty FactorParamList writes no rows. FactorParamList[0] is read only inside the
            // loop, so it is never touched in that case.
            for (var index = 0; index < FactorParamList.Count; ++index)
            {
                // factorColumnList is indexed with the same colIndex as HeaderListName, so each
                // value must sit at the position of its header name.
                var factorColumnList = FactorParamList[index];
                // One opening fragment per row, paired with the closing fragment at the end of the
                // loop body.
                stringBuilder.Append(StringTable.StringTable.GetString2(121189729 ^ 121211857));
                // Every row is walked to the length of the first row. Each row, and
                // HeaderListName, must therefore hold at least FactorParamList[0].Length entries.
                for (var colIndex = 0; colIndex < FactorParamList[0].Length; colIndex++)
                {
                    // Row cells repeat the header conditions one for one, but use font[4]. Any
                    // change to a header rule must be copied here, or the cells shift under the
                    // wrong headers.
                    if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(53269270 ^ 53275466))
                    {
                        if (displayData.FactorRow == 2)
                        {
                            // Row values go through LocalizeNumber only, without the separator
                            // that the summary values below get from LocalizeNumberWithSeparator.
                            stringBuilder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1258192249) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156178946));
                        }
                    }
                    else if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604015294))
                    {
                        // The product-code cell follows FactorProductCode alone, as its header
                        // does.
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155543104) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(1663592410 ^ 1663621726));
                        }
                    }
                    else if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811512151) || HeaderListName[colIndex] == StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201213813) || HeaderListName[colIndex] == StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123474392) || HeaderListName[colIndex] == StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811511323))
                    {
                        // The name cell uses the same span as its header, so both stay aligned.
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038467545),
                            iMaxColNumper.ToString(),
                            StringTable.StringTable.GetString2(872718484 ^ 873281478),
                            PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])),
                            StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898613)
                        }));
                    }
                    else if (string.Equals(HeaderListName[colIndex], StringTable.StringTable.GetString2(121189729 ^ 121179419)) || HeaderListName[colIndex] == StringTable.StringTable.GetString2(1483675461 ^ 1483680979))
                    {
                        // Both count spellings are accepted here as well. Each row cell follows
                        // FactorCount only.
                        if (displayData.FactorCount == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15693130) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(1314539880 ^ 1314583788));
                        }
                    }
                    else if (string.Equals(HeaderListName[colIndex], StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046102792)))
                    {
                        // The unit cell depends on FactorUnit and on nothing else.
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262993575) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(867080685 ^ 867050601));
                        }
                    }
                    else if (string.Equals(HeaderListName[colIndex], StringTable.StringTable.GetString2(1208235251 ^ 1208224871)))
                    {
                        // The amount cell follows FactorAmountFi, matching its single increment in
                        // iMaxColNumper.
                        if (displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(1757446115 ^ 1758008921) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811545839));
                        }
                    }
                    else if (string.Equals(HeaderListName[colIndex], StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469267391)))
                    {
                        // This is the same test as the start-time header. It must remain the
                        // complement of the counting test.
                        if (displayData.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(ItemsList[11]) || !PersianDateHelper.IsHolidayName(ItemsList[14])))
                        {
                            // ItemsList[11] and ItemsList[14] are shared by the whole receipt, so
                            // this test gives the same result for every row.
                            stringBuilder.Append(StringTable.StringTable.GetString2(973781915 ^ 973328929) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156178946));
                        }
                    }
                    else
                    {
                        // continue ends this row cell once the paper mode matches, exactly as in
                        // the header loop.
                        if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16953786) || HeaderListName[colIndex] == StringTable.StringTable.GetString2(1358075176 ^ 1358081690))
                        {
                            // Either of two names selects the first column of the mode-5 pair in
                            // the rows, mirroring the header loop.
                            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                            {
                                if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                                {
                                    // This skips the cell. Without continue the name would fall
                                    // through to the shared-column test and could write a stray
                                    // cell.
                                    continue;
                                }
                                stringBuilder.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893602745) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136324));
                                continue;
                            }
                        }
                        // Mode-6 column cell. Outside mode 6 the name drops through to the later
                        // tests.
                        if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(-1263446301 ^ -1263440311))
                        {
                            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                            {
                                if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                                {
                                    continue;
                                }
                                // A row cell is written only when the mode-6 gate passes. The
                                // continue after it ends this column for this row.
                                stringBuilder.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1104458895) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(1314539880 ^ 1314583788));
                                continue;
                            }
                        }
                        // Mode-7 column cell, gated by ShopPrice and by the IsHolidayName test on
                        // ItemsList[11].
                        if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(~-642583602 ^ 642594035))
                        {
                            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                            {
                                if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                                {
                                    continue;
                                }
                                stringBuilder.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496402994) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(1984767224 ^ 1984797052));
                                continue;
                            }
                        }
                        // Shared column cell. Its inner chain uses the flag of whichever mode is
                        // active, as the header loop does.
                        if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(1065793432 ^ 1065783142))
                        {
                            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                            {
                                if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                                {
                                    stringBuilder.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262993575) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476671));
                                }
                            }
                            else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                            {
                                if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                                {
                                    stringBuilder.Append(StringTable.StringTable.GetString2(-1283141262 ^ -1282557752) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                                }
                            }
                            else if (((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)) && (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11])))
                            {
                                // In mode 7, as in the header loop, the flag test is folded into
                                // the else-if condition.
                                stringBuilder.Append(StringTable.StringTable.GetString2(1716354657 ^ 1715738587) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
                            }
                        }
                        else if (HeaderListName[colIndex] == ValdaLor.Code.Utils.DisplayData.TaxText)
                        {
                            // The tax cell is matched against TaxText, read directly from
                            // ValdaLor.Code.Utils.DisplayData rather than the local displayData.
                            if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(ItemsList[14]))
                            {
                                stringBuilder.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358691474) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                            }
                        }
                        else if (HeaderListName[colIndex] == StringTable.StringTable.GetString2(-1263446301 ^ -1263439935) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1614549262 ^ 1614554794))
                        {
                            // Currency cell. It has no flag, so it is written in every row whose
                            // header list contains the currency name.
                            stringBuilder.Append(StringTable.StringTable.GetString2(867080685 ^ 866644055) + PrintDocumentBuilder.FormatFontLabel(font[4], PersianDateHelper.LocalizeNumber(factorColumnList[colIndex])) + StringTable.StringTable.GetString2(~797863334 ^ -797888547));
                        }
                    }
                }
                // Closing fragment for the row. With an empty FactorParamList neither this nor the
                // opening fragment is written.
                stringBuilder.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1006874342));
            }
            // The summary block is written when at least one of its values would appear. Those
            // values are ItemsList[4] or [5], the count total (ItemsList[9]), the tax value
            // (ItemsList[14]), or the mode-specific value (ItemsList[11]).
            bool boolShow = false;
            // A false result from IsHolidayName for ItemsList[4] alone is enough to show the
            // summary row.
            if (!PersianDateHelper.IsHolidayName(ItemsList[4]))
            {
                boolShow = true;
            }
            if (!PersianDateHelper.IsHolidayName(ItemsList[5]))
            {
                boolShow = true;
            }
            // The count total needs three conditions: FactorCount and FactorDuration both 2, and
            // IsHolidayName false for ItemsList[9]. The same three-part test gates the count cell
            // and the coloCount branch below.
            if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(ItemsList[9]))
            {
                boolShow = true;
            }
            if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(ItemsList[14]))
            {
                boolShow = true;
            }
            // The mode tests form an if/else-if chain. When FactorA4 or FactorA5 is not 5, 6 or 7,
            // ItemsList[11] cannot enable the summary.
            if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
            {
                if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    boolShow = true;
                }
            }
            else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
            {
                if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    boolShow = true;
                }
            }
            else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
            {
                if (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                {
                    boolShow = true;
                }
            }
            // When boolShow stays false the summary row is skipped entirely. The ItemsList[4],
            // ItemsList[5] and ItemsList[6] lines below are still written.
            if (boolShow)
            {
                // coloCount is the span of the summary label cell. Hidden item columns widen it so
                // that the summary values line up under their columns.
                var coloCount = 3;
                // Without the count total, the label cell also covers the cells that would have
                // followed the count. That adds 3 in mode 5 and 4 in modes 6 and 7. With the count
                // total shown, only the hidden unit, amount and mode-6 or mode-7 columns are added
                // instead.
                if (displayData.FactorCount != 2 || displayData.FactorDuration != 2 || PersianDateHelper.IsHolidayName(ItemsList[9]))
                {
                    // Example: mode 6 with FactorCount set to 0. The label span rises from 3 to 7
                    // here, before the start-time, tax and mode tests further down add more.
                    if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                    {
                        // This branch is used whenever the count total is absent. A mode other
                        // than 5, 6 or 7 adds nothing here.
                        coloCount += 3;
                    }
                    else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || !A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                    {
                        // Modes 6 and 7 both add 4 here, one more than mode 5.
                        coloCount += 4;
                    }
                    else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || !A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                    {
                        coloCount += 4;
                    }
                }
                else
                {
                    // In this branch only the unit and amount flags are checked. The count cell
                    // itself is printed, so it needs no extra span.
                    if (displayData.FactorUnit != 2)
                    {
                        coloCount++;
                    }
                    if (displayData.FactorAmountFi != 2)
                    {
                        coloCount++;
                    }
                    // The mode-5 pair is not tested in this branch. Its hidden columns are added
                    // after the start-time and tax tests.
                    if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                    {
                        if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            coloCount++;
                        }
                    }
                    else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                    {
                        if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            coloCount++;
                        }
                    }
                }
                // These tests repeat the iMaxColNumper rules for the start-time, tax and mode
                // columns.
                if (displayData.FactorStartTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]) && PersianDateHelper.IsHolidayName(ItemsList[14]))
                {
                    // Same precedence as in the iMaxColNumper count: && binds first, so a
                    // FactorStartTime other than 2 alone is enough.
                    coloCount++;
                }
                if (displayData.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(ItemsList[14]))
                {
                    // One extra column of span when the tax column is hidden.
                    coloCount++;
                }
                // Worked example for coloCount: mode 5, no count total, and the start-time, tax
                // and end-time columns all hidden. The span is 3 + 3 + 1 + 1 + 2 = 10.
                if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                {
                    // When the count total is shown, the hidden mode columns add 2 in every mode:
                    // mode 5 adds 2 here, and modes 6 and 7 add 1 in the branch above and 1 here.
                    if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        coloCount += 2;
                    }
                }
                else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                {
                    // In mode 6 only one is added here. The other column was counted in one of the
                    // two branches above.
                    if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        coloCount++;
                    }
                }
                else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                {
                    // Mode 7 matches mode 6: a single increment when ShopPrice is not 2 or
                    // IsHolidayName is true for ItemsList[11].
                    if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        coloCount++;
                    }
                }
                // This fixed fragment opens the summary row. It is written only inside the
                // boolShow branch.
                stringBuilder.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758640));
                // The label cell spans coloCount columns. Its text goes to FormatFontLabel without
                // LocalizeNumber, unlike most labels in this method.
                stringBuilder.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745493589) + coloCount.ToString() + StringTable.StringTable.GetString2(1320919480 ^ 1320338834) + PrintDocumentBuilder.FormatFontLabel(font[3], StringTable.StringTable.GetString2(-715086434 ^ -714526194)) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064716));
                // After the count total, filler cells are written so that later values fall under
                // their own columns. How many filler cells depends on how many of the unit, amount
                // and mode-specific columns are shown.
                if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(ItemsList[9]))
                {
                    // The count total is printed with LocalizeNumberWithSeparator, so it gets
                    // separators that the row cells do not.
                    stringBuilder.Append(StringTable.StringTable.GetString2(718239629 ^ 717852477) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[9])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                    // In mode 5 at most one filler is written: one fragment when both unit and
                    // amount are shown, another when only one is, and none when neither is. A mode
                    // other than 5, 6 or 7 writes no filler.
                    if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                    {
                        if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(7287340 ^ 6732782));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178911719));
                        }
                    }
                    else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || !A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                    {
                        // The first branch covers all three shown, the second any two, and the
                        // third any one. Their order matters because each later test also matches
                        // the earlier cases.
                        if (
                            displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 &&
                            displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            // The mode-6 column counts as shown only when DiscountUnit is 2 and
                            // IsHolidayName is false for ItemsList[11].
                            stringBuilder.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123131900));
                        }
                        else if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 || displayData.FactorUnit == 2 && displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]) || displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            // Example: mode 6 with FactorUnit 2, FactorAmountFi 0, DiscountUnit 2
                            // and IsHolidayName false for ItemsList[11]. The first test fails on
                            // FactorAmountFi and this one matches through unit plus discount.
                            stringBuilder.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208859953));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            // When none of the three is shown, no filler is written.
                            stringBuilder.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900873787));
                        }
                    }
                    else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || !A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                    {
                        // Mode 7 repeats the mode-6 filler logic with ShopPrice in place of
                        // DiscountUnit.
                        if (
                            displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 &&
                            displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            stringBuilder.Append(StringTable.StringTable.GetString2(-484252410 ^ -483692748));
                        }
                        else if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 || displayData.FactorUnit == 2 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]) || displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            // This branch matches when exactly two of unit, amount and the mode-7
                            // column are shown. The all-three case is taken by the test above.
                            stringBuilder.Append(StringTable.StringTable.GetString2(-426321768 ^ -425766566));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                        {
                            // This branch matches when only one of the three is shown.
                            stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838250722));
                        }
                    }
                }
                // ItemsList[10] is printed under the same condition that emits the start-time
                // column.
                if (displayData.FactorStartTime == 2)
                {
                    // The inner test is the same complement used by the start-time header and row
                    // cells, so the value sits under its column.
                    if (!PersianDateHelper.IsHolidayName(ItemsList[11]) || !PersianDateHelper.IsHolidayName(ItemsList[14]))
                    {
                        // ItemsList[10] is read only here, so its content matters only when this
                        // cell is written.
                        stringBuilder.Append(StringTable.StringTable.GetString2(-58935414 ^ -59093190) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[10])) + StringTable.StringTable.GetString2(1485183426 ^ 1485218886));
                    }
                }
                // In mode 5 two values are written, ItemsList[11] and ItemsList[13], one for each
                // column of the pair. Modes 6 and 7 write only ItemsList[13].
                if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                {
                    if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        // In mode 5 the pair cells are written together under one condition,
                        // ItemsList[11] first and then ItemsList[13].
                        stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684850262) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[11])) + StringTable.StringTable.GetString2(-1105059125 ^ -1105027249));
                        // ItemsList[13] is written by exactly one of the three mode branches.
                        stringBuilder.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222526591) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[13])) + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493696883));
                    }
                }
                else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                {
                    if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        // In mode 6, ItemsList[11] only gates the cell and is never printed.
                        stringBuilder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61608991) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[13])) + StringTable.StringTable.GetString2(844479089 ^ 844433397));
                    }
                }
                else if ((A4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) || (!A4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                {
                    if (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(ItemsList[11]))
                    {
                        // Mode 7 follows the mode-6 pattern, gated by ShopPrice.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613662704) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[13])) + StringTable.StringTable.GetString2(-1283141262 ^ -1283166986));
                    }
                }
                if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(ItemsList[14]))
                {
                    // The tax value uses the same condition as the tax column, so it sits under
                    // the TaxText header.
                    stringBuilder.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663999850) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[14])) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                }
                // ItemsList[3] is always printed when the summary block is shown.
                stringBuilder.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900182157) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[3])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                // This fixed fragment closes the summary row opened above.
                stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577104915));
            }
            // ItemsList[4] and [5] each get their own line outside the summary block, under the
            // same IsHolidayName tests that set boolShow. The label for ItemsList[5] comes from
            // CompanyDataList[5].
            if (!PersianDateHelper.IsHolidayName(ItemsList[4]))
            {
                // The label is built from two string-table parts around CurrencyLabel.Currency and
                // passed through LocalizeNumberWithSeparator, like the value.
                stringBuilder.Append(string.Concat(new string[]
                {
                    StringTable.StringTable.GetString2(-1749757769 ^ -1749203155),
                    PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(StringTable.StringTable.GetString2(867080685 ^ 866582951) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684670786))),
                    StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846018199),
                    PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[4]),
                    StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635741947)
                }));
            }
            if (!PersianDateHelper.IsHolidayName(ItemsList[5]))
            {
                // The label comes from CompanyDataList[5], so CompanyDataList must hold index 5
                // whenever ItemsList[5] passes this test.
                stringBuilder.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580163413) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(CompanyDataList[5])) + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493093367) + PersianDateHelper.LocalizeNumberWithSeparator(ItemsList[5]) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276220));
            }
            // ItemsList[6] is printed unconditionally, labelled with the currency.
            stringBuilder.Append(StringTable.StringTable.GetString2(~830851839 ^ -831275406) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(~797863334 ^ -797439429) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1893170179 ^ 1893157799))) + StringTable.StringTable.GetString2(1496851848 ^ 1496428094) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(ItemsList[6])) + StringTable.StringTable.GetString2(523185688 ^ 523210880));
            // ItemsList[12] appears only when ShowYourProfit is 2.
            if (displayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(ItemsList[12]))
            {
                // The label is assembled around CurrencyLabel.Currency, like the ItemsList[4]
                // line. The value uses LocalizeNumber without separators.
                stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572072097) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumberWithSeparator(StringTable.StringTable.GetString2(-295551850 ^ -294935318) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046105124))) + StringTable.StringTable.GetString2(-970542865 ^ -969982993) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(ItemsList[12])) + StringTable.StringTable.GetString2(-426321768 ^ -426351104));
            }
            // QrCode sits after the total lines and before the debtor, description and signature
            // blocks. StringBuilder.Append with a null string appends nothing.
            stringBuilder.Append(QrCode);
            // This line runs only when CompanyDataList has more than 16 entries and FactorDebtor
            // is 2. ItemsList must then hold index 16.
            if (CompanyDataList.Count > 16 && displayData.FactorDebtor == 2)
            {
                // The guard checks CompanyDataList.Count, not ItemsList.Count, so the length of
                // ItemsList is the caller's responsibility.
                stringBuilder.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148238135) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-1843518062 ^ -1843937966))) + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337702482) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(ItemsList[16])) + StringTable.StringTable.GetString2(1297863508 ^ 1297837516));
            }
            // An empty ItemsList[8] skips the line. The text passes through a replacement before
            // it is localized.
            if (displayData.FactorDesc == 2 && ItemsList[8] != "")
            {
                // The test compares only with "", so ItemsList[8] must be non-null whenever
                // FactorDesc is 2, because Replace is called on it.
                stringBuilder.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663172406) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(872718484 ^ 873281808))) + StringTable.StringTable.GetString2(-484252410 ^ -484258460) + PersianDateHelper.LocalizeNumber(ItemsList[8].Replace(StringTable.StringTable.GetString2(7287340 ^ 7293752), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865802))) + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687678));
            }
            // Every signature and description setting is read from SignDescList[1], so that list
            // needs at least two entries.
            if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
            {
                // The description text goes through one Replace and then LocalizeNumber. It is
                // written only when DescEnable is true and Desc is not empty.
                stringBuilder.Append(
                    StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838245896) +
                    PersianDateHelper.LocalizeNumber(displayData.SignDescList[1].Desc.Replace(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838713328), StringTable.StringTable.GetString2(1496851848 ^ 1496881218))) +
                    StringTable.StringTable.GetString2(1145022130 ^ 1144985642));
            }
            // ItemsList[15] is printed beside its caption, CompanyDataList[15], when it is not
            // empty.
            if (displayData.TpUID == 2 && ItemsList[15] != @"")
            {
                // Both the caption from CompanyDataList[15] and the value go through
                // LocalizeNumber. The line needs CompanyDataList to hold index 15.
                stringBuilder.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984216084) + PrintDocumentBuilder.FormatFontLabel(font[3], PersianDateHelper.LocalizeNumber(CompanyDataList[15])) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635771905) + PersianDateHelper.LocalizeNumber(ItemsList[15]) + StringTable.StringTable.GetString2(-566376396 ^ -566397268));
            }
            // SignEnable alone decides whether any signature markup is written. SignCount then
            // selects one of four fixed layouts.
            if (displayData.SignDescList[1].SignEnable)
            {
                // blankSpace fills one signature box. With the digital signature enabled, it is
                // built around Launcher2.SoftwareSetup.AppDirectory instead.
                var blankSpace = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606125678);
                // SignDigitalEnable only changes the content of blankSpace. The box layout below
                // is the same either way.
                if (displayData.SignDescList[1].SignDigitalEnable)
                {
                    // The AppDirectory value is placed between two fixed fragments without any
                    // escaping.
                    blankSpace = StringTable.StringTable.GetString2(1573173967 ^ 1573017721) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438209109);
                }
                // The normalized line type chooses the box layout. When it contains the tested
                // text, blankSpace follows Sign1. Otherwise, for two or more signatures, it
                // follows Sign2. A SignCount outside 1 to 4 writes no boxes.
                if (strLineType.Contains(StringTable.StringTable.GetString2(523185688 ^ 523126098)))
                {
                    // Contains on strings is an ordinal, case-sensitive search, so it depends on
                    // the exact normalized text set at the top of the method.
                    if (displayData.SignDescList[1].SignCount == 1)
                    {
                        // Signature captions are passed to FormatFontLabel without LocalizeNumber,
                        // unlike most labels in this method.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984216380) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845414493) + blankSpace + StringTable.StringTable.GetString2(~-642583602 ^ 642029215));
                    }
                    else if (displayData.SignDescList[1].SignCount == 2)
                    {
                        // In this layout count 2 writes Sign1, then blankSpace, then Sign2, all in
                        // one append.
                        stringBuilder.Append(StringTable.StringTable.GetString2(206248768 ^ 205685380) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(740378338 ^ 740424488) + blankSpace + StringTable.StringTable.GetString2(-1006833710 ^ -1007324204) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818406855));
                    }
                    else if (displayData.SignDescList[1].SignCount == 3)
                    {
                        // Count 3 is split over two appends. Sign1, blankSpace and Sign2 go in the
                        // first.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134358812) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(2104703635 ^ 2104723289) + blankSpace + StringTable.StringTable.GetString2(-1500320458 ^ -1499762384) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123652422));
                        // Sign3 stands alone in the second append, without blankSpace.
                        stringBuilder.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747248694) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(783123034 ^ 782507840));
                    }
                    else if (displayData.SignDescList[1].SignCount == 4)
                    {
                        // Count 4 starts like count 3, with Sign1, blankSpace and Sign2.
                        stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603466514) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865802) + blankSpace + StringTable.StringTable.GetString2(508958356 << 6 ^ -1785972474) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(-1105059125 ^ -1104886767));
                        // Sign3 and Sign4 share the second append, and neither gets blankSpace.
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201209617),
                            PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign3),
                            StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044091243),
                            PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign4),
                            StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811916209)
                        }));
                    }
                }
                else
                {
                    if (displayData.SignDescList[1].SignCount == 1)
                    {
                        // With one signature both layouts put blankSpace right after Sign1.
                        stringBuilder.Append(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818453209) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-625316183 ^ -625290397) + blankSpace + StringTable.StringTable.GetString2(-1617412706 ^ -1617844432));
                    }
                    else if (displayData.SignDescList[1].SignCount == 2)
                    {
                        // In this layout the order is Sign1, Sign2 and then blankSpace.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1243953438 ^ 1244438746) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236554244) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(1133865176 ^ 1133892882) + blankSpace + StringTable.StringTable.GetString2(1916253098 ^ 1916210482));
                    }
                    else if (displayData.SignDescList[1].SignCount == 3)
                    {
                        // Count 3 writes Sign1, Sign2 and blankSpace first.
                        stringBuilder.Append(StringTable.StringTable.GetString2(172830038 ^ 172274834) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175026166) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372264) + blankSpace + StringTable.StringTable.GetString2(-2104748461 ^ -2104710965));
                        // Sign3 follows in its own append, without blankSpace.
                        stringBuilder.Append(StringTable.StringTable.GetString2(1139403553 ^ 1138782949) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635144569));
                    }
                    else if (displayData.SignDescList[1].SignCount == 4)
                    {
                        // Count 4 starts like count 3, with blankSpace after Sign2.
                        stringBuilder.Append(StringTable.StringTable.GetString2(2104703635 ^ 2105189207) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-625316183 ^ -625741813) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(172830038 ^ 172855452) + blankSpace + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641941176));
                        // The second append places Sign3 and Sign4 side by side, reusing the same
                        // opening fragment as the append above.
                        stringBuilder.Append(StringTable.StringTable.GetString2(2104703635 ^ 2105189207) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(-1749757769 ^ -1749201387) + PrintDocumentBuilder.FormatFontLabel(font[3], displayData.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100780677));
                    }
                }
            }
            // This fixed fragment follows the signature block and is written whether or not any
            // signatures were.
            stringBuilder.Append((StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572107102)));
            // Contact lines are written here only when Tel or Address equals 3, not 2 as
            // elsewhere. The phone uses font[1] and the address font[2]. A value other than 3 for
            // both skips the whole block.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                // notes collects the phone and address pieces so they can be wrapped together in
                // one append.
                var notes = "";
                if (displayData.Tel == 3)
                {
                    // The phone text is localized and set in font[1], followed by a fixed
                    // separator fragment.
                    notes += PrintDocumentBuilder.FormatFontLabel(font[1], PersianDateHelper.LocalizeNumber(displayData.TelText)) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298231);
                }

                if (displayData.Address == 3)
                {
                    // The address text goes to FormatFontLabel as it is, without LocalizeNumber,
                    // in font[2].
                    notes += PrintDocumentBuilder.FormatFontLabel(font[2], displayData.AddressText) +
                             StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572106358);
                }
                // These three appends wrap notes between fixed fragments. They run only inside the
                // contact block.
                stringBuilder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1257723025));
                stringBuilder.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314118642) + notes + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
                stringBuilder.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275756433));
            }
            // The footer receives the valueA5 produced by the style builder at the start, so the
            // closing markup matches the opening.
            stringBuilder.Append(PrintDocumentBuilder.BuildFooter(valueA5));
            // The last fixed fragment comes after the footer, so it closes the document string.
            stringBuilder.Append((StringTable.StringTable.GetString2(120645507 >> 3 ^ 15108728)));
            // The whole document is built in one pass with no caching, so each call reads the
            // current settings again.
            return stringBuilder.ToString();
        }
    }
}
