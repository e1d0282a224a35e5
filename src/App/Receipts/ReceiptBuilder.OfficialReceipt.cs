/*
 * Builds the complete text of a printed factor as one string by appending markup fragments, each
 * fetched from StringTable by a computed key, around localized captions, values and grid cells.
 * BuildFactorHeader runs first and returns, through out parameters, the font array and font
 * caption that every later stage and BuildFooter reuse. The stages then run in a fixed order:
 * detail sections whose order depends on GateWayTabletNumber, a header row of column captions, one
 * markup row per grid entry, an optional totals block, optional info lines, signatures, a contact
 * line, the print date and the footer. Most optional parts are switched by a DisplayData flag
 * being equal to 2. FactorRasmi values 5, 6 and 7 each bring in a different extra column family.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ValdaLor.Code;
using PersianDateUtils;
using ReportBuilder4;
using Launcher2;

namespace App.Receipts
{
    internal partial class ReceiptBuilder : PrintDocumentBuilder
    {
        /// <summary>
        /// فاكتور
        /// </summary>
        public static string BuildFactorText(string GateWayTabletNumber, List<string> Factor_Col_Text, List<string[]> Factor_Grid_Data, bool IsAmountStr, List<string> Factor_Info_Caption, List<string> Factor_Info_Data, string Factor_Other_Data)
        {
            // The flag checks below read either this local or Utils.DisplayData directly.
            // FactorRasmi, FactorCount and FactorDuration are mostly read through
            // Utils.DisplayData, and the rest through the local. Both must reflect the same
            // settings for the header row, the grid rows and the totals block to agree.
            DisplayInfo DisplayData = Utils.DisplayData;
            // This is only an initial value. BuildFactorHeader overwrites it through its out
            // parameter before any read. The returned caption is later spliced into the print-date
            // markup and passed to BuildFooter, so those stages depend on the header call having
            // run first.
            string FontCaption = "";
            // This five-slot array is replaced by the out array from BuildFactorHeader before it
            // is read. Slot 1 formats the telephone text, slot 2 the address, slot 3 every caption
            // and label, and slot 4 the opening descriptor and every grid cell. The header's array
            // therefore needs at least five entries, or the index reads throw.
            System.Drawing.Font[] FactorFont = new System.Drawing.Font[5];

            // Every fragment is appended here in document order. The builder is turned into a
            // string only once, on return. The order of the Append calls below is therefore the
            // order of the printed document, and moving a block moves it on the page.
            System.Text.StringBuilder s = new System.Text.StringBuilder();

            //عنوان
            s.Append(BuildFactorHeader(IsAmountStr, out FactorFont, out FontCaption, Factor_Info_Caption[0], Factor_Info_Data[0], Factor_Info_Caption[1], Factor_Info_Data[1]));

            // BuildFactorHeader has already consumed caption and data entries 0 and 1, so the
            // detail sections below start at index 2. This is the only call to
            // FormatFontDescriptor in the method. It describes FactorFont[4], the font later used
            // for every grid cell, and sits between two table fragments.
            s.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123724744) + FormatFontDescriptor(FactorFont[4]) + StringTable.StringTable.GetString2(718239629 ^ 718260713));
            s.Append(StringTable.StringTable.GetString2(7287340 ^ 6705624));
            s.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967657825));
            // GateWayTabletNumber is written as a localized label in font 3. It is then tested
            // with Contains just below and again before the signatures. A null value would throw
            // at that first Contains call, because string.Contains cannot run on a null instance.
            s.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515490000) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(GateWayTabletNumber)) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
            s.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006776));

            // Whether GateWayTabletNumber contains one table substring decides the order of the
            // same detail content. In this branch, caption and data entries 2 through 8 come first
            // and the seller block follows. The else branch writes the seller block first and
            // entries 2 through 8 after it.
            if (GateWayTabletNumber.Contains(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236558908)))
            {
                s.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123498800));
                // A fixed caption taken from the string table heads this layout. It goes through
                // the number localizer and font 3 like the list captions, but none of its text
                // comes from the method's inputs.
                s.Append(StringTable.StringTable.GetString2(-625316183 ^ -625741489) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-1006833710 ^ -1007333392))) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                s.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235972714));
                s.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006672));
                // Each pair from here on writes Factor_Info_Caption[i] through FormatFontLabel in
                // font 3 and Factor_Info_Data[i] as plain localized text. Both lists therefore
                // need at least nine entries. A shorter list makes the List indexer throw
                // ArgumentOutOfRangeException before anything is returned.
                s.Append(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227659798) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[2])) + StringTable.StringTable.GetString2(~-642583602 ^ 642625973));
                s.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358640490) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[2]) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                s.Append(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163599096) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[3])) + StringTable.StringTable.GetString2(-625316183 ^ -625290451));
                s.Append(StringTable.StringTable.GetString2(-484252410 ^ -483703382) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[3]) + StringTable.StringTable.GetString2(-500968699 ^ -500994431));
                s.Append(StringTable.StringTable.GetString2(-295551850 ^ -294937542) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[4])) + StringTable.StringTable.GetString2(1320919480 ^ 1320885308));
                s.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135687644) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[4]) + StringTable.StringTable.GetString2(1614549262 ^ 1614589066));
                // These two table fragments split the details into groups. Entries 2 to 4 are
                // written before them, 5 to 7 after them, and entry 8 is set off by the next pair
                // of fragments.
                s.Append(StringTable.StringTable.GetString2(740378338 ^ 740423722));
                s.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1073928557));
                s.Append(StringTable.StringTable.GetString2(-702945589 ^ -703553857) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[5])) + StringTable.StringTable.GetString2(172830038 ^ 172855506));
                s.Append(StringTable.StringTable.GetString2(172830038 ^ 172264724) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[5]) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
                s.Append(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240275308) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[6])) + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16921806));
                s.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984201812) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[6]) + StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228070886));
                s.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 80802120) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[7])) + StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601449155));
                s.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61033475) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[7]) + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476671));
                // This fragment pair closes the group holding entries 5 to 7 and opens the one
                // that holds only entry 8.
                s.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275755697));
                s.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687638));
                s.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1007315034) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[8])) + StringTable.StringTable.GetString2(-58935414 ^ -58979826));
                s.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076256397) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[8]) + StringTable.StringTable.GetString2(7287340 ^ 7311272));
                s.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748816));
                s.Append(StringTable.StringTable.GetString2(-699391404 ^ -699360028));
                // The seller block begins with its own fixed table caption. From here on, the
                // values come from DisplayData text fields rather than from Factor_Info_Data.
                s.Append(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085618469) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-1900315197 ^ -1900880725))) + StringTable.StringTable.GetString2(-715086434 ^ -715122662));
                s.Append(StringTable.StringTable.GetString2(-702945589 ^ -702982141));
                s.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640767));
                // CompanyType is compared with a table string to choose between two alternative
                // table captions for the seller name. Similar CompanyType comparisons, against
                // separately keyed table strings, pick the captions for the national code and the
                // ShSh value further down.
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(-144061167 ^ -144064907))
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038463333) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-844885141 ^ -844254483))) + StringTable.StringTable.GetString2(-(101133407) ^ -101159387));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(-58935414 ^ -59387906) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493103955))) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                }
                // The seller name comes from DisplayData.SellerText, so it is the same on every
                // factor, whatever the caller's lists contain.
                s.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135687478) + PersianDateHelper.LocalizeNumber(DisplayData.SellerText) + StringTable.StringTable.GetString2(-295551850 ^ -295534318));
                // Factor_Info_Caption[3] is reused as the label for EconomicalCodeText. In this
                // layout that caption therefore appears twice: once beside Factor_Info_Data[3] and
                // once beside the economic code. Changing entry 3 changes both labels.
                s.Append(StringTable.StringTable.GetString2(973781915 ^ 973282103) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[3])) + StringTable.StringTable.GetString2(~1745065628 ^ -1745038105));
                s.Append(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493103707) + PersianDateHelper.LocalizeNumber(DisplayData.EconomicalCodeText) + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235206374));
                // A second CompanyType test picks the caption that labels NationalCodeText.
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(-1073899485 ^ -1073878201))
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810949063) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577264625))) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913752));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(-844885141 ^ -844254265) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-357058059 ^ -356640713))) + StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438583525));
                }
                s.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838239816) + PersianDateHelper.LocalizeNumber(DisplayData.NationalCodeText) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070357));
                s.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893188299));
                s.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1617394898));
                // A third CompanyType test picks the caption for the ShSh value written next.
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(-395201980 << 6 ^ 476897892))
                {
                    s.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350347308) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-699391404 ^ -699199634))) + StringTable.StringTable.GetString2(1358075176 ^ 1358047404));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476440948) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(172830038 ^ 172264590))) + StringTable.StringTable.GetString2(-1283141262 ^ -1283166986));
                }
                // ShShText is written as plain localized text after the caption chosen just above.
                s.Append(StringTable.StringTable.GetString2(960977845 ^ 961477623) + PersianDateHelper.LocalizeNumber(DisplayData.ShShText) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179513957));
                // Captions 6, 7 and 8 label PostalCodeText, TelText and AddressText. Each list
                // caption is paired with a DisplayData value instead of with its own
                // Factor_Info_Data entry. A caller that changes those captions changes these
                // seller labels as well.
                s.Append(StringTable.StringTable.GetString2(1473887095 ^ 1473256411) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[6])) + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723817468));
                s.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1617846990) + PersianDateHelper.LocalizeNumber(DisplayData.PostalCodeText) + StringTable.StringTable.GetString2(-1749757769 ^ -1749783245));
                s.Append(StringTable.StringTable.GetString2(-484252410 ^ -483703382) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[7])) + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003609));
                s.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155594538) + PersianDateHelper.LocalizeNumber(DisplayData.TelText) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
                s.Append(StringTable.StringTable.GetString2(-500968699 ^ -500994611));
                s.Append(StringTable.StringTable.GetString2(1485183426 ^ 1485219698));
                s.Append(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485110083) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[8])) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681284));
                s.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984201734) + PersianDateHelper.LocalizeNumber(DisplayData.AddressText) + StringTable.StringTable.GetString2(-625316183 ^ -625290451));
                // This fragment closes the seller block and ends the layout used when the
                // substring test matched.
                s.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362367604));
            }
            else
            {
                // This layout writes the same seller fields first, with a fixed table caption of
                // its own ahead of them.
                s.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1073928557));
                s.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297239218) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085605601))) + StringTable.StringTable.GetString2(1065793432 ^ 1065749020));
                s.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641941224));
                s.Append(StringTable.StringTable.GetString2(960977845 ^ 961012997));
                // CompanyType chooses between two captions for the seller name, as in the other
                // layout, though the table keys compared here differ.
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(1208235251 ^ 1208240023))
                {
                    s.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134301356) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684250464))) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758364));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085660855) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1358075176 ^ 1358640268))) + StringTable.StringTable.GetString2(-(-1577060571) ^ 1577104735));
                }
                s.Append(StringTable.StringTable.GetString2(1844724841 ^ 1845355563) + PersianDateHelper.LocalizeNumber(DisplayData.SellerText) + StringTable.StringTable.GetString2(~1478348767 ^ -1478324828));
                // Factor_Info_Caption[3] again labels the economic code in this layout.
                s.Append(StringTable.StringTable.GetString2(443561907 ^ 444176159) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[3])) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
                s.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134348404) + PersianDateHelper.LocalizeNumber(DisplayData.EconomicalCodeText) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064716));
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(-970542865 ^ -970538101))
                {
                    s.Append(StringTable.StringTable.GetString2(443561907 ^ 444176159) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-2060120776 ^ -2060050414))) + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339017));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838239816) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1257761383 ^ 1258179493))) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15114612));
                }
                s.Append(StringTable.StringTable.GetString2(-844885141 ^ -844254265) + PersianDateHelper.LocalizeNumber(DisplayData.NationalCodeText) + StringTable.StringTable.GetString2(-1283141262 ^ -1283166986));
                s.Append(StringTable.StringTable.GetString2(7287340 ^ 7310564));
                s.Append(StringTable.StringTable.GetString2(523185688 ^ 523210920));
                if (DisplayData.CompanyType == StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469252101))
                {
                    s.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818445161) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(-(1601474887) ^ -1601682557))) + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372198));
                }
                else
                {
                    s.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297263392) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(523185688 ^ 522620864))) + StringTable.StringTable.GetString2(-1283141262 ^ -1283166986));
                }
                s.Append(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044093835) + PersianDateHelper.LocalizeNumber(DisplayData.ShShText) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                // Captions 6, 7 and 8 label postal code, telephone and address here as well. The
                // seller block is field for field the same as in the other branch.
                s.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635151567) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[6])) + StringTable.StringTable.GetString2(~388814184 ^ -388786413));
                s.Append(StringTable.StringTable.GetString2(1139403553 ^ 1138772877) + PersianDateHelper.LocalizeNumber(DisplayData.PostalCodeText) + StringTable.StringTable.GetString2(1297863508 ^ 1297837776));
                s.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800045578) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[7])) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640459));
                s.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603456122) + PersianDateHelper.LocalizeNumber(DisplayData.TelText) + StringTable.StringTable.GetString2(1065793432 ^ 1065749020));
                s.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635741867));
                s.Append(StringTable.StringTable.GetString2(-357058059 ^ -357103803));
                s.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155539442) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[8])) + StringTable.StringTable.GetString2(-58935414 ^ -58979826));
                s.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572695362) + PersianDateHelper.LocalizeNumber(DisplayData.AddressText) + StringTable.StringTable.GetString2(508958356 << 6 ^ -1786439548));
                s.Append(StringTable.StringTable.GetString2(1080837847 ^ 1080883231));
                s.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786438736));
                // A fixed table caption introduces the factor details that the other layout placed
                // before the seller block.
                s.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756432215) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(740378338 ^ 740878218))) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                s.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845415263));
                s.Append(StringTable.StringTable.GetString2(~830851839 ^ -830829648));
                // Entries 2 through 8 follow with the same grouping as in the other branch: 2 to
                // 4, then 5 to 7, then 8.
                s.Append(StringTable.StringTable.GetString2(-702945589 ^ -703553857) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[2])) + StringTable.StringTable.GetString2(1139403553 ^ 1139365541));
                s.Append(StringTable.StringTable.GetString2(-1843518062 ^ -1843952176) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[2]) + StringTable.StringTable.GetString2(-1747812338 ^ -1747829366));
                s.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320288532) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[3])) + StringTable.StringTable.GetString2(-144061167 ^ -144084843));
                s.Append(StringTable.StringTable.GetString2(-357058059 ^ -356640423) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[3]) + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003609));
                s.Append(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1602040299) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[4])) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
                s.Append(StringTable.StringTable.GetString2(-58935414 ^ -59435226) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[4]) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913752));
                s.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070169));
                s.Append(StringTable.StringTable.GetString2(844479089 ^ 844432577));
                s.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408726847) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[5])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                s.Append(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468839203) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[5]) + StringTable.StringTable.GetString2(1916253098 ^ 1916210734));
                s.Append(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337693004) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[6])) + StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469300965));
                s.Append(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493103707) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[6]) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                s.Append(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234623950) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[7])) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8169099));
                s.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723220180) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[7]) + StringTable.StringTable.GetString2(740378338 ^ 740424550));
                s.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235972714));
                s.Append(StringTable.StringTable.GetString2(206248768 ^ 206284272));
                s.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788549068) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[8])) + StringTable.StringTable.GetString2(1139403553 ^ 1139365541));
                s.Append(StringTable.StringTable.GetString2(1844724841 ^ 1845355671) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[8]) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390688));
                // This fragment closes the details section. Both layouts reach the item table from
                // this point.
                s.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496881984));
            }

            // NeedRows starts at 1 and gains one for each of seven columns whose flag is not 2.
            // The header and grid loops write such a column only when its flag is 2. The total is
            // inserted into the markup of the four always-written columns, in the header row and
            // in every grid row. Example: FactorRow and FactorUnit at 0 and the other five at 2
            // give 1 + 2 = 3.
            int NeedRows = 1;
            if (DisplayData.FactorRow != 2)
                NeedRows++;
            if (DisplayData.FactorProductCode != 2)
                NeedRows++;
            if (DisplayData.FactorCount != 2)
                NeedRows++;
            if (DisplayData.FactorUnit != 2)
                NeedRows++;
            if (DisplayData.FactorAmountFi != 2)
                NeedRows++;
            if (DisplayData.FactorStartTime != 2)
                NeedRows++;
            if (DisplayData.FactorServiceFi != 2)
                NeedRows++;
            // FactorRasmi decides which extra column counts: 5 uses FactorEndTime, 6 uses
            // DiscountUnit and 7 uses ShopPrice. When that flag is not 2, the count grows by 2
            // rather than 1. Any other FactorRasmi value adds nothing. Example: FactorRasmi 7,
            // ShopPrice 0, FactorUnit 0, all else 2 gives 1 + 1 + 2 = 4.
            if (Utils.DisplayData.FactorRasmi == 5)
            {
                if (DisplayData.FactorEndTime != 2)
                    NeedRows += 2;
            }
            else if (Utils.DisplayData.FactorRasmi == 6)
            {
                if (DisplayData.DiscountUnit != 2)
                    NeedRows += 2;
            }
            else if (Utils.DisplayData.FactorRasmi == 7)
            {
                if (DisplayData.ShopPrice != 2)
                    NeedRows += 2;
            }

            // This fragment opens the caption row of the item table before the loop writes the
            // individual captions.
            s.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629349));

            // Captions are matched by exact, case-sensitive string equality against table strings,
            // TaxText or a currency-suffixed string. A caption that matches none of them writes
            // nothing. The list order decides the column order, and each caption is written at
            // most once per pass.
            foreach (string item in Factor_Col_Text)
            {
                // This caption is tied to FactorRow and written only when that flag is 2.
                if (item == StringTable.StringTable.GetString2(-357058059 ^ -357072471))
                {
                    if (DisplayData.FactorRow == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(-699391404 ^ -698768558) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-2060120776 ^ -2060078916));
                    }
                }
                else if (item == StringTable.StringTable.GetString2(53269270 ^ 53275518))
                {
                    // This caption is written only when FactorProductCode is 2.
                    if (DisplayData.FactorProductCode == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275282235) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(960977845 ^ 961013297));
                    }
                }
                else if (item == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156145594) || item == StringTable.StringTable.GetString2(-1707147642 ^ -1707641050) || item == StringTable.StringTable.GetString2(~1449846254 ^ -1449786279) || item == StringTable.StringTable.GetString2(1573173967 ^ 1573159359))
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178911017) + NeedRows.ToString() + StringTable.StringTable.GetString2(-399707475 << 1 ^ -800030352) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485651635));
                }
                else if (item == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613252902) || item == StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086102869))
                {
                    if (DisplayData.FactorCount == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123315582) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681284));
                    }
                }
                else if (item == StringTable.StringTable.GetString2(1916253098 ^ 1916242722))
                {
                    // This caption follows FactorUnit.
                    if (DisplayData.FactorUnit == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(844479089 ^ 844317377) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275756541));
                    }
                }
                else if (item == StringTable.StringTable.GetString2(523185688 ^ 523179660))
                {
                    // This caption follows FactorAmountFi.
                    if (DisplayData.FactorAmountFi == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(443561907 ^ 443993859) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-295551850 ^ -295534318));
                    }
                }
                else if (item == StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123531074))
                {
                    // This caption follows FactorStartTime.
                    if (DisplayData.FactorStartTime == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(206248768 ^ 206431216) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(~388814184 ^ -388786413));
                    }
                }
                else
                {
                    // Under FactorRasmi 5, these two captions depend on FactorEndTime. They are
                    // written when it is 2, and the continue then skips every later test. Under
                    // other FactorRasmi values, control falls through to the checks below with the
                    // same caption.
                    if (item == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239438768) || item == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838730070))
                    {
                        if (Utils.DisplayData.FactorRasmi == 5)
                        {
                            if (DisplayData.FactorEndTime != 2)
                            {
                                // This moves on to the next caption without writing anything when
                                // FactorEndTime is not 2.
                                continue;
                            }
                            s.Append(StringTable.StringTable.GetString2(-357058059 ^ -357482171) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(844479089 ^ 844433397));
                            continue;
                        }
                    }
                    // The DiscountUnit caption is considered only under FactorRasmi 6, and the
                    // ShopPrice caption only under 7. Under any other mode, these comparisons fail
                    // and the caption moves on to the remaining tests.
                    if (item == StringTable.StringTable.GetString2(-566376396 ^ -566366050) && Utils.DisplayData.FactorRasmi == 6)
                    {
                        if (DisplayData.DiscountUnit == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(7287340 ^ 6933148) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-484252410 ^ -484288382));
                        }
                    }
                    else if (item == StringTable.StringTable.GetString2(1751747483 ^ 1751757657) && Utils.DisplayData.FactorRasmi == 7)
                    {
                        if (DisplayData.ShopPrice == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(-699391404 ^ -698950940) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-1749757769 ^ -1749783245));
                        }
                    }
                    else if (item == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432461985))
                    {
                        if (Utils.DisplayData.FactorRasmi == 5)
                        {
                            if (DisplayData.FactorEndTime == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747683138) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476851332));
                            }
                        }
                        else if (Utils.DisplayData.FactorRasmi == 6)
                        {
                            if (DisplayData.DiscountUnit == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(-58935414 ^ -59093190) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003609));
                            }
                        }
                        else if (Utils.DisplayData.FactorRasmi == 7)
                        {
                            if (DisplayData.ShopPrice == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(1985665206 ^ 1985748998) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(973781915 ^ 973735455));
                            }
                        }
                    }
                    else if (item == Utils.DisplayData.TaxText)
                    {
                        if (DisplayData.FactorServiceFi == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799072790) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657045));
                        }
                    }
                    else if (item == StringTable.StringTable.GetString2(1257761383 ^ 1257755461) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(121189729 ^ 121176773))
                    {
                        s.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17068538) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(item)) + StringTable.StringTable.GetString2(1139403553 ^ 1139365541));
                    }
                }
            }

            // These fragments close the caption row and open the body that the grid rows fill.
            s.Append(StringTable.StringTable.GetString2(-2104748461 ^ -2104711013));
            s.Append(StringTable.StringTable.GetString2(-832621652 ^ -833202262));

            // Each string[] is one table row. Its cell i is placed according to
            // Factor_Col_Text[i], so the positions in the data must line up with the caption list.
            foreach (string[] items in Factor_Grid_Data)
            {
                s.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209921188));
                // Every row uses the first row's length as its bound. Each row needs at least that
                // many cells, and Factor_Col_Text needs at least that many captions, or an index
                // read throws. An empty Factor_Grid_Data skips this loop, so Factor_Grid_Data[0]
                // is never read.
                for (int i = 0; i < Factor_Grid_Data[0].Length; i++)
                {
                    // The cell branches repeat the header's flag tests, but they write items[i] in
                    // FactorFont[4] instead of a caption in font 3. The comparison strings use
                    // their own table keys.
                    if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(1844724841 ^ 1844739125))
                    {
                        if (DisplayData.FactorRow == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437617266) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006972));
                        }
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811512067))
                    {
                        if (DisplayData.FactorProductCode == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(-(1601474887) ^ -1602091261) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070357));
                        }
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-2060120776 ^ -2060110588) || Factor_Col_Text[i] == StringTable.StringTable.GetString2(1297863508 ^ 1297242868) || Factor_Col_Text[i] == StringTable.StringTable.GetString2(1984767224 ^ 1984838320) || Factor_Col_Text[i] == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641973088))
                    {
                        // Cells of the four always-written columns carry NeedRows in their markup,
                        // as their header cells do.
                        s.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818449365) + NeedRows.ToString() + StringTable.StringTable.GetString2(-(-1577060571) ^ 1577104709) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(1663592410 ^ 1663590304) || Factor_Col_Text[i] == StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61527865))
                    {
                        // Two column captions are governed by FactorCount, as in the header loop.
                        if (DisplayData.FactorCount == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17555696) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                        }
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-1707147642 ^ -1707162098))
                    {
                        if (DisplayData.FactorUnit == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134297442) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179513957));
                        }
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275788013))
                    {
                        if (DisplayData.FactorAmountFi == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745551143) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577104735));
                        }
                    }
                    else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(102677060 >> 1 ^ 51340796))
                    {
                        if (DisplayData.FactorStartTime == 2)
                        {
                            s.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756492043) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476851332));
                        }
                    }
                    else
                    {
                        // Under FactorRasmi 5, these two columns follow FactorEndTime. The
                        // continue statements advance to the next column index, not to the next
                        // row.
                        if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(783123034 ^ 783137450) || Factor_Col_Text[i] == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239439090))
                        {
                            if (Utils.DisplayData.FactorRasmi == 5)
                            {
                                if (DisplayData.FactorEndTime != 2)
                                {
                                    // The row's closing fragment is still appended after the inner
                                    // loop finishes.
                                    continue;
                                }
                                s.Append(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337678430) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298169));
                                continue;
                            }
                        }
                        // The DiscountUnit column is considered only under FactorRasmi 6, and the
                        // ShopPrice column only under 7. Otherwise the cell reaches the remaining
                        // tests.
                        if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-1843518062 ^ -1843520200) && Utils.DisplayData.FactorRasmi == 6)
                        {
                            if (DisplayData.DiscountUnit == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444980048) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070357));
                            }
                        }
                        else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-1073899485 ^ -1073897247) && Utils.DisplayData.FactorRasmi == 7)
                        {
                            if (DisplayData.ShopPrice == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350351846) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
                            }
                        }
                        else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148659387))
                        {
                            if (Utils.DisplayData.FactorRasmi == 5)
                            {
                                if (DisplayData.FactorEndTime == 2)
                                {
                                    s.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1617865692) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865860));
                                }
                            }
                            else if (Utils.DisplayData.FactorRasmi == 6)
                            {
                                if (DisplayData.DiscountUnit == 2)
                                {
                                    s.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15693130) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(~797863334 ^ -797888547));
                                }
                            }
                            else if (Utils.DisplayData.FactorRasmi == 7)
                            {
                                if (DisplayData.ShopPrice == 2)
                                {
                                    s.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350351846) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
                                }
                            }
                        }
                        else if (Factor_Col_Text[i] == Utils.DisplayData.TaxText)
                        {
                            if (DisplayData.FactorServiceFi == 2)
                            {
                                s.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476444858) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-702945589 ^ -702981297));
                            }
                        }
                        else if (Factor_Col_Text[i] == StringTable.StringTable.GetString2(-1263446301 ^ -1263439935) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(-484252410 ^ -484257118))
                        {
                            s.Append(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485105805) + FormatFontLabel(FactorFont[4], PersianDateHelper.LocalizeNumber(items[i])) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                        }
                    }
                }
                // This closes one grid row. Each entry of Factor_Grid_Data produces exactly one
                // open fragment and one close fragment, whatever cells were written between them.
                s.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179514665));
            }

            // isnotshow5 becomes true if any of the following tests passes. While it stays false,
            // the whole totals block is left out. Example: PersianDateHelper.IsHolidayName true
            // for data entries 10 and 11, FactorCount 1, FactorServiceFi 1, and FactorRasmi 5 with
            // FactorEndTime 1 leave it false.
            bool isnotshow5 = false;
            if (!PersianDateHelper.IsHolidayName(Factor_Info_Data[10]))
            { isnotshow5 = true; }
            if (!PersianDateHelper.IsHolidayName(Factor_Info_Data[11]))
            { isnotshow5 = true; }
            if (Utils.DisplayData.FactorCount == 2 && Utils.DisplayData.FactorDuration == 2)
            { isnotshow5 = true; }
            if (DisplayData.FactorServiceFi == 2)
            { isnotshow5 = true; }
            if (Utils.DisplayData.FactorRasmi == 5)
            {
                if (DisplayData.FactorEndTime == 2)
                { isnotshow5 = true; }
            }
            else if (Utils.DisplayData.FactorRasmi == 6)
            {
                if (DisplayData.DiscountUnit == 2)
                { isnotshow5 = true; }
            }
            else if (Utils.DisplayData.FactorRasmi == 7)
            {
                if (DisplayData.ShopPrice == 2)
                { isnotshow5 = true; }
            }

            if (isnotshow5)
            {
                // NeedRows5 starts at 3 and is written into the markup of the totals caption. If
                // FactorCount or FactorDuration is not 2, FactorRasmi 5 adds 3, and 6 or 7 adds 4.
                // Otherwise, it adds one for each of unit, amount and the mode's column whose flag
                // is not 2. Further additions follow for start time, service and the mode's flag.
                int NeedRows5 = 3;
                if (Utils.DisplayData.FactorCount != 2 || Utils.DisplayData.FactorDuration != 2)
                {
                    if (Utils.DisplayData.FactorRasmi == 5)
                    {
                        NeedRows5 += 3;
                    }
                    else if (Utils.DisplayData.FactorRasmi == 6)
                    {
                        NeedRows5 += 4;
                    }
                    else if (Utils.DisplayData.FactorRasmi == 7)
                    {
                        NeedRows5 += 4;
                    }
                }
                else
                {
                    // Example: count and duration both 2, FactorRasmi 6, FactorUnit 0 and the
                    // other flags 2 give 3 + 1 = 4.
                    if (Utils.DisplayData.FactorUnit != 2)
                        NeedRows5 += 1;
                    if (Utils.DisplayData.FactorAmountFi != 2)
                        NeedRows5 += 1;
                    if (Utils.DisplayData.FactorRasmi == 6)
                    {
                        if (DisplayData.DiscountUnit != 2)
                            NeedRows5 += 1;
                    }
                    else if (Utils.DisplayData.FactorRasmi == 7)
                    {
                        if (DisplayData.ShopPrice != 2)
                            NeedRows5 += 1;
                    }

                }

                // These additions apply in both branches above. Example: FactorDuration 1,
                // FactorRasmi 5, FactorEndTime 1, start time and service at 2 give 3 + 3 + 2 = 8.
                if (Utils.DisplayData.FactorStartTime != 2)
                    NeedRows5 += 1;
                if (Utils.DisplayData.FactorServiceFi != 2)
                    NeedRows5 += 1;
                // Under FactorRasmi 5, a FactorEndTime other than 2 adds 2 here. Under 6 or 7,
                // their flag adds 1. In the count-and-duration branch, those two modes may already
                // have added one for the same flag.
                if (Utils.DisplayData.FactorRasmi == 5)
                {
                    if (DisplayData.FactorEndTime != 2)
                        NeedRows5 += 2;
                }
                else if (Utils.DisplayData.FactorRasmi == 6)
                {
                    if (DisplayData.DiscountUnit != 2)
                        NeedRows5 += 1;
                }
                else if (Utils.DisplayData.FactorRasmi == 7)
                {
                    if (DisplayData.ShopPrice != 2)
                        NeedRows5 += 1;
                }
                // This opens the totals block. Caption 9 is written in font 3 without the number
                // localizer, with NeedRows5 inserted into its markup.
                s.Append(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865648));
                s.Append(StringTable.StringTable.GetString2(443561907 ^ 444186491) + NeedRows5.ToString() + StringTable.StringTable.GetString2(~1478348767 ^ -1477749750) + FormatFontLabel(FactorFont[3], Factor_Info_Caption[9]) + StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604047186));

                // When both FactorCount and FactorDuration are 2, data entry 15 is written through
                // LocalizeNumberWithSeparator. One extra table fragment may follow, chosen by how
                // many of the related columns are written.
                if (Utils.DisplayData.FactorCount == 2 && Utils.DisplayData.FactorDuration == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(867080685 ^ 866672989) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[15])) + StringTable.StringTable.GetString2(~830851839 ^ -830830460));
                    if (Utils.DisplayData.FactorRasmi == 5)
                    {
                        // Under FactorRasmi 5, unit and amount both at 2 select one fragment, and
                        // exactly one at 2 selects another. Neither at 2 appends nothing.
                        if (DisplayData.FactorUnit == 2 && DisplayData.FactorAmountFi == 2)
                            s.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408730761));
                        else if (DisplayData.FactorUnit == 2 || DisplayData.FactorAmountFi == 2)
                            s.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476388102));
                    }
                    else if (Utils.DisplayData.FactorRasmi == 6)
                    {
                        // The three tests run from most to fewest columns written. Example:
                        // FactorUnit 2, FactorAmountFi 2 and DiscountUnit 1 fail the first test
                        // and match the two-of-three test, so the second fragment is written.
                        if (DisplayData.FactorUnit == 2 && DisplayData.FactorAmountFi == 2 && DisplayData.DiscountUnit == 2)
                            s.Append(StringTable.StringTable.GetString2(523185688 ^ 522626090));
                        else if (DisplayData.FactorUnit == 2 && DisplayData.FactorAmountFi == 2 || DisplayData.FactorUnit == 2 && DisplayData.DiscountUnit == 2 || DisplayData.FactorAmountFi == 2 && DisplayData.DiscountUnit == 2)
                            s.Append(StringTable.StringTable.GetString2(-832621652 ^ -833176978));
                        else if (DisplayData.FactorUnit == 2 || DisplayData.FactorAmountFi == 2 || DisplayData.DiscountUnit == 2)
                            s.Append(StringTable.StringTable.GetString2(-702945589 ^ -703566643));
                    }
                    else if (Utils.DisplayData.FactorRasmi == 7)
                    {
                        // FactorRasmi 7 applies the same three-level choice, with ShopPrice in
                        // place of DiscountUnit.
                        if (DisplayData.FactorUnit == 2 && DisplayData.FactorAmountFi == 2 && DisplayData.ShopPrice == 2)
                            s.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483119991));
                        else if (DisplayData.FactorUnit == 2 && DisplayData.FactorAmountFi == 2 || DisplayData.FactorUnit == 2 && DisplayData.ShopPrice == 2 || DisplayData.FactorAmountFi == 2 && DisplayData.ShopPrice == 2)
                            s.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038467283));
                        else if (DisplayData.FactorUnit == 2 || DisplayData.FactorAmountFi == 2 || DisplayData.ShopPrice == 2)
                            s.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1240065862));
                    }
                }
                // Data entry 16 follows FactorStartTime and is written with the separator
                // localizer.
                if (DisplayData.FactorStartTime == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485536135) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[16])) + StringTable.StringTable.GetString2(121189729 ^ 121211109));
                }
                // Mode 5 writes data entries 17 and 19 when FactorEndTime is 2. Modes 6 and 7
                // write only entry 19, under their own flag. Entry 19 therefore appears in each
                // mode, but only mode 5 reads entry 17.
                if (Utils.DisplayData.FactorRasmi == 5)
                {
                    if (DisplayData.FactorEndTime == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110828016) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[17])) + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
                        s.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707604426) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[19])) + StringTable.StringTable.GetString2(~1745065628 ^ -1745038105));
                    }
                }
                else if (Utils.DisplayData.FactorRasmi == 6)
                {
                    if (DisplayData.DiscountUnit == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355309270) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[19])) + StringTable.StringTable.GetString2(1496851848 ^ 1496881164));
                    }
                }
                else if (Utils.DisplayData.FactorRasmi == 7)
                {
                    if (DisplayData.ShopPrice == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(-295551850 ^ -295386074) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[19])) + StringTable.StringTable.GetString2(2104703635 ^ 2104723223));
                    }
                }

                // Data entry 20 follows FactorServiceFi.
                if (DisplayData.FactorServiceFi == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(443561907 ^ 443993859) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[20])) + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16921806));
                }

                // Data entry 9 is always written once the block is entered. It is followed by the
                // fragment that closes the totals block.
                s.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642512001) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[9])) + StringTable.StringTable.GetString2(1243953438 ^ 1243972762));
                s.Append(StringTable.StringTable.GetString2(1257761383 ^ 1257723055));
            }

            // This uses the same IsHolidayName test on data entry 10 that helped set isnotshow5.
            // The line can therefore appear even when the totals block is left out. Both the
            // caption and the value go through LocalizeNumberWithSeparator.
            if (!PersianDateHelper.IsHolidayName(Factor_Info_Data[10]))
            {
                s.Append(StringTable.StringTable.GetString2(1716354657 ^ 1715794967) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Caption[10])) + StringTable.StringTable.GetString2(172830038 ^ 172271190) + PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[10]) + StringTable.StringTable.GetString2(206248768 ^ 206284248));
            }

            // Data entry 11 gets the same treatment as entry 10.
            if (!PersianDateHelper.IsHolidayName(Factor_Info_Data[11]))
            {
                s.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1007327836) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Caption[11])) + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175028824) + PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Data[11]) + StringTable.StringTable.GetString2(1573173967 ^ 1573127255));
            }

            // Caption and data entry 12 are always written, and both are wrapped in font 3. The
            // lists therefore need at least thirteen entries even when every optional flag is off.
            s.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320299210) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[12])) + StringTable.StringTable.GetString2(-566376396 ^ -567000190) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Data[12])) + StringTable.StringTable.GetString2(-1263446301 ^ -1263409029));

            // Entry 13 appears only when FactorAmountLetter is 2. Its value is localized but not
            // font-wrapped.
            if (DisplayData.FactorAmountLetter == 2)
            {
                s.Append(StringTable.StringTable.GetString2(206248768 ^ 205688994) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[13])) + StringTable.StringTable.GetString2(~1362406075 ^ -1362395866) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[13]) + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235972666));
            }

            // The && stops evaluation when ShowYourProfit is not 2, so data entry 18 is read only
            // when the flag is on.
            if (DisplayData.ShowYourProfit == 2 && !PersianDateHelper.IsHolidayName(Factor_Info_Data[18]))
            {
                s.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178911639) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumberWithSeparator(Factor_Info_Caption[18])) + StringTable.StringTable.GetString2(1916253098 ^ 1916680362) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Data[18])) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613287368));
            }

            // Factor_Other_Data goes in exactly as given, without localization or font wrapping.
            // Any markup it needs must already be inside it. It lands between the profit line and
            // the debtor lines.
            s.Append(Factor_Other_Data);

            // Entries 22 and 23 are read only when the caption list has more than 22 entries.
            // Shorter lists skip every debtor line.
            if (Factor_Info_Caption.Count > 22)
            {
                // With FactorDebtor at 2, entry 22 is written with both caption and value wrapped
                // in font 3.
                if (DisplayData.FactorDebtor == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045688562) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[22])) + StringTable.StringTable.GetString2(1358075176 ^ 1358634654) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Data[22])) + StringTable.StringTable.GetString2(1314539880 ^ 1314584560));
                }
                // Debtor and letter flags both at 2 add entry 23 as plain localized text. With
                // only the letter flag at 2, entry 22 is written again in that plain form.
                // Example: FactorDebtor 0 and FactorDebtorLetter 2 give one plain line built from
                // entry 22.
                if (DisplayData.FactorDebtor == 2 && DisplayData.FactorDebtorLetter == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262953215) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[23])) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15086738) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[23]) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159623));
                }
                else if (DisplayData.FactorDebtorLetter == 2)
                {
                    s.Append(StringTable.StringTable.GetString2(872718484 ^ 873278326) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[22])) + StringTable.StringTable.GetString2(1257761383 ^ 1257751045) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[22]) + StringTable.StringTable.GetString2(1145022130 ^ 1144985642));
                }
            }

            // Data entry 14 appears only when FactorDesc is 2 and the entry is not empty. One
            // table substring is replaced by another before localization.
            if (DisplayData.FactorDesc == 2 && Factor_Info_Data[14] != "")
            {
                s.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745492667) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[14])) + StringTable.StringTable.GetString2(1358075176 ^ 1358085450) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[14].Replace(StringTable.StringTable.GetString2(1573173967 ^ 1573176283), StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687340))) + StringTable.StringTable.GetString2(53269270 ^ 53243278));
            }

            // This reads SignDescList at index 1, so that list needs at least two entries whenever
            // this line runs. The description applies the same kind of table-string replacement as
            // entry 14.
            if (DisplayData.SignDescList[1].DescEnable && DisplayData.SignDescList[1].Desc != "")
            {
                s.Append(StringTable.StringTable.GetString2(-484252410 ^ -483694304) + PersianDateHelper.LocalizeNumber(DisplayData.SignDescList[1].Desc.Replace(StringTable.StringTable.GetString2(1916253098 ^ 1916259006), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174558366))) + StringTable.StringTable.GetString2(-2060120776 ^ -2060078176));
            }

            // Data entry 21 is read only when TpUID is 2, and it is written only if non-empty.
            if (DisplayData.TpUID == 2 && Factor_Info_Data[21] != "")
            {
                s.Append(StringTable.StringTable.GetString2(844479089 ^ 844904023) + FormatFontLabel(FactorFont[3], PersianDateHelper.LocalizeNumber(Factor_Info_Caption[21])) + StringTable.StringTable.GetString2(1473887095 ^ 1473876757) + PersianDateHelper.LocalizeNumber(Factor_Info_Data[21]) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8168855));
            }

            // Signature markup is written only when SignEnable is set for SignDescList[1].
            // Otherwise everything up to the contact line is skipped.
            if (DisplayData.SignDescList[1].SignEnable)
            {
                // s1 holds the table fragment that sits beside the first signature label. The
                // digital setting replaces it with a fragment built around
                // SoftwareSetup.AppDirectory, so that value depends on where the application runs.
                string s1 = StringTable.StringTable.GetString2(-1843518062 ^ -1843869924);
                if (DisplayData.SignDescList[1].SignDigitalEnable)
                {
                    s1 = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437913982) + SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845307555);
                }

                // A second substring test on GateWayTabletNumber, keyed separately from the first,
                // picks the signature layout. Here s1 always follows Sign1. In the else layout,
                // with two or more signatures, s1 follows Sign2. SignCount values other than 1 to
                // 4 write nothing in either layout.
                if (GateWayTabletNumber.Contains(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209326730)))
                {
                    if (DisplayData.SignDescList[1].SignCount == 1)
                    {
                        s.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614126504) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(1133865176 ^ 1133892882) + s1 + StringTable.StringTable.GetString2(1844724841 ^ 1845348611));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 2)
                    {
                        s.Append(StringTable.StringTable.GetString2(-566376396 ^ -566999918) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390638) + s1 + StringTable.StringTable.GetString2(-484252410 ^ -483693626) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(1473887095 ^ 1474256301));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 3)
                    {
                        s.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984211038) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(~1967697360 ^ -1967656987) + s1 + StringTable.StringTable.GetString2(206248768 ^ 205690240) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613666182));

                        // The third signature label goes in a separate append after the first two,
                        // so three signatures span two fragments.
                        s.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362961950) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(~1745065628 ^ -1745492303));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 4)
                    {
                        s.Append(StringTable.StringTable.GetString2(-1239388477 ^ -1238769051) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(1844724841 ^ 1844771235) + s1 + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15700528) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(-844885141 ^ -844958287));
                        // Four signatures are written as two appends of two labels each, with s1
                        // only in the first.
                        s.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364523345) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111132696) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(172830038 ^ 172739468));
                    }
                }
                else
                {
                    if (DisplayData.SignDescList[1].SignCount == 1)
                    {
                        s.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123130216) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928727) + s1 + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236559308));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 2)
                    {
                        // In this layout, both of the first two signature labels come before s1.
                        s.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612840442) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-1073899485 ^ -1074525829) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(~830851839 ^ -830830390) + s1 + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865624));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 3)
                    {
                        s.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603461232) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(-(-817955613) ^ 818451013) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572106358) + s1 + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865624));
                        s.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756435479) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810943161));
                    }
                    else if (DisplayData.SignDescList[1].SignCount == 4)
                    {
                        s.Append(StringTable.StringTable.GetString2(443561907 ^ 444185365) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign1) + StringTable.StringTable.GetString2(1409158987 ^ 1408736787) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign2) + StringTable.StringTable.GetString2(-1500320458 ^ -1500360452) + s1 + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681048));
                        // The second append carries signatures 3 and 4 with no s1, matching the
                        // other layout's split.
                        s.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124101434) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign3) + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684254654) + FormatFontLabel(FactorFont[3], DisplayData.SignDescList[1].Sign4) + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236384380));
                    }
                }
            }

            // This fragment is always appended before the optional contact line, even when that
            // line is left out.
            s.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8168941));
            // The contact line is keyed to the value 3 rather than 2. Either Tel or Address at 3
            // produces the line, holding whichever of the two parts is enabled.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3)
            {
                string ssss = "";
                if (DisplayData.Tel == 3)
                {
                    // The telephone text is localized and written in font 1, followed by a
                    // separator fragment.
                    ssss = ssss + FormatFontLabel(FactorFont[1], PersianDateHelper.LocalizeNumber(DisplayData.TelText)) + StringTable.StringTable.GetString2(1942778350 ^ 1942801444);
                }
                if (DisplayData.Address == 3)
                {
                    // The address is written in font 2 without the number localizer, unlike the
                    // telephone text.
                    ssss = ssss + FormatFontLabel(FactorFont[2], DisplayData.AddressText) + StringTable.StringTable.GetString2(1409158987 ^ 1409200769);
                }
                s.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2060078130));
                // The collected parts are wrapped between opening and closing fragments, so the
                // line keeps the same frame whether it holds one part or both.
                s.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155582752) + ssss + StringTable.StringTable.GetString2(1358075176 ^ 1358047404));
                s.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496881248));
            }

            //********* تاریخ چاپ فاکتور
            if (DisplayData.PrintDate == 2)
            {
                // s4 starts as one table fragment and is swapped for another when PrintDateColor
                // is 1. It and FontCaption are spliced into the opening markup of the print-date
                // line.
                string s4 = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275754513);
                if (DisplayData.PrintDateColor == 1)
                {
                    s4 = StringTable.StringTable.GetString2(1916253098 ^ 1916209440);
                }
                s.Append(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240274990) + s4 + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174585766) + FontCaption + StringTable.StringTable.GetString2(1573173967 ^ 1573158337));
                s.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1362954282));
                // The time is DateTime.Now formatted with a format string taken from the table.
                // The date is PersianDateHelper.LocalizeDate of DateTime.Today. Both are passed
                // through the number localizer before being written.
                s.Append(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101182435) + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163002254))) + StringTable.StringTable.GetString2(~1478348767 ^ -1478297630) + PersianDateHelper.LocalizeNumber(PersianDateHelper.LocalizeDate(DateTime.Today)));
                s.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81381252));
            }
            // BuildFooter receives the same FontCaption that BuildFactorHeader produced, so the
            // header and the footer share one font caption.
            s.Append(BuildFooter(FontCaption));

            // This closing fragment comes after the footer, so it is the last thing written into
            // the document.
            s.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2060084304));

            // The builder is converted once, after every stage has appended its part.
            return s.ToString();
        }
    }
}
