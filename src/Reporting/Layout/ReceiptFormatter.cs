/*
 * Renders a receipt as one string from a date and parallel lists of titles and values. A print
 * style chosen by styleOption supplies an array of fonts and an extra string: slot 3 styles the
 * header and summary labels, and slot 4 styles the detail rows. The detail area pairs a left and a
 * right column row by row, filling in for the shorter side. A fixed summary block reads the first
 * six entries of the summary lists. When the license is not registered, an extra block carrying
 * the style string, the install directory and the server port is added before the closing piece.
 */
namespace Reporting.Layout
{
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using Launcher;
    using Launcher2;
    using ReportBuilder4;
    using StringTable;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;

    /// <summary>
    /// Uses the static PrintDocumentBuilder helpers for style, font descriptors and labels, and
    /// keeps no state of its own.
    /// </summary>
    internal class ReceiptFormatter : PrintDocumentBuilder
    {
        /// <summary>
        /// Callers must pass at least six entries in summaryTitles and summaryValues, and at least
        /// as many left and right titles as values. Titles are indexed by the value counts, and the
        /// summary block reads indices 0 to 5 directly, so shorter lists throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string FormatReceipt(string date, List<string> summaryTitles, List<string> summaryValues, List<string> leftTitles, List<string> leftValues, List<string> rightTitles, List<string> rightValues, bool styleOption)
        {
            string str = "";
            // The array allocated here is replaced through the out argument of BuildPrintStyle, so
            // its real length comes from that call; the code below reads slots 3 and 4.
            Font[] fontArray = new Font[5];
            StringBuilder builder = new StringBuilder();
            // The style output is written first, and the same call fills str, which is used only
            // in the unregistered block near the end.
            builder.Append(PrintDocumentBuilder.BuildPrintStyle(styleOption, out fontArray, out str));
            builder.Append(StringTable.GetString2(-1239388477 ^ -1239363387) + PrintDocumentBuilder.FormatFontDescriptor(fontArray[4]) + StringTable.GetString2(-(2029386765) ^ -2029339241));
            // The date arrives as text and is passed through ToPersianDigits before it is
            // labelled; no parsing or date formatting happens here.
            builder.Append(StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039479101) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], PersianDateUtils.PersianDateHelper.ToPersianDigits(date)) + StringTable.GetString2(973781915 ^ 973735171));
            builder.Append(StringTable.GetString2(-255096722 + -1468754158 ^ -1723212654) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684274650)) + StringTable.GetString2(-(1601474887) ^ -1601449155));
            // This label and the one two steps below wrap CurrencyLabel.Currency between fixed
            // pieces, so the currency shown follows that value at the time of the call.
            builder.Append(StringTable.GetString2(-970542865 ^ -969968707) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(1474374209 ^ 916382754 ^ 1635744069) + CurrencyLabel.Currency + StringTable.GetString2(-1900315197 ^ -1900328345)) + StringTable.GetString2((1245393705 + 358627757) ^ 1604047186));
            builder.Append(StringTable.GetString2(989523572 >> 3 ^ 123117212) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(-492266871 >> 3 ^ -61026267)) + StringTable.GetString2(740378338 ^ 740424550));
            builder.Append(StringTable.GetString2(-(1438627681) ^ -1438020659) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(-566376396 ^ -566395118) + CurrencyLabel.Currency + StringTable.GetString2(-1617412706 ^ -1617425862)) + StringTable.GetString2(1942778350 ^ 1942802294));
            builder.Append(StringTable.GetString2(-1482147772 - 641397732 ^ -2124118018) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(1974873054 >> 2 ^ 493111575)) + StringTable.GetString2(-(-469257057) ^ 469300965));
            builder.Append(StringTable.GetString2(-(1601474887) ^ -1602049349) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(690454965 << 6 ^ 1240050044)) + StringTable.GetString2(-492266871 >> 3 ^ -61493815));
            // The detail row count is the larger of the two value counts. With 3 left values and 5
            // right values, the loop runs 5 times.
            int num2 = leftValues.Count;
            if (leftValues.Count < rightValues.Count)
            {
                num2 = rightValues.Count;
            }
            for (int i = 0; i < num2; i++)
            {
                if (i < leftValues.Count)
                {
                    builder.Append(StringTable.GetString2((-1482147772 - 641397732) ^ -2124120006) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], leftTitles[i]) + StringTable.GetString2(-970542865 ^ -970584725));
                    builder.Append(StringTable.GetString2(1716354657 ^ 1716371639) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], leftValues[i]) + StringTable.GetString2(~1478348767 ^ -1478324828));
                }
                else
                {
                    // Fills the left half of a row once leftValues is exhausted, so the right
                    // column stays in step. In the 3-and-5 example, rows 3 and 4 get this filler.
                    builder.Append(StringTable.GetString2(1358075176 ^ 1358647622));
                }
                if (i < rightValues.Count)
                {
                    builder.Append(StringTable.GetString2(-702945589 ^ -702982115) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], rightTitles[i]) + StringTable.GetString2(1080837847 ^ 1080884051));
                    builder.Append(StringTable.GetString2(2104703635 ^ 2104722501) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], rightValues[i]) + StringTable.GetString2(1757446115 ^ 1757462907));
                }
                else
                {
                    // The same kind of filler for the right half, used when the left list is the
                    // longer one.
                    builder.Append(StringTable.GetString2(867080685 ^ 866606451));
                }
            }
            // The summary starts with two title-value pairs rendered in the header font.
            builder.Append(StringTable.GetString2(~1449846254 ^ -1449337151) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryTitles[0]) + StringTable.GetString2(1984767224 ^ 1984797052));
            builder.Append(StringTable.GetString2(783123034 ^ 782560224) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[0]) + StringTable.GetString2(1087003882 ^ -259550990 ^ -1337101924));
            builder.Append(StringTable.GetString2(-2092720775 << 3 ^ 437617266) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryTitles[1]) + StringTable.GetString2(-(-817955613) ^ 818003609));
            builder.Append(StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044111987) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[1]) + StringTable.GetString2(~1967697360 ^ -1967657801));
            builder.Append(StringTable.GetString2(-399707475 << 1 ^ -800053564) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(1985665206 ^ 1985158220)) + StringTable.GetString2(102677060 >> 1 ^ 51372198));
            builder.Append(StringTable.GetString2(-668339857 ^ 766590919 ^ -175043926) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(-1749757769 ^ -1749215829)) + StringTable.GetString2(-(-469257057) ^ 469300729));
            builder.Append(StringTable.GetString2(1716354657 ^ 1715780155) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], summaryTitles[2]) + StringTable.GetString2(740378338 ^ 740424550));
            // summaryValues[2] is rendered twice: here in the detail font and again below in the
            // header font. summaryValues[3] is treated the same way further down.
            builder.Append(StringTable.GetString2(1139403553 ^ 1139365367) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], summaryValues[2]) + StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430555));
            builder.Append(StringTable.GetString2(1942778350 ^ 1942802232) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], StringTable.GetString2(973781915 ^ 973307527)) + StringTable.GetString2(-484252410 ^ -484288382));
            // This label and a later one show a fixed zero from ToNumberString(0.0, true) rather
            // than a value from the caller.
            builder.Append(StringTable.GetString2(1474545509 ^ -936097339 ^ -1613287306) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], ValdaLor.Code.Utils.ToNumberString(0.0, true)) + StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070089));
            builder.Append(StringTable.GetString2(-625316183 ^ -625759623) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(740378338 ^ 740852696)) + StringTable.GetString2(890639164 >> 2 ^ 222640459));
            builder.Append(StringTable.GetString2(844478017 << 6 ^ -1788544518) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[2]) + StringTable.GetString2(1716354657 ^ 1716372453));
            builder.Append(StringTable.GetString2(-(-1235189090) ^ 1234572504) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(-1890048978 << 1 ^ 515476794)) + StringTable.GetString2(-58935414 ^ -58979826));
            builder.Append(StringTable.GetString2(~797863334 ^ -797377565) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], ValdaLor.Code.Utils.ToNumberString(0.0, true)) + StringTable.GetString2(1257761383 ^ 1257723135));
            // Empty labels here and further down keep their cells in place with no text.
            builder.Append(StringTable.GetString2(-395201980 << 6 ^ 476402334) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], "") + StringTable.GetString2(-832621652 ^ -832598488));
            builder.Append(StringTable.GetString2(443561907 ^ 444199857) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(-1239388477 ^ -1238783155)) + StringTable.GetString2(172830038 ^ 172856270));
            builder.Append(StringTable.GetString2(1320919480 ^ 1320313866));
            builder.Append(StringTable.GetString2(-1105059125 ^ -1104881127));
            builder.Append(StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898919) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], summaryTitles[3]) + StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430555));
            builder.Append(StringTable.GetString2(-144061167 ^ -144084025) + PrintDocumentBuilder.FormatFontLabel(fontArray[4], summaryValues[3]) + StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684701310));
            builder.Append(StringTable.GetString2(-970542865 ^ -969968577) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], "") + StringTable.GetString2(-395201980 << 6 ^ 476851332));
            builder.Append(StringTable.GetString2(-500968699 ^ -500516161) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], "") + StringTable.GetString2(1473887095 ^ 1473840883));
            builder.Append(StringTable.GetString2(-832621652 ^ -833201642) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], StringTable.GetString2(~1478348767 ^ -1477708304)) + StringTable.GetString2(102677060 >> 1 ^ 51372198));
            builder.Append(StringTable.GetString2((-381207570 - -1736924280) ^ 1355280860) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[3]) + StringTable.GetString2(-1500320458 ^ -1500359762));
            builder.Append(StringTable.GetString2(-2092720775 << 3 ^ 437594330) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryTitles[4]) + StringTable.GetString2(1984767224 ^ 1984797052));
            builder.Append(StringTable.GetString2(783123034 ^ 782516488) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[4]) + StringTable.GetString2(-(1438627681) ^ -1438583525));
            builder.Append(StringTable.GetString2(~797863334 ^ -797421301) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryTitles[5]) + StringTable.GetString2(~-642583602 ^ 642625973));
            builder.Append(StringTable.GetString2(1084379799 >> 6 ^ 17517080) + PrintDocumentBuilder.FormatFontLabel(fontArray[3], summaryValues[5]) + StringTable.GetString2(1984767224 ^ 1984797280));
            // Everything up to this point is emitted on every call; the next block depends on the
            // license state.
            builder.Append(StringTable.GetString2(1916253098 ^ 1916210504));
            // Bootstrapper.License.IsRegistered is read on each call, so the receipt reflects the
            // registration state at the moment it is rendered.
            if (!Bootstrapper.License.IsRegistered)
            {
                builder.Append(StringTable.GetString2(121189729 ^ 120647837) + str + StringTable.GetString2(-399707475 << 1 ^ -799461894));
                builder.Append(StringTable.GetString2(-668339857 ^ 766590919 ^ -174559208));
                // The unregistered block embeds the current values of SoftwareSetup.AppDirectory
                // and SoftwareSetup.ServerPort as text.
                builder.Append(StringTable.GetString2(1358075176 ^ 1358648230) + SoftwareSetup.AppDirectory + StringTable.GetString2(1716354657 ^ 1715779913));
                builder.Append(StringTable.GetString2(341681863 ^ 341074327) + SoftwareSetup.ServerPort + StringTable.GetString2(1757446115 ^ 1758050283));
                builder.Append(StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276140));
                builder.Append(StringTable.GetString2(-715086434 ^ -715121874));
                builder.Append(StringTable.GetString2(1916253098 ^ 1916697488));
                builder.Append(StringTable.GetString2(718239629 ^ 718260549));
                builder.Append(StringTable.GetString2(~830851839 ^ -830829598));
            }
            // The closing piece is appended after the optional block in both branches, so every
            // result ends the same way.
            builder.Append(StringTable.GetString2(1974873054 >> 2 ^ 493689983));
            return builder.ToString();
        }
    }
}
