/*
 * Builds the print markup for an invoice-style document in one pass, returning a single string. It
 * appends StringTable fragments and cells rendered by the PrintDocumentBuilder helpers in a fixed
 * order: style and font header, title, number and date cells, a header row, one row per entry of
 * rows, an optional totals row, summary lines from labels and values, the caller's extraRows, then
 * debtor, description, signature and contact blocks, and the footer. Which columns and lines
 * appear is decided by settings on the DisplayData object, several of them combined with
 * IsHolidayName checks on particular values entries. The header loop, the body loop and the totals
 * row repeat the same visibility tests, and the width counters grow for each hidden column, so a
 * change to one test must be mirrored everywhere. BuildPrintStyle has to run first because it
 * fills the fonts and footer used throughout.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Text;


using System.Drawing;

namespace App.Receipts {
    internal partial class ReceiptBuilder: ReportBuilder4.PrintDocumentBuilder {
        /// <summary>
        /// Builds the whole invoice print markup in one pass and returns it as a string. The caller
        /// must supply labels and values with at least 16 entries (indexes 0 to 15 are read
        /// unconditionally); index 16 is read only when labels has more than 16 entries, index 17
        /// only when it has more than 17.
        /// Every row must be at least as long as rows[0], and columnTitles must have at least
        /// rows[0].Length entries.
        /// </summary>
        public static string BuildInvoiceText(string title, List<string> columnTitles, List<string[]> rows, bool isA4, List<string> labels, List<string> values, string extraRows) {
            // Display settings are read once here, but later checks also go through
            // ValdaLor.Code.Utils.DisplayData directly. Both must refer to the same settings
            // object, or the width counts and the emitted cells can disagree.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // BuildPrintStyle fills this through its out parameter, and it is handed unchanged to
            // BuildFooter near the end, so any footer content has to come from BuildPrintStyle.
            string footer = "";
            // After BuildPrintStyle, the array supplies every font used below. Index 4 formats the
            // descriptor fragment and every data-row cell, index 3 every title, label and totals
            // cell, index 1 the telephone text and index 2 the address text.
            Font[] fonts = new Font[5];
            // All output goes through this one builder in strict call order, so moving an Append
            // moves that fragment in the printed document.
            StringBuilder builder = new StringBuilder();
            // Must stay first: it writes the style block for the page size chosen by isA4, and its
            // out parameters set fonts and footer, which every later step depends on.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(isA4, out fonts, out footer));
            // The descriptor of fonts[4], the font later used for every data cell, is emitted
            // between two fixed fragments right after the style block.
            builder.Append(StringTable.StringTable.GetString2(-157420375 ^ -157463889) + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(fonts[4]) + StringTable.StringTable.GetString2(718239629 ^ 718260713));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364560387));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641941152));
            // The title goes through LocalizeNumber before FormatFontLabel. The raw, unlocalized
            // title is used again much later to choose the signature arrangement.
            builder.Append(StringTable.StringTable.GetString2(-702945589 ^ -703566265) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title)) + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
            builder.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236544));
            builder.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236552));
            // numberType and dateType are the numbers written into the number and date cells. With
            // both cells shown they stay 5 and 6; when one is hidden, the other takes 11, the sum
            // of the two. Example: FactorNumber is 2 and FactorDate is 1, so numberType becomes
            // 11, only the number cell is emitted, and it carries 11.
            int numberType = 5;
            int dateType = 6;
            // Each counter is set from the other cell's setting: dateType changes when the number
            // cell will be hidden.
            if(display.FactorNumber != 2) {
                dateType = 11;
            }
            // numberType changes when the date cell will be hidden, the mirror of the previous
            // test.
            if(display.FactorDate != 2) {
                numberType = 11;
            }
            // Number cell: labels[0] is rendered with fonts[3], while values[0] is localized and
            // appended without a font wrapper.
            if(display.FactorNumber == 2) {
                builder.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1074523925) + numberType.ToString() + StringTable.StringTable.GetString2(960977845 ^ 961467219) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[0])) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[0]) + StringTable.StringTable.GetString2(~797863334 ^ -797888547));
            }
            // Date cell, built like the number cell from labels[1] and values[1], with dateType in
            // place of numberType. Both cells use the same fixed fragment right after the counter.
            if(display.FactorDate == 2) {
                builder.Append(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468829097) + dateType.ToString() + StringTable.StringTable.GetString2(960977845 ^ 961467219) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[1])) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[1]) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390688));
            }
            // Fixed fragments close the number and date part and open the next section.
            builder.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320886128));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070113));
            // The labels[2] and values[2] cell is written regardless of any display setting.
            builder.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038467109) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[2])) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(~830851839 ^ -830830460));
            builder.Append(StringTable.StringTable.GetString2(-970542865 ^ -970584537));
            // columnWidth starts at 1 and gains one for each column the header and body loops will
            // leave out, so the number carried by the four wide-title cells rises with every
            // hidden column. Each test below negates the condition the loops use to emit the
            // matching column. Example: FactorRow and FactorUnit are not 2, every other setting is
            // 2, and no tested values entry passes IsHolidayName; columnWidth ends at 3.
            int columnWidth = 1;
            if(display.FactorRow != 2) {
                columnWidth++;
            }
            // A hidden product-code column adds one, matching the header test that emits it only
            // when FactorProductCode is 2.
            if(display.FactorProductCode != 2) {
                columnWidth++;
            }
            // One setting, FactorCount, governs two header titles, but a hidden FactorCount adds
            // only one here.
            if(display.FactorCount != 2) {
                columnWidth++;
            }
            if(display.FactorUnit != 2) {
                columnWidth++;
            }
            if(display.FactorAmountFi != 2) {
                columnWidth++;
            }
            // && binds tighter than ||, so this adds one when FactorStartTime is not 2, or when
            // both values[11] and values[14] pass IsHolidayName. The start-time title is emitted
            // only in the opposite case.
            if(display.FactorStartTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) && PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                columnWidth++;
            }
            // Adds one when the column matched against TaxText is hidden, that is, when
            // FactorServiceFi is not 2 or values[14] passes IsHolidayName.
            if(display.FactorServiceFi != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                columnWidth++;
            }
            // isA4 picks FactorA4, otherwise FactorA5. Its value (2, 3 or 4) picks which toggle
            // governs the selector-dependent columns: FactorEndTime, DiscountUnit or ShopPrice,
            // each also hidden when values[11] passes IsHolidayName. A hidden column here adds 2
            // rather than 1, and any other selector value adds nothing. The same three-way choice
            // recurs in both loops, the hasTotals test and the totals row, and all of these must
            // agree.
            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                if(display.FactorEndTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    columnWidth+=2;
                }
            } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                // Selector 3: DiscountUnit together with values[11] decides whether 2 is added.
                if(display.DiscountUnit != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    columnWidth+=2;
                }
            } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                // Selector 4: ShopPrice together with values[11] decides whether 2 is added.
                if(display.ShopPrice != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    columnWidth+=2;
                }
            }
            // Fixed fragment opening the header row.
            builder.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179514705));
            // Declared here, but only assigned after all data rows are written.
            bool hasTotals;
            // Header cells follow the order of columnTitles. Each title is compared with fixed
            // StringTable strings, with TaxText, or with a currency-based string. A title that
            // matches none of them produces no cell. The body loop applies the same display
            // conditions column by column.
            foreach(string columnTitle in columnTitles) {
                // Written only when FactorRow is 2; when it is not, columnWidth already counted
                // this column.
                if(columnTitle == StringTable.StringTable.GetString2(-1749757769 ^ -1749751573)) {
                    if(display.FactorRow == 2) {
                        builder.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437611214) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(1065793432 ^ 1065749020));
                    }
                } else if(columnTitle == StringTable.StringTable.GetString2(973781915 ^ 973767667)) {
                    // Written only when FactorProductCode is 2.
                    if(display.FactorProductCode == 2) {
                        builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209323858) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(-1747812338 ^ -1747829366));
                    }
                } else if(columnTitle == StringTable.StringTable.GetString2(1573173967 ^ 1573159667) || columnTitle == StringTable.StringTable.GetString2(7287340 ^ 6732684) || columnTitle == StringTable.StringTable.GetString2(844479089 ^ 844538937) || columnTitle == StringTable.StringTable.GetString2(~-642583602 ^ 642594625)) {
                    // Four titles are written regardless of settings. They are the only header
                    // cells whose fragment carries columnWidth, so they absorb the count of hidden
                    // columns.
                    builder.Append(StringTable.StringTable.GetString2(844479089 ^ 844903097) + columnWidth.ToString() + StringTable.StringTable.GetString2(1984767224 ^ 1984184530) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(1942778350 ^ 1942801514));
                } else if(columnTitle == StringTable.StringTable.GetString2(~2135269751 ^ -2135267598) || columnTitle == StringTable.StringTable.GetString2(~1745065628 ^ -1745071371)) {
                    // Two different titles share FactorCount, so that one setting shows or hides
                    // both.
                    if(display.FactorCount == 2) {
                        builder.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571960080) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                    }
                } else if(columnTitle == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756930105)) {
                    // Written only when FactorUnit is 2.
                    if(display.FactorUnit == 2) {
                        builder.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123315582) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276968));
                    }
                } else if(columnTitle == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512319)) {
                    // Written only when FactorAmountFi is 2.
                    if(display.FactorAmountFi == 2) {
                        builder.Append(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438207953) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(872718484 ^ 872684816));
                    }
                } else if(columnTitle == StringTable.StringTable.GetString2(-157420375 ^ -157430665)) {
                    // Shown when FactorStartTime is 2, unless both values[11] and values[14] pass
                    // IsHolidayName. The column-width counts use the negation of this same test.
                    if(display.FactorStartTime == 2 && (!PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) || !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14]))) {
                        builder.Append(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811921883) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(1409158987 ^ 1409200847));
                    }
                } else {
                    // Selector-dependent titles. With selector 2, FactorEndTime and values[11]
                    // decide, and continue ends the handling of this title either way. With any
                    // other selector the title falls through to the later checks; if none of them
                    // matches, it is silently left out.
                    if(columnTitle == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239438768) || columnTitle == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044722811)) {
                        if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                            if(display.FactorEndTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                continue;
                            }
                            builder.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239848432) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(-1747812338 ^ -1747829366));
                            continue;
                        }
                    }
                    // Same pattern for selector 3, with DiscountUnit and values[11] deciding; the
                    // title is either written or skipped, and continue moves on.
                    if(columnTitle == StringTable.StringTable.GetString2(~1362406075 ^ -1362399762)) {
                        if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                            if(display.DiscountUnit != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                continue;
                            }
                            builder.Append(StringTable.StringTable.GetString2(523185688 ^ 522835624) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(-832621652 ^ -832598488));
                            continue;
                        }
                    }
                    // Same pattern for selector 4, with ShopPrice and values[11] deciding.
                    if(columnTitle == StringTable.StringTable.GetString2(-58935414 ^ -58945720)) {
                        if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                            if(display.ShopPrice != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                continue;
                            }
                            builder.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1616984786) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                            continue;
                        }
                    }
                    // This title appears under whichever toggle the selector picks, always
                    // together with values[11] failing IsHolidayName. With a selector other than
                    // 2, 3 or 4 it never appears.
                    if(columnTitle == StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355718808)) {
                        if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                            if(display.FactorEndTime == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209772196) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(-2104748461 ^ -2104710185));
                            }
                        } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                            if(display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                builder.Append(StringTable.StringTable.GetString2(-844885141 ^ -844960805) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                            }
                        } else if((isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) && (display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]))) {
                            builder.Append(StringTable.StringTable.GetString2(844479089 ^ 844317377) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(7287340 ^ 7311272));
                        }
                    } else if(columnTitle == ValdaLor.Code.Utils.DisplayData.TaxText) {
                        if(display.FactorServiceFi == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                            builder.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208142915) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337101924));
                        }
                    } else if(columnTitle == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432462205) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1105059125 ^ -1105062545)) {
                        builder.Append(StringTable.StringTable.GetString2(206248768 ^ 206431216) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(columnTitle)) + StringTable.StringTable.GetString2(867080685 ^ 867050601));
                    }
                }
            }
            // Fixed fragments close the header row and open the body.
            builder.Append(StringTable.StringTable.GetString2(1716354657 ^ 1716371625));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355283552));
            // One output row per entry of rows. An empty rows list writes no data rows and never
            // reads rows[0].
            for(int rowIndex = 0; rowIndex < rows.Count; rowIndex++) {
                builder.Append(StringTable.StringTable.GetString2(523185688 ^ 523210920));
                // The column count comes from rows[0], and columnTitles[columnIndex] picks the
                // display test for each cell. A cell at position i in every row is therefore shown
                // or hidden together with title i.
                for(int columnIndex = 0; columnIndex < rows[0].Length; columnIndex++) {
                    if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(-1749757769 ^ -1749751573)) {
                        if(display.FactorRow == 2) {
                            // Data cells use fonts[4] instead of the fonts[3] used by header
                            // cells, and every cell value goes through LocalizeNumber.
                            builder.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800027424) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372198));
                        }
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(1984767224 ^ 1984765072)) {
                        // Product-code cell, gated by FactorProductCode as in the header.
                        if(display.FactorProductCode == 2) {
                            builder.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496402994) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(-357058059 ^ -357104527));
                        }
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438096884) || columnTitles[columnIndex] == StringTable.StringTable.GetString2(121189729 ^ 120634561) || columnTitles[columnIndex] == StringTable.StringTable.GetString2(-970542865 ^ -970608985) || columnTitles[columnIndex] == StringTable.StringTable.GetString2(-702945589 ^ -702947909)) {
                        // As in the header, the four wide titles are written with columnWidth and
                        // no display check.
                        builder.Append(StringTable.StringTable.GetString2(-970542865 ^ -969983961) + columnWidth.ToString() + StringTable.StringTable.GetString2(973781915 ^ 973735429) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(~1745065628 ^ -1745038105));
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(867080685 ^ 867082647) || columnTitles[columnIndex] == StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123530250)) {
                        // Both titles sharing FactorCount are gated together here as well.
                        if(display.FactorCount == 2) {
                            builder.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572120705) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(1757446115 ^ 1757463143));
                        }
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044722497)) {
                        if(display.FactorUnit == 2) {
                            builder.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967244395) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(1751747483 ^ 1751725599));
                        }
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(-625316183 ^ -625322435)) {
                        if(display.FactorAmountFi == 2) {
                            builder.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1477748326) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                        }
                    } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(1314539880 ^ 1314550198)) {
                        // Same start-time test as the header: the cell is hidden when
                        // FactorStartTime is not 2, or when both values[11] and values[14] pass
                        // IsHolidayName.
                        if(display.FactorStartTime == 2 && (!PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) || !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14]))) {
                            builder.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483112191) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928793));
                        }
                    } else {
                        // The selector-dependent checks mirror the header. With the matching
                        // selector the cell is written or skipped, and continue moves on to the
                        // next column; otherwise the title falls through to the following checks.
                        if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(~1478348767 ^ -1478358832) || columnTitles[columnIndex] == StringTable.StringTable.GetString2(1145022130 ^ 1145019648)) {
                            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                                if(display.FactorEndTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                    continue;
                                }
                                builder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61048085) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640459));
                                continue;
                            }
                        }
                        // Selector 3 cell, written only with DiscountUnit 2 and values[11] failing
                        // IsHolidayName.
                        if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(1893170179 ^ 1893156009)) {
                            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                                if(display.DiscountUnit != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                    continue;
                                }
                                builder.Append(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044111987) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                                continue;
                            }
                        }
                        // Selector 4 cell, written only with ShopPrice 2 and values[11] failing
                        // IsHolidayName.
                        if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(523185688 ^ 523179738)) {
                            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                                if(display.ShopPrice != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                    continue;
                                }
                                builder.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262993575) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(341681863 ^ 341646147));
                                continue;
                            }
                        }
                        // Written under the toggle chosen by the selector, with values[11] failing
                        // IsHolidayName. Nothing is written when the selector is not 2, 3 or 4.
                        if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(740378338 ^ 740392476)) {
                            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                                if(display.FactorEndTime == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                    builder.Append(StringTable.StringTable.GetString2(-357058059 ^ -356593585) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(1893170179 ^ 1893187975));
                                }
                            } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                                if(display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                                    builder.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444980048) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476851332));
                                }
                            } else if((isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) && (display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]))) {
                                builder.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747195468) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(7287340 ^ 7311272));
                            }
                        } else if(columnTitles[columnIndex] == ValdaLor.Code.Utils.DisplayData.TaxText) {
                            if(display.FactorServiceFi == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                                builder.Append(StringTable.StringTable.GetString2(-1239388477 ^ -1238825095) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476671));
                            }
                        } else if(columnTitles[columnIndex] == StringTable.StringTable.GetString2(~2135269751 ^ -2135267414) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1263446301 ^ -1263443641)) {
                            builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209285034) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + StringTable.StringTable.GetString2(~797863334 ^ -797888547));
                        }
                    }
                }
                // Fixed fragment closing each data row.
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156179790));
            }
            // hasTotals becomes true when any of these holds: values[4] or values[5] does not pass
            // IsHolidayName, the values[9] cell will show, the values[14] cell will show, or the
            // selector-dependent values[11] cell will show. The start-time cell for values[10]
            // does not set it on its own, so that cell appears only when another condition opened
            // the row.
            hasTotals = false;
            if(!PersianDateUtils.PersianDateHelper.IsHolidayName(values[4])) {
                hasTotals = true;
            }
            if(!PersianDateUtils.PersianDateHelper.IsHolidayName(values[5])) {
                hasTotals = true;
            }
            // Exactly the test that later writes the values[9] cell.
            if(display.FactorCount == 2 && display.FactorDuration == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[9])) {
                hasTotals = true;
            }
            // Exactly the test that later writes the values[14] cell.
            if(display.FactorServiceFi == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                hasTotals = true;
            }
            // Same selector-dependent tests that later write the values[11] and values[13] cells.
            if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                if(display.FactorEndTime == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    hasTotals = true;
                }
            } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                if(display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    hasTotals = true;
                }
            } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                if(display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                    hasTotals = true;
                }
            }
            // The totals row: a label cell carrying totalWidth, then value cells under the
            // conditions that set hasTotals, ending with values[3].
            if(hasTotals) {
                // totalWidth starts at 3. If the values[9] cell is missing, it adds 3 for selector
                // 2 or 4 for selectors 3 and 4; otherwise it adds one per hidden FactorUnit or
                // FactorAmountFi and, for selectors 3 and 4, one for the hidden toggle. Hidden
                // start-time and service cells add one each. The selector toggle then adds 2 for
                // selector 2, or 1 for selectors 3 and 4. Example: selector 2, values[9] cell
                // missing, everything else shown gives 3 + 3 = 6.
                int totalWidth = 3;
                // This is the negation of the test that writes the values[9] cell.
                if(display.FactorCount != 2 || display.FactorDuration != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[9])) {
                    if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                        totalWidth+=3;
                    } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                        totalWidth+=4;
                    } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                        totalWidth+=4;
                    }
                } else {
                    // values[9] will be shown, so each hidden unit or amount column widens the
                    // label cell by one.
                    if(display.FactorUnit != 2) {
                        totalWidth++;
                    }
                    if(display.FactorAmountFi != 2) {
                        totalWidth++;
                    }
                    if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                        // With selector 3 and DiscountUnit hidden, this adds one here and one more
                        // further down, two in total.
                        if(display.DiscountUnit != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            totalWidth++;
                        }
                    } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                        // Same double count for selector 4 when ShopPrice is hidden.
                        if(display.ShopPrice != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            totalWidth++;
                        }
                    }
                }
                // Same negated start-time test used for columnWidth.
                if(display.FactorStartTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) && PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                    totalWidth++;
                }
                // Hidden service cell, the negation of the test that writes values[14].
                if(display.FactorServiceFi != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                    totalWidth++;
                }
                // Unlike columnWidth, which adds 2 for every selector, a hidden toggle here adds 2
                // only for selector 2 and 1 for selectors 3 and 4.
                if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                    if(display.FactorEndTime != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        totalWidth+=2;
                    }
                } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                    if(display.DiscountUnit != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        totalWidth++;
                    }
                } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                    if(display.ShopPrice != 2 || PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        totalWidth++;
                    }
                }
                // Opens the totals row.
                builder.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297837540));
                // The label cell carries totalWidth. labels[3] is passed to FormatFontLabel
                // without LocalizeNumber, unlike the other labels.
                builder.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1104434685) + totalWidth.ToString() + StringTable.StringTable.GetString2(1757446115 ^ 1758010313) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], labels[3]) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                // values[9] is formatted with LocalizeNumberWithSeparator, the variant used for
                // every value in this row. The fixed fragment after it depends on how many
                // neighbouring columns are shown: FactorUnit, FactorAmountFi and, for selectors 3
                // and 4, the selector toggle with values[11] failing IsHolidayName. Each count
                // from all of them down to one has its own fragment, and none is added when
                // nothing is shown.
                if(display.FactorCount == 2 && display.FactorDuration == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[9])) {
                    builder.Append(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601333751) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[9])) + StringTable.StringTable.GetString2(1614549262 ^ 1614589066));
                    // Selector 2 weighs only FactorUnit and FactorAmountFi: both shown picks one
                    // fragment, either one picks another.
                    if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                        if(display.FactorUnit == 2 && display.FactorAmountFi == 2) {
                            builder.Append(StringTable.StringTable.GetString2(-699391404 ^ -698766442));
                        } else if(display.FactorUnit == 2 || display.FactorAmountFi == 2) {
                            builder.Append(StringTable.StringTable.GetString2(-357058059 ^ -356633613));
                        }
                    } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                        // Selector 3: all three shown, any two shown, or any one shown each pick a
                        // different fragment.
                        if(display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            builder.Append(StringTable.StringTable.GetString2(-702945589 ^ -703566599));
                        } else if(display.FactorUnit == 2 && display.FactorAmountFi == 2 || (display.FactorUnit == 2 && display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) || display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]))) {
                            builder.Append(StringTable.StringTable.GetString2(1485183426 ^ 1485803520));
                        } else if(display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            builder.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038466839));
                        }
                    } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                        // Selector 4 repeats the selector 3 pattern with ShopPrice in place of
                        // DiscountUnit.
                        if(display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            builder.Append(StringTable.StringTable.GetString2(-970542865 ^ -969983267));
                        } else if(display.FactorUnit == 2 && display.FactorAmountFi == 2 || (display.FactorUnit == 2 && display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) || display.FactorAmountFi == 2 && display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]))) {
                            builder.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483120263));
                        } else if(display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                            builder.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275283583));
                        }
                    }
                }
                // values[10] appears under the same start-time test as the header column.
                if(display.FactorStartTime == 2) {
                    if(!PersianDateUtils.PersianDateHelper.IsHolidayName(values[11]) || !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                        builder.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845301031) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[10])) + StringTable.StringTable.GetString2(-357058059 ^ -357104527));
                    }
                }
                // Selector 2 writes two cells, values[11] and values[13]; selectors 3 and 4 write
                // only values[13]. Each is gated by the toggle the selector picks and by
                // values[11] failing IsHolidayName.
                if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 2) {
                    if(display.FactorEndTime == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        builder.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1007020190) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[11])) + StringTable.StringTable.GetString2(1844724841 ^ 1844771309));
                        builder.Append(StringTable.StringTable.GetString2(-500968699 ^ -500880459) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                    }
                } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 3) {
                    if(display.DiscountUnit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        builder.Append(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485536135) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635742695));
                    }
                } else if(isA4 && ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || !isA4 && ValdaLor.Code.Utils.DisplayData.FactorA5 == 4) {
                    if(display.ShopPrice == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[11])) {
                        builder.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14738496) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[13])) + StringTable.StringTable.GetString2(1243953438 ^ 1243972762));
                    }
                }
                // values[14] cell, under the same test as the TaxText column.
                if(display.FactorServiceFi == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[14])) {
                    builder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61608991) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[14])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                }
                // The values[3] cell ends every totals row. The row then closes with the same
                // fragment used after the number and date cells.
                builder.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222526591) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[3])) + StringTable.StringTable.GetString2(-970542865 ^ -970584725));
                builder.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320886128));
            }
            // The values[4] and values[5] lines are checked separately from hasTotals. Since
            // either one being shown already set hasTotals, they never appear without the totals
            // row.
            if(!PersianDateUtils.PersianDateHelper.IsHolidayName(values[4])) {
                builder.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123131832) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(labels[4])) + StringTable.StringTable.GetString2(1243953438 ^ 1244443166) + PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[4]) + StringTable.StringTable.GetString2(1483675461 ^ 1483712989));
            }
            // Built like the values[4] line, and both the label and the value use the separator
            // formatting.
            if(!PersianDateUtils.PersianDateHelper.IsHolidayName(values[5])) {
                builder.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476388214) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(labels[5])) + StringTable.StringTable.GetString2(1716354657 ^ 1715795297) + PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(values[5]) + StringTable.StringTable.GetString2(1243953438 ^ 1243973510));
            }
            // labels[6] and values[6] are written for every document, both wrapped with fonts[3].
            builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209326434) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[6])) + StringTable.StringTable.GetString2(~797863334 ^ -797435409) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(values[6])) + StringTable.StringTable.GetString2(-715086434 ^ -715121914));
            // Gated only by FactorAmountLetter; values[7] is appended localized but without a font
            // wrapper.
            if(display.FactorAmountLetter == 2) {
                builder.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751122041) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[7])) + StringTable.StringTable.GetString2(844479089 ^ 844468755) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[7]) + StringTable.StringTable.GetString2(-484252410 ^ -484287586));
            }
            // Shown when ShowYourProfit is 2 and values[12] does not pass IsHolidayName.
            if(display.ShowYourProfit == 2 && !PersianDateUtils.PersianDateHelper.IsHolidayName(values[12])) {
                builder.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580160185) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(labels[12])) + StringTable.StringTable.GetString2(1139403553 ^ 1138778145) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(values[12])) + StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438583289));
            }
            // extraRows is inserted verbatim, with no localization or font formatting, so the
            // caller must pass markup already in the document's format. A null string adds
            // nothing, because StringBuilder.Append ignores null strings.
            builder.Append(extraRows);
            // Debtor entries 16 and 17 exist only in longer label lists; these checks avoid reading
            // past the end.
            if(labels.Count > 16) {
                // The line for entry 16 depends only on FactorDebtor.
                if(display.FactorDebtor == 2) {
                    builder.Append(StringTable.StringTable.GetString2(341681863 ^ 341061045) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[16])) + StringTable.StringTable.GetString2(~830851839 ^ -831275338) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(values[16])) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580763223));
                }
                // With both debtor toggles on, entry 17 follows as a wrapped label with a raw
                // localized value. With only FactorDebtorLetter on, entry 16 is written in that
                // label-plus-raw-value form instead. With both toggles on but exactly 17 labels,
                // neither branch adds a line. values must hold as many entries as labels, because
                // values[16] and values[17] are read on the labels count alone.
                if(display.FactorDebtor == 2 && display.FactorDebtorLetter == 2 && labels.Count > 17) {
                    builder.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350294974) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[17])) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756934355) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[17]) + StringTable.StringTable.GetString2(1751747483 ^ 1751725315));
                } else if(display.FactorDebtorLetter == 2 && display.FactorDebtor != 2) {
                    builder.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437608490) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[16])) + StringTable.StringTable.GetString2(1496851848 ^ 1496845802) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[16]) + StringTable.StringTable.GetString2(-295551850 ^ -295534066));
                }
            }
            // Skipped for an empty description. Before localization, every occurrence of one fixed
            // fragment is replaced with another. values[8] must not be null when FactorDesc is 2,
            // since Replace is called on it.
            if(display.FactorDesc == 2 && values[8] != "") {
                builder.Append(StringTable.StringTable.GetString2(1757446115 ^ 1758065605) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[8])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209890930) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[8].Replace(StringTable.StringTable.GetString2(-484252410 ^ -484271086), StringTable.StringTable.GetString2(1573173967 ^ 1573127941))) + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300729));
            }
            // Reads entry 1 of SignDescList, so that list needs at least two entries. Its Desc
            // gets a similar fragment replacement, but is appended with no label or font wrapper.
            if(display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "") {
                builder.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573730025) + PersianDateUtils.PersianDateHelper.LocalizeNumber(display.SignDescList[1].Desc.Replace(StringTable.StringTable.GetString2(1893170179 ^ 1893139735), StringTable.StringTable.GetString2(-566376396 ^ -566397442))) + StringTable.StringTable.GetString2(1751747483 ^ 1751725315));
            }
            // values[15] with labels[15], gated by TpUID being 2 and a non-empty value.
            if(display.TpUID == 2 && values[15] != "") {
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684255424) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(labels[15])) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635771905) + PersianDateUtils.PersianDateHelper.LocalizeNumber(values[15]) + StringTable.StringTable.GetString2(1716354657 ^ 1716371705));
            }
            // Signature block, again taken from SignDescList[1]. signText starts as a fixed
            // fragment and, with SignDigitalEnable, becomes a fragment built around
            // SoftwareSetup.AppDirectory, so the emitted markup depends on that directory at run
            // time.
            if(display.SignDescList[1].SignEnable) {
                string signText = StringTable.StringTable.GetString2(960977845 ^ 960608571);
                if(display.SignDescList[1].SignDigitalEnable) {
                    signText = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179364183) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601335923);
                }
                // A fixed fragment in the raw title picks the arrangement. When present, signText
                // follows the Sign1 cell; otherwise it follows the last name on the first line,
                // which is Sign1 for one signature and Sign2 for two to four. Three or four
                // signatures continue in a second append with Sign3 and Sign4. A SignCount outside
                // 1 to 4 writes no signature cells, and signature names skip LocalizeNumber.
                if(title.Contains(StringTable.StringTable.GetString2(1065793432 ^ 1066351362))) {
                    if(display.SignDescList[1].SignCount == 1) {
                        builder.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111136230) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044688387) + signText + StringTable.StringTable.GetString2(-1239388477 ^ -1238768727));
                    } else if(display.SignDescList[1].SignCount == 2) {
                        builder.Append(StringTable.StringTable.GetString2(443561907 ^ 444185365) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(718239629 ^ 718260807) + signText + StringTable.StringTable.GetString2(2104703635 ^ 2105193555) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201045007));
                    } else if(display.SignDescList[1].SignCount == 3) {
                        builder.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124101434) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(~1362406075 ^ -1362368370) + signText + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572684672) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(-1006833710 ^ -1007023864));
                        builder.Append(StringTable.StringTable.GetString2(53269270 ^ 52780976) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337703478));
                    } else if(display.SignDescList[1].SignCount == 4) {
                        builder.Append(string.Concat(new string[]{StringTable.StringTable.GetString2(872718484 ^ 873278514), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070427), signText, StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236558434), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2), StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515288710)}));
                        builder.Append(StringTable.StringTable.GetString2(-484252410 ^ -483694176) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612832776) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(1257761383 ^ 1257311421));
                    }
                } else if(display.SignDescList[1].SignCount == 1) {
                    builder.Append(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438006215) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758294) + signText + StringTable.StringTable.GetString2(718239629 ^ 717683431));
                } else if(display.SignDescList[1].SignCount == 2) {
                    builder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61038601) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201211789) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064642) + signText + StringTable.StringTable.GetString2(-1707147642 ^ -1707196386));
                } else if(display.SignDescList[1].SignCount == 3) {
                    builder.Append(string.Concat(new string[]{StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444954188), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1), StringTable.StringTable.GetString2(-1617412706 ^ -1617843002), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2), StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235206312), signText, StringTable.StringTable.GetString2(1080837847 ^ 1080883279)}));
                    builder.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148236515) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038467779));
                } else if(display.SignDescList[1].SignCount == 4) {
                    builder.Append(string.Concat(new string[]{StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493094481), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign1), StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468834873), ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign2), StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003671), signText, StringTable.StringTable.GetString2(1716354657 ^ 1716371705)}));
                    builder.Append(StringTable.StringTable.GetString2(206248768 ^ 205690854) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(594645269 >> 2 ^ 148239645) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[3], display.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580642325));
                }
            }
            // Fixed fragment written for every document, before the optional contact block.
            builder.Append(StringTable.StringTable.GetString2(960977845 ^ 961013079));
            // Gated on Tel or Address equal to 3, unlike the 2 tested elsewhere. The telephone
            // text is localized and set in fonts[1]; the address text is set in fonts[2] without
            // localization. Each is followed by its own fixed fragment, and the collected text is
            // wrapped by three fixed appends.
            if(display.Tel == 3 || display.Address == 3) {
                string contactText = "";
                if(display.Tel == 3) {
                    contactText+=ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(display.TelText)) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15114554);
                }
                if(display.Address == 3) {
                    contactText+=ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898683);
                }
                builder.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1006874332));
                builder.Append(StringTable.StringTable.GetString2(-625316183 ^ -625738701) + contactText + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681284));
                builder.Append(StringTable.StringTable.GetString2(867080685 ^ 867050501));
            }
            // The footer text from BuildPrintStyle is rendered by BuildFooter, then a closing
            // fragment is appended and the whole markup is returned as one string.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(footer));
            builder.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893198475));
            return  builder.ToString();
        }
    }
}
