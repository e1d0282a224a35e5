/*
 * Builds one long receipt string for an invoice. It joins fragments fetched from the string table
 * with caller-supplied labels and values and with settings read from Utils.DisplayData.
 * BuildReceiptText2 first calls BuildFactorHeader, which hands back the fonts array and the
 * colSpan text that the rest of the method depends on. It then emits, in order, the title, a
 * party-details block, a column header row, one row per item, an optional totals row, summary
 * lines, signatures, contact details and the print date, and ends with BuildFooter(colSpan). The
 * labels and values lists are read by fixed index, so each position is a contract with the caller,
 * and most visibility choices compare a DisplayData field with 2 or 3 or test a value with
 * PersianDateHelper.IsHolidayName.
 */
using ValdaLor.Code;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Strings = StringTable.StringTable;

namespace App.Receipts {
    internal partial class ReceiptBuilder : ReportBuilder4.PrintDocumentBuilder {
        /// <summary>
        /// Returns the whole receipt as a single string, built in one StringBuilder from top to
        /// bottom. Preconditions follow from the fixed indexes used below. values needs at least 21
        /// entries, because values[17] and values[20] are read unconditionally while rowSpan is
        /// computed. labels needs at least 13, because labels[12] is always read. Every element of
        /// rows must be at least as long as rows[0], and columns must have at least rows[0].Length
        /// entries. paymentRows is inserted as given, after the summary lines.
        /// </summary>
        public static string BuildReceiptText2(string factorTitle, List<string> columns, List<string[]> rows, bool headerOption, List<string> labels, List<string> values, string paymentRows)
        {
            // Captured once and used for nearly every visibility flag. FactorRasmi, TaxText and
            // the second DisplayData reference are instead read through
            // ValdaLor.Code.Utils.DisplayData at each use.
            DisplayInfo displayData = Utils.DisplayData;
            string colSpan = "";
            Font[] fonts = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // Must run first. Its out parameters replace fonts and colSpan, and later code depends
            // on both: fonts[3] for captions, fonts[4] for item cells, fonts[1] and fonts[2] for
            // the contact line, and colSpan for the print-date line and the footer. labels[0..1]
            // and values[0..1] are consumed here, so the header owns those four positions.
            stringBuilder.Append(BuildFactorHeader(headerOption, out fonts, out colSpan, labels[0], values[0], labels[1], values[1]));
            // The item-cell font fonts[4] is described once here through FormatFontDescriptor.
            // Later cells only wrap their text with FormatFontLabel.
            stringBuilder.Append(Strings.GetString2(1065793432 ^ 1065748894) + FormatFontDescriptor(fonts[4]) + Strings.GetString2(1133865176 ^ 1133893308));
            stringBuilder.Append(Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364560387));
            stringBuilder.Append(Strings.GetString2(341681863 ^ 341645431));
            // The title is written in the caption font after PersianDateHelper.LocalizeNumber has
            // processed it. The raw factorTitle is kept for the two Contains checks.
            stringBuilder.Append(Strings.GetString2(-702945589 ^ -703566265) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(factorTitle)) + Strings.GetString2(-492266871 >> 3 ^ -61493547));
            stringBuilder.Append(Strings.GetString2(-1500320458 ^ -1500359682));
            if (factorTitle.Contains(Strings.GetString2(unchecked(-(-1577060571)) ^ 1577681985)))
            {
                stringBuilder.Append(Strings.GetString2(1974873054 >> 2 ^ 493696071));
                // The caption text comes from the string table, not from labels. It is still
                // passed through LocalizeNumber like every other caption in this method.
                stringBuilder.Append(Strings.GetString2(1080837847 ^ 1080416561) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-970542865 ^ -969994035))) + Strings.GetString2(867080685 ^ 867050601));
                stringBuilder.Append(Strings.GetString2(1916253098 ^ 1916210530));
                stringBuilder.Append(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898817));
                // Each labels[i]/values[i] pair, for i from 2 to 8, becomes a caption in fonts[3]
                // followed by its value. Only the caption gets FormatFontLabel; the value is
                // localized and placed between plain fragments.
                stringBuilder.Append(Strings.GetString2(1076887155 ^ 1076266503) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[2])) + Strings.GetString2(1451830473 << 6 ^ -1572106300));
                stringBuilder.Append(Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846011861) + PersianDateHelper.LocalizeNumber(values[2]) + Strings.GetString2(650809123 >> 3 ^ 81390688));
                stringBuilder.Append(Strings.GetString2(443561907 ^ 444176159) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[3])) + Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                stringBuilder.Append(Strings.GetString2(~2135269751 ^ -2135687644) + PersianDateHelper.LocalizeNumber(values[3]) + Strings.GetString2(1208235251 ^ 1208256887));
                stringBuilder.Append(Strings.GetString2(unchecked(-(-1163050068)) ^ 1163599096) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[4])) + Strings.GetString2(-1707147642 ^ -1707195646));
                stringBuilder.Append(Strings.GetString2(-1161429406 >> 1 ^ -580165731) + PersianDateHelper.LocalizeNumber(values[4]) + Strings.GetString2(~2135269751 ^ -2135235828));
                stringBuilder.Append(Strings.GetString2(-1900315197 ^ -1900297461));
                stringBuilder.Append(Strings.GetString2(unchecked(-(101133407)) ^ -101159663));
                stringBuilder.Append(Strings.GetString2(718239629 ^ 717623289) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[5])) + Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086069575));
                stringBuilder.Append(Strings.GetString2(989523572 >> 3 ^ 123141516) + PersianDateHelper.LocalizeNumber(values[5]) + Strings.GetString2(unchecked(-(2029386765)) ^ -2029339017));
                stringBuilder.Append(Strings.GetString2(-566376396 ^ -566990696) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[6])) + Strings.GetString2(-1161429406 >> 1 ^ -580762955));
                stringBuilder.Append(Strings.GetString2(1065793432 ^ 1066342196) + PersianDateHelper.LocalizeNumber(values[6]) + Strings.GetString2(unchecked(-(-469257057)) ^ 469300965));
                stringBuilder.Append(Strings.GetString2(~1449846254 ^ -1449346371) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[7])) + Strings.GetString2(1751747483 ^ 1751725599));
                stringBuilder.Append(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756444701) + PersianDateHelper.LocalizeNumber(values[7]) + Strings.GetString2(1663592410 ^ 1663621726));
                stringBuilder.Append(Strings.GetString2(1942778350 ^ 1942802214));
                stringBuilder.Append(Strings.GetString2(594645269 >> 2 ^ 148691701));
                stringBuilder.Append(Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846054883) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[8])) + Strings.GetString2(-1747812338 ^ -1747829366));
                stringBuilder.Append(Strings.GetString2(-144061167 ^ -144675345) + PersianDateHelper.LocalizeNumber(values[8]) + Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845414419));
                stringBuilder.Append(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723817656));
                stringBuilder.Append(Strings.GetString2(2104703635 ^ 2104722467));
                // A fixed heading from the string table opens the seller block in this branch.
                stringBuilder.Append(Strings.GetString2(-715086434 ^ -714524040) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(989523572 >> 3 ^ 123141286))) + Strings.GetString2(-395201980 << 6 ^ 476851332));
                stringBuilder.Append(Strings.GetString2(-566376396 ^ -566397188));
                stringBuilder.Append(Strings.GetString2(1358075176 ^ 1358048152));
                if (displayData.CompanyType == Strings.GetString2(unchecked(-(-228108386)) ^ 228121350))
                {
                    stringBuilder.Append(Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1085660855) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(unchecked(-(2029386765)) ^ -2029804939))) + Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476671));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(890639164 >> 2 ^ 223149243) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-625316183 ^ -625750259))) + Strings.GetString2(1243953438 ^ 1243972762));
                }
                // The seller fields come from DisplayData, not from the values list. The seller
                // block therefore does not depend on values[2..8], even though it borrows some of
                // their captions.
                stringBuilder.Append(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236566244) + PersianDateHelper.LocalizeNumber(displayData.SellerText) + Strings.GetString2(341681863 ^ 341646147));
                // labels[3] is reused as the caption for EconomicalCodeText. In the same way
                // labels[6], labels[7] and labels[8] caption PostalCodeText, TelText and
                // AddressText, so changing those caller labels renames seller fields as well.
                stringBuilder.Append(Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603456122) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[3])) + Strings.GetString2(1573173967 ^ 1573128011));
                stringBuilder.Append(Strings.GetString2(1080837847 ^ 1080419963) + PersianDateHelper.LocalizeNumber(displayData.EconomicalCodeText) + Strings.GetString2(unchecked(-(-1235189090)) ^ 1235206374));
                if (displayData.CompanyType == Strings.GetString2(~-642583602 ^ 642613077))
                {
                    stringBuilder.Append(Strings.GetString2(120645507 >> 3 ^ 15711324) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(872718484 ^ 872910270))) + Strings.GetString2(~830851839 ^ -830830460));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(unchecked(-1513597700 + 357454206) ^ -1155594538) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-1843518062 ^ -1843952560))) + Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476671));
                }
                // The NationalCodeText value always follows the caption chosen by the CompanyType
                // test just above it.
                stringBuilder.Append(Strings.GetString2(unchecked(-151842137 - 1027628168) ^ -1178921293) + PersianDateHelper.LocalizeNumber(displayData.NationalCodeText) + Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044688461));
                stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044689153));
                stringBuilder.Append(Strings.GetString2(-970542865 ^ -970584481));
                if (displayData.CompanyType == Strings.GetString2(-715086434 ^ -715073798))
                {
                    stringBuilder.Append(Strings.GetString2(1663592410 ^ 1663115182) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(1614549262 ^ 1614756916))) + Strings.GetString2(1573173967 ^ 1573128011));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044116413) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 433013127))) + Strings.GetString2(718239629 ^ 718260745));
                }
                stringBuilder.Append(Strings.GetString2(unchecked(-(1438627681)) ^ -1437996835) + PersianDateHelper.LocalizeNumber(displayData.ShShText) + Strings.GetString2(1474374209 ^ 916382754 ^ 1635742695));
                stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515500272) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[6])) + Strings.GetString2(1942778350 ^ 1942801514));
                stringBuilder.Append(Strings.GetString2(unchecked(-(-228108386)) ^ 227608782) + PersianDateHelper.LocalizeNumber(displayData.PostalCodeText) + Strings.GetString2(1208235251 ^ 1208256887));
                stringBuilder.Append(Strings.GetString2(unchecked(-533574636 - 1722370307) ^ 2038473661) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[7])) + Strings.GetString2(1473887095 ^ 1473840883));
                stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515500272) + PersianDateHelper.LocalizeNumber(displayData.TelText) + Strings.GetString2(867080685 ^ 867050601));
                stringBuilder.Append(Strings.GetString2(1076887155 ^ 1076838587));
                stringBuilder.Append(Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -641941152));
                stringBuilder.Append(Strings.GetString2(-1006833710 ^ -1007315034) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[8])) + Strings.GetString2(~-642583602 ^ 642625973));
                stringBuilder.Append(Strings.GetString2(872718484 ^ 873267306) + PersianDateHelper.LocalizeNumber(displayData.AddressText) + Strings.GetString2(-1239388477 ^ -1239362745));
                // Closes the seller block. The if branch ends here, and control continues at the
                // rowSpan count shared by both layouts.
                stringBuilder.Append(Strings.GetString2(341681863 ^ 341645327));
            }
            else
            {
                stringBuilder.Append(Strings.GetString2(~1362406075 ^ -1362367500));
                stringBuilder.Append(Strings.GetString2(1496851848 ^ 1496431214) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(523185688 ^ 522620474))) + Strings.GetString2(867080685 ^ 867050601));
                stringBuilder.Append(Strings.GetString2(~797863334 ^ -797889391));
                stringBuilder.Append(Strings.GetString2(120645507 >> 3 ^ 15114816));
                if (displayData.CompanyType == Strings.GetString2(172830038 ^ 172842546))
                {
                    stringBuilder.Append(Strings.GetString2(1483675461 ^ 1483108145) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(1974873054 >> 2 ^ 493103985))) + Strings.GetString2(1243953438 ^ 1243972762));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(-1900315197 ^ -1900935753) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-970542865 ^ -969993909))) + Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
                }
                // The seller values in this branch match those of the first branch field for
                // field, so a change to one branch's seller rows normally needs the same change in
                // the other.
                stringBuilder.Append(Strings.GetString2(1451830473 << 6 ^ -1572695550) + PersianDateHelper.LocalizeNumber(displayData.SellerText) + Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1086069575));
                stringBuilder.Append(Strings.GetString2(-357058059 ^ -356640423) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[3])) + Strings.GetString2(1573173967 ^ 1573128011));
                stringBuilder.Append(Strings.GetString2(7287340 ^ 6722176) + PersianDateHelper.LocalizeNumber(displayData.EconomicalCodeText) + Strings.GetString2(1985665206 ^ 1985635634));
                if (displayData.CompanyType == Strings.GetString2(-832621652 ^ -832618296))
                {
                    stringBuilder.Append(Strings.GetString2(7287340 ^ 6722176) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-58935414 ^ -58746208))) + Strings.GetString2(1474545509 ^ -936097339 ^ -1613286620));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(1663592410 ^ 1663158134) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-2104748461 ^ -2105165935))) + Strings.GetString2(-1843518062 ^ -1843488746));
                }
                stringBuilder.Append(Strings.GetString2(-1105059125 ^ -1104444825) + PersianDateHelper.LocalizeNumber(displayData.NationalCodeText) + Strings.GetString2(1893170179 ^ 1893187975));
                stringBuilder.Append(Strings.GetString2(-970542865 ^ -970584537));
                stringBuilder.Append(Strings.GetString2(1145022130 ^ 1144985602));
                if (displayData.CompanyType == Strings.GetString2(53269270 ^ 53256306))
                {
                    stringBuilder.Append(Strings.GetString2(-1087557395 ^ -215485804 ^ 1275312653) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(-1749757769 ^ -1749549683))) + Strings.GetString2(1485183426 ^ 1485218886));
                }
                else
                {
                    stringBuilder.Append(Strings.GetString2(-832621652 ^ -833205288) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846011471))) + Strings.GetString2(1985665206 ^ 1985635634));
                }
                stringBuilder.Append(Strings.GetString2(172830038 ^ 172264724) + PersianDateHelper.LocalizeNumber(displayData.ShShText) + Strings.GetString2(844478017 << 6 ^ -1788006972));
                stringBuilder.Append(Strings.GetString2(-1843518062 ^ -1843952322) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[6])) + Strings.GetString2(-625316183 ^ -625290451));
                stringBuilder.Append(Strings.GetString2(718239629 ^ 717674273) + PersianDateHelper.LocalizeNumber(displayData.PostalCodeText) + Strings.GetString2(-702945589 ^ -702981297));
                stringBuilder.Append(Strings.GetString2(844478017 << 6 ^ -1788595988) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[7])) + Strings.GetString2(1451830473 << 6 ^ -1572106300));
                stringBuilder.Append(Strings.GetString2(1757446115 ^ 1758060367) + PersianDateHelper.LocalizeNumber(displayData.TelText) + Strings.GetString2(1080837847 ^ 1080884051));
                stringBuilder.Append(Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556770));
                stringBuilder.Append(Strings.GetString2(~830851839 ^ -830829648));
                stringBuilder.Append(Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2124137452) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[8])) + Strings.GetString2(960977845 ^ 961013297));
                stringBuilder.Append(Strings.GetString2(unchecked(-(101133407)) ^ -101616801) + PersianDateHelper.LocalizeNumber(displayData.AddressText) + Strings.GetString2(172830038 ^ 172855506));
                stringBuilder.Append(Strings.GetString2(-58935414 ^ -58980030));
                stringBuilder.Append(Strings.GetString2(-500968699 ^ -500994635));
                // Heading for the labels[2..8] block, which comes after the seller block in this
                // layout.
                stringBuilder.Append(Strings.GetString2(-625316183 ^ -625741489) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(Strings.GetString2(1974873054 >> 2 ^ 493104031))) + Strings.GetString2(unchecked(-(-1163050068)) ^ 1163002320));
                stringBuilder.Append(Strings.GetString2(650809123 >> 3 ^ 81391404));
                stringBuilder.Append(Strings.GetString2(740378338 ^ 740423762));
                stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044116413) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[2])) + Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838697824));
                stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044093835) + PersianDateHelper.LocalizeNumber(values[2]) + Strings.GetString2(unchecked(-(1438627681)) ^ -1438583525));
                stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044093797) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[3])) + Strings.GetString2(-699391404 ^ -699359280));
                stringBuilder.Append(Strings.GetString2(-500968699 ^ -500534359) + PersianDateHelper.LocalizeNumber(values[3]) + Strings.GetString2(-1392940562 << 6 ^ 1046136324));
                stringBuilder.Append(Strings.GetString2(-395201980 << 6 ^ 476393900) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[4])) + Strings.GetString2(872718484 ^ 872684816));
                stringBuilder.Append(Strings.GetString2(-500968699 ^ -500534359) + PersianDateHelper.LocalizeNumber(values[4]) + Strings.GetString2(-2104748461 ^ -2104710185));
                stringBuilder.Append(Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629277));
                stringBuilder.Append(Strings.GetString2(unchecked(-(2029386765)) ^ -2029339325));
                stringBuilder.Append(Strings.GetString2(unchecked(-(-817955613)) ^ 818445161) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[5])) + Strings.GetString2(-395201980 << 6 ^ 476851332));
                stringBuilder.Append(Strings.GetString2(-668339857 ^ 766590919 ^ -175018262) + PersianDateHelper.LocalizeNumber(values[5]) + Strings.GetString2(1139403553 ^ 1139365541));
                stringBuilder.Append(Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756444701) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[6])) + Strings.GetString2(-844885141 ^ -844845329));
                stringBuilder.Append(Strings.GetString2(1485183426 ^ 1485814126) + PersianDateHelper.LocalizeNumber(values[6]) + Strings.GetString2(1314539880 ^ 1314583788));
                stringBuilder.Append(Strings.GetString2(1485183426 ^ 1485814126) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[7])) + Strings.GetString2(1974873054 >> 2 ^ 493696883));
                stringBuilder.Append(Strings.GetString2(1065793432 ^ 1066342196) + PersianDateHelper.LocalizeNumber(values[7]) + Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                stringBuilder.Append(Strings.GetString2(783123034 ^ 783105170));
                stringBuilder.Append(Strings.GetString2(867080685 ^ 867051357));
                stringBuilder.Append(Strings.GetString2(1145022130 ^ 1144446662) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[8])) + Strings.GetString2(unchecked(-(-817955613)) ^ 818003609));
                stringBuilder.Append(Strings.GetString2(1614549262 ^ 1614131696) + PersianDateHelper.LocalizeNumber(values[8]) + Strings.GetString2(594645269 >> 2 ^ 148691393));
                stringBuilder.Append(Strings.GetString2(-1073899485 ^ -1073928469));
            }
            // rowSpan starts at 1 and grows by one for each optional column group that the header
            // and row loops below will leave out. Each increment's condition is the exact negation
            // of the condition that emits that column. For example, if FactorRow and FactorUnit
            // are not 2, every other flag is 2, and neither values[17] nor values[20] passes
            // IsHolidayName, the result is 1 + 1 + 1 = 3.
            int rowSpan = 1;
            if (displayData.FactorRow != 2)
            {
                rowSpan++;
            }
            if (displayData.FactorProductCode != 2)
            {
                rowSpan++;
            }
            if (displayData.FactorCount != 2)
            {
                rowSpan++;
            }
            if (displayData.FactorUnit != 2)
            {
                rowSpan++;
            }
            if (displayData.FactorAmountFi != 2)
            {
                rowSpan++;
            }
            // The start-time column is hidden when FactorStartTime is not 2, or when both
            // values[17] and values[20] pass IsHolidayName. The column is shown only when at least
            // one of them does not.
            if (displayData.FactorStartTime != 2 || (PersianDateHelper.IsHolidayName(values[17]) && PersianDateHelper.IsHolidayName(values[20])))
            {
                rowSpan++;
            }
            if (displayData.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(values[20]))
            {
                rowSpan++;
            }
            // Only the FactorRasmi values 2, 3 and 4 affect this count, and each picks a different
            // flag (FactorEndTime, DiscountUnit or ShopPrice) paired with values[17]. The group
            // counts as 2 when hidden. Any other FactorRasmi value adds nothing.
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(values[17]))
                {
                    rowSpan += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[17]))
                {
                    rowSpan += 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
            {
                if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[17]))
                {
                    rowSpan += 2;
                }
            }
            // Starts the column header row. Each column name is compared with fetched fragments,
            // and a column that matches none of them is skipped and emits nothing.
            stringBuilder.Append(Strings.GetString2(1974873054 >> 2 ^ 493696071));
            foreach (string column in columns)
            {
                // The if/else chain stops at the first matching branch. A column that matches an
                // earlier branch but fails its flag emits nothing and is not tested against later
                // branches.
                if (column == Strings.GetString2(783123034 ^ 783137286))
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684258784) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1604047186));
                    }
                }
                else if (column == Strings.GetString2(960977845 ^ 960979933))
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(~1478348767 ^ -1477725854) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(~2135269751 ^ -2135235828));
                    }
                }
                else if (column == Strings.GetString2(-2104748461 ^ -2104742289) || column == Strings.GetString2(-1617412706 ^ -1617841090) || column == Strings.GetString2(1451830473 << 6 ^ -1572328440) || column == Strings.GetString2(1474545509 ^ -936097339 ^ -1613253168))
                {
                    stringBuilder.Append(Strings.GetString2(523185688 ^ 522626768) + rowSpan.ToString() + Strings.GetString2(102677060 >> 1 ^ 50739464) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(-702945589 ^ -702981297));
                }
                else if (column == Strings.GetString2(-500968699 ^ -500962433) || column == Strings.GetString2(unchecked(-1577891880 - -1941986335) ^ 364091489))
                {
                    // Two different names share the FactorCount flag, so both appear or both
                    // disappear together.
                    if (displayData.FactorCount == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(-1263446301 ^ -1263030701) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(206248768 ^ 206284484));
                    }
                }
                else if (column == Strings.GetString2(1844724841 ^ 1844739297))
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(-668339857 ^ 766590919 ^ -174180840) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(~1967697360 ^ -1967657045));
                    }
                }
                else if (column == Strings.GetString2(-1283141262 ^ -1283135002))
                {
                    if (displayData.FactorAmountFi == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(-399707475 << 1 ^ -799072790) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(-1073899485 ^ -1073928793));
                    }
                }
                else if (column == Strings.GetString2(102677060 >> 1 ^ 51340796))
                {
                    if (displayData.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(values[17]) || !PersianDateHelper.IsHolidayName(values[20])))
                    {
                        stringBuilder.Append(Strings.GetString2(~-642583602 ^ 642512001) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(1485183426 ^ 1485218886));
                    }
                }
                else if ((column == Strings.GetString2(1139403553 ^ 1139397585) || column == Strings.GetString2(1974873054 >> 2 ^ 493728069)) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    // This branch is reached only when FactorRasmi is 2. Otherwise these two names
                    // fall through to later branches, and with no match they emit nothing.
                    if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(718239629 ^ 717852477) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(1614549262 ^ 1614589066));
                    }
                }
                else if (column == Strings.GetString2(1451830473 << 6 ^ -1572140310) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(523185688 ^ 522835624) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(1257761383 ^ 1257723875));
                    }
                }
                else if (column == Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838729254) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                {
                    if (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(206248768 ^ 206431216) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(844479089 ^ 844433397));
                    }
                }
                else if (column == Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200660523))
                {
                    // This column is shown under whichever FactorRasmi mode is active, using that
                    // mode's flag together with values[17], in the same way as the rowSpan and
                    // totals logic.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(1451830473 << 6 ^ -1571960080) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(-1707147642 ^ -1707195646));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(-566376396 ^ -566546300) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(-702945589 ^ -702981297));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(unchecked(-1970451356 - 279807643) ^ 2044280185) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(1573173967 ^ 1573128011));
                    }
                }
                else if (column == ValdaLor.Code.Utils.DisplayData.TaxText)
                {
                    // The tax column is matched by comparing the name with DisplayData.TaxText
                    // itself, not with a fetched fragment. If TaxText equals an earlier fragment,
                    // that earlier branch handles the column instead.
                    if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[20]))
                    {
                        stringBuilder.Append(Strings.GetString2(844478017 << 6 ^ -1788122896) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(718239629 ^ 718260745));
                    }
                }
                else if (column == Strings.GetString2(508958356 << 6 ^ -1786405854) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.GetString2(-702945589 ^ -702951057))
                {
                    // The column name is built from two fragments around CurrencyLabel.Currency,
                    // so it matches only when the caller built the column name with the same
                    // currency text. This column is always emitted.
                    stringBuilder.Append(Strings.GetString2(594645269 >> 2 ^ 148544757) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(column)) + Strings.GetString2(1145022130 ^ 1144986422));
                }
            }
            stringBuilder.Append(Strings.GetString2(~388814184 ^ -388787105));
            stringBuilder.Append(Strings.GetString2(1297863508 ^ 1297266514));
            // One output row per element of rows. If rows is empty, no item rows are written, but
            // the closing fragments still follow.
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
            {
                stringBuilder.Append(Strings.GetString2(1133865176 ^ 1133893224));
                // The first row's length sets the width for every row, and columns[columnIndex]
                // gives the name of each cell. The cell logic is the header logic again, with
                // fonts[4] instead of fonts[3], so a column shown in the header is shown in every
                // row.
                for (int columnIndex = 0; columnIndex < rows[0].Length; columnIndex++)
                {
                    string column = columns[columnIndex];
                    if (column == Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684670138))
                    {
                        if (displayData.FactorRow == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(-1161429406 >> 1 ^ -580151669) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629073));
                        }
                    }
                    else if (column == Strings.GetString2(-1006833710 ^ -1006839878))
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236551964) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606276968));
                        }
                    }
                    else if (column == Strings.GetString2(-1617412706 ^ -1617427038) || column == Strings.GetString2(120645507 >> 3 ^ 15701328) || column == Strings.GetString2(1984767224 ^ 1984838320) || column == Strings.GetString2(740378338 ^ 740392338))
                    {
                        // The grouped columns get the same rowSpan value as their header cells.
                        stringBuilder.Append(Strings.GetString2(1542543350 << 1 ^ -1209325788) + rowSpan.ToString() + Strings.GetString2(718239629 ^ 718260755) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-130134246 >> 4 ^ -8169099));
                    }
                    else if (column == Strings.GetString2(989523572 >> 3 ^ 123692468) || column == Strings.GetString2(-702945589 ^ -702948003))
                    {
                        if (displayData.FactorCount == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(571327481 + -1657432764) ^ -1085656953) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-399707475 << 1 ^ -799450914));
                        }
                    }
                    else if (column == Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -641972392))
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(1257761383 ^ 1258193885) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(~1745065628 ^ -1745038105));
                        }
                    }
                    else if (column == Strings.GetString2(960977845 ^ 960979745))
                    {
                        if (displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -846058541) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-1161429406 >> 1 ^ -580762955));
                        }
                    }
                    else if (column == Strings.GetString2(1065793432 ^ 1065783110))
                    {
                        if (displayData.FactorStartTime == 2 && (!PersianDateHelper.IsHolidayName(values[17]) || !PersianDateHelper.IsHolidayName(values[20])))
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(-(-469257057)) ^ 468787931) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(1139403553 ^ 1139365541));
                        }
                    }
                    else if ((column == Strings.GetString2(unchecked(-(-228108386)) ^ 228102290) || column == Strings.GetString2(1573173967 ^ 1573159293)) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723238854) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(1663592410 ^ 1663621726));
                        }
                    }
                    else if (column == Strings.GetString2(unchecked(-(1438627681)) ^ -1438617547) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(-715086434 ^ -714486748) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-1500320458 ^ -1500360526));
                        }
                    }
                    else if (column == Strings.GetString2(1243953438 ^ 1243939292) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(-(-817955613)) ^ 818440871) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(unchecked(-(-817955613)) ^ 818003609));
                        }
                    }
                    else if (column == Strings.GetString2(~1362406075 ^ -1362399814))
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                        {
                            if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                            {
                                stringBuilder.Append(Strings.GetString2(1942778350 ^ 1942296660) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(~1478348767 ^ -1478324828));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                        {
                            if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                            {
                                stringBuilder.Append(Strings.GetString2(-970542865 ^ -969942699) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(2104703635 ^ 2104723223));
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                        {
                            stringBuilder.Append(Strings.GetString2(1297863508 ^ 1297267438) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(1257761383 ^ 1257723875));
                        }
                    }
                    else if (column == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[20]))
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(-(-817955613)) ^ 818440871) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-1843518062 ^ -1843488746));
                        }
                    }
                    else if (column == Strings.GetString2(unchecked(-(-469257057)) ^ 469267011) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.GetString2(-1601749776 ^ -1361259728 ^ 240900196))
                    {
                        // The currency column's cell is always written, like its header.
                        stringBuilder.Append(Strings.GetString2(718239629 ^ 717626935) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(rows[rowIndex][columnIndex])) + Strings.GetString2(-1006833710 ^ -1006874026));
                    }
                }
                // Closes each item row after all of its cells.
                stringBuilder.Append(Strings.GetString2(1496851848 ^ 1496881984));
            }
            // hasTotals becomes true if at least one figure in the totals row would be shown:
            // values[10], values[11], values[15], values[20], or the FactorRasmi-specific value
            // values[17]. If none qualifies, the whole totals row is skipped.
            bool hasTotals = false;
            if (!PersianDateHelper.IsHolidayName(values[10]))
            {
                hasTotals = true;
            }
            if (!PersianDateHelper.IsHolidayName(values[11]))
            {
                hasTotals = true;
            }
            if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(values[15]))
            {
                hasTotals = true;
            }
            if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[20]))
            {
                hasTotals = true;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
            {
                if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                {
                    hasTotals = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
            {
                if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                {
                    hasTotals = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
            {
                hasTotals = true;
            }
            // Builds the totals row, whose leading caption spans totalSpan positions.
            if (hasTotals)
            {
                // totalSpan starts at 3. There are two paths. If the values[15] cell is not shown,
                // a fixed 3 or 4 is added for FactorRasmi 2 or 3/4. Otherwise one is added for
                // each of FactorUnit and FactorAmountFi that is not 2, plus the mode's own check
                // against values[11]. For example, with FactorCount and FactorDuration at 2,
                // values[15] not a holiday name, FactorUnit not 2 and every other flag shown under
                // mode 2, the result is 3 + 1 = 4.
                int totalSpan = 3;
                if (displayData.FactorCount != 2 || displayData.FactorDuration != 2 || PersianDateHelper.IsHolidayName(values[15]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        totalSpan += 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        totalSpan += 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        totalSpan += 4;
                    }
                }
                else
                {
                    if (displayData.FactorUnit != 2)
                    {
                        totalSpan++;
                    }
                    if (displayData.FactorAmountFi != 2)
                    {
                        totalSpan++;
                    }
                    // FactorRasmi 2 adds nothing on this path, so under mode 2 only FactorUnit and
                    // FactorAmountFi change totalSpan here.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[11]))
                        {
                            totalSpan++;
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[11]))
                        {
                            totalSpan++;
                        }
                    }
                }
                if (displayData.FactorStartTime != 2 || (PersianDateHelper.IsHolidayName(values[17]) && PersianDateHelper.IsHolidayName(values[20])))
                {
                    totalSpan++;
                }
                if (displayData.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(values[20]))
                {
                    totalSpan++;
                }
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (displayData.FactorEndTime != 2 || PersianDateHelper.IsHolidayName(values[17]))
                    {
                        totalSpan += 2;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (displayData.DiscountUnit != 2 || PersianDateHelper.IsHolidayName(values[17]))
                    {
                        totalSpan++;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                {
                    if (displayData.ShopPrice != 2 || PersianDateHelper.IsHolidayName(values[17]))
                    {
                        totalSpan++;
                    }
                }
                // Opens the totals row. labels[9] is written as-is, without the LocalizeNumber
                // call that other captions get.
                stringBuilder.Append(Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123498800));
                stringBuilder.Append(Strings.GetString2(1916253098 ^ 1916681058) + totalSpan.ToString() + Strings.GetString2(unchecked(-(101133407)) ^ -101599349) + FormatFontLabel(fonts[3], labels[9]) + Strings.GetString2(53269270 ^ 53243538));
                // values[15] is printed with LocalizeNumberWithSeparator, which the totals row
                // uses for its figures.
                if (displayData.FactorCount == 2 && displayData.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(values[15]))
                {
                    stringBuilder.Append(Strings.GetString2(1474545509 ^ -936097339 ^ -1613662704) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[15])) + Strings.GetString2(783123034 ^ 783106014));
                    // After the values[15] cell, a padding fragment is chosen by how many of the
                    // relevant columns are shown. Under mode 2 there is one fragment for both
                    // FactorUnit and FactorAmountFi, another for just one of them, and none for
                    // neither.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                    {
                        if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515490206));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2)
                        {
                            stringBuilder.Append(Strings.GetString2(-1900315197 ^ -1900873787));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                    {
                        // Under modes 3 and 4 the mode flag counts only if values[11] is not a
                        // holiday name. There is one fragment for all three shown, one for any
                        // two, and one for exactly one. The else-if order makes each case reach
                        // the first fragment that fits.
                        if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                        {
                            stringBuilder.Append(Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723230798));
                        }
                        else if ((displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2) || (displayData.FactorUnit == 2 && displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])) || (displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11])))
                        {
                            stringBuilder.Append(Strings.GetString2(1485183426 ^ 1485803520));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                        {
                            stringBuilder.Append(Strings.GetString2(-2092720775 << 3 ^ 437608910));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4)
                    {
                        if (displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                        {
                            stringBuilder.Append(Strings.GetString2(1974873054 >> 2 ^ 493093061));
                        }
                        else if ((displayData.FactorUnit == 2 && displayData.FactorAmountFi == 2) || (displayData.FactorUnit == 2 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])) || (displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11])))
                        {
                            stringBuilder.Append(Strings.GetString2(-399707475 << 1 ^ -800035688));
                        }
                        else if (displayData.FactorUnit == 2 || displayData.FactorAmountFi == 2 || displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[11]))
                        {
                            stringBuilder.Append(Strings.GetString2(121189729 ^ 120635239));
                        }
                    }
                }
                // values[16] is shown under the same start-time rule used for the column, so the
                // totals line up with that column.
                if (displayData.FactorStartTime == 2)
                {
                    if (!PersianDateHelper.IsHolidayName(values[17]) || !PersianDateHelper.IsHolidayName(values[20]))
                    {
                        stringBuilder.Append(Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1606128212) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[16])) + Strings.GetString2(unchecked(-(-1163050068)) ^ 1163002320));
                    }
                }
                // Under mode 2, values[17] and values[19] both print in the two positions of that
                // group. Under modes 3 and 4 only values[19] prints, and it is still gated by
                // values[17].
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 2)
                {
                    if (displayData.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(unchecked(-1773616239 - 2088887090) ^ 432019695) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[17])) + Strings.GetString2(-702945589 ^ -702981297));
                        stringBuilder.Append(Strings.GetString2(7287340 ^ 6933148) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[19])) + Strings.GetString2(740378338 ^ 740424550));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 3)
                {
                    if (displayData.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                    {
                        stringBuilder.Append(Strings.GetString2(1542543350 << 1 ^ -1209772196) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[19])) + Strings.GetString2(~-642583602 ^ 642625973));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 4 && displayData.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(values[17]))
                {
                    stringBuilder.Append(Strings.GetString2(-2060120776 ^ -2060192376) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[19])) + Strings.GetString2(1451830473 << 6 ^ -1572106300));
                }
                // values[20] prints in the tax position under the same rule as the TaxText column.
                if (displayData.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(values[20]))
                {
                    stringBuilder.Append(Strings.GetString2(718239629 ^ 717852477) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[20])) + Strings.GetString2(-832621652 ^ -832598488));
                }
                stringBuilder.Append(Strings.GetString2(-1105059125 ^ -1104881029) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(values[9])) + Strings.GetString2(-1601749776 ^ -1361259728 ^ 240865860));
                stringBuilder.Append(Strings.GetString2(~830851839 ^ -830829624));
            }
            // values[10] and values[11] each get their own caption/value line whenever the value
            // is not a holiday name. This is independent of whether the totals row was written.
            if (!PersianDateHelper.IsHolidayName(values[10]))
            {
                stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515490346) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[10])) + Strings.GetString2(508958356 << 6 ^ -1785975296) + PersianDateHelper.LocalizeNumberWithSeparator(values[10]) + Strings.GetString2(690454965 << 6 ^ 1239471064));
            }
            if (!PersianDateHelper.IsHolidayName(values[11]))
            {
                stringBuilder.Append(Strings.GetString2(-625316183 ^ -625744673) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[11])) + Strings.GetString2(1542543350 << 1 ^ -1209326356) + PersianDateHelper.LocalizeNumberWithSeparator(values[11]) + Strings.GetString2(-970542865 ^ -970584457));
            }
            // labels[12] and values[12] are always written, with both parts in fonts[3]. This is
            // why labels and values must reach index 12.
            stringBuilder.Append(Strings.GetString2(1314539880 ^ 1314112026) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[12])) + Strings.GetString2(594645269 >> 2 ^ 148238323) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[12])) + Strings.GetString2(1844724841 ^ 1844771569));
            // The labels[13]/values[13] line appears only when FactorAmountLetter is 2, and the
            // value has no FormatFontLabel wrapping.
            if (displayData.FactorAmountLetter == 2)
            {
                stringBuilder.Append(Strings.GetString2(~1449846254 ^ -1449356813) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[13])) + Strings.GetString2(989523572 >> 3 ^ 123696556) + PersianDateHelper.LocalizeNumber(values[13]) + Strings.GetString2(unchecked(-(-817955613)) ^ 818003333));
            }
            if (displayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(values[18]))
            {
                stringBuilder.Append(Strings.GetString2(594645269 >> 2 ^ 148237875) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(labels[18])) + Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603463126) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[18])) + Strings.GetString2(120645507 >> 3 ^ 15114856));
            }
            // The caller's payment section is inserted here exactly as passed, between the summary
            // lines and the debtor lines.
            stringBuilder.Append(paymentRows);
            // The debtor lines are read only when labels has more than 22 entries, so callers that
            // leave out those positions skip this section.
            if (labels.Count > 22)
            {
                if (displayData.FactorDebtor == 2)
                {
                    stringBuilder.Append(Strings.GetString2(120645507 >> 3 ^ 15701890) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[22])) + Strings.GetString2(~830851839 ^ -831275338) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[22])) + Strings.GetString2(1133865176 ^ 1133893184));
                }
                // When both FactorDebtor and FactorDebtorLetter are 2, a second line shows
                // labels[23]/values[23] after the labels[22] line. When only FactorDebtorLetter is
                // 2, a single line shows labels[22]/values[22] with the value unwrapped.
                if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
                {
                    stringBuilder.Append(Strings.GetString2(unchecked(-(101133407)) ^ -101623741) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[23])) + Strings.GetString2(2104703635 ^ 2104693489) + PersianDateHelper.LocalizeNumber(values[23]) + Strings.GetString2(-1283141262 ^ -1283166230));
                }
                else if (displayData.FactorDebtorLetter == 2)
                {
                    stringBuilder.Append(Strings.GetString2(-1105059125 ^ -1104434903) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[22])) + Strings.GetString2(~388814184 ^ -388824331) + PersianDateHelper.LocalizeNumber(values[22]) + Strings.GetString2(508958356 << 6 ^ -1786438760));
                }
            }
            // The description line needs FactorDesc to be 2 and a non-empty values[14]. One
            // fetched fragment inside values[14] is replaced with another before localization.
            if (displayData.FactorDesc == 2 && values[14] != "")
            {
                stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515490938) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[14])) + Strings.GetString2(-1392940562 << 6 ^ 1046107106) + PersianDateHelper.LocalizeNumber(values[14].Replace(Strings.GetString2(-625316183 ^ -625338435), Strings.GetString2(-58935414 ^ -58979776))) + Strings.GetString2(-566376396 ^ -566397268));
            }
            // Only entry 1 of SignDescList is read, so the list must have at least two entries.
            // Its Desc gets the same kind of fragment replacement as values[14].
            if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
            {
                stringBuilder.Append(Strings.GetString2(-566376396 ^ -567000046) + PersianDateHelper.LocalizeNumber(displayData.SignDescList[1].Desc.Replace(Strings.GetString2(523185688 ^ 523196172), Strings.GetString2(-668339857 ^ 766590919 ^ -174558366))) + Strings.GetString2(-58935414 ^ -58980078));
            }
            // values[21] is indexed only when TpUID is 2, because the && stops evaluation first.
            // It is printed only when it is non-empty.
            if (displayData.TpUID == 2 && values[21] != "")
            {
                stringBuilder.Append(Strings.GetString2(~2135269751 ^ -2135698770) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(labels[21])) + Strings.GetString2(unchecked(-255096722 + -1468754158) ^ -1723844638) + PersianDateHelper.LocalizeNumber(values[21]) + Strings.GetString2(1076887155 ^ 1076838635));
            }
            // The signature block is written only when SignEnable is set. signNote is written next
            // to a signature: a fixed fragment by default, or a fragment built around
            // SoftwareSetup.AppDirectory when SignDigitalEnable is set.
            if (displayData.SignDescList[1].SignEnable)
            {
                string signNote = Strings.GetString2(120645507 >> 3 ^ 14745214);
                if (displayData.SignDescList[1].SignDigitalEnable)
                {
                    signNote = Strings.GetString2(-625316183 ^ -625177569) + Launcher2.SoftwareSetup.AppDirectory + Strings.GetString2(-1500320458 ^ -1500246526);
                }
                // This title test moves signNote. When the title contains the fragment, signNote
                // follows Sign1. Otherwise it follows Sign2 when there are two or more signatures,
                // and follows Sign1 when there is one.
                if (factorTitle.Contains(Strings.GetString2(1474374209 ^ 916382754 ^ 1635140345)))
                {
                    // SignCount picks how many of Sign1..Sign4 are written, split over two lines
                    // for counts 3 and 4. A SignCount outside 1–4 writes no signature content. The
                    // signature names are not passed through LocalizeNumber.
                    if (displayData.SignDescList[1].SignCount == 1)
                    {
                        stringBuilder.Append(Strings.GetString2(-357058059 ^ -356633261) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485651709) + signNote + Strings.GetString2(unchecked(2121285757 - -567432351) ^ -1605691274));
                    }
                    else if (displayData.SignDescList[1].SignCount == 2)
                    {
                        stringBuilder.Append(Strings.GetString2(718239629 ^ 717683499) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(-1747812338 ^ -1747829308) + signNote + Strings.GetString2(53269270 ^ 52780502) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(1297863508 ^ 1297954190));
                    }
                    else if (displayData.SignDescList[1].SignCount == 3)
                    {
                        stringBuilder.Append(Strings.GetString2(unchecked(-(-817955613)) ^ 818450363) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(1614549262 ^ 1614589124) + signNote + Strings.GetString2(1080837847 ^ 1080412183) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(-399707475 << 1 ^ -799079552));
                        stringBuilder.Append(Strings.GetString2(unchecked(-(-228108386)) ^ 227615940) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign3) + Strings.GetString2(-2060120776 ^ -2059631894));
                    }
                    else if (displayData.SignDescList[1].SignCount == 4)
                    {
                        stringBuilder.Append(Strings.GetString2(890639164 >> 2 ^ 223086697) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(1716354657 ^ 1716372395) + signNote + Strings.GetString2(2104703635 ^ 2105193555) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(-2104748461 ^ -2104823671));
                        stringBuilder.Append(Strings.GetString2(-1087557395 ^ -215485804 ^ 1275285215) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign3) + Strings.GetString2(unchecked(-381207570 - -1736924280) ^ 1355221310) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign4) + Strings.GetString2(1663592410 ^ 1663992064));
                    }
                }
                else if (displayData.SignDescList[1].SignCount == 1)
                {
                    // In the other layout with one signature, signNote directly follows Sign1, as
                    // in the first layout.
                    stringBuilder.Append(Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1444954188) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811545761) + signNote + Strings.GetString2(1473887095 ^ 1473263133));
                }
                else if (displayData.SignDescList[1].SignCount == 2)
                {
                    stringBuilder.Append(Strings.GetString2(1133865176 ^ 1134355582) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(~388814184 ^ -388318257) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(2104703635 ^ 2104723289) + signNote + Strings.GetString2(-1161429406 >> 1 ^ -580763223));
                }
                else if (displayData.SignDescList[1].SignCount == 3)
                {
                    stringBuilder.Append(Strings.GetString2(1573173967 ^ 1573729897) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(unchecked(-(-817955613)) ^ 818451013) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(783123034 ^ 783105936) + signNote + Strings.GetString2(989523572 >> 3 ^ 123724630));
                    stringBuilder.Append(Strings.GetString2(1474374209 ^ 916382754 ^ 1635140293) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign3) + Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236558708));
                }
                else if (displayData.SignDescList[1].SignCount == 4)
                {
                    stringBuilder.Append(Strings.GetString2(unchecked(-(2029386765)) ^ -2029809835) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign1) + Strings.GetString2(1893170179 ^ 1893657947) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign2) + Strings.GetString2(-702945589 ^ -702981375) + signNote + Strings.GetString2(-1747812338 ^ -1747829098));
                    stringBuilder.Append(Strings.GetString2(-357058059 ^ -356633261) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign3) + Strings.GetString2(102677060 >> 1 ^ 50777210) + FormatFontLabel(fonts[3], displayData.SignDescList[1].Sign4) + Strings.GetString2(-58935414 ^ -59092656));
                }
            }
            // Closes the body section, before the optional contact and date lines.
            stringBuilder.Append(Strings.GetString2(-1617412706 ^ -1617394820));
            // The contact line is built only when Tel or Address equals 3.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                // contactLine collects up to two parts. The telephone uses fonts[1] and is
                // localized. The address uses fonts[2] and is not localized. Each part ends with
                // its own fetched fragment.
                string contactLine = "";
                if (displayData.Tel == 3)
                {
                    contactLine = contactLine + FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(displayData.TelText)) + Strings.GetString2(1663592410 ^ 1663621648);
                }
                if (displayData.Address == 3)
                {
                    contactLine = contactLine + FormatFontLabel(fonts[2], displayData.AddressText) + Strings.GetString2(1974873054 >> 2 ^ 493696829);
                }
                stringBuilder.Append(Strings.GetString2(unchecked(-(1438627681)) ^ -1438583191));
                // contactLine is wrapped and appended only after both parts are known, so an empty
                // part adds nothing.
                stringBuilder.Append(Strings.GetString2(unchecked(-(1601474887)) ^ -1602028509) + contactLine + Strings.GetString2(973781915 ^ 973735455));
                stringBuilder.Append(Strings.GetString2(~1362406075 ^ -1362368340));
            }
            // The print-date line appears when PrintDate is 2. dateColor starts as one fetched
            // fragment and is swapped for another when PrintDateColor is 1.
            if (displayData.PrintDate == 2)
            {
                string dateColor = Strings.GetString2(-157420375 ^ -157462847);
                if (displayData.PrintDateColor == 1)
                {
                    dateColor = Strings.GetString2(unchecked(-(1601474887)) ^ -1601448909);
                }
                // colSpan from BuildFactorHeader is inserted here, so this line matches the width
                // the header set up.
                stringBuilder.Append(Strings.GetString2(unchecked(-(-1577060571)) ^ 1577691445) + dateColor + Strings.GetString2(-399707475 << 1 ^ -799464536) + colSpan + Strings.GetString2(-1161429406 >> 1 ^ -580765633));
                stringBuilder.Append(Strings.GetString2(-1890048978 << 1 ^ 515500750));
                // The current time is formatted with a format string from the string table. The
                // date comes from DateTime.Today through PersianDateHelper.LocalizeDate, and both
                // pass through LocalizeNumber.
                stringBuilder.Append(Strings.GetString2(1451830473 << 6 ^ -1572080132) + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(Strings.GetString2(-2060120776 ^ -2060078878))) + Strings.GetString2(~1478348767 ^ -1478297630) + PersianDateHelper.LocalizeNumber(PersianDateHelper.LocalizeDate(DateTime.Today)));
                stringBuilder.Append(Strings.GetString2(-157420375 ^ -157457719));
            }
            // BuildFooter receives the same colSpan as the print-date line. A fixed closing
            // fragment follows before the finished string is returned.
            stringBuilder.Append(BuildFooter(colSpan));
            stringBuilder.Append(Strings.GetString2(~1362406075 ^ -1362377780));
            return stringBuilder.ToString();
        }
    }
}
