/*
 * Assembles a printed document as one string from fixed fragments returned by
 * StringTable.GetString2, filled in with captions, values and table cells from the caller. Each of
 * the four public static builders follows the same path. It reads the display switches from
 * Utils.DisplayData and gets fonts and a style string from BuildPrintStyle or BuildFishStyle. It
 * then appends a title row, header fields, a column header row driven by coltlData, one body row
 * per entry of tl, and optional duration, description, signature and contact blocks. BuildReceipt
 * and BuildServiceReceipt finish with BuildFooter, while the two Fish builders parse FishWidth and
 * write their own tail with an optional print date and SoftwareSetup.ServerPort. The service
 * builders read captions and values at different positions and have no FactorTableName column.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Globalization;
using ValdaLor.Code;
using PersianDateUtils;
using Launcher2;

namespace Receipts2
{
    /// <summary>
    /// Keeps no state of its own: every builder reads Utils.DisplayData afresh and starts its own
    /// StringBuilder, so calls do not depend on each other's order. The styling helpers it calls
    /// (BuildPrintStyle, BuildFishStyle, FormatFontLabel, FormatFontDescriptor,
    /// FormatFontWithIndex, BuildFooter) are reached without qualification, through the
    /// PrintDocumentBuilder base or this class.
    /// </summary>
    internal class ReceiptPrinter : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// Returns the ordinary document. xReg appears in the title row and is also searched with
        /// Contains to choose the signature layout. coltlData names the table columns in order, tl
        /// holds the body rows and bg is only passed to BuildPrintStyle. Captions and values are
        /// read by fixed position: 0 and 1 for the header pair, 2 and 5 to 8 for the middle block,
        /// 3 for the description and 4 for the duration. A list shorter than the positions a taken
        /// branch reads throws ArgumentOutOfRangeException.
        /// </summary>
        public static string BuildReceipt(string xReg, List<string> coltlData, List<string[]> tl, bool bg, List<string> captions, List<string> values)
        {
            // Every switch below comes from this one DisplayInfo. Column and field tests compare
            // against 2, and the contact tests compare against 3; any other value leaves that
            // element out of the output.
            DisplayInfo disInfo = Utils.DisplayData;

            string fontStyle = "";

            // BuildPrintStyle assigns both fonts and fontStyle through out parameters. Later code
            // reads fonts[1] to fonts[4], so the array it returns needs at least five entries.
            Font[] fonts = new Font[5];

            StringBuilder sb = new StringBuilder();

            // The style output must be the first text in the buffer. fontStyle is read only once
            // more in this method, when it is handed to BuildFooter at the end.
            sb.Append(BuildPrintStyle(bg, out fonts, out fontStyle));

            // colCount counts every entry in coltlData, including columns that the flags below
            // will hide, and it is written into the title row as is.
            int colCount = coltlData.Count;

            // The opening fragment embeds the descriptor of fonts[4], which is the same font used
            // later for every body cell.
            sb.Append(StringTable.StringTable.GetString2(1716354657 ^ 1716371559) + FormatFontDescriptor(fonts[4]) + StringTable.StringTable.GetString2(1573173967 ^ 1573127339));

            sb.Append(StringTable.StringTable.GetString2(2104703635 ^ 2105170279));

            sb.Append(StringTable.StringTable.GetString2(1080837847 ^ 1080883303));

            // The title row carries colCount and the xReg text. That text goes through
            // PersianDateHelper.LocalizeNumber and is labelled with fonts[3], the font used for
            // every caption in this method.
            sb.Append(StringTable.StringTable.GetString2(844479089 ^ 844903097) + colCount.ToString() + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818438347) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(xReg)) + StringTable.StringTable.GetString2(7287340 ^ 7311272));

            sb.Append(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493696063));

            // startIndex and rowCount are numbers written into the value cells of the header pair,
            // and they are cross-wired. The number value gets startIndex, which depends on
            // FactorDate, and the date value gets rowCount, which depends on FactorNumber. If both
            // fields are shown, the values are 1 and 2. If the date is hidden, startIndex becomes
            // 4; if the number is hidden, rowCount becomes 4.
            int startIndex = 1;

            int rowCount = 2;

            if (disInfo.FactorNumber != 2)
            {
                rowCount = 4;
            }

            if (disInfo.FactorDate != 2)
            {
                startIndex = 4;
            }

            // The extra row wrapper is opened only when at least one of number or date is shown.
            // Its closing at line 72 uses the same condition, so the two must be changed together.
            if (disInfo.FactorNumber == 2 || disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(844479089 ^ 844432577));
            }

            // Caption 0 is labelled with fonts[3], while value 0 goes through LocalizeNumber only,
            // with no font label. The two go out as adjacent cells, with startIndex placed between
            // the fragments of the value cell.
            if (disInfo.FactorNumber == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756487877) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[0])) + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337101924));
                sb.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449356583) + startIndex.ToString() + StringTable.StringTable.GetString2(~1449846254 ^ -1449356553) + PersianDateHelper.LocalizeNumber(values[0]) + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818003609));
            }

            // The date pair follows the same pattern with caption 1, value 1 and rowCount, so
            // moving either pair means updating the counter rule above as well.
            if (disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-625316183 ^ -625797411) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[1])) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                sb.Append(StringTable.StringTable.GetString2(172830038 ^ 172271006) + rowCount.ToString() + StringTable.StringTable.GetString2(1614549262 ^ 1614125544) + PersianDateHelper.LocalizeNumber(values[1]) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
            }

            if (disInfo.FactorNumber == 2 || disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174559136));
            }

            // The middle single-field row is written only when captions[2] differs from two
            // looked-up strings. The next block separately tests captions[2] for equality with
            // another looked-up string. The two tests are independent, so for a given captions[2]
            // either block, both or neither may add output.
            if (captions[2] != StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178894501) && captions[2] != StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605673910))
            {
                // These four appends form one self-contained row: an opening fragment, caption 2
                // in fonts[3], the localized value 2 and a closing fragment.
                sb.Append(StringTable.StringTable.GetString2(523185688 ^ 523210920));
                sb.Append(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810905887) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + StringTable.StringTable.GetString2(-1283141262 ^ -1283166986));
                sb.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580176291) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(-2104748461 ^ -2104710185));
                sb.Append(StringTable.StringTable.GetString2(-970542865 ^ -970584537));
            }

            // This branch lays out captions and values 2, 5, 6 and 7 over two rows, and reads
            // value 8 only when FactorUnit is 2. Captions must then hold at least eight entries,
            // and values nine when the unit is shown.
            if (captions[2] == StringTable.StringTable.GetString2(867080685 ^ 866603195))
            {
                // startIndex is reset here for the value-2 cell. It stays 1 when caption 5 is
                // placed beside it (FactorTableName is 2) and becomes 4 when FactorTableName is
                // anything else, so the number tracks whether the neighbouring cell exists.
                startIndex = 1;

                if (disInfo.FactorTableName != 2)
                {
                    startIndex = 4;
                }

                sb.Append(StringTable.StringTable.GetString2(-500968699 ^ -500994635));
                sb.Append(StringTable.StringTable.GetString2(-(-1235189090) ^ 1234568470) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + StringTable.StringTable.GetString2(-(1601474887) ^ -1601449155));
                sb.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297243036) + startIndex.ToString() + StringTable.StringTable.GetString2(-1749757769 ^ -1749198767) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865860));

                // Caption and value 5 share the first row with caption 2, and only when
                // FactorTableName is 2. That is the same test that chose startIndex above, so the
                // two must change together.
                if (disInfo.FactorTableName == 2)
                {
                    sb.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751184367) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[5])) + StringTable.StringTable.GetString2(-1263446301 ^ -1263408281));
                    sb.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788585578) + PersianDateHelper.LocalizeNumber(values[5]) + StringTable.StringTable.GetString2(-625316183 ^ -625290451));
                }

                // These appends close the first row and open the second, which holds caption and
                // value 6 followed by caption and value 7.
                sb.Append(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640647));
                sb.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707196362));
                sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038463333) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[6])) + StringTable.StringTable.GetString2(867080685 ^ 867050601));
                sb.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134338318) + PersianDateHelper.LocalizeNumber(values[6]) + StringTable.StringTable.GetString2(-1749757769 ^ -1749783245));
                // unit stays empty unless FactorUnit is 2, and in that case it holds the localized
                // values[8]. It is appended after value 7 and a separator fragment, so with the
                // unit hidden the cell ends with the separator and an empty unit.
                string unit = "";

                if (disInfo.FactorUnit == 2)
                {
                    unit = PersianDateHelper.LocalizeNumber(values[8]);
                }

                sb.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155539442) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[7])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                // The value-7 cell is built from the localized values[7], a fixed fragment, unit
                // and a closing fragment. For example, with FactorUnit 2 the unit text from
                // values[8] directly follows the value inside the same cell.
                sb.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045672534) + PersianDateHelper.LocalizeNumber(values[7]) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179476355) + unit + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                sb.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687598));
            }

            // Table numbering starts again from here. startIndex and rowCount are reused with new
            // meanings, so their header-block values are overwritten.
            startIndex = 1;

            // The cross-wiring is repeated for the table. The FactorRow column carries startIndex,
            // which becomes 2 when FactorProductCode is not 2. The FactorProductCode column
            // carries rowCount, which becomes 2 when FactorRow is not 2. With both columns shown,
            // each gets 1.
            rowCount = 1;

            if (disInfo.FactorRow != 2)
            {
                rowCount = 2;
            }

            if (disInfo.FactorProductCode != 2)
            {
                startIndex = 2;
            }

            // j is the number written on the column that has no flag test. It starts at 1 and
            // gains 2 only when both the FactorRow and FactorProductCode tests fail; hiding just
            // one of the two adds nothing. It gains 1 more for each of FactorUnit, FactorCount and
            // FactorTableName that is not 2. For example, row, product code and unit hidden gives
            // 1 + 2 + 1 = 4; all shown keeps 1; all hidden gives 6.
            int j = 1;

            if (disInfo.FactorRow != 2 && disInfo.FactorProductCode != 2)
            {
                j = j + 2;
            }

            if (disInfo.FactorUnit != 2)
            {
                j++;
            }

            if (disInfo.FactorCount != 2)
            {
                j++;
            }

            if (disInfo.FactorTableName != 2)
            {
                j++;
            }

            // This fragment opens the column header row.
            sb.Append(StringTable.StringTable.GetString2(-1749757769 ^ -1749783033));

            // Header cells follow the order of coltlData. Each entry is compared by ordinal string
            // equality with six looked-up names. An entry matching none of them writes no cell, a
            // matching entry whose flag is not 2 is skipped, and a duplicate entry writes a
            // duplicate cell.
            foreach (string s in coltlData)
            {
                if (s == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235941630))
                {
                    if (disInfo.FactorRow == 2)
                    {
                        // The FactorRow header cell carries startIndex, not rowCount, because of
                        // the cross-wiring set up above.
                        sb.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642024697) + startIndex.ToString() + StringTable.StringTable.GetString2(2104703635 ^ 2105171641) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(~1478348767 ^ -1478324828));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039036793))
                {
                    if (disInfo.FactorProductCode == 2)
                    {
                        // The FactorProductCode header cell carries rowCount, the counter driven
                        // by FactorRow.
                        sb.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483120525) + rowCount.ToString() + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485104925) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-(-1163050068) ^ 1163002320));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514879584))
                {
                    // This column has no flag test, so it is always written when it appears in
                    // coltlData. It is the only cell here whose number is j.
                    sb.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1240065416) + j.ToString() + StringTable.StringTable.GetString2(-(1601474887) ^ -1602090349) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(1065793432 ^ 1065749020));
                }
                else if (s == StringTable.StringTable.GetString2(-715086434 ^ -714510370))
                {
                    if (disInfo.FactorTableName == 2)
                    {
                        // The FactorTableName column has no number between its fragments, unlike
                        // the three columns before it.
                        sb.Append(StringTable.StringTable.GetString2(-(2029386765) ^ -2029192381) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(341681863 ^ 341646147));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-144061167 ^ -144050791))
                {
                    if (disInfo.FactorUnit == 2)
                    {
                        // The FactorUnit column is written only when FactorUnit is 2, which is
                        // also the condition under which j does not count it.
                        sb.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81766740) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-715086434 ^ -715122662));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-970542865 ^ -970553195))
                {
                    // The last matched column has no flag test and no number, so it is always
                    // written when present in coltlData.
                    sb.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123645744) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006972));
                }
            }

            // These two fragments close the header row and open the body.
            sb.Append(StringTable.StringTable.GetString2(443561907 ^ 443582843));
            sb.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707632000));

            // One body row is written per entry of tl. An empty tl writes no rows and never reads
            // tl[0].
            for (int i = 0; i < tl.Count; i++)
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123498800));

                // The inner bound is taken from the first row for every row, and coltlData is
                // indexed by the same position. Each row therefore needs at least tl[0].Length
                // entries and coltlData at least that many; otherwise an index exception is
                // thrown. Typing cell i2 by coltlData[i2] keeps each body cell under the header
                // cell of the same column.
                for (int i2 = 0; i2 < tl[0].Length; i2++)
                {
                    if (coltlData[i2] == StringTable.StringTable.GetString2(-(1438627681) ^ -1438617405))
                    {
                        if (disInfo.FactorRow == 2)
                        {
                            // Body cells use fonts[4] rather than the fonts[3] of the header. They
                            // carry the same startIndex, rowCount and j numbers as their header
                            // cells, so header and body stay consistent when flags change.
                            sb.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785975352) + startIndex.ToString() + StringTable.StringTable.GetString2(1573173967 ^ 1573128017) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070357));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-58935414 ^ -58945566))
                    {
                        if (disInfo.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-832621652 ^ -833176732) + rowCount.ToString() + StringTable.StringTable.GetString2(-1707147642 ^ -1707195624) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(523185688 ^ 523211676));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-702945589 ^ -702947593))
                    {
                        // The unflagged column's body cell is written for every row and carries j,
                        // matching its header cell.
                        sb.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612839320) + j.ToString() + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687416) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1942778350 ^ 1942338478))
                    {
                        if (disInfo.FactorTableName == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174559106) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(121189729 ^ 121211109));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438096704))
                    {
                        if (disInfo.FactorUnit == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-1283141262 ^ -1283166300) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-(-1235189090) ^ 1235206374));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1757446115 ^ 1757431705))
                    {
                        sb.Append(StringTable.StringTable.GetString2(1409158987 ^ 1409200541) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298169));
                    }
                }

                // This fragment closes the current body row.
                sb.Append(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148691597));
            }

            // The duration row needs FactorDuration to be 2 and values[4] to differ from two
            // looked-up strings. Both caption 4 and value 4 are labelled with fonts[3].
            if (disInfo.FactorDuration == 2 && values[4] != StringTable.StringTable.GetString2(594645269 >> 2 ^ 148661183) && values[4] != StringTable.StringTable.GetString2(-699391404 ^ -698750974))
            {
                sb.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437592468) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[4])) + StringTable.StringTable.GetString2(1985665206 ^ 1985172224) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[4])) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811545587));
            }

            // The description row is skipped when values[3] is empty. Before localizing, each
            // occurrence of one looked-up substring is replaced with another, and the result is
            // labelled with fonts[4], unlike the Fish builder, which leaves it unlabelled. A null
            // values[3] passes the empty check and then throws NullReferenceException in Replace.
            if (disInfo.FactorDesc == 2 && values[3] != "")
            {
                sb.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2059614298) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[3])) + StringTable.StringTable.GetString2(-1263446301 ^ -1263436159) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(values[3].Replace(StringTable.StringTable.GetString2(-1843518062 ^ -1843503994), StringTable.StringTable.GetString2(1844724841 ^ 1844771235)))) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81391484));
            }

            // Only the entry at index 2 of SignDescList is read, so that list needs at least three
            // entries. Its Desc is written only when DescEnable is set and Desc is not empty,
            // after the same kind of Replace and LocalizeNumber steps as the description.
            if (disInfo.SignDescList[2].DescEnable && disInfo.SignDescList[2].Desc != "")
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155568412) + PersianDateHelper.LocalizeNumber(disInfo.SignDescList[2].Desc.Replace(StringTable.StringTable.GetString2(~388814184 ^ -388803709), StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940966))) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810807));
            }

            // When SignEnable is set, the block writes up to four signature names in fonts[3]. The
            // names are not passed through LocalizeNumber, unlike most other text here.
            // DigitalLable is placed among them.
            if (disInfo.SignDescList[2].SignEnable)
            {
                // DigitalLable starts as a looked-up default. When SignDigitalEnable is set, it is
                // replaced by a fragment that embeds SoftwareSetup.AppDirectory.
                string DigitalLable = StringTable.StringTable.GetString2(-(-228108386) ^ 228477676);

                if (disInfo.SignDescList[2].SignDigitalEnable)
                {
                    DigitalLable = StringTable.StringTable.GetString2(-1900315197 ^ -1900175499) + SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1320919480 ^ 1320315560);
                }

                // The layout depends on an ordinal, case-sensitive search of xReg for a looked-up
                // marker. In this layout DigitalLable always follows Sign1. In the else layout it
                // follows the last name on the first line: Sign1 for one signature, Sign2
                // otherwise. A SignCount outside 1 to 4 writes no signatures in either layout.
                if (xReg.Contains(StringTable.StringTable.GetString2(1314539880 ^ 1314691990)))
                {
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603446676) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(172830038 ^ 172855452) + DigitalLable + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846033289));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        // With two signatures, the single append places Sign1, DigitalLable and
                        // then Sign2.
                        sb.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580176781) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1105059125 ^ -1105027327)
                             + DigitalLable + StringTable.StringTable.GetString2(~797863334 ^ -797417515)
                             + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(2104703635 ^ 2104876105));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        // Three signatures take two appends. The first holds Sign1, DigitalLable
                        // and Sign2, and the second holds Sign3 alone.
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038483027) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-(2029386765) ^ -2029339079) + DigitalLable
                                + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15716732) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156562784));
                        sb.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642041715) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-(-1163050068) ^ 1163621090));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        // Four signatures also take two appends: Sign1, DigitalLable and Sign2
                        // first, then Sign3 and Sign4.
                        sb.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1240049154) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1320919480 ^ 1320885362)
                                + DigitalLable + StringTable.StringTable.GetString2(523185688 ^ 522642324)
                                + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-(-469257057) ^ 469675451));
                        sb.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408746505) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-1500320458 ^ -1499775646)
                                + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(2104703635 ^ 2104876105));
                    }
                }
                else
                {
                    // When the marker is absent, the same counts are handled with different
                    // fragments, and DigitalLable comes after the second name instead of the
                    // first.
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-144061167 ^ -144701869) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(~2135269751 ^ -2135235774) + DigitalLable + StringTable.StringTable.GetString2(~830851839 ^ -831260386));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        // Here the order is Sign1, Sign2 and then DigitalLable, which is the main
                        // difference from the matching branch above.
                        sb.Append(StringTable.StringTable.GetString2(206248768 ^ 205705218) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-(1438627681) ^ -1438017333) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1496851848 ^ 1496881218)
                            + DigitalLable + StringTable.StringTable.GetString2(1409158987 ^ 1409200595));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        // For three signatures the first line again ends with DigitalLable after
                        // Sign2, and Sign3 follows on its own line.
                        sb.Append(StringTable.StringTable.GetString2(1139403553 ^ 1138761827) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(508958356 << 6 ^ -1785957036)
                                 + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-295551850 ^ -295534244) + DigitalLable + StringTable.StringTable.GetString2(-625316183 ^ -625291215));
                        sb.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788585214) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(1757446115 ^ 1758048597));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        // For four signatures the first line ends with DigitalLable and the second
                        // holds Sign3 and Sign4.
                        sb.Append(StringTable.StringTable.GetString2(-(-469257057) ^ 468811811) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038485829)
                             + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1716354657 ^ 1716372395) + DigitalLable + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276220));
                        sb.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496444618) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(740378338 ^ 740857526)
                             + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8060373));
                    }
                }
            }

            // This fragment closes the body before the optional contact row.
            sb.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81391366));

            // The contact row is written when Tel or Address equals 3. TelAdd collects the
            // telephone text in fonts[1] and then the address text in fonts[2], each followed by a
            // separator fragment. TelText goes through LocalizeNumber, while AddressText is used
            // as is. If neither equals 3, the row and its wrapper are left out entirely.
            if (disInfo.Tel == 3 || disInfo.Address == 3)
            {
                string TelAdd = "";

                if (disInfo.Tel == 3)
                {
                    TelAdd += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(disInfo.TelText)) + StringTable.StringTable.GetString2(-357058059 ^ -357104577);
                }

                if (disInfo.Address == 3)
                {
                    TelAdd += FormatFontLabel(fonts[2], disInfo.AddressText) + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687340);
                }

                // The three appends wrap TelAdd in one row. If only one of Tel and Address is 3,
                // that row holds just one labelled entry.
                sb.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2060078130));
                sb.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635147001) + TelAdd + StringTable.StringTable.GetString2(718239629 ^ 718260745));
                sb.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758328));
            }

            // BuildFooter receives the fontStyle produced by BuildPrintStyle at the start, and the
            // last fragment closes the document.
            sb.Append(BuildFooter(fontStyle));
            sb.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967668057));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the Fish form of the ordinary document. It takes no bg argument and uses
        /// BuildFishStyle. Each header field becomes its own row, with caption and value joined, so
        /// no cell numbering is needed for them. Instead of BuildFooter it writes a tail with an
        /// optional print date and SoftwareSetup.ServerPort. Caption and value positions are the
        /// same as in BuildReceipt.
        /// </summary>
        public static string BuildFishReceipt(string xReg, List<string> coltlData, List<string[]> tl, List<string> captions, List<string> values)
        {
            DisplayInfo disInfo = Utils.DisplayData;

            // FishWidth is parsed with int.Parse, which throws FormatException for non-numeric
            // text and OverflowException outside the int range. Six is then subtracted, so a
            // FishWidth of 80 gives 74.
            int width = int.Parse(disInfo.FishWidth);

            width = width - 6;

            string fontStyle = "";

            Font[] fonts = new Font[5];

            StringBuilder sb = new StringBuilder();

            // BuildFishStyle fills fonts and fontStyle through out parameters. fontStyle is reused
            // in the print-date block and in the tail, and fonts[1] to fonts[4] are read later.
            sb.Append(BuildFishStyle(out fonts, out fontStyle));

            // The reduced width is written into the opening fragment and passed, together with
            // fonts[4], to FormatFontWithIndex.
            sb.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613281110) + width.ToString() + StringTable.StringTable.GetString2(-(1438627681) ^ -1438609739) + FormatFontWithIndex(fonts[4], width) + StringTable.StringTable.GetString2(1573173967 ^ 1573127339));

            sb.Append(StringTable.StringTable.GetString2(-(101133407) ^ -101159663));

            // The title row holds only the localized xReg in fonts[3]. Unlike BuildReceipt, no
            // column count is written here.
            sb.Append(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124137282) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(xReg)) + StringTable.StringTable.GetString2(443561907 ^ 443583031));

            sb.Append(StringTable.StringTable.GetString2(-1283141262 ^ -1283166278));

            // Each header field is a separately wrapped row. The caption label and the localized
            // value are concatenated with no fragment between them, so the value sits in the same
            // cell as its caption.
            if (disInfo.FactorNumber == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-625316183 ^ -625291239));
                sb.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572687106) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[0])) + PersianDateHelper.LocalizeNumber(values[0]) + StringTable.StringTable.GetString2(872718484 ^ 872684816));
                sb.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973590));
            }

            // The date row is independent of the number row; either can appear without the other,
            // and there is no shared wrapper to keep in step.
            if (disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687638));
                sb.Append(StringTable.StringTable.GetString2(-699391404 ^ -698768662) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[1])) + PersianDateHelper.LocalizeNumber(values[1]) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928793));
                sb.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450222));
            }

            // These are the same two tests of captions[2] as in BuildReceipt, against separately
            // looked-up strings, so either, both or neither block may run.
            if (captions[2] != StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275270103) && captions[2] != StringTable.StringTable.GetString2(~388814184 ^ -388301997))
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723817680));
                sb.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408733173) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
                sb.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1500359682));
            }

            // This branch lays out caption 2 and then optional caption 5, caption 6 and caption 7
            // with its unit, each in its own row rather than side by side.
            if (captions[2] == StringTable.StringTable.GetString2(1358075176 ^ 1358644460))
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070113));
                sb.Append(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577683045) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(1942778350 ^ 1942801514));
                sb.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614589894));

                // Caption 5 gets a row only when FactorTableName is 2. Because nothing sits beside
                // it, no startIndex adjustment is needed as in BuildReceipt.
                if (disInfo.FactorTableName == 2)
                {
                    sb.Append(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430831));
                    sb.Append(StringTable.StringTable.GetString2(-1749757769 ^ -1749200887) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[5])) + PersianDateHelper.LocalizeNumber(values[5]) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811545839));
                    sb.Append(StringTable.StringTable.GetString2(-970542865 ^ -970584537));
                }

                sb.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208257091));
                sb.Append(StringTable.StringTable.GetString2(53269270 ^ 52777896) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[6])) + PersianDateHelper.LocalizeNumber(values[6]) + StringTable.StringTable.GetString2(740378338 ^ 740424550));
                sb.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493863));
                // unit is empty unless FactorUnit is 2, and in that case it holds the localized
                // values[8], written after value 7 and a separator fragment.
                string unit = "";

                if (disInfo.FactorUnit == 2)
                {
                    unit = PersianDateHelper.LocalizeNumber(values[8]);
                }

                sb.Append(StringTable.StringTable.GetString2(~1745065628 ^ -1745037357));
                sb.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 80793946) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[7])) + PersianDateHelper.LocalizeNumber(values[7]) + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432457789) + unit + StringTable.StringTable.GetString2(844479089 ^ 844433397));
                sb.Append(StringTable.StringTable.GetString2(783123034 ^ 783105170));
            }

            // The table numbering follows the same cross-wired rule as BuildReceipt, including the
            // FactorTableName term, so j ranges from 1 to 6. For example, with only FactorCount
            // not 2, j is 2.
            int startIndex = 1;

            int rowCount = 1;

            if (disInfo.FactorRow != 2)
            {
                rowCount = 2;
            }

            if (disInfo.FactorProductCode != 2)
            {
                startIndex = 2;
            }

            int j = 1;

            if (disInfo.FactorRow != 2 && disInfo.FactorProductCode != 2)
            {
                j = j + 2;
            }

            if (disInfo.FactorUnit != 2)
            {
                j++;
            }

            if (disInfo.FactorCount != 2)
            {
                j++;
            }

            if (disInfo.FactorTableName != 2)
            {
                j++;
            }

            // This fragment opens the column header row. The six column names are compared in the
            // same order as in BuildReceipt, but against separately looked-up strings.
            sb.Append(StringTable.StringTable.GetString2(783123034 ^ 783105258));

            // The header loop follows coltlData order; unknown names write nothing, and a flagged
            // column whose flag is not 2 is skipped.
            foreach (string s in coltlData)
            {
                if (s == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635773823))
                {
                    if (disInfo.FactorRow == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275284145) + startIndex.ToString() + StringTable.StringTable.GetString2(-157420375 ^ -158035837) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-1263446301 ^ -1263408281));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61527619))
                {
                    if (disInfo.FactorProductCode == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038467545) + rowCount.ToString() + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337677774) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(~1362406075 ^ -1362368320));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-2060120776 ^ -2060110488))
                {
                    // The unflagged column's header cell carries j and is always written when its
                    // name is in coltlData.
                    sb.Append(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577680915) + j.ToString() + StringTable.StringTable.GetString2(1065793432 ^ 1066390450) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(~1478348767 ^ -1478324828));
                }
                else if (s == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433009033))
                {
                    if (disInfo.FactorTableName == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8053695) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(989523572 >> 3 ^ 123692358))
                {
                    if (disInfo.FactorUnit == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788122896) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-715086434 ^ -715122662));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-1500320458 ^ -1500326580))
                {
                    sb.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314697688) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788006972));
                }
            }

            // This fragment closes the header row; the body rows follow directly.
            sb.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1073928469));

            // An empty tl writes no body rows and leaves tl[0] unread.
            for (int i = 0; i < tl.Count; i++)
            {
                sb.Append(StringTable.StringTable.GetString2(~797863334 ^ -797889303));

                // As in BuildReceipt, every row is walked to the length of tl[0] and typed by
                // coltlData at the same index. Each row and coltlData need at least that many
                // entries.
                for (int i2 = 0; i2 < tl[0].Length; i2++)
                {
                    if (coltlData[i2] == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838732280))
                    {
                        if (disInfo.FactorRow == 2)
                        {
                            // Body cells use fonts[4] and repeat the header's startIndex, rowCount
                            // and j numbers, so each cell lines up with its column.
                            sb.Append(StringTable.StringTable.GetString2(-(-1163050068) ^ 1163605148) + startIndex.ToString() + StringTable.StringTable.GetString2(-1617412706 ^ -1617847928) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(1757446115 ^ 1757463143));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613253556))
                    {
                        if (disInfo.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818449365) + rowCount.ToString() + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572117777) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-157420375 ^ -157464275));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1663592410 ^ 1663590282))
                    {
                        // This cell is written for every row without a flag test and carries j.
                        sb.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358634464) + j.ToString() + StringTable.StringTable.GetString2(172830038 ^ 172293298) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(1145022130 ^ 1144986422));
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1320919480 ^ 1320317038))
                    {
                        if (disInfo.FactorTableName == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577673057) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(1133865176 ^ 1133892956));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-1900315197 ^ -1900329653))
                    {
                        if (disInfo.FactorUnit == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134297442) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838697824));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1485183426 ^ 1485185464))
                    {
                        sb.Append(StringTable.StringTable.GetString2(718239629 ^ 717626935) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-357058059 ^ -357104527));
                    }
                }

                // This fragment closes the current body row.
                sb.Append(StringTable.StringTable.GetString2(-(-1163050068) ^ 1163002524));
            }

            // The duration row needs FactorDuration to be 2 and values[4] to differ from two
            // looked-up strings. Caption and value both use fonts[3].
            if (disInfo.FactorDuration == 2 && values[4] != StringTable.StringTable.GetString2(-426321768 ^ -426320030) && values[4] != StringTable.StringTable.GetString2(~-642583602 ^ 642041447))
            {
                sb.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320317014) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[4])) + StringTable.StringTable.GetString2(-500968699 ^ -500563659) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[4])) + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838698108));
            }

            // The description row is skipped when values[3] is empty. After the substring
            // replacement, the text is localized but not labelled with a font, unlike
            // BuildReceipt, where it is labelled with fonts[4].
            if (disInfo.FactorDesc == 2 && values[3] != "")
            {
                sb.Append(StringTable.StringTable.GetString2(-(1601474887) ^ -1602044699) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[3])) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046107106) + PersianDateHelper.LocalizeNumber(values[3].Replace(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240883412), StringTable.StringTable.GetString2(718239629 ^ 718260807))) + StringTable.StringTable.GetString2(1984767224 ^ 1984797280));
            }

            // Only SignDescList[2] is read; its Desc is written after a substring replacement and
            // LocalizeNumber when DescEnable is set and Desc is not empty.
            if (disInfo.SignDescList[2].DescEnable && disInfo.SignDescList[2].Desc != "")
            {
                sb.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785956516) + PersianDateHelper.LocalizeNumber(disInfo.SignDescList[2].Desc.Replace(StringTable.StringTable.GetString2(-702945589 ^ -702963745), StringTable.StringTable.GetString2(-699391404 ^ -699359330))) + StringTable.StringTable.GetString2(206248768 ^ 206284248));
            }

            // The signature block matches BuildReceipt in its layouts. The difference is that the
            // digital entry embeds a size taken from the reduced width.
            if (disInfo.SignDescList[2].SignEnable)
            {
                // This is the looked-up default, used when SignDigitalEnable is off.
                string DigitalLable = StringTable.StringTable.GetString2(1573173967 ^ 1573017665);

                if (disInfo.SignDescList[2].SignDigitalEnable)
                {
                    // The digital sign width is 40% of the reduced slip width. For example, a
                    // FishWidth of 80 gives 74 * 0.4 = 29.6. The invariant culture is used, so the
                    // decimal separator is always a dot.
                    DigitalLable = StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155586096) + (width * 0.4).ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(973781915 ^ 973290111) + SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1757446115 ^ 1758049523);
                }

                // The same marker test on xReg chooses the layout. In this branch DigitalLable
                // follows Sign1; counts other than 1 to 4 add nothing.
                if (xReg.Contains(StringTable.StringTable.GetString2(-1239388477 ^ -1238975427)))
                {
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(523185688 ^ 522642778) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1145022130 ^ 1144986488) + DigitalLable + StringTable.StringTable.GetString2(1297863508 ^ 1297227594));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(53269270 ^ 52762708) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913686) + DigitalLable
                            + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612823764) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1716354657 ^ 1716230331));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        // Three signatures take two appends: Sign1, DigitalLable and Sign2 first,
                        // then Sign3.
                        sb.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580176781) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-357058059 ^ -357104577) + DigitalLable
                            + StringTable.StringTable.GetString2(1942778350 ^ 1942338658) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240978202));
                        sb.Append(StringTable.StringTable.GetString2(718239629 ^ 717667535) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-295551850 ^ -294915552));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        // Four signatures are split two by two, with DigitalLable between Sign1
                        // and Sign2.
                        sb.Append(StringTable.StringTable.GetString2(341681863 ^ 341077381) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470218) + DigitalLable
                            + StringTable.StringTable.GetString2(-970542865 ^ -969966237) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364201261));
                        sb.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515474206) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-(-469257057) ^ 468818741)
                            + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(-1006833710 ^ -1007023864));
                    }
                }
                else
                {
                    // Without the marker, DigitalLable follows Sign2 for counts of 2 and more, and
                    // follows Sign1 for a single signature.
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818464863) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298231) + DigitalLable + StringTable.StringTable.GetString2(~1967697360 ^ -1967219151));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(1243953438 ^ 1244459612) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-625316183 ^ -625754371)
                            + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1314539880 ^ 1314583714) + DigitalLable + StringTable.StringTable.GetString2(1942778350 ^ 1942802294));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900890495) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580178075)
                            + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(~1745065628 ^ -1745038167) + DigitalLable + StringTable.StringTable.GetString2(-1006833710 ^ -1006874294));
                        sb.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496444618) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-1900315197 ^ -1900891275));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        sb.Append(StringTable.StringTable.GetString2(1716354657 ^ 1715778851) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1145022130 ^ 1144420070)
                            + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8169157) + DigitalLable + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845415183));
                        sb.Append(StringTable.StringTable.GetString2(-426321768 ^ -425782310) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(~2135269751 ^ -2135716132)
                            + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(-(2029386765) ^ -2029198039));
                    }
                }
            }

            // This fragment closes the body before the optional contact and print-date rows.
            sb.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179514627));

            // The contact row is written when Tel or Address equals 3. The telephone text is
            // localized and labelled with fonts[1]; the address is labelled with fonts[2] and left
            // unlocalized.
            if (disInfo.Tel == 3 || disInfo.Address == 3)
            {
                string TelAdd = "";

                if (disInfo.Tel == 3)
                {
                    TelAdd += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(disInfo.TelText)) + StringTable.StringTable.GetString2(~1478348767 ^ -1478324758);
                }

                if (disInfo.Address == 3)
                {
                    TelAdd += FormatFontLabel(fonts[2], disInfo.AddressText) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470218);
                }

                sb.Append(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276118));
                sb.Append(StringTable.StringTable.GetString2(-566376396 ^ -566994258) + TelAdd + StringTable.StringTable.GetString2(-1105059125 ^ -1105027249));
                sb.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1478324792));
            }

            // The print-date block is written only when PrintDate is 2. fontColor takes a
            // looked-up default, or a second looked-up value when PrintDateColor is exactly 1; any
            // other colour setting keeps the default.
            if (disInfo.PrintDate == 2)
            {
                string fontColor = StringTable.StringTable.GetString2(~797863334 ^ -797890511);

                if (disInfo.PrintDateColor == 1)
                {
                    fontColor = StringTable.StringTable.GetString2(1208235251 ^ 1208258169);
                }

                // The block's opening fragment embeds fontColor and the fontStyle produced by
                // BuildFishStyle.
                sb.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065775600) + fontColor + StringTable.StringTable.GetString2(206248768 ^ 206298546) + fontStyle + StringTable.StringTable.GetString2(1145022130 ^ 1145004476));
                sb.Append(StringTable.StringTable.GetString2(121189729 ^ 121238085));
                // Two stamps are written. The first is DateTime.Now formatted with a looked-up
                // format string. The second is DateTime.Today turned into a numeric date by
                // FormatPersianDateNumeric. Both then go through LocalizeNumber, so the output
                // changes from call to call.
                sb.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476862140) + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(StringTable.StringTable.GetString2(-1263446301 ^ -1263408327))) + StringTable.StringTable.GetString2(1893170179 ^ 1893186497) + PersianDateHelper.LocalizeNumber(PersianDateHelper.FormatPersianDateNumeric(DateTime.Today)));
                sb.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239481120));
            }

            // The tail starts with fontStyle embedded again, so both Fish builders depend on
            // BuildFishStyle having set it.
            sb.Append(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577111355) + fontStyle + StringTable.StringTable.GetString2(~1449846254 ^ -1449798991));

            sb.Append(StringTable.StringTable.GetString2(-832621652 ^ -832598756));

            // SoftwareSetup.ServerPort is spliced between two fragments. It is read when the call
            // runs, so the returned text reflects the port set at that moment.
            sb.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603452510) + SoftwareSetup.ServerPort + StringTable.StringTable.GetString2(1751747483 ^ 1751725943));

            sb.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913940));

            // These last fragments close the document; the Fish builders call no BuildFooter.
            sb.Append(StringTable.StringTable.GetString2(-2104748461 ^ -2104710991));

            sb.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445550690));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the service form of BuildReceipt. The title and table structure are the same, but
        /// a second paired header row shows captions and values 2 and 3. The description moves to
        /// position 4 and the duration to 5. There is no FactorTableName column, and the signature
        /// block has no DigitalLable and chooses among three layouts by testing xReg for two
        /// markers.
        /// </summary>
        public static string BuildServiceReceipt(string xReg, List<string> coltlData, List<string[]> tl, bool bg, List<string> captions, List<string> values)
        {
            DisplayInfo disInfo = Utils.DisplayData;

            string fontStyle = "";

            Font[] fonts = new Font[5];

            StringBuilder sb = new StringBuilder();

            // bg and the style output are handled exactly as in BuildReceipt, and fontStyle is
            // used again only by BuildFooter.
            sb.Append(BuildPrintStyle(bg, out fonts, out fontStyle));

            int colCount = coltlData.Count;

            sb.Append(StringTable.StringTable.GetString2(~797863334 ^ -797889441) + FormatFontDescriptor(fonts[4]) + StringTable.StringTable.GetString2(1844724841 ^ 1844771341));
            sb.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818438377));
            sb.Append(StringTable.StringTable.GetString2(-1105059125 ^ -1105027973));
            // The title row carries colCount, the full size of coltlData with hidden columns
            // included, and the localized xReg in fonts[3].
            sb.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1074523925) + colCount.ToString() + StringTable.StringTable.GetString2(1314539880 ^ 1314073278) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(xReg)) + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493696883));
            sb.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684701230));

            // Three counters number the header pair. The number value takes stringIndex, the date
            // caption takes intIndex and the date value takes striIndex. With both fields shown,
            // all three are 1. A FactorNumber other than 2 gives intIndex 2 and striIndex 3. A
            // FactorDate other than 2 gives stringIndex 3.
            int stringIndex = 1;

            int striIndex = 1;

            int intIndex = 1;

            if (disInfo.FactorNumber != 2)
            {
                striIndex = 3;
                intIndex = 2;
            }

            if (disInfo.FactorDate != 2)
            {
                stringIndex = 3;
            }

            // The pair's wrapper opens and closes under the same condition, so both tests must
            // stay identical or the output will have an unmatched fragment.
            if (disInfo.FactorNumber == 2 || disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(1716354657 ^ 1716371665));
            }

            if (disInfo.FactorNumber == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61052123) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[0])) + StringTable.StringTable.GetString2(594645269 >> 2 ^ 148691393));
                sb.Append(StringTable.StringTable.GetString2(740378338 ^ 740871722) + stringIndex.ToString() + StringTable.StringTable.GetString2(7287340 ^ 6732490) + PersianDateHelper.LocalizeNumber(values[0]) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390688));
            }

            if (disInfo.FactorDate == 2)
            {
                // Unlike BuildReceipt, the date caption cell also carries a number (intIndex),
                // spliced before the caption label.
                sb.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408731011) + intIndex.ToString() + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15701014) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[1])) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                sb.Append(StringTable.StringTable.GetString2(740378338 ^ 740871722) + striIndex.ToString() + StringTable.StringTable.GetString2(1483675461 ^ 1483120547) + PersianDateHelper.LocalizeNumber(values[1]) + StringTable.StringTable.GetString2(-157420375 ^ -157464275));
            }

            if (disInfo.FactorNumber == 2 || disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838698028));
            }

            // The same three counters restart at 1 for the service pair and follow the same rule,
            // with FactorServiceName in place of FactorNumber and FactorServiceCount in place of
            // FactorDate. For example, a hidden service name gives the count caption 2 and the
            // count value 3.
            stringIndex = 1;

            striIndex = 1;

            intIndex = 1;

            if (disInfo.FactorServiceName != 2)
            {
                striIndex = 3;
                intIndex = 2;
            }

            if (disInfo.FactorServiceCount != 2)
            {
                stringIndex = 3;
            }

            // The service pair is wrapped the same way as the header pair, opened and closed under
            // one shared condition.
            if (disInfo.FactorServiceName == 2 || disInfo.FactorServiceCount == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(1893170179 ^ 1893188275));
            }

            if (disInfo.FactorServiceName == 2)
            {
                // Caption 2 and value 2 are the service-name pair. Here value 2 carries
                // stringIndex, which becomes 3 when FactorServiceCount hides the count pair.
                sb.Append(StringTable.StringTable.GetString2(-970542865 ^ -969946981) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + StringTable.StringTable.GetString2(1080837847 ^ 1080884051));
                sb.Append(StringTable.StringTable.GetString2(341681863 ^ 341061135) + stringIndex.ToString() + StringTable.StringTable.GetString2(-1006833710 ^ -1007327436) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(~1362406075 ^ -1362368320));
            }

            if (disInfo.FactorServiceCount == 2)
            {
                // Caption 3 and value 3 are the service-count pair, numbered by intIndex and
                // striIndex.
                sb.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208859707) + intIndex.ToString() + StringTable.StringTable.GetString2(-702945589 ^ -703566291) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[3])) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
                sb.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572685176) + striIndex.ToString() + StringTable.StringTable.GetString2(~1478348767 ^ -1477723962) + PersianDateHelper.LocalizeNumber(values[3]) + StringTable.StringTable.GetString2(1243953438 ^ 1243972762));
            }

            if (disInfo.FactorServiceName == 2 || disInfo.FactorServiceCount == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470984));
            }

            // stringIndex and striIndex restart for the table columns. stringIndex goes on the
            // FactorRow column and becomes 2 when FactorProductCode is not 2. striIndex goes on
            // the FactorProductCode column and becomes 2 when FactorRow is not 2.
            stringIndex = 1;
            striIndex = 1;

            if (disInfo.FactorRow != 2)
            {
                striIndex = 2;
            }

            if (disInfo.FactorProductCode != 2)
            {
                stringIndex = 2;
            }

            // stringindex, with a lower-case i, is a different variable from stringIndex. It plays
            // the role of j in BuildReceipt but has no FactorTableName term, so it ranges from 1
            // to 5. For example, row and product code hidden plus count hidden gives 1 + 2 + 1 =
            // 4.
            int stringindex = 1;

            if (disInfo.FactorRow != 2 && disInfo.FactorProductCode != 2)
            {
                stringindex = stringindex + 2;
            }

            if (disInfo.FactorUnit != 2)
            {
                stringindex++;
            }

            if (disInfo.FactorCount != 2)
            {
                stringindex++;
            }

            // This fragment opens the column header row.
            sb.Append(StringTable.StringTable.GetString2(~797863334 ^ -797889303));

            // Five names are matched here, with no FactorTableName column. An entry of coltlData
            // matching none of them writes no header cell and no body cell.
            foreach (string s in coltlData)
            {
                if (s == StringTable.StringTable.GetString2(-484252410 ^ -484254374))
                {
                    if (disInfo.FactorRow == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433023127) + stringIndex.ToString() + StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155546544) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298169));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-(-1163050068) ^ 1163035708))
                {
                    if (disInfo.FactorProductCode == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-(-228108386) ^ 227614890) + striIndex.ToString() + StringTable.StringTable.GetString2(650809123 >> 3 ^ 80754126) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(1076887155 ^ 1076839415));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(1916253098 ^ 1916242838))
                {
                    // The unflagged column carries stringindex; take care not to swap it with
                    // stringIndex used on the FactorRow column.
                    sb.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7705543) + stringindex.ToString() + StringTable.StringTable.GetString2(1716354657 ^ 1715739211) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430555));
                }
                else if (s == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16953794))
                {
                    if (disInfo.FactorUnit == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-(2029386765) ^ -2029192381) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(1314539880 ^ 1314583788));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(1243953438 ^ 1243939172))
                {
                    sb.Append(StringTable.StringTable.GetString2(-(-469257057) ^ 469677009) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-295551850 ^ -295534318));
                }
            }

            // These two fragments close the header row and open the body.
            sb.Append(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209921244));
            sb.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7698683));

            // One body row is written per entry of tl; an empty tl writes none.
            for (int i = 0; i < tl.Count; i++)
            {
                sb.Append(StringTable.StringTable.GetString2(1208235251 ^ 1208257091));

                // Every row is walked to the length of tl[0], with the column type taken from
                // coltlData at the same index. Rows and coltlData must each reach that length.
                for (int i2 = 0; i2 < tl[0].Length; i2++)
                {
                    if (coltlData[i2] == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635776063))
                    {
                        if (disInfo.FactorRow == 2)
                        {
                            // Body cells use fonts[4] and repeat the header numbers, so the
                            // columns stay aligned.
                            sb.Append(StringTable.StringTable.GetString2(1984767224 ^ 1984212016) + stringIndex.ToString() + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758338) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235973414));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(1663592410 ^ 1663590322))
                    {
                        if (disInfo.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1262952917) + striIndex.ToString() + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372220) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-1617412706 ^ -1617427038))
                    {
                        sb.Append(StringTable.StringTable.GetString2(1145022130 ^ 1144401530) + stringindex.ToString() + StringTable.StringTable.GetString2(~830851839 ^ -830830434) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-970542865 ^ -970584725));
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(~1362406075 ^ -1362399796))
                    {
                        if (disInfo.FactorUnit == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(-357058059 ^ -357103837) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-1283141262 ^ -1283135224))
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571476461) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-699391404 ^ -699359280));
                    }
                }

                // This fragment closes the current body row.
                sb.Append(StringTable.StringTable.GetString2(-357058059 ^ -357103811));
            }

            // The duration uses position 5 here, not 4. It needs FactorDuration to be 2 and
            // values[5] to differ from two looked-up strings.
            if (disInfo.FactorDuration == 2 && values[5] != StringTable.StringTable.GetString2(-702945589 ^ -702947023) && values[5] != StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433007113))
            {
                sb.Append(StringTable.StringTable.GetString2(740378338 ^ 740857302) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[5])) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240270832) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[5])) + StringTable.StringTable.GetString2(1751747483 ^ 1751725315));
            }

            // The description uses position 4 and is labelled with fonts[4]. Unlike the other
            // builders, no substring replacement is applied before LocalizeNumber.
            if (disInfo.FactorDesc == 2 && values[4] != "")
            {
                sb.Append(StringTable.StringTable.GetString2(-(-1577060571) ^ 1577704365) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[4])) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756934355) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(values[4])) + StringTable.StringTable.GetString2(-1239388477 ^ -1239363493));
            }

            // Only SignDescList[2] is read; its Desc gets the same Replace and LocalizeNumber
            // steps as in the other builders.
            if (disInfo.SignDescList[2].DescEnable && disInfo.SignDescList[2].Desc != "")
            {
                sb.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135716354) + PersianDateHelper.LocalizeNumber(disInfo.SignDescList[2].Desc.Replace(StringTable.StringTable.GetString2(740378338 ^ 740376566), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613286550))) + StringTable.StringTable.GetString2(-625316183 ^ -625291215));
            }

            // The signature names are placed with no DigitalLable. The layout is chosen by testing
            // xReg for one marker, then for another, and otherwise falls through to SignCount. In
            // every branch only counts 1 to 4 write anything.
            if (disInfo.SignDescList[2].SignEnable)
            {
                if (xReg.Contains(StringTable.StringTable.GetString2(960977845 ^ 960596299)))
                {
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        // One signature writes Sign1 alone between the fragments of this layout.
                        sb.Append(StringTable.StringTable.GetString2(-1073899485 ^ -1074506911) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1893170179 ^ 1893642933));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297225750) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1263446301 ^ -1262975305) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(973781915 ^ 973888833));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        // Three signatures take two appends, Sign1 and Sign2 and then Sign3, in
                        // all three layouts.
                        sb.Append(StringTable.StringTable.GetString2(-844885141 ^ -844244951) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(172830038 ^ 172293378) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(206248768 ^ 206437786));
                        sb.Append(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111150594) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572094861));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        sb.Append(StringTable.StringTable.GetString2(~830851839 ^ -831259070) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1139403553 ^ 1138768757) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1496851848 ^ 1497285458));
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684272548) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605679800) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(1358075176 ^ 1358197746));
                    }
                }
                else if (xReg.Contains(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14733306)))
                {
                    // This is the second marker's layout. Its counts mirror the first, but its
                    // fragments differ.
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-1749757769 ^ -1749214219) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038484391));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723214654) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(508958356 << 6 ^ -1785957036) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1496851848 ^ 1497285458));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        sb.Append(StringTable.StringTable.GetString2(7287340 ^ 6748526) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(783123034 ^ 782520846) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1716354657 ^ 1716230331));
                        sb.Append(StringTable.StringTable.GetString2(718239629 ^ 717667535) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(718239629 ^ 717666619));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        sb.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572669182) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-(-1163050068) ^ 1163619328) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8060373));
                        sb.Append(StringTable.StringTable.GetString2(844479089 ^ 844919091) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(-(1438627681) ^ -1438017333) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(1757446115 ^ 1757845817));
                    }
                }
                else if (disInfo.SignDescList[2].SignCount == 1)
                {
                    sb.Append(StringTable.StringTable.GetString2(-(-228108386) ^ 227631904) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(960977845 ^ 960609431));
                }
                else if (disInfo.SignDescList[2].SignCount == 2)
                {
                    sb.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483136007) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1076887155 ^ 1076434611) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-1707147642 ^ -1707599780));
                }
                else if (disInfo.SignDescList[2].SignCount == 3)
                {
                    sb.Append(StringTable.StringTable.GetString2(341681863 ^ 341077381) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-157420375 ^ -157606807) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(~-642583602 ^ 642509547));
                    sb.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603446676) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(1984767224 ^ 1984676826));
                }
                else if (disInfo.SignDescList[2].SignCount == 4)
                {
                    sb.Append(StringTable.StringTable.GetString2(-58935414 ^ -59409208) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1314539880 ^ 1314693544) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476739546));
                    sb.Append(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684272548) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613666720) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(206248768 ^ 206437786));
                }
            }

            // This fragment closes the body before the optional contact row.
            sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070195));

            // The contact row is written when Tel or Address equals 3. The telephone text is
            // localized and labelled with fonts[1], followed by the address in fonts[2], which is
            // not localized.
            if (disInfo.Tel == 3 || disInfo.Address == 3)
            {
                string TelAdd = "";

                if (disInfo.Tel == 3)
                {
                    TelAdd += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(disInfo.TelText)) + StringTable.StringTable.GetString2(1076887155 ^ 1076839353);
                }

                if (disInfo.Address == 3)
                {
                    TelAdd += FormatFontLabel(fonts[2], disInfo.AddressText) + StringTable.StringTable.GetString2(1243953438 ^ 1243972820);
                }

                sb.Append(StringTable.StringTable.GetString2(-357058059 ^ -357103869));
                sb.Append(StringTable.StringTable.GetString2(523185688 ^ 522632322) + TelAdd + StringTable.StringTable.GetString2(1473887095 ^ 1473840883));
                sb.Append(StringTable.StringTable.GetString2(-(101133407) ^ -101159351));
            }

            // BuildFooter receives the fontStyle from BuildPrintStyle, and the final fragment
            // closes the document.
            sb.Append(BuildFooter(fontStyle));

            sb.Append(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174565344));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the Fish form of the service document. The width and the tail are handled as in
        /// BuildFishReceipt. The number, date, service-name and service-count fields each get one
        /// wrapped row with caption and value joined, read from service positions 0 to 3, with the
        /// description at 4 and the duration at 5.
        /// </summary>
        public static string BuildFishServiceReceipt(string xReg, List<string> coltlData, List<string[]> tl, List<string> captions, List<string> values)
        {
            DisplayInfo disInfo = Utils.DisplayData;

            // int.Parse throws for a FishWidth that is not a valid integer; the result is then
            // reduced by 6, so 58 gives 52.
            int width = int.Parse(disInfo.FishWidth);

            width = width - 6;

            string fontStyle = "";

            Font[] fonts = new Font[5];

            StringBuilder sb = new StringBuilder();

            // BuildFishStyle supplies the fonts and the fontStyle string that the print-date block
            // and the tail reuse.
            sb.Append(BuildFishStyle(out fonts, out fontStyle));

            // The reduced width goes into the opening fragment and into FormatFontWithIndex with
            // fonts[4].
            sb.Append(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156161424) + width.ToString() + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445530304) + FormatFontWithIndex(fonts[4], width) + StringTable.StringTable.GetString2(1985665206 ^ 1985636050));

            sb.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900297357));
            sb.Append(StringTable.StringTable.GetString2(~830851839 ^ -831265048) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(xReg)) + StringTable.StringTable.GetString2(-(2029386765) ^ -2029339017));
            sb.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898937));

            // Each header field is its own row with the label and the localized value
            // concatenated, so no counters are needed.
            if (disInfo.FactorNumber == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432430831));
                sb.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515480702) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[0])) + PersianDateHelper.LocalizeNumber(values[0]) + StringTable.StringTable.GetString2(1984767224 ^ 1984797052));
                sb.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707196338));
            }

            if (disInfo.FactorDate == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1006874270));
                sb.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900893727) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[1])) + PersianDateHelper.LocalizeNumber(values[1]) + StringTable.StringTable.GetString2(1473887095 ^ 1473840883));
                sb.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8168903));
            }

            // The service name and count are independent rows here, unlike the numbered
            // side-by-side pair in BuildServiceReceipt.
            if (disInfo.FactorServiceName == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476852144));
                sb.Append(StringTable.StringTable.GetString2(740378338 ^ 740856512) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[2])) + PersianDateHelper.LocalizeNumber(values[2]) + StringTable.StringTable.GetString2(1358075176 ^ 1358047404));
                sb.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751725395));
            }

            if (disInfo.FactorServiceCount == 2)
            {
                sb.Append(StringTable.StringTable.GetString2(1916253098 ^ 1916210458));
                sb.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320318362) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[3])) + PersianDateHelper.LocalizeNumber(values[3]) + StringTable.StringTable.GetString2(718239629 ^ 718260745));
                sb.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364059967));
            }

            // The table numbering is cross-wired as in the other builders. The FactorRow column
            // carries startIndex, the FactorProductCode column carries rowCount, and each becomes
            // 2 when the other's flag is not 2.
            int startIndex = 1;

            int rowCount = 1;

            if (disInfo.FactorRow != 2)
            {
                rowCount = 2;
            }

            if (disInfo.FactorProductCode != 2)
            {
                startIndex = 2;
            }

            // j has no FactorTableName term, matching BuildServiceReceipt, so it ranges from 1 to
            // 5. For example, with only FactorUnit and FactorCount not 2, j is 3.
            int j = 1;

            if (disInfo.FactorRow != 2 && disInfo.FactorProductCode != 2)
            {
                j = j + 2;
            }

            if (disInfo.FactorUnit != 2)
            {
                j++;
            }

            if (disInfo.FactorCount != 2)
            {
                j++;
            }

            // This fragment opens the column header row for the five matched names.
            sb.Append(StringTable.StringTable.GetString2(1942778350 ^ 1942802270));

            // Header cells follow coltlData order; names matching none of the five looked-up
            // strings write nothing.
            foreach (string s in coltlData)
            {
                if (s == StringTable.StringTable.GetString2(~2135269751 ^ -2135261804))
                {
                    if (disInfo.FactorRow == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-2104748461 ^ -2105172325) + startIndex.ToString() + StringTable.StringTable.GetString2(-(101133407) ^ -101599349) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-715086434 ^ -715122662));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432462515))
                {
                    if (disInfo.FactorProductCode == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1477723928) + rowCount.ToString() + StringTable.StringTable.GetString2(1751747483 ^ 1751183281) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913752));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(-625316183 ^ -625337887))
                {
                    // The unflagged column is always written and carries j.
                    sb.Append(StringTable.StringTable.GetString2(-(101133407) ^ -101622935) + j.ToString() + StringTable.StringTable.GetString2(1139403553 ^ 1138790155) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(1473887095 ^ 1473840883));
                }
                else if (s == StringTable.StringTable.GetString2(523185688 ^ 523179664))
                {
                    if (disInfo.FactorUnit == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(443561907 ^ 443993859) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064716));
                    }
                }
                else if (s == StringTable.StringTable.GetString2(~1362406075 ^ -1362399938))
                {
                    sb.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642087072) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(s)) + StringTable.StringTable.GetString2(1208235251 ^ 1208256887));
                }
            }

            // This fragment closes the header row.
            sb.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973590));

            // An empty tl writes no body rows.
            for (int i = 0; i < tl.Count; i++)
            {
                sb.Append(StringTable.StringTable.GetString2(-(-817955613) ^ 818003373));

                // Each row is walked to the length of tl[0], with the type taken from coltlData at
                // the same index. Shorter rows or a shorter coltlData throw an index exception.
                for (int i2 = 0; i2 < tl[0].Length; i2++)
                {
                    if (coltlData[i2] == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799422906))
                    {
                        if (disInfo.FactorRow == 2)
                        {
                            // Body cells use fonts[4] and repeat the header numbers for their
                            // column.
                            sb.Append(StringTable.StringTable.GetString2(1065793432 ^ 1066352464) + startIndex.ToString() + StringTable.StringTable.GetString2(-(-817955613) ^ 818003587) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-357058059 ^ -357072103))
                    {
                        if (disInfo.FactorProductCode == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723230392) + rowCount.ToString() + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364060265) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687394));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(~1478348767 ^ -1478342808))
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723230392) + j.ToString() + StringTable.StringTable.GetString2(-970542865 ^ -970584719) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(1942778350 ^ 1942801514));
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(~1362406075 ^ -1362399796))
                    {
                        if (disInfo.FactorUnit == 2)
                        {
                            sb.Append(StringTable.StringTable.GetString2(1145022130 ^ 1144985700) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(~830851839 ^ -830830460));
                        }
                    }
                    else if (coltlData[i2] == StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275787779))
                    {
                        sb.Append(StringTable.StringTable.GetString2(1757446115 ^ 1757462837) + FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumber(tl[i][i2])) + StringTable.StringTable.GetString2(-832621652 ^ -832598488));
                    }
                }

                // This fragment closes the current body row.
                sb.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913940));
            }

            // The duration uses position 5 and needs FactorDuration to be 2 and values[5] to
            // differ from two looked-up strings.
            if (disInfo.FactorDuration == 2 && values[5] != StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039022827) && values[5] != StringTable.StringTable.GetString2(-(-1577060571) ^ 1577697933))
            {
                sb.Append(StringTable.StringTable.GetString2(783123034 ^ 782520686) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[5])) + StringTable.StringTable.GetString2(-1500320458 ^ -1499775226) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(values[5])) + StringTable.StringTable.GetString2(-1263446301 ^ -1263409029));
            }

            // The description at position 4 is skipped when empty. Otherwise a substring
            // replacement is applied, and the text is localized but not labelled with a font.
            if (disInfo.FactorDesc == 2 && values[4] != "")
            {
                sb.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663153052) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(captions[4])) + StringTable.StringTable.GetString2(-1073899485 ^ -1073893311) + PersianDateHelper.LocalizeNumber(values[4].Replace(StringTable.StringTable.GetString2(-(-469257057) ^ 469250677), StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499094))) + StringTable.StringTable.GetString2(-1617412706 ^ -1617394938));
            }

            // Only SignDescList[2] is consulted, as in the other builders.
            if (disInfo.SignDescList[2].DescEnable && disInfo.SignDescList[2].Desc != "")
            {
                sb.Append(StringTable.StringTable.GetString2(53269270 ^ 52758352) + PersianDateHelper.LocalizeNumber(disInfo.SignDescList[2].Desc.Replace(StringTable.StringTable.GetString2(1496851848 ^ 1496865948), StringTable.StringTable.GetString2(1314539880 ^ 1314583714))) + StringTable.StringTable.GetString2(872718484 ^ 872685068));
            }

            // The signature layout chooses among two xReg markers and a fallback, with no
            // DigitalLable. Counts other than 1 to 4 write no signatures.
            if (disInfo.SignDescList[2].SignEnable)
            {
                if (xReg.Contains(StringTable.StringTable.GetString2(1483675461 ^ 1483326907)))
                {
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572095609) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(341681863 ^ 341076081));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-715086434 ^ -714510628) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-(-1163050068) ^ 1163619328) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642082550));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        // Three signatures are split into Sign1 and Sign2, then Sign3.
                        sb.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496444618) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(~388814184 ^ -388302141) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1984767224 ^ 1984676386));
                        sb.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038483027) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(523185688 ^ 522641582));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        sb.Append(StringTable.StringTable.GetString2(1076887155 ^ 1076245809) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1065793432 ^ 1066362828) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(206248768 ^ 206437786));
                        sb.Append(StringTable.StringTable.GetString2(53269270 ^ 52762708) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124114892) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(-1900315197 ^ -1900176615));
                    }
                }
                else if (xReg.Contains(StringTable.StringTable.GetString2(~388814184 ^ -388630115)))
                {
                    // This is the second marker's layout; it has the same counts and different
                    // fragments.
                    if (disInfo.SignDescList[2].SignCount == 1)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838234534) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1208235251 ^ 1208875589));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 2)
                    {
                        sb.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846034645) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1617412706 ^ -1617826358) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-1073899485 ^ -1074036999));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 3)
                    {
                        sb.Append(StringTable.StringTable.GetString2(740378338 ^ 740855200) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1900315197 ^ -1900892777) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179365179));
                        sb.Append(StringTable.StringTable.GetString2(-1006833710 ^ -1007344496) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201231459));
                    }
                    else if (disInfo.SignDescList[2].SignCount == 4)
                    {
                        sb.Append(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240264322) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(7287340 ^ 6742648) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(2104703635 ^ 2104876105));
                        sb.Append(StringTable.StringTable.GetString2(-(-1163050068) ^ 1163622166) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846032323) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(1257761383 ^ 1257311421));
                    }
                }
                else if (disInfo.SignDescList[2].SignCount == 1)
                {
                    sb.Append(StringTable.StringTable.GetString2(2104703635 ^ 2105209297) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-702945589 ^ -702610967));
                }
                else if (disInfo.SignDescList[2].SignCount == 2)
                {
                    sb.Append(StringTable.StringTable.GetString2(783123034 ^ 782518552) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1844724841 ^ 1844620457) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-1073899485 ^ -1074036999));
                }
                else if (disInfo.SignDescList[2].SignCount == 3)
                {
                    sb.Append(StringTable.StringTable.GetString2(-484252410 ^ -483709372) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(-1283141262 ^ -1283311182) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8060373));
                    sb.Append(StringTable.StringTable.GetString2(172830038 ^ 172287508) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222520301));
                }
                else if (disInfo.SignDescList[2].SignCount == 4)
                {
                    sb.Append(StringTable.StringTable.GetString2(-(-1163050068) ^ 1163622166) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign1) + StringTable.StringTable.GetString2(1133865176 ^ 1133740056) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign2) + StringTable.StringTable.GetString2(1076887155 ^ 1076435113));
                    sb.Append(StringTable.StringTable.GetString2(867080685 ^ 866603695) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign3) + StringTable.StringTable.GetString2(7287340 ^ 6937324) + FormatFontLabel(fonts[3], disInfo.SignDescList[2].Sign4) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515288710));
                }
            }

            // This fragment closes the body before the contact and print-date rows.
            sb.Append(StringTable.StringTable.GetString2(172830038 ^ 172856244));

            // The contact row is written when Tel or Address equals 3, with the localized
            // telephone text in fonts[1] and the unlocalized address in fonts[2].
            if (disInfo.Tel == 3 || disInfo.Address == 3)
            {
                string TelAdd = "";

                if (disInfo.Tel == 3)
                {
                    TelAdd += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(disInfo.TelText)) + StringTable.StringTable.GetString2(-566376396 ^ -566397442);
                }

                if (disInfo.Address == 3)
                {
                    TelAdd += FormatFontLabel(fonts[2], disInfo.AddressText) + StringTable.StringTable.GetString2(-357058059 ^ -357104577);
                }

                sb.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556764));
                sb.Append(StringTable.StringTable.GetString2(1916253098 ^ 1916674352) + TelAdd + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635742695));
                sb.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844771201));
            }

            // The print date is written only when PrintDate is 2. The colour is the looked-up
            // default unless PrintDateColor is exactly 1.
            if (disInfo.PrintDate == 2)
            {
                string fontColor = StringTable.StringTable.GetString2(-625316183 ^ -625290047);

                if (disInfo.PrintDateColor == 1)
                {
                    fontColor = StringTable.StringTable.GetString2(1297863508 ^ 1297836510);
                }

                sb.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573158055) + fontColor + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039072227) + fontStyle + StringTable.StringTable.GetString2(-1263446301 ^ -1263431187));
                sb.Append(StringTable.StringTable.GetString2(-566376396 ^ -566423792));
                // Two stamps follow: the current time formatted with a looked-up pattern, and
                // today's numeric date from FormatPersianDateNumeric, both passed through
                // LocalizeNumber.
                sb.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707198150) + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684702012))) + StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044658187) + PersianDateHelper.LocalizeNumber(PersianDateHelper.FormatPersianDateNumeric(DateTime.Today)));
                sb.Append(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788017120));
            }

            // The tail embeds fontStyle again, so it relies on BuildFishStyle having set it at the
            // start.
            sb.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845445751) + fontStyle + StringTable.StringTable.GetString2(-625316183 ^ -625302007));

            sb.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572107024));

            // SoftwareSetup.ServerPort is read when the call runs and spliced between two fixed
            // fragments.
            sb.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967226713) + SoftwareSetup.ServerPort + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16922022));

            sb.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135236544));

            sb.Append(StringTable.StringTable.GetString2(~1478348767 ^ -1478324542));

            // This last fragment closes the document; nothing follows it in the returned string.
            sb.Append(StringTable.StringTable.GetString2(1139403553 ^ 1139375529));

            return sb.ToString();
        }
    }
}
