/*
 * Builds one HTML string for a printable invoice by appending fragments from the string table in a
 * fixed order. The order is page start, a seller block, a buyer block, an item table, optional
 * total and note rows, signatures, a contact and print-date block, and the page footer. The fonts
 * and the date string come back from BuildPrintPage and are reused by the later sections. The
 * display flags are all read from one Utils.DisplayData instance. labels and values are read by
 * position, and each label at an index pairs with the value at that index. The header row and the
 * data rows filter columns by the same flag tests, so their cells stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using App.Printing;
using ValdaLor.Code;
using ValdaLor.Controls;
using HtmlEncoder = Helpers.HtmlEncoder;
using SignatureAssets = PrintConfig.SignatureAssets;
using Strings = StringTable.StringTable;

namespace InvoicePrinting
{
    /// <summary>
    /// Adds the static invoice builder to ReceiptBuilder, from which it calls BuildPrintPage,
    /// FormatFontTag, DescribeFont and BuildFooterHtml without qualification.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Returns the whole invoice page as one string. Every call reads labels and values at
        /// least through index 12. values[17] is read whenever the discount or start-time flags
        /// equal 2. headTypes must be at least as long as the first row of tableData, and every row
        /// must be at least that long too. The html argument is printed as the title row and is
        /// also searched later to choose the signature layout.
        /// </summary>
        public static string BuildInvoiceHtml(string html, List<string> headTypes, List<string[]> tableData, bool onlyList, List<string> labels, List<string> values, string logoDiv)
        {
            // Taken once, so every flag test in this method reads the same snapshot of display
            // settings.
            DisplayInfo displayInfo = Utils.DisplayData;
            string dateString = "";
            Font[] cFont = new Font[5];
            StringBuilder strHtml = new StringBuilder();
            string rowStart = Strings.Get(27294);
            string rowEnd = Strings.Get(27318);
            string cellEnd = Strings.Get(26994);
            string headCell = Strings.Get(75144);
            string dataCell = Strings.Get(183504);
            string lineBreak = Strings.Get(27064);
            string tableEnd = Strings.Get(27270);
            // BuildPrintPage fills cFont and dateString through out parameters, which replaces the
            // array allocated above. Later cells use index 3 for labels and headers, index 4 for
            // item data, and indexes 1 and 2 for the contact block.
            strHtml.Append(BuildPrintPage(onlyList, out cFont, out dateString, labels[0], values[0], labels[1], values[1]));
            strHtml.Append(Strings.Get(27124) + DescribeFont(cFont[4]) + Strings.Get(27218));
            strHtml.Append(Strings.Get(181160));
            strHtml.Append(rowStart);
            // The caller's html text is encoded and printed in a font tag as the first row.
            strHtml.Append(Strings.Get(188960) + FormatFontTag(cFont[3], HtmlEncoder.Encode(html)) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(191690) + FormatFontTag(cFont[3], HtmlEncoder.Encode(Strings.Get(191748))) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[2])) + cellEnd);
            // The seller rows take their values from displayInfo, while the buyer rows further
            // down reuse labels 2 to 8 with values 2 to 8. Both blocks therefore share the same
            // captions.
            strHtml.Append(Strings.Get(191780) + HtmlEncoder.Encode(displayInfo.SellerText) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[3])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(displayInfo.EconomicalCodeText) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[4])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(displayInfo.NationalCodeText) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[5])) + cellEnd);
            strHtml.Append(Strings.Get(191780) + HtmlEncoder.Encode(displayInfo.ShShText) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[6])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(displayInfo.PostalCodeText) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[7])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(displayInfo.TelText) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[8])) + cellEnd);
            // The address uses a different opening cell fragment from the other value cells, and
            // it stands alone in its row.
            strHtml.Append(Strings.Get(191968) + HtmlEncoder.Encode(displayInfo.AddressText) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(191690) + FormatFontTag(cFont[3], HtmlEncoder.Encode(Strings.Get(192074))) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[2])) + cellEnd);
            strHtml.Append(Strings.Get(191780) + HtmlEncoder.Encode(values[2]) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[3])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(values[3]) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[4])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(values[4]) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[5])) + cellEnd);
            strHtml.Append(Strings.Get(191780) + HtmlEncoder.Encode(values[5]) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[6])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(values[6]) + cellEnd);
            strHtml.Append(Strings.Get(191886) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[7])) + cellEnd);
            strHtml.Append(Strings.Get(191886) + HtmlEncoder.Encode(values[7]) + cellEnd);
            strHtml.Append(rowEnd);
            strHtml.Append(rowStart);
            strHtml.Append(Strings.Get(183068) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[8])) + cellEnd);
            strHtml.Append(Strings.Get(191968) + HtmlEncoder.Encode(values[8]) + cellEnd);
            strHtml.Append(rowEnd);
            // Starts at 1 and adds one for each optional column the table will drop. The discount
            // and start-time tests are the exact negation of the conditions that print those
            // columns. For example, if only FactorRow and FactorUnit differ from 2 and values[17]
            // is non-empty, cellCount ends at 3.
            int cellCount = 1;
            if (displayInfo.FactorRow != 2)
                cellCount++;
            if (displayInfo.FactorProductCode != 2)
                cellCount++;
            if (displayInfo.FactorUnit != 2)
                cellCount++;
            if (displayInfo.FactorCount != 2)
                cellCount++;
            if (displayInfo.FactorAmountFi != 2)
                cellCount++;
            if (displayInfo.DiscountUnit != 2 || HtmlEncoder.IsEmpty(values[17]))
                cellCount++;
            if (displayInfo.FactorStartTime != 2 || HtmlEncoder.IsEmpty(values[17]))
                cellCount++;
            strHtml.Append(rowStart);
            // Headers are emitted in headTypes order. A type that matches none of the branches
            // produces no cell at all.
            foreach (string headType in headTypes)
            {
                if (headType == Strings.Get(7358))
                {
                    if (displayInfo.FactorRow == 2)
                        strHtml.Append(Strings.Get(185426) + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7370))
                {
                    if (displayInfo.FactorProductCode == 2)
                        strHtml.Append(Strings.Get(185486) + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7326) || headType == Strings.Get(189232) || headType == Strings.Get(189266))
                {
                    // The three interchangeable header types are always printed, and cellCount is
                    // written into this cell's markup between the two fragments.
                    strHtml.Append(Strings.Get(189018) + cellCount.ToString() + Strings.Get(74110) + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7388))
                {
                    if (displayInfo.FactorUnit == 2)
                        strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7400))
                {
                    if (displayInfo.FactorCount == 2)
                        strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7414))
                {
                    if (displayInfo.FactorAmountFi == 2)
                        strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7436))
                {
                    if (displayInfo.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(values[17]))
                        strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7488))
                {
                    if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[17]))
                        strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
                else if (headType == Strings.Get(7522) + CurrencyLabel.Currency + Strings.Get(7174))
                {
                    strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.Encode(headType)) + cellEnd);
                }
            }
            strHtml.Append(rowEnd);
            strHtml.Append(Strings.Get(181178));
            // An empty tableData adds no item rows. The column count comes from the first row for
            // every row, so a shorter later row would throw.
            for (int i = 0; i < tableData.Count; i++)
            {
                strHtml.Append(rowStart);
                for (int j = 0; j < tableData[0].Length; j++)
                {
                    // Each data cell passes the same test as its header, so the cells stay under
                    // their own column headers.
                    if (headTypes[j] == Strings.Get(7358))
                    {
                        if (displayInfo.FactorRow == 2)
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7370))
                    {
                        if (displayInfo.FactorProductCode == 2)
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7326) || headTypes[j] == Strings.Get(189232) || headTypes[j] == Strings.Get(189266))
                    {
                        // Uses the same cellCount as the header but a different closing fragment
                        // after the number.
                        strHtml.Append(Strings.Get(189018) + cellCount.ToString() + Strings.Get(27020) + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7388))
                    {
                        if (displayInfo.FactorUnit == 2)
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7400))
                    {
                        if (displayInfo.FactorCount == 2)
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7414))
                    {
                        if (displayInfo.FactorAmountFi == 2)
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7436))
                    {
                        if (displayInfo.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(values[17]))
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7488))
                    {
                        if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[17]))
                            strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                    else if (headTypes[j] == Strings.Get(7522) + CurrencyLabel.Currency + Strings.Get(7174))
                    {
                        strHtml.Append(dataCell + FormatFontTag(cFont[4], HtmlEncoder.Encode(tableData[i][j])) + cellEnd);
                    }
                }
                strHtml.Append(rowEnd);
            }
            // The totals row is added when values[10] or values[11] is non-empty, when the count,
            // duration and values[15] conditions all hold, or when values[17] is non-empty.
            if (!HtmlEncoder.IsEmpty(values[10]) || !HtmlEncoder.IsEmpty(values[11]) || ((displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !HtmlEncoder.IsEmpty(values[15])) || !HtmlEncoder.IsEmpty(values[17])))
            {
                string footerRowText = labels[9];
                strHtml.Append(rowStart);
                // Starts again from 8 and removes one for each extra total cell appended after the
                // caption. For example, if the duration block holds with FactorAmountFi,
                // DiscountUnit and FactorStartTime all equal to 2 and values[17] non-empty, the
                // result is 8-1-1-1-1 = 4.
                cellCount = 8;
                if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !HtmlEncoder.IsEmpty(values[15]))
                {
                    cellCount--;
                    // Inside this block the caption's start-time header text is swapped for
                    // another table string.
                    footerRowText = footerRowText.Replace(Strings.Get(7488), Strings.Get(189288));
                    if (displayInfo.FactorAmountFi == 2)
                        cellCount--;
                    if (displayInfo.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(values[17]))
                        cellCount--;
                }
                if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[17]))
                    cellCount--;
                strHtml.Append(Strings.Get(189018) + cellCount.ToString() + Strings.Get(189322) + FormatFontTag(cFont[3], footerRowText) + cellEnd);
                if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !HtmlEncoder.IsEmpty(values[15]))
                {
                    strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(values[15])) + cellEnd);
                    // Pads after the duration total. When both the amount and discount columns
                    // show, one fragment is used; when only one of them shows, a second fragment
                    // is used; when neither shows, nothing is added.
                    if (displayInfo.FactorAmountFi == 2 && displayInfo.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(values[17]))
                    {
                        strHtml.Append(Strings.Get(191622));
                    }
                    else if (displayInfo.FactorAmountFi == 2)
                    {
                        strHtml.Append(Strings.Get(189352));
                    }
                    else if (displayInfo.DiscountUnit == 2 && !HtmlEncoder.IsEmpty(values[17]))
                    {
                        strHtml.Append(Strings.Get(189352));
                    }
                }
                if (displayInfo.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(values[17]))
                    strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(values[16])) + cellEnd);
                // values[9] is always the last cell of the totals row.
                strHtml.Append(headCell + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(values[9])) + cellEnd);
                strHtml.Append(rowEnd);
            }
            if (!HtmlEncoder.IsEmpty(values[10]))
            {
                // values[10] and values[11] each get their own row, and only when non-empty.
                strHtml.Append(Strings.Get(189396) + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(labels[10])) + Strings.Get(189532) + HtmlEncoder.EncodeValue(values[10]) + tableEnd);
            }
            if (!HtmlEncoder.IsEmpty(values[11]))
            {
                strHtml.Append(Strings.Get(189396) + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(labels[11])) + Strings.Get(189532) + HtmlEncoder.EncodeValue(values[11]) + tableEnd);
            }
            // The labels[12] and values[12] row is printed unconditionally.
            strHtml.Append(Strings.Get(189646) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[12])) + Strings.Get(189712) + FormatFontTag(cFont[3], HtmlEncoder.Encode(values[12])) + tableEnd);
            if (displayInfo.FactorAmountLetter == 2)
            {
                strHtml.Append(Strings.Get(189756) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[13])) + Strings.Get(3342) + HtmlEncoder.Encode(values[13]) + tableEnd);
            }
            if (displayInfo.ShowYourProfit == 2 && !HtmlEncoder.IsEmpty(values[18]))
            {
                strHtml.Append(Strings.Get(189396) + FormatFontTag(cFont[3], HtmlEncoder.EncodeValue(labels[18])) + Strings.Get(189532) + FormatFontTag(cFont[3], HtmlEncoder.Encode(values[18])) + tableEnd);
            }
            // logoDiv is appended as given, without encoding.
            strHtml.Append(logoDiv);
            // The debtor rows exist only when the caller supplies more than 19 labels. values must
            // be just as long whenever these flags equal 2.
            if (labels.Count > 19)
            {
                if (displayInfo.FactorDebtor == 2)
                    strHtml.Append(Strings.Get(189646) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[19])) + Strings.Get(189712) + FormatFontTag(cFont[3], HtmlEncoder.Encode(values[19])) + tableEnd);
                // When both debtor flags equal 2, the letter row reads index 20. With only the
                // letter flag set, it reads index 19 instead.
                if (displayInfo.FactorDebtor == 2 && displayInfo.FactorDebtorLetter == 2)
                    strHtml.Append(Strings.Get(189756) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[20])) + Strings.Get(3342) + HtmlEncoder.Encode(values[20]) + tableEnd);
                else if (displayInfo.FactorDebtorLetter == 2)
                    strHtml.Append(Strings.Get(189756) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[19])) + Strings.Get(3342) + HtmlEncoder.Encode(values[19]) + tableEnd);
            }
            // Line breaks in the note are replaced with the lineBreak fragment after encoding.
            if (displayInfo.FactorDesc == 2 && values[14] != "")
            {
                strHtml.Append(Strings.Get(189822) + FormatFontTag(cFont[3], HtmlEncoder.Encode(labels[14])) + Strings.Get(3342) + HtmlEncoder.Encode(values[14]).Replace(Strings.Get(13622), lineBreak) + tableEnd);
            }
            // The fixed description from displayInfo is printed without a caption, and only when
            // it is not an empty string.
            if (displayInfo.FactorConstDesc == 2 && displayInfo.ConstDesc != "")
            {
                strHtml.Append(Strings.Get(189822) + HtmlEncoder.Encode(displayInfo.ConstDesc).Replace(Strings.Get(13622), lineBreak) + tableEnd);
            }
            if (displayInfo.FactorSign == 2)
            {
                // A default fragment is used, unless FactorSignPic equals 2, in which case the
                // path is built around SignatureAssets.SignImageSuffix.
                string signPath = Strings.Get(75384);
                if (displayInfo.FactorSignPic == 2)
                    signPath = Strings.Get(75424) + SignatureAssets.SignImageSuffix + Strings.Get(75550);
                // The title text passed in as html selects between two layouts. In this layout the
                // signature path follows the first signer. In the other layout, for two or more
                // signers, it follows the second.
                if (html.Contains(Strings.Get(189936)))
                {
                    // SignList is read at even indexes 0, 2, 4 and 6, so SignCount n needs at
                    // least 2n-1 entries. A SignCount outside 1 to 4 adds no signature markup.
                    if (displayInfo.SignCount == 1)
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + lineBreak + signPath + Strings.Get(190144));
                    else if (displayInfo.SignCount == 2)
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + lineBreak + signPath + Strings.Get(190486) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + Strings.Get(76944));
                    else if (displayInfo.SignCount == 3)
                    {
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + lineBreak + signPath + Strings.Get(190486) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + Strings.Get(76944));
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[4]) + Strings.Get(190760));
                    }
                    else if (displayInfo.SignCount == 4)
                    {
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + lineBreak + signPath + Strings.Get(190486) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + Strings.Get(76944));
                        strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[4]) + Strings.Get(191150) + FormatFontTag(cFont[3], displayInfo.SignList[6]) + Strings.Get(76944));
                    }
                }
                else
                if (displayInfo.SignCount == 1)
                {
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + lineBreak + signPath + Strings.Get(190144));
                }
                else if (displayInfo.SignCount == 2)
                {
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + Strings.Get(191150) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + lineBreak + signPath + tableEnd);
                }
                else if (displayInfo.SignCount == 3)
                {
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + Strings.Get(191150) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + lineBreak + signPath + tableEnd);
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[4]) + Strings.Get(190760));
                }
                else if (displayInfo.SignCount == 4)
                {
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[0]) + Strings.Get(191150) + FormatFontTag(cFont[3], displayInfo.SignList[2]) + lineBreak + signPath + tableEnd);
                    strHtml.Append(Strings.Get(189948) + FormatFontTag(cFont[3], displayInfo.SignList[4]) + Strings.Get(191150) + FormatFontTag(cFont[3], displayInfo.SignList[6]) + Strings.Get(76944));
                }
            }
            strHtml.Append(Strings.Get(27344));
            // A value of 3 for Tel or Address moves that text into a separate block here. The
            // telephone text is encoded before it is added; the address text goes in as stored.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string address = "";
                if (displayInfo.Tel == 3)
                    address = address + FormatFontTag(cFont[1], HtmlEncoder.Encode(displayInfo.TelText)) + lineBreak;
                if (displayInfo.Address == 3)
                    address = address + FormatFontTag(cFont[2], displayInfo.AddressText) + lineBreak;
                strHtml.Append(Strings.Get(27364));
                strHtml.Append(Strings.Get(191472) + address + cellEnd);
                strHtml.Append(Strings.Get(27094));
            }
            if (displayInfo.PrintDate == 2)
            {
                // The default colour fragment is used unless PrintDateColor equals 1.
                string printDateColor = Strings.Get(26198);
                if (displayInfo.PrintDateColor == 1)
                {
                    printDateColor = Strings.Get(26232);
                }
                strHtml.Append(Strings.Get(192104) + printDateColor + Strings.Get(29408) + dateString + Strings.Get(29436));
                strHtml.Append(Strings.Get(192268));
                // The current time is formatted with a format string from the table, followed by
                // today's date converted through ToShamsiDate.
                strHtml.Append(Strings.Get(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(Strings.Get(27080))) + Strings.Get(29616) + HtmlEncoder.Encode(HtmlEncoder.ToShamsiDate(DateTime.Today)));
                strHtml.Append(Strings.Get(20704));
            }
            // The footer receives the same dateString that BuildPrintPage produced.
            strHtml.Append(BuildFooterHtml(dateString));
            strHtml.Append(Strings.Get(20744));
            return strHtml.ToString();
        }
    }
}
