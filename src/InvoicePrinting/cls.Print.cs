/*
 * Builds an invoice as one HTML string by appending pieces to a single accumulator in a fixed
 * order: the page start from BuildReportPage, the title, an invoice number and date block, a
 * service name and count block, the item table header and body, optional total lines, signature
 * lines, contact details, and then the footer from BuildFooterHtml. Nearly every piece of markup
 * comes from StringTable.StringTable.Get. Each optional part is written only when its flag in the
 * shared DisplayData settings equals 2, or 3 for phone and address. When a cell is turned off, the
 * numbers written into neighbouring cells are raised by the hidden cell's count.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using App.Printing;
using Helpers;

namespace InvoicePrinting
{
    /// <summary>
    /// Calls BuildReportPage, DescribeFont, FormatFontTag and BuildFooterHtml without
    /// qualification, so they must be reachable from this class or from ReceiptBuilder.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        #region Print Entity
        /// <summary>
        /// columnNames gives the item columns in the same order as the cells of each rows entry.
        /// labels and values are read by fixed position: 0 and 1 under FactorNumber and FactorDate,
        /// 2 and 3 under FactorServiceName and FactorServiceCount, 4 under FactorDesc and 5 under
        /// FactorDuration. Each entry is read only when its flag is on, so the lists must be long
        /// enough for every part that is switched on.
        /// </summary>
        public static string BuildInvoiceHtml(string title, List<string> columnNames, List<string[]> rows, bool isPreviewPrinting, List<string> labels, List<string> values)
        {

            // Every flag, the fixed footer text and the sign list below are read from this one
            // settings object, taken once at the start.
            ValdaLor.Code.DisplayInfo display_info = ValdaLor.Code.Utils.DisplayData;
            string print_content;
            Font[] print_fonts;
            String PrintStr = "";

            // This call must stay first, because it fills print_fonts and print_content. Fonts are
            // used at indexes 1 to 4, so the array needs at least five entries. print_content is
            // kept untouched until the footer.
            PrintStr += BuildReportPage(isPreviewPrinting, out print_fonts, out print_content);

            // The column count is written as a number just before the title cell below, whatever
            // flags later hide some of those columns.
            int all_line_count = columnNames.Count;
            PrintStr += StringTable.StringTable.Get(27124) + DescribeFont(print_fonts[4]) + StringTable.StringTable.Get(27218);
            PrintStr += StringTable.StringTable.Get(181160);
            PrintStr += StringTable.StringTable.Get(27294);
            // The title is HTML-encoded and then wrapped in font 3. All header labels use font 3
            // and body cells use font 4.
            PrintStr += StringTable.StringTable.Get(189018) + all_line_count.ToString() + StringTable.StringTable.Get(74080) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(title)) + StringTable.StringTable.Get(26994);
            PrintStr += StringTable.StringTable.Get(27318);

            //Header Table
            int HeaderColumnIndex = 1;
            // All three numbers start at 1 and grow only when a partner cell is hidden. With the
            // number shown and the date hidden, HeaderColumnIndex becomes 3 and the number value
            // takes it. With the number hidden and the date shown, the date label gets 2 and the
            // date value gets 3.
            int HeaderRowIndex = 1;
            int HeaderDateColumnIndex = 1;

            // HeaderRowIndex and HeaderDateColumnIndex both depend on FactorNumber, yet they are
            // only written inside the date branch.
            if (display_info.FactorNumber != 2)
            {
                HeaderRowIndex = 3;
                HeaderDateColumnIndex = 2;
            }
            if (display_info.FactorDate != 2)
            {
                HeaderColumnIndex = 3;
            }

            // The opening and closing strings wrap this block only when at least one of its two
            // parts is shown, so nothing at all is written when both are off.
            if (display_info.FactorNumber == 2 || display_info.FactorDate == 2)
            {
                PrintStr += StringTable.StringTable.Get(27294);
            }

            if (display_info.FactorNumber == 2)
            {
                // The number label is written with its own fixed string and no number. Only the
                // value that follows it carries HeaderColumnIndex.
                PrintStr += StringTable.StringTable.Get(183068) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[0])) + StringTable.StringTable.Get(26994);
                PrintStr += StringTable.StringTable.Get(189018) + HeaderColumnIndex.ToString() + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(values[0]) + StringTable.StringTable.Get(26994);
            }
            if (display_info.FactorDate == 2)
            {
                // The date label takes HeaderDateColumnIndex and its value takes HeaderRowIndex,
                // so each of the two can widen on its own.
                PrintStr += StringTable.StringTable.Get(189018) + HeaderDateColumnIndex.ToString() + StringTable.StringTable.Get(189048) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[1])) + StringTable.StringTable.Get(26994);
                PrintStr += StringTable.StringTable.Get(189018) + HeaderRowIndex.ToString() + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(values[1]) + StringTable.StringTable.Get(26994);
            }
            if (display_info.FactorNumber == 2 || display_info.FactorDate == 2)
            {
                PrintStr += StringTable.StringTable.Get(27318);
            }


            //Service Table
            HeaderColumnIndex = 1;
            HeaderRowIndex = 1;
            HeaderDateColumnIndex = 1;

            if (display_info.FactorServiceName != 2)
            {
                HeaderRowIndex = 3;
                HeaderDateColumnIndex = 2;
            }
            if (display_info.FactorServiceCount != 2)
            {
                HeaderColumnIndex = 3;
            }

            if (display_info.FactorServiceName == 2 || display_info.FactorServiceCount == 2)
            {
                PrintStr += StringTable.StringTable.Get(27294);
            }
            if (display_info.FactorServiceName == 2)
            {
                PrintStr += StringTable.StringTable.Get(183068) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[2])) + StringTable.StringTable.Get(26994);
                PrintStr += StringTable.StringTable.Get(189018) + HeaderColumnIndex.ToString() + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(values[2]) + StringTable.StringTable.Get(26994);
            }
            if (display_info.FactorServiceCount == 2)
            {
                PrintStr += StringTable.StringTable.Get(189018) + HeaderDateColumnIndex.ToString() + StringTable.StringTable.Get(189048) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[3])) + StringTable.StringTable.Get(26994);
                PrintStr += StringTable.StringTable.Get(189018) + HeaderRowIndex.ToString() + StringTable.StringTable.Get(189048) + HtmlEncoder.Encode(values[3]) + StringTable.StringTable.Get(26994);
            }

            if (display_info.FactorServiceName == 2 || display_info.FactorServiceCount == 2)
            {
                PrintStr += StringTable.StringTable.Get(27318);
            }

            // The assignment is crossed: a hidden row column raises HeaderRowIndex, which the
            // product code cells use, and a hidden product code raises HeaderColumnIndex, which
            // the row cells use. Either way the surviving neighbour takes 2. HeaderDateColumnIndex
            // is not reset because nothing reads it after this point.
            HeaderColumnIndex = 1;
            HeaderRowIndex = 1;
            if (display_info.FactorRow != 2)
            {
                HeaderRowIndex = 2;
            }
            if (display_info.FactorProductCode != 2)
            {
                HeaderColumnIndex = 2;
            }

            // The price column absorbs every hidden column around it. It gains 2 only when both
            // the row and product code columns are hidden, since otherwise the surviving neighbour
            // already took the extra share. It then gains 1 each for a hidden unit column and a
            // hidden count flag. For example, with row and code hidden, unit shown and count
            // hidden, the result is 1+2+0+1=4.
            int HeaderServicePriceColumnIndex = 1;
            if (display_info.FactorRow != 2 && display_info.FactorProductCode != 2)
            {
                HeaderServicePriceColumnIndex = HeaderServicePriceColumnIndex + 2;
            }
            if (display_info.FactorUnit != 2)
            {
                HeaderServicePriceColumnIndex = HeaderServicePriceColumnIndex + 1;
            }
            if (display_info.FactorCount != 2)
            {
                HeaderServicePriceColumnIndex = HeaderServicePriceColumnIndex + 1;
            }

            //Services Table
            PrintStr += StringTable.StringTable.Get(27294);
            // Each header name is matched against five fixed table strings, and a name that
            // matches none of them is dropped without output. The price column and the column
            // matched by string 7400 are written whatever their flags say.
            foreach (string item in columnNames)
            {
                if (item == StringTable.StringTable.Get(7358))
                {
                    if (display_info.FactorRow == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(189018) + HeaderColumnIndex.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(item)) + StringTable.StringTable.Get(26994);
                    }
                }
                else if (item == StringTable.StringTable.Get(7370))
                {
                    if (display_info.FactorProductCode == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(189018) + HeaderRowIndex.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(item)) + StringTable.StringTable.Get(26994);
                    }
                }
                else if (item == StringTable.StringTable.Get(7326))
                {
                    PrintStr += StringTable.StringTable.Get(189018) + HeaderServicePriceColumnIndex.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(item)) + StringTable.StringTable.Get(26994);
                }
                else if (item == StringTable.StringTable.Get(7388))
                {
                    if (display_info.FactorUnit == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(75144) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(item)) + StringTable.StringTable.Get(26994);
                    }
                }
                else if (item == StringTable.StringTable.Get(7400))
                {
                    PrintStr += StringTable.StringTable.Get(75144) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(item)) + StringTable.StringTable.Get(26994);
                }
            }
            PrintStr += StringTable.StringTable.Get(27318);
            PrintStr += StringTable.StringTable.Get(181160);
            // The body repeats the header's matching per cell so each cell lines up with its
            // header. Every row is walked by the length of the first row, and cells are matched to
            // columnNames by position. So every row needs at least that many cells, and
            // columnNames needs at least that many entries. With no rows, the loop never runs and
            // rows[0] is never touched.
            for (int index = 0; index < rows.Count; index++)
            {
                PrintStr += StringTable.StringTable.Get(27294);
                for (int cellNumber = 0; cellNumber < rows[0].Length; cellNumber++)
                {
                    if (columnNames[cellNumber] == StringTable.StringTable.Get(7358))
                    {
                        if (display_info.FactorRow == 2)
                        {
                            PrintStr += StringTable.StringTable.Get(189018) + HeaderColumnIndex.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(rows[index][cellNumber])) + StringTable.StringTable.Get(26994);
                        }
                    }
                    else if (columnNames[cellNumber] == StringTable.StringTable.Get(7370))
                    {
                        if (display_info.FactorProductCode == 2)
                        {
                            PrintStr += StringTable.StringTable.Get(189018) + HeaderRowIndex.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(rows[index][cellNumber])) + StringTable.StringTable.Get(26994);
                        }
                    }
                    else if (columnNames[cellNumber] == StringTable.StringTable.Get(7326))
                    {
                        PrintStr += StringTable.StringTable.Get(189018) + HeaderServicePriceColumnIndex.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(rows[index][cellNumber])) + StringTable.StringTable.Get(26994);
                    }
                    else if (columnNames[cellNumber] == StringTable.StringTable.Get(7388))
                    {
                        if (display_info.FactorUnit == 2)
                        {
                            PrintStr += StringTable.StringTable.Get(27332) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(rows[index][cellNumber])) + StringTable.StringTable.Get(26994);
                        }
                    }
                    else if (columnNames[cellNumber] == StringTable.StringTable.Get(7400))
                    {
                        PrintStr += StringTable.StringTable.Get(27332) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(rows[index][cellNumber])) + StringTable.StringTable.Get(26994);
                    }
                }
                PrintStr += StringTable.StringTable.Get(27318);
            }

            //TotalRows

            if (display_info.FactorDuration == 2)
            {
                // A duration value equal to either of the two table strings is treated as nothing
                // to show and writes no line.
                if (values[5] != StringTable.StringTable.Get(2574) && values[5] != StringTable.StringTable.Get(178472))
                {
                    PrintStr += StringTable.StringTable.Get(74466) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[5])) + StringTable.StringTable.Get(196866) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(values[5])) + StringTable.StringTable.Get(27270);
                }
            }

            // An empty description writes nothing even when FactorDesc is on. Label and value are
            // in different fonts, font 3 and font 4.
            if (display_info.FactorDesc == 2 && values[4] != "")
            {
                PrintStr += StringTable.StringTable.Get(197126) + FormatFontTag(print_fonts[3], HtmlEncoder.Encode(labels[4])) + StringTable.StringTable.Get(3342) + FormatFontTag(print_fonts[4], HtmlEncoder.Encode(values[4])) + StringTable.StringTable.Get(27270);
            }

            // The fixed footer text has one table string replaced with another after encoding.
            // Nothing is written when the text is empty.
            if (display_info.FactorConstDesc == 2 && display_info.ConstDesc != "")
            {
                PrintStr += StringTable.StringTable.Get(197126) + HtmlEncoder.Encode(display_info.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270);
            }




            // Signatures are taken from SignList at odd indexes 1, 3, 5 and 7, two to a line. A
            // SignCount of 3 gives one full line and one line with a single signature. Any count
            // other than 1 to 4 writes nothing.
            if (display_info.FactorSign == 2)
            {
                // The two title tests lead to the same output. A title matching either of them
                // uses closing strings that differ from the fallback branch below.
                if (title.Contains(StringTable.StringTable.Get(195050)))
                {
                    if (display_info.SignCount == 1)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(195946);
                    }
                    else if (display_info.SignCount == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                    }
                    else if (display_info.SignCount == 3)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(195946);
                    }
                    else if (display_info.SignCount == 4)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[7]) + StringTable.StringTable.Get(76944);
                    }
                }
                else if (title.Contains(StringTable.StringTable.Get(197240)))
                {
                    if (display_info.SignCount == 1)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(195946);
                    }
                    else if (display_info.SignCount == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                    }
                    else if (display_info.SignCount == 3)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(195946);
                    }
                    else if (display_info.SignCount == 4)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(196360) + FormatFontTag(print_fonts[3], display_info.SignList[7]) + StringTable.StringTable.Get(76944);
                    }
                }
                else
                {
                    // Titles matching neither test use the same layout, but with strings 76530 and
                    // 76184 in place of 195946 and 196360.
                    if (display_info.SignCount == 1)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(76530);
                    }
                    else if (display_info.SignCount == 2)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(76184) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                    }
                    else if (display_info.SignCount == 3)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(76184) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(76530);
                    }
                    else if (display_info.SignCount == 4)
                    {
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[1]) + StringTable.StringTable.Get(76184) + FormatFontTag(print_fonts[3], display_info.SignList[3]) + StringTable.StringTable.Get(76944);
                        PrintStr += StringTable.StringTable.Get(195062) + FormatFontTag(print_fonts[3], display_info.SignList[5]) + StringTable.StringTable.Get(76184) + FormatFontTag(print_fonts[3], display_info.SignList[7]) + StringTable.StringTable.Get(76944);
                    }
                }

            }

            // This string is appended whether or not any totals or signatures were written, so it
            // always separates the body from the contact block.
            PrintStr += StringTable.StringTable.Get(27344);

            // Phone and address are shown only at flag value 3, not the 2 used elsewhere. Each
            // piece is followed by the same break string, and the wrapper is written only if at
            // least one of them is on.
            if (display_info.Tel == 3 || display_info.Address == 3)
            {
                string LeftText = "";
                if (display_info.Tel == 3)
                {
                    // Phone and address use fonts 1 and 2, which are used nowhere else in the
                    // page.
                    LeftText += FormatFontTag(print_fonts[1], HtmlEncoder.Encode(display_info.TelText)) + StringTable.StringTable.Get(27064);
                }
                if (display_info.Address == 3)
                {
                    LeftText += FormatFontTag(print_fonts[2], display_info.AddressText) + StringTable.StringTable.Get(27064);
                }
                PrintStr += StringTable.StringTable.Get(27364);
                PrintStr += StringTable.StringTable.Get(191472) + LeftText + StringTable.StringTable.Get(26994);
                PrintStr += StringTable.StringTable.Get(27094);
            }
            // The footer is built from the content that BuildReportPage returned at the start, and
            // one last closing string ends the page.
            PrintStr += BuildFooterHtml(print_content);
            PrintStr += StringTable.StringTable.Get(20744);

            return PrintStr;
        }
        #endregion
    }
}
