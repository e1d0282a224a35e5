/*
 * Builds report text as strings. A table report is built from parallel label and value lists, a
 * single report from one title and body with an optional signature block, and a lookup maps keys
 * to labels. Both builders follow the same path: BuildPrintStyle supplies a style prefix, five
 * fonts and a footer, then fixed StringTable fragments are appended around each font-formatted
 * piece of data, followed by an optional contact line and the footer. Fonts are used by slot: 4
 * for values and body text, 3 for titles, labels and signers, 1 for phone text and 2 for address
 * text. This class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using PersianDateUtils;

namespace Reporting
{
    /// <summary>
    /// Adds static builders on top of PrintDocumentBuilder. FormatFontDescriptor, FormatFontLabel
    /// and BuildFooter are called unqualified with no matching member in this class, so they
    /// resolve through the base class.
    /// </summary>
    class ReportPrinter : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// labels and values are read as parallel lists by index. Entries 0 to 4 and values[2] and
        /// values[3] are read unconditionally, so both lists need at least five entries. values
        /// also needs at least labels.Count entries, because every label index is used on values
        /// too. A shorter list throws ArgumentOutOfRangeException. styleOption chooses both the
        /// separator fragment and the style passed to BuildPrintStyle.
        /// </summary>
        public static string BuildTableReport(string title, List<string> labels, List<string> values, bool styleOption, string caption)
        {
            // The separator depends on styleOption, and it is written twice, once on each side of
            // caption in the header further down.
            string separator = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029353751);
            if (!styleOption)
            {
                separator = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222629369);
            }
            // DisplayData is read once here and is used only for the optional contact block after
            // the table body.
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string footer = "";
            Font[] fontArray = new Font[5];
            StringBuilder builder = new StringBuilder();
            // The out arguments replace the array and the empty footer declared above, so every
            // font and the footer text come from BuildPrintStyle. Its returned style text is the
            // first part of the output.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(styleOption, out fontArray, out footer));
            // The count written into the two header fragments is labels.Count. Only the label
            // list's length shapes the layout, never values.Count.
            int count = labels.Count;
            // The body starts with a descriptor of font slot 4, the same font later used for every
            // value.
            builder.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235972776) + FormatFontDescriptor(fontArray[4]) + StringTable.StringTable.GetString2(-1263446301 ^ -1263409017));
            // The title passes through LocalizeNumberWithSeparator before it is formatted in font
            // slot 3.
            builder.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362367698) + count.ToString() + StringTable.StringTable.GetString2(1208235251 ^ 1208833829) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(title)) + StringTable.StringTable.GetString2(-357058059 ^ -357103763));
            // values[2] and values[3] appear here joined by a fixed fragment, and each appears
            // again in its own row in the loop below, so these two values are printed twice.
            builder.Append(StringTable.StringTable.GetString2(523185688 ^ 523210866) + count.ToString() + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045634986) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(values[2] + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163039798) + values[3])) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450174));
            // caption is inserted exactly as given. Unlike the title and the values, it is neither
            // localized nor wrapped in a font.
            builder.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209304448) + separator + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468819283) + separator + StringTable.StringTable.GetString2(-357058059 ^ -357074439) + caption + StringTable.StringTable.GetString2(1080837847 ^ 1080397977));
            // Entry 0 is written before any loop, as a label and value pair in its own row.
            builder.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898919) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[0])) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
            builder.Append(StringTable.StringTable.GetString2(-699391404 ^ -699360126) + FormatFontLabel(fontArray[4], PersianDateHelper.LocalizeNumberWithSeparator(values[0])) + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838697824));
            builder.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745037397));
            // Entries 1 to 4 always get one full row each, whatever the list length. The fixed
            // bound of 5 is why shorter lists fail here, and why the later loops never start below
            // index 5.
            for (int index = 1; index < 5; index++)
            {
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684701270));
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364059937) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index])) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                builder.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123498826) + FormatFontLabel(fontArray[4], PersianDateHelper.LocalizeNumberWithSeparator(values[index])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                builder.Append(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865544));
            }
            // From index 5, two pairs share one line (index and index+1), while index is below
            // labels.Count-2. The next loop starts at the first entry this loop did not write, so
            // no entry prints twice. For example, with 10 labels this loop covers 5-6 and 7-8, and
            // the last loop covers 9. With 7 or fewer labels this loop does not run.
            for (int index = 5; index < (labels.Count - 2); index += 2)
            {
                // Opens a row that holds two label and value pairs, index and index+1.
                builder.Append(StringTable.StringTable.GetString2(-699391404 ^ -699360028));
                builder.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179514679) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index])) + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
                builder.Append(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235207092) + FormatFontLabel(fontArray[4], PersianDateHelper.LocalizeNumberWithSeparator(values[index])) + StringTable.StringTable.GetString2(-357058059 ^ -357104527));
                // When the second label of the pair equals this one table string, its value goes
                // to FormatFontLabel unchanged and skips the LocalizeNumberWithSeparator step that
                // every other value gets. The label itself is still localized in both branches.
                if (labels[index + 1] == StringTable.StringTable.GetString2(~1745065628 ^ -1744878117))
                {
                    builder.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236514) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index + 1])) + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723817468));
                    builder.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2060078098) + FormatFontLabel(fontArray[4], values[index + 1]) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
                }
                else
                {
                    builder.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136150) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index + 1])) + StringTable.StringTable.GetString2(867080685 ^ 867050601));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159561) + FormatFontLabel(fontArray[4], PersianDateHelper.LocalizeNumberWithSeparator(values[index + 1])) + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577104735));
                }
                // Closes the two-pair row, so each pass of this loop writes exactly one row.
                builder.Append(StringTable.StringTable.GetString2(~797863334 ^ -797889391));
            }
            // The entries left after the loops above are written as single full rows, never
            // before index 5, which the first loop already wrote.
            for (int index = Math.Max(5, labels.Count - 2 + (labels.Count + 1) % 2); index < labels.Count; index++)
            {
                // Opens a single-pair row, and the close at the end of this loop ends it.
                builder.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2060078200));
                builder.Append(StringTable.StringTable.GetString2(~830851839 ^ -830829610) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[index])) + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572106300));
                builder.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476737726) + FormatFontLabel(fontArray[4], PersianDateHelper.LocalizeNumberWithSeparator(values[index])) + StringTable.StringTable.GetString2(1473887095 ^ 1473840883));
                builder.Append(StringTable.StringTable.GetString2(-625316183 ^ -625291167));
            }
            // Closes the table body. The contact block and the footer follow it.
            builder.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476852194));
            // The contact block is written only when Tel or Address equals 3. Each part is added
            // only for its own flag, phone first and then address, and each part is followed by
            // its own fragment.
            if (((displayData.Tel == 3) || (displayData.Address == 3)))
            {
                string str4 = "";
                if (displayData.Tel == 3)
                {
                    // The phone text goes through LocalizeNumber, not the separator variant used
                    // for table values, and is set in font slot 1.
                    str4 = str4 + FormatFontLabel(fontArray[1], PersianDateHelper.LocalizeNumber(displayData.TelText)) + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845414493);
                }
                if (displayData.Address == 3)
                {
                    // The address text is written as stored, without localization, in font slot 2.
                    str4 = str4 + FormatFontLabel(fontArray[2], displayData.AddressText) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390638);
                }
                builder.Append(StringTable.StringTable.GetString2(-58935414 ^ -58979972));
                // The collected contact parts are placed between one opening and one closing
                // fragment, with the outer fragments on each side.
                builder.Append(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029338921) + str4 + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470276));
                builder.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893188075));
            }
            // The footer text came from BuildPrintStyle's out parameter, so it matches the style
            // chosen by styleOption. It is followed by the closing fragment of the whole document.
            builder.Append(BuildFooter(footer));
            builder.Append(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577098835));
            return builder.ToString();
        }

        /// <summary>
        /// Maps a key to its display label by comparing it with table strings in a fixed order, and
        /// the first equal key wins. The == operator on strings compares ordinally and is
        /// case-sensitive, so keys must match exactly. Any key that matches none of the branches
        /// gets an empty string back. This method does not depend on the report builders, and they
        /// do not call it.
        /// </summary>
        public static string LookupLabel(string key)
        {
            // This empty default is the result for any unmatched key, because each branch only
            // overwrites it on an exact match.
            string label = "";
            if (key == StringTable.StringTable.GetString2(-144061167 ^ -143994095))
            {
                label = StringTable.StringTable.GetString2(121189729 ^ 120644357);
            }
            else if (key == StringTable.StringTable.GetString2(508958356 << 6 ^ -1786345060))
            {
                label = StringTable.StringTable.GetString2(-357058059 ^ -356618359);
            }
            else if (key == StringTable.StringTable.GetString2(~1478348767 ^ -1478414694))
            {
                label = StringTable.StringTable.GetString2(1614549262 ^ 1614596042);
            }
            else if (key == StringTable.StringTable.GetString2(-357058059 ^ -357052739))
            {
                label = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799279964);
            }
            else if (key == StringTable.StringTable.GetString2(1751747483 ^ 1751815651))
            {
                label = StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101006953);
            }
            else if (key == StringTable.StringTable.GetString2(-1749757769 ^ -1749556875))
            {
                label = StringTable.StringTable.GetString2(~830851839 ^ -830987080);
            }
            else if (key == StringTable.StringTable.GetString2(1139403553 ^ 1139383359))
            {
                label = StringTable.StringTable.GetString2(172830038 ^ 172293058);
            }
            else if (key == StringTable.StringTable.GetString2(1320919480 ^ 1320717590))
            {
                label = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355239116);
            }
            else if (key == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209957548))
            {
                label = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236568674);
            }
            else if (key == StringTable.StringTable.GetString2(-1900315197 ^ -1900344561))
            {
                label = StringTable.StringTable.GetString2(-484252410 ^ -483707940);
            }
            else if (key == StringTable.StringTable.GetString2(-58935414 ^ -59080492))
            {
                label = StringTable.StringTable.GetString2(-1707147642 ^ -1707238810);
            }
            else if (key == StringTable.StringTable.GetString2(1844724841 ^ 1844930735))
            {
                label = StringTable.StringTable.GetString2(1496851848 ^ 1496445808);
            }
            else if (key == StringTable.StringTable.GetString2(-1749757769 ^ -1749549979))
            {
                label = StringTable.StringTable.GetString2(1208235251 ^ 1208869869);
            }
            else if (key == StringTable.StringTable.GetString2(973781915 ^ 973786977))
            {
                label = StringTable.StringTable.GetString2(-1105059125 ^ -1104415351);
            }
            else if (key == StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8337387))
            {
                label = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603451824);
            }
            else if (key == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438290228))
            {
                label = StringTable.StringTable.GetString2(844479089 ^ 844918267);
            }
            else if (key == StringTable.StringTable.GetString2(1314539880 ^ 1314538656))
            {
                label = StringTable.StringTable.GetString2(-295551850 ^ -294917320);
            }
            else if (key == StringTable.StringTable.GetString2(~1967697360 ^ -1967882437))
            {
                label = StringTable.StringTable.GetString2(1663592410 ^ 1663152148);
            }
            else if (key == StringTable.StringTable.GetString2(-2060120776 ^ -2060111556))
            {
                label = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178902025);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162973566))
            {
                label = StringTable.StringTable.GetString2(1133865176 ^ 1134342356);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228296024))
            {
                label = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044075517);
            }
            else if (key == StringTable.StringTable.GetString2(-1749757769 ^ -1749549587))
            {
                label = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838229672);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236141532))
            {
                label = StringTable.StringTable.GetString2(1483675461 ^ 1483132721);
            }
            else if (key == StringTable.StringTable.GetString2(-484252410 ^ -484325234))
            {
                label = StringTable.StringTable.GetString2(867080685 ^ 866599267);
            }
            else if (key == StringTable.StringTable.GetString2(~1449846254 ^ -1449773173))
            {
                label = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240053222);
            }
            else if (key == StringTable.StringTable.GetString2(1757446115 ^ 1757825033))
            {
                label = StringTable.StringTable.GetString2(-395201980 << 6 ^ 476400066);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723649500))
            {
                label = StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61027401);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039430967))
            {
                label = StringTable.StringTable.GetString2(-157420375 ^ -158061481);
            }
            else if (key == StringTable.StringTable.GetString2(341681863 ^ 341547769))
            {
                label = StringTable.StringTable.GetString2(-844885141 ^ -844248457);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228296148))
            {
                label = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178898647);
            }
            else if (key == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148851089))
            {
                label = StringTable.StringTable.GetString2(1139403553 ^ 1138766457);
            }
            else if (key == StringTable.StringTable.GetString2(443561907 ^ 443750985))
            {
                label = StringTable.StringTable.GetString2(1757446115 ^ 1758045845);
            }
            else if (key == StringTable.StringTable.GetString2(2104703635 ^ 2104707507))
            {
                label = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236572468);
            }
            else if (key == StringTable.StringTable.GetString2(1297863508 ^ 1297677632))
            {
                label = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572092045);
            }
            else if (key == StringTable.StringTable.GetString2(~830851839 ^ -830923988))
            {
                label = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723218346);
            }
            else if (key == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275718707))
            {
                label = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438019215);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100925963))
            {
                label = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433011291);
            }
            else if (key == StringTable.StringTable.GetString2(~1362406075 ^ -1362592978))
            {
                label = StringTable.StringTable.GetString2(-1843518062 ^ -1843920974);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100925985))
            {
                label = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642407018);
            }
            else if (key == StringTable.StringTable.GetString2(7287340 ^ 7085204))
            {
                label = StringTable.StringTable.GetString2(~1967697360 ^ -1967224767);
            }
            else if (key == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239630814))
            {
                label = StringTable.StringTable.GetString2(1663592410 ^ 1663155532);
            }
            else if (key == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209958082))
            {
                label = StringTable.StringTable.GetString2(~1362406075 ^ -1362980866);
            }
            else if (key == StringTable.StringTable.GetString2(~1745065628 ^ -1744877677))
            {
                label = StringTable.StringTable.GetString2(-1617412706 ^ -1617828028);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432394067))
            {
                label = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236572072);
            }
            else if (key == StringTable.StringTable.GetString2(-295551850 ^ -295627850))
            {
                label = StringTable.StringTable.GetString2(~-642583602 ^ 642045717);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039098409))
            {
                label = StringTable.StringTable.GetString2(1483675461 ^ 1483131907);
            }
            else if (key == StringTable.StringTable.GetString2(-970542865 ^ -970612829))
            {
                label = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085636007);
            }
            else if (key == StringTable.StringTable.GetString2(989523572 >> 3 ^ 123499174))
            {
                label = StringTable.StringTable.GetString2(1076887155 ^ 1076241915);
            }
            else if (key == StringTable.StringTable.GetString2(-357058059 ^ -357263747))
            {
                label = StringTable.StringTable.GetString2(-484252410 ^ -483705172);
            }
            else if (key == StringTable.StringTable.GetString2(1985665206 ^ 1985613806))
            {
                label = StringTable.StringTable.GetString2(1716354657 ^ 1715774889);
            }
            else if (key == StringTable.StringTable.GetString2(1133865176 ^ 1133920272))
            {
                label = StringTable.StringTable.GetString2(-1707147642 ^ -1707661984);
            }
            else if (key == StringTable.StringTable.GetString2(121189729 ^ 121242881))
            {
                label = StringTable.StringTable.GetString2(-357058059 ^ -356620809);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469661685))
            {
                label = StringTable.StringTable.GetString2(-1073899485 ^ -1074510845);
            }
            else if (key == StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086102575))
            {
                label = StringTable.StringTable.GetString2(1844724841 ^ 1844860747);
            }
            // Only one branch can assign, because the comparisons form a single else-if chain.
            return label;
        }

        /// <summary>
        /// Builds a one-block report: title, body, an optional signature block taken from
        /// DisplayData.SignDescList[3], an optional contact line and the footer. body must not be
        /// null, because Replace is called on it first. When signatures are read, SignDescList must
        /// hold at least four entries.
        /// </summary>
        public static string BuildSingleReport(string title, string body, bool styleOption)
        {
            // Only exact Environment.NewLine sequences are replaced with the line-break fragment.
            // A bare "\n" that does not match the platform's newline is left in the body as is.
            body = body.Replace(Environment.NewLine, StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493115087));
            // DisplayData drives both the signature block and the contact block in this method.
            ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string footer = "";
            Font[] fontArray = new Font[5];
            StringBuilder builder = new StringBuilder();
            // As in BuildTableReport, the out arguments overwrite the fonts and the footer, and
            // the returned style text opens the output.
            builder.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(styleOption, out fontArray, out footer));
            // Opens the report with the descriptor of font slot 4, the font the body uses.
            builder.Append(StringTable.StringTable.GetString2(-566376396 ^ -566397390) + FormatFontDescriptor(fontArray[4]) + StringTable.StringTable.GetString2(508958356 << 6 ^ -1786438812));
            // The title is localized with LocalizeNumberWithSeparator and set in font slot 3.
            builder.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110827884) + FormatFontLabel(fontArray[3], PersianDateHelper.LocalizeNumberWithSeparator(title)) + StringTable.StringTable.GetString2(1496851848 ^ 1496881936));
            // The body skips number localization, unlike the title, and keeps the line breaks
            // substituted above.
            builder.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262974297) + FormatFontLabel(fontArray[4], body) + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300729));
            // The signature block depends only on entry 3 of SignDescList. No other entry is read
            // here. When SignEnable is false, no signer text and no image fragment are written.
            if (displayData.SignDescList[3].SignEnable)
            {
                // The default image fragment is used unless SignDigitalEnable is set. In that case
                // the fragment is rebuilt around Launcher2.SoftwareSetup.AppDirectory, so the
                // image reference points into the application directory.
                string signImage = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613665234);
                if (displayData.SignDescList[3].SignDigitalEnable)
                {
                    signImage = StringTable.StringTable.GetString2(1065793432 ^ 1065375022) + Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1844724841 ^ 1845336285);
                }
                // SignCount picks the layout. Counts 1 and 2 fit in one row, and counts 3 and 4
                // use two rows. signImage is placed only after Sign1 in every layout. Any count
                // outside 1 to 4 writes no signature row at all, even though SignEnable is true.
                if (displayData.SignDescList[3].SignCount == 1)
                {
                    builder.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362250206) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign1) + StringTable.StringTable.GetString2(~2135269751 ^ -2135235774) + signImage + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811916585));
                }
                else if (displayData.SignDescList[3].SignCount == 2)
                {
                    // Two signers share one row, with the image after the first signer and the
                    // second signer after the image.
                    builder.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788120282) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign1) + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16921728) + signImage + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757314305) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign2) + StringTable.StringTable.GetString2(-832621652 ^ -832973450));
                }
                else if (displayData.SignDescList[3].SignCount == 3)
                {
                    // The first row matches the two-signer layout, and Sign3 follows in a second
                    // row of its own.
                    builder.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243863672) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign1) + StringTable.StringTable.GetString2(-1283141262 ^ -1283167048) + signImage + StringTable.StringTable.GetString2(-970542865 ^ -970959521) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign2) + StringTable.StringTable.GetString2(1485183426 ^ 1484848920));
                    builder.Append(StringTable.StringTable.GetString2(-357058059 ^ -357475693) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign3) + StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085948385));
                }
                else if (displayData.SignDescList[3].SignCount == 4)
                {
                    // Same first row as the three-signer case. Its second row, appended next,
                    // holds Sign3 and Sign4 together.
                    builder.Append(StringTable.StringTable.GetString2(1145022130 ^ 1144604116) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign1) + StringTable.StringTable.GetString2(1942778350 ^ 1942801444) + signImage + StringTable.StringTable.GetString2(-566376396 ^ -566547068) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign2) + StringTable.StringTable.GetString2(-484252410 ^ -484178980));
                    builder.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179363975) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign3) + StringTable.StringTable.GetString2(-157420375 ^ -157606807) + FormatFontLabel(fontArray[3], displayData.SignDescList[3].Sign4) + StringTable.StringTable.GetString2(341681863 ^ 341524509));
                }
            }
            // Closes the report body. It is written whether or not a signature block was added.
            builder.Append(StringTable.StringTable.GetString2(-157420375 ^ -157463989));
            // Same contact rule as in BuildTableReport: the phone part is added only when Tel is 3
            // and the address part only when Address is 3. The phone passes through LocalizeNumber
            // in font slot 1, and the address is written as stored in font slot 2.
            if (((displayData.Tel == 3) || (displayData.Address == 3)))
            {
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + FormatFontLabel(fontArray[1], PersianDateHelper.LocalizeNumber(displayData.TelText)) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390638);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + FormatFontLabel(fontArray[2], displayData.AddressText) + StringTable.StringTable.GetString2(1757446115 ^ 1757463081);
                }
                // The three appends that follow wrap the collected contact parts, exactly as in
                // the table report.
                builder.Append(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163002530));
                builder.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640619) + contactLine + StringTable.StringTable.GetString2(1145022130 ^ 1144986422));
                builder.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314583680));
            }
            // The footer from BuildPrintStyle comes after the optional contact block, and the
            // closing fragment follows it to end the document.
            builder.Append(BuildFooter(footer));
            builder.Append(StringTable.StringTable.GetString2(-1843518062 ^ -1843481830));
            return builder.ToString();
        }
    }
}
