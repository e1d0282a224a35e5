/*
 * Builds the text of a receipt as one string by appending fragments to a StringBuilder: a print
 * style from the inherited PrintDocumentBuilder, a header with two values, a body that lays list
 * and list2 out as rows, a separate row for the final entry, an optional contact block and a
 * footer. Both methods read the shared DisplayInfo from Utils.DisplayData and the font array
 * returned by BuildPrintStyle, so BuildPrintStyle has to run before any label is formatted.
 * Numeric text goes through PersianDateHelper before FormatFontLabel wraps it. The two methods
 * differ in which entry they pair with entry i and which entry a single-entry row shows.
 */
namespace ReceiptPrinting2
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;

    /// <summary>
    /// Holds only static builders; the inherited helpers are called through the full
    /// PrintDocumentBuilder type name.
    /// </summary>
    internal class ReceiptBuilder : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// Treats list and list2 as parallel, so list2 needs at least as many entries as list.
        /// rowCount must stay below list.Count, or an index falls outside the list and the List
        /// indexer throws. An empty list throws at list[num - 1].
        /// </summary>
        public static string BuildReport(string firstValue, string secondValue, List<string> list, List<string> list2, bool printOption, int rowCount)
        {
            // Read once and used only by the telephone and address block near the end.
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string font = "";
            // This array is replaced by the out argument of BuildPrintStyle. Indexes 1 through 4
            // are read below, so the returned array needs at least five entries.
            Font[] printerFontArray = new Font[5];
            StringBuilder builder = new StringBuilder();
            // The style fragment comes first. The same call yields the fonts and the font name
            // that is later passed to BuildFooter.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(printOption, out printerFontArray, out font));
            int num = list.Count;
            // num2 splits the entries: the left column holds indexes 0 to num2 - 1 and the right
            // column starts at num2. The last entry (num - 1) gets a row of its own. Example: 7
            // entries with rowCount 3 give num2 = 3.
            int num2 = num - rowCount - 1;
            // Header: a descriptor for fonts[4], then firstValue and secondValue localized with
            // separators in fonts[3], then a fixed label.
            builder.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556972) + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(printerFontArray[4]) + StringTable.StringTable.GetString2(-1747812338 ^ -1747829142));
            builder.Append(StringTable.StringTable.GetString2(206248768 ^ 206431084) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(firstValue)) + StringTable.StringTable.GetString2(-484252410 ^ -484287586));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156555244) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(secondValue)) + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493696883));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201037413) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635692095)) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136088));
            for (int i = 0; i < rowCount; i++)
            {
                // When i >= num2 the left column has run out, so the row carries only the
                // right-column entry. Example: 6 entries, rowCount 3, num2 = 2. At i = 0 the row
                // pairs list[0] with list[2], and at i = 1 it pairs list[1] with list[3]. At i = 2
                // list[4] appears alone, and list[5] follows the loop.
                if ((num2 - 1) < i)
                {
                    builder.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362367500));
                    builder.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148544663));
                    builder.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61609085));
                    // Values from list use fonts[3] and values from list2 use fonts[4], the same
                    // pairing as in the two-entry rows.
                    builder.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110680982) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i + num2])) + StringTable.StringTable.GetString2(2104703635 ^ 2104723223));
                    builder.Append(StringTable.StringTable.GetString2(523185688 ^ 523210958) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i + num2])) + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372198));
                    builder.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148691597));
                }
                else
                {
                    // Two-entry row: entry i and its partner i + num2, each followed by its list2
                    // value. With 7 entries and rowCount 3 the rows are 0/3, 1/4 and 2/5.
                    builder.Append(StringTable.StringTable.GetString2(-426321768 ^ -426351064));
                    builder.Append(StringTable.StringTable.GetString2(1257761383 ^ 1257723057) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i])) + StringTable.StringTable.GetString2(172830038 ^ 172855506));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276150) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i])) + StringTable.StringTable.GetString2(-58935414 ^ -58979826));
                    builder.Append(StringTable.StringTable.GetString2(1485183426 ^ 1485219604) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i + num2])) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                    builder.Append(StringTable.StringTable.GetString2(1409158987 ^ 1409200541) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i + num2])) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                    builder.Append(StringTable.StringTable.GetString2(1133865176 ^ 1133893136));
                }
            }
            builder.Append(StringTable.StringTable.GetString2(-1749757769 ^ -1749783033));
            // The final entry is written after the loop in its own row, so the loop never has to
            // reach index num - 1. With rowCount 0 the loop is skipped and only this entry appears
            // in the body.
            builder.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1006874364) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[num - 1])) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865860));
            builder.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14744910) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[num - 1])) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640459));
            builder.Append(StringTable.StringTable.GetString2(-144061167 ^ -144084007));
            builder.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748858));
            // The contact block is emitted only when the telephone or the address setting equals
            // 3. Each part is added on its own test, so either one can appear without the other.
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string str2 = "";
                if (displayData.Tel == 3)
                {
                    // The telephone number uses LocalizeNumber, without separators, and fonts[1].
                    // The address text below is not localized and uses fonts[2].
                    str2 = str2 + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayData.TelText)) + StringTable.StringTable.GetString2(~797863334 ^ -797888621);
                }
                if (displayData.Address == 3)
                {
                    str2 = str2 + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[2], displayData.AddressText) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556512);
                }
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123498858));
                builder.Append(StringTable.StringTable.GetString2(-832621652 ^ -832598392) + str2 + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                builder.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15114520));
            }
            // BuildFooter takes the font name from BuildPrintStyle, and a closing fragment then
            // ends the document.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(font));
            builder.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893198475));
            return builder.ToString();
        }

        /// <summary>
        /// Takes the same inputs and has the same preconditions, header, last-entry row, contact
        /// block and footer as BuildReport. In the body, entry i is paired with entry i + rowCount
        /// rather than i + num2, and a single-entry row shows entry i itself.
        /// </summary>
        public static string BuildExtendedReport(string firstValue, string secondValue, List<string> list, List<string> list2, bool printOption, int rowCount)
        {
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string font = "";
            Font[] printerFontArray = new Font[5];
            StringBuilder builder = new StringBuilder();
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(printOption, out printerFontArray, out font));
            int num = list.Count;
            // num2 is derived as in BuildReport, but here it only decides how many rows are
            // paired. It never shifts an index.
            int num2 = num - rowCount - 1;
            builder.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556972) + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(printerFontArray[4]) + StringTable.StringTable.GetString2(~-642583602 ^ 642626133));
            builder.Append(StringTable.StringTable.GetString2((-837138938 - 974358897) ^ -1811921735) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(firstValue)) + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684701310));
            builder.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076430365) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(secondValue)) + StringTable.StringTable.GetString2(1145022130 ^ 1144986422));
            builder.Append(StringTable.StringTable.GetString2(-832621652 ^ -832976100) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], StringTable.StringTable.GetString2(1916253098 ^ 1916195830)) + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006696));
            for (int i = 0; i < rowCount; i++)
            {
                // Once i reaches num2, a row holds only list[i]. Example: 5 entries, rowCount 3,
                // num2 = 1. At i = 0 the row pairs list[0] with list[3]. At i = 1 and i = 2,
                // list[1] and list[2] appear alone, and list[4] follows the loop.
                if ((num2 - 1) < i)
                {
                    // After the entry and its list2 value, three more fixed fragments close this
                    // single-entry row.
                    builder.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707196362));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845415233) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i])) + StringTable.StringTable.GetString2(206248768 ^ 206284484));
                    builder.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076838565) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i])) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485536229));
                    builder.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208142881));
                    builder.Append(StringTable.StringTable.GetString2(443561907 ^ 443582843));
                }
                else
                {
                    builder.Append(StringTable.StringTable.GetString2(-715086434 ^ -715121874));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235972728) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                    builder.Append(StringTable.StringTable.GetString2(1716354657 ^ 1716371639) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i])) + StringTable.StringTable.GetString2(783123034 ^ 783106014));
                    // The partner sits rowCount places later. With 7 entries and rowCount 3 the
                    // rows are 0/3, 1/4 and 2/5, the same as BuildReport whenever num2 equals
                    // rowCount.
                    builder.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751725389) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[i + rowCount])) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179513957));
                    builder.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844771519) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[i + rowCount])) + StringTable.StringTable.GetString2(740378338 ^ 740424550));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364059967));
                }
            }
            builder.Append(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337101656));
            // As in BuildReport, list[num - 1] and list2[num - 1] form the last row outside the
            // loop.
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339355) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[3], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list[num - 1])) + StringTable.StringTable.GetString2((989523572 >> 3) ^ 123723850));
            builder.Append(StringTable.StringTable.GetString2(872718484 ^ 872562986) + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[4], PersianDateUtils.PersianDateHelper.LocalizeNumberWithSeparator(list2[num - 1])) + StringTable.StringTable.GetString2(1139403553 ^ 1139365541));
            builder.Append(StringTable.StringTable.GetString2(-625316183 ^ -625291167));
            builder.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604047412));
            // The same rule as in BuildReport applies: the block appears when either setting
            // equals 3, and each part is added only when its own setting equals 3.
            if ((displayData.Tel == 3) || (displayData.Address == 3))
            {
                string str2 = "";
                if (displayData.Tel == 3)
                {
                    str2 = str2 + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayData.TelText)) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470218);
                }
                if (displayData.Address == 3)
                {
                    str2 = str2 + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(printerFontArray[2], displayData.AddressText) + StringTable.StringTable.GetString2(341681863 ^ 341646093);
                }
                builder.Append(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003435));
                builder.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663621886) + str2 + StringTable.StringTable.GetString2((844478017 << 6) ^ -1788006972));
                builder.Append(StringTable.StringTable.GetString2(~388814184 ^ -388786305));
            }
            // The footer again uses the font name returned by BuildPrintStyle before the final
            // closing fragment.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(font));
            builder.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358037920));
            return builder.ToString();
        }
    }
}
