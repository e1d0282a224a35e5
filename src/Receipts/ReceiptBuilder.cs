/*
 * Assembles one receipt as a single string by concatenating text fragments from StringTable around
 * font-formatted values. BuildPrintStyle supplies the opening fragment, the fonts and the footer
 * text. The rows come in a fixed order: two localized amounts, a fixed label, the label/value
 * pairs laid out in two columns, and the last pair on a row of its own. An optional contact block
 * and the footer close the string.
 */
namespace Receipts;

using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using PersianDateUtils;
using ReportBuilder4;

internal class ReceiptBuilder : PrintDocumentBuilder {
    /// <summary>
    /// labels must hold at least one entry, because its last entry is read after the loop. values
    /// is indexed at the same positions as labels, so it needs at least as many entries.
    /// </summary>
    public static string BuildReceiptText(string firstAmount,
        string secondAmount,
        List<string> labels,
        List<string> values,
        bool preview)
    {
        DisplayInfo display = Utils.DisplayData;
        string footerText = "";
        Font[] fonts = new Font[5];
        var builder = new StringBuilder();
        // The fonts array and footerText are replaced through the out parameters. footerText is
        // only used again by BuildFooter at the end.
        builder.Append(BuildPrintStyle(preview, out fonts, out footerText));
        int count = labels.Count;
        // half is the offset of the second column, so loop row i pairs entry i with entry i +
        // half.
        int half = count / 2;
        builder.Append(StringTable.StringTable.GetString2(718239629 ^ 718260619) + FormatFontDescriptor(fonts[4]) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865700));
        builder.Append(StringTable.StringTable.GetString2(206248768 ^ 206431084) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(firstAmount)) + StringTable.StringTable.GetString2(-1263446301 ^ -1263409029));
        builder.Append(StringTable.StringTable.GetString2(~797863334 ^ -797480393) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(secondAmount)) + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300965));
        builder.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275869897) + FormatFontLabel(fonts[3], StringTable.StringTable.GetString2(-625316183 ^ -625275147)) + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235207162));
        // The loop runs count / 2 times and the last entry is kept for its own row below; for
        // an even count the final loop row has only its first column. For count 7 that is 3 iterations.
        for (int index = 0; index < count / 2; index++) {
            builder.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641941152));
            builder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1257723057) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index])) + StringTable.StringTable.GetString2(~1478348767 ^ -1478324828));
            builder.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123724568) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(values[index])) + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430555));
            // For count 6, half is 3. The rows pair 0 with 3 and 1 with 4. Row 2 gets no partner
            // because 5 < 5 fails, and entry 5 is written after the loop.
            if (index + half < count - 1) {
            builder.Append(StringTable.StringTable.GetString2(-970542865 ^ -970584519) + FormatFontLabel(fonts[3],
                         PersianDateHelper.LocalizeNumberWithSeparator(labels[index + half])) + StringTable.StringTable.GetString2(~1745065628 ^ -1745038105));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003403) + FormatFontLabel(fonts[4],
                         PersianDateHelper.LocalizeNumberWithSeparator(values[index + half])) + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838697824));
            }
            builder.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275755697));
        }
        builder.Append(StringTable.StringTable.GetString2(unchecked(-1392940562 << 6) ^ 1046136112));
        // The last entry is written only here. Inside the loop, index stays below half and the
        // guard keeps index + half below count - 1, so this entry can never appear twice.
        builder.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707196336) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[count - 1])) + StringTable.StringTable.GetString2(-844885141 ^ -844845329));
        builder.Append(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493579081) + FormatFontLabel(fonts[4],
                     PersianDateHelper.LocalizeNumberWithSeparator(values[count - 1])) + StringTable.StringTable.GetString2(unchecked(-1392940562 << 6) ^ 1046136324));
        builder.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314584480));
        builder.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973628));
        // The contact block is written only when Tel or Address equals 3. The two checks are
        // independent: the telephone comes first in fonts[1] with localized digits, then the
        // address in fonts[2] unchanged.
        if (display.Tel == 3 || display.Address == 3) {
            string contactText = "";
            if (display.Tel == 3) {
                contactText = contactText + FormatFontLabel(fonts[1],
                              PersianDateHelper.LocalizeNumber(display.TelText)) + StringTable.StringTable.GetString2(960977845 ^ 961013375);
            }
            if (display.Address == 3) {
                contactText = contactText + FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringTable.GetString2(unchecked(-1890048978 << 1) ^ 514913686);
            }
            builder.Append(StringTable.StringTable.GetString2(unchecked(-399707475 << 1) ^ -799450196));
            builder.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483713121) + contactText + StringTable.StringTable.GetString2(-2060120776 ^ -2060078916));
            builder.Append(StringTable.StringTable.GetString2(-699391404 ^ -699359300));
        }
        // The footer uses the footerText that BuildPrintStyle returned, and one closing fragment
        // follows it before the string is returned.
        builder.Append(BuildFooter(footerText));
        builder.Append(StringTable.StringTable.GetString2(unchecked(-1392940562 << 6) ^ 1046146312));
        return builder.ToString();
    }
}
