/*
 * Builds a receipt as one string from rows of print items. It starts with the text from
 * BuildDocumentHtml, adds a header part whose form depends on whether the print type is Thermal,
 * appends one row section per item list, and ends with BuildFooterHtml. Fixed fragments come from
 * StringTable by number, and item text passes through HtmlEncoder.Encode. When the display's
 * FactorSign is 2, items of kind قطع or بوكس become a signature block from BuildSignMarkup. The
 * fonts array that BuildDocumentHtml fills is used throughout the build; BuildSignMarkup reads its
 * index 3.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ValdaLor.Code;

namespace App.Printing
{
internal partial class ReceiptBuilder
{
    /// <summary>
    /// Returns the signature block for a قطع or بوكس item: one or two row sections with two cells
    /// each, spanning firstSpan and secondSpan columns. Names come from even positions of
    /// info.SignList (0, 2, 4, 6), so SignCount n needs at least 2n-1 entries. fonts must have at
    /// least four elements.
    /// </summary>
    private static string BuildSignMarkup(DisplayInfo info, System.Drawing.Font[] fonts, int firstSpan, int secondSpan, bool isPieces)
    {
        System.Text.StringBuilder html = new System.Text.StringBuilder();
        // Default signature image fragment; it is replaced only when FactorSignPic is exactly 2.
        string signImage = StringTable.Get(75384);

        if (info.FactorSignPic == 2)
        {
            // Built from two StringTable entries around SignatureAssets.SignImageSuffix, so the
            // image part now includes that suffix.
            signImage = StringTable.Get(75424) + SignatureAssets.SignImageSuffix + StringTable.Get(75550);
        }

        // Both branches place the same names in the same cells. They differ only in which cell
        // carries signImage. With isPieces, counts 2 to 4 put it after SignList[2]; otherwise it
        // follows SignList[0]. Count 1 is the same in both.
        if (isPieces)
        {
            // A SignCount outside 1 to 4 matches no case, so nothing is appended and an empty
            // string is returned.
            switch (info.SignCount)
            {
                case 1:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    // Count 1 leaves the second cell without a name; it is closed with the 187884
                    // fragment instead.
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(187884));
                    html.Append(StringTable.Get(27318));
                    break;
                case 2:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(27318));
                    break;
                case 3:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(27318));
                    // Counts 3 and 4 open a second row section for SignList[4] and, in case 4
                    // only, SignList[6].
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[4]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(187884));
                    html.Append(StringTable.Get(27318));
                    break;
                case 4:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(27318));
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[4]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[6]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(27318));
                    break;
            }
        }
        else
        {
            switch (info.SignCount)
            {
                case 1:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(187884));
                    html.Append(StringTable.Get(27318));
                    break;
                case 2:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(27318));
                    break;
                case 3:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(27318));
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[4]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(187884));
                    html.Append(StringTable.Get(27318));
                    break;
                case 4:
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(26994));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[2]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(27318));
                    html.Append(StringTable.Get(27294));
                    html.Append(StringTable.Get(187670) + firstSpan.ToString() + StringTable.Get(187724) + FormatFontTag(fonts[3], info.SignList[4]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(187670) + secondSpan.ToString() + StringTable.Get(188240) + FormatFontTag(fonts[3], info.SignList[6]) + StringTable.Get(188178));
                    html.Append(StringTable.Get(27318));
                    break;
            }
        }
        return html.ToString();
    }

    /// <summary>
    /// Produces the full receipt for the given rows. Each inner list becomes one row section, and
    /// each PrintItem becomes a cell, a blank filler, or a signature block.
    /// </summary>
    public static string BuildReceipt(List<List<PrintItem>> rows, ValdaLor.Code.PrintTypes printType)
    {
        DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
        // Read() runs before FishWidth, FactorSign and the sign fields are used, so those values
        // are current for this build.
        display.Read();
        System.Drawing.Font[] fonts;
        System.Text.StringBuilder html = new System.Text.StringBuilder();
        // BuildDocumentHtml both starts the output and fills fonts; every later font index depends
        // on the array it returns.
        html.Append(BuildDocumentHtml(printType, out fonts));
        if (printType == ValdaLor.Code.PrintTypes.Thermal)
        {
            // Thermal output inserts FishWidth as text and passes it to DescribeFontNumbered as an
            // int. int.Parse throws if FishWidth is not a plain integer, for example "80mm".
            html.Append(StringTable.Get(29176) + display.FishWidth + StringTable.Get(29208) + DescribeFontNumbered(fonts[4], int.Parse(display.FishWidth)) + StringTable.Get(27218));
        }
        else
        {
            html.Append(StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.Get(27218));
        }
        foreach (List<PrintItem> row in rows)
        {
            html.Append(StringTable.Get(27294));
            foreach (PrintItem item in row)
            {
                // قطع and بوكس items never produce an ordinary cell; they become a signature block
                // or nothing.
                if (item.Kind == ItemKind.Kind.قطع || item.Kind == ItemKind.Kind.بوكس)
                {
                    if (display.FactorSign != 2)
                    {
                        break;
                    }
                    // Splits the item's span between the two signature cells, giving the extra
                    // column to the second. For example, ColumnSpan 5 gives 2 and 3, and
                    // ColumnSpan 1 gives 0 and 1.
                    int firstSpan = item.ColumnSpan / 2;
                    int secondSpan = item.ColumnSpan - firstSpan;
                    html.Append(BuildSignMarkup(display, fonts, firstSpan, secondSpan, (item.Kind == ItemKind.Kind.قطع)));
                }
                else if (item.Text.Trim() == "" && item.ColumnSpan < 2 && item.Kind != ItemKind.Kind.حقيقي && item.Style == "")
                {
                    // A blank filler is used only when all four conditions hold: the text is empty
                    // after Trim, the span is below 2, the kind is not حقيقي, and the style is
                    // empty. Otherwise even whitespace-only text gets a full cell.
                    html.Append(StringTable.Get(188476));
                }
                else
                {
                    html.Append(StringTable.Get(188490));
                    if (item.ColumnSpan > 1)
                    {
                        // The span fragment is written only for spans above 1, so single-column
                        // cells carry no span value.
                        html.Append(StringTable.Get(188500) + item.ColumnSpan.ToString() + StringTable.Get(27262));
                    }
                    if (item.Style != "")
                    {
                        // A non-empty Style is inserted as-is and also wraps the text in
                        // fonts[item.FontIndex]. FontIndex must therefore be a valid index into
                        // the array from BuildDocumentHtml.
                        html.Append(StringTable.Get(3342) + item.Style + StringTable.Get(27218));
                        html.Append(FormatFontTag(fonts[item.FontIndex], HtmlEncoder.Encode(item.Text)));
                    }
                    else
                    {
                        html.Append(StringTable.Get(27218) + HtmlEncoder.Encode(item.Text));
                    }
                    html.Append(StringTable.Get(26994));
                }
            }
            html.Append(StringTable.Get(27318));
        }
        // Closes the row area after all rows, before the footer that BuildFooterHtml builds with
        // the same fonts.
        html.Append(StringTable.Get(27344));
        html.Append(BuildFooterHtml(printType, fonts));
        return html.ToString();
    }
}
}
