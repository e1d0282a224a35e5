/*
 * Assembles one payslip as a single text document by appending, in a fixed order, a header, a
 * title row, the person's details, optional working-time figures, loan balances, a side-by-side
 * earnings and deductions table, totals, optional amount-in-words and debtor lines, a description,
 * signature blocks, contact details and a footer. All fixed markup comes from StringLookup through
 * integer keys, while the variable text passes through DateFormatter.LocalizeDigits and
 * ReportBase.StyledText. The display settings decide which sections appear: most sections show
 * when a flag equals 2, and the contact block shows when a flag equals 3. Two booleans are shared
 * with AppendPairedCells so that label and value pairs fill two per row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace PayslipReports
{
    /// <summary>
    /// Builds the printable text of a payslip.
    /// </summary>
    internal class SlipTextBuilder : ReportBase
    {
        /// <summary>
        /// Builds the payslip text from its labels, values and the earning, deduction and loan lists.
        /// </summary>
        public static string BuildSlipText(string title, List<string> labels, List<string> values, bool wideLayout, string picturePath, List<string> earningNames, List<double> earningAmounts, List<string> deductionNames, List<double> deductionAmounts, List<string> loanNames, List<double> loanAmounts)
        {
            // Every visibility check below reads this one settings object, taken once at the
            // start.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string footerData;
            Font[] fonts;
            StringBuilder builder = new StringBuilder();
            // BuildHeader hands back the font set and the footer data through out parameters.
            // Fonts 1 to 4 are used below and footerData is needed again at the very end, so this
            // call must come first.
            builder.Append(ReportBase.BuildHeader(wideLayout, out fonts, out footerData));

            // The style chosen here is inserted twice into the picture cell, so the picture is
            // sized to match the header layout.
            string pictureStyle = Fragment(960351379 ^ 960318345);
            if (!wideLayout)
            {
                pictureStyle = Fragment(unchecked(645226299 - -1850928211) ^ -1798782280);
            }

            // The title and values[0] share this opening row, which uses font 4 for its row style
            // and font 3 for its cells.
            builder.Append(Fragment(-7726752 >> 4 ^ -516208) + ReportBase.FontStyle(fonts[4]) + Fragment(-1633536874 ^ -1633514766));
            builder.Append(Cell(-1707725927 ^ -1708074993, fonts[3], title, -1057878505 ^ 1512062667 ^ -1697477052));
            builder.Append(Cell(unchecked(1977180921 + -621297801) ^ 1356393710, fonts[3], values[0], 415579481 >> 5 ^ 13014898));

            // Shared with AppendPairedCells. Starting as true and false makes the next pair open a
            // row and the pair after it close that row.
            bool openRow = true;
            bool closeRow = false;
            // When the picture is shown, it occupies one cell spanning several rows, so each
            // detail beside it gets a row of its own instead of being paired.
            if (display.PersonPic == 2)
            {
                // The span counts the rows next to the picture: 2 for labels 1 and 2, plus one for
                // each optional row. With code and father name both shown, 2 becomes 4.
                int rowSpan = 2;
                if (display.PersonCode == 2)
                {
                    rowSpan++;
                }
                if (display.PersonFatherName == 2)
                {
                    rowSpan++;
                }
                builder.Append(Fragment(484157402 << 2 ^ 1936148280) + rowSpan.ToString() + Fragment(-1707725927 ^ -1707084817) + pictureStyle + Fragment(-402001886 ^ -402644546) + pictureStyle + Fragment(137655841 ^ 137672237) + picturePath + Fragment(500127691 ^ 499549811));
                builder.Append(Cell(unchecked(-2144886564 + -290304794) ^ 1859736340, fonts[3], labels[1], unchecked(818512912 + 1230169543) ^ 2048709715));
                builder.Append(Cell(unchecked(2038381690 + -2117129566) ^ -79226088, fonts[4], values[1], -1338413789 ^ 1768602564 ^ -648844445));
                builder.Append(Fragment(unchecked(1254773774 - 33333267) ^ 1221397811));
                builder.Append(Fragment(371306844 ^ 371265516));
                builder.Append(Cell(1935095660 >> 5 ^ 59990341, fonts[3], labels[2], 1363856178 ^ 1363834550));
                builder.Append(Cell(1671302137 >> 3 ^ 209328221, fonts[4], values[2], -1707725927 ^ -1707698659));
                builder.Append(Fragment(-1889357194 ^ -1889399618));
                // These optional rows must follow the same flags that grew rowSpan, or the picture
                // cell would span the wrong number of rows.
                if (display.PersonCode == 2)
                {
                    builder.Append(Fragment(752368774 ^ 752386614));
                    builder.Append(Cell(-1889357194 ^ -1889399648, fonts[3], labels[3], unchecked(1992407231 + -901541721) ^ 1090909410));
                    builder.Append(Cell(-1034064912 ^ -1034676236, fonts[4], values[3], -1786985902 ^ -1787002922));
                    builder.Append(Fragment(unchecked(-925382684 - -646291090) ^ -279062338));
                }
                if (display.PersonFatherName == 2)
                {
                    builder.Append(Fragment(-409728636 << 6 ^ -452796496));
                    builder.Append(Cell(1362029725 ^ 1361990219, fonts[3], labels[4], 1671302137 >> 3 ^ 208895227));
                    builder.Append(Cell(648104733 ^ 648558361, fonts[4], values[4], unchecked(-1097904244 + -1190671701) ^ 2006427571));
                    builder.Append(Fragment(484157402 << 2 ^ 1936597408));
                }
            }
            else
            {
                // Without a picture, labels 1 and 2 are always placed together on one full row.
                // The optional code and father name then fall into the pairing scheme.
                builder.Append(Fragment(~1332322127 ^ -1332290048));
                builder.Append(Cell(-912938762 ^ -912494584, fonts[3], labels[1], unchecked(645226299 - -1850928211) ^ -1798769142));
                builder.Append(Cell(415579481 >> 5 ^ 13627668, fonts[4], values[1], -549883062 ^ -549859634));
                builder.Append(Cell(1671302137 >> 3 ^ 209328513, fonts[3], labels[2], -769534830 ^ -769562346));
                builder.Append(Cell(-1748159251 ^ -1748702189, fonts[4], values[2], unchecked(-570655070 - 1322187562) ^ -1892860164));
                builder.Append(Fragment(-864452616 << 6 ^ 509558984));
                if (display.PersonCode == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, unchecked(1977180921 + -621297801) ^ 1355914432,
                        Cell(1798756368 ^ 1798727366, fonts[3], labels[3], 2013615645 ^ 2013653913),
                        Cell(-1034064912 ^ -1034636530, fonts[4], values[3], unchecked(-570655070 - 1322187562) ^ -1892860164),
                        unchecked(711033916 - -97532178) ^ 808518534);
                }
                if (display.PersonFatherName == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, 1695275541 ^ 1695245477,
                        Cell(-2039974810 ^ -2039952720, fonts[3], labels[4], -931777732 >> 2 ^ -232967861),
                        Cell(345137511 ^ 345749913, fonts[4], values[4], ~2040337361 ^ -2040376918),
                        1920761589 ^ 1920778301);
                }
            }
            // From here each enabled field is one pair, and the pairs flow two to a row continuing
            // from whatever state the earlier detail pairs left. In the picture branch the flags
            // were never touched, so pairing starts on a fresh row.
            if (display.PersonJob == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, -1747885776 ^ -1747853440,
                    Cell(1988309867 ^ 1988332989, fonts[3], labels[5], -1786985902 ^ -1787002922),
                    Cell(-549883062 ^ -550458444, fonts[4], values[5], -1057878505 ^ 1512062667 ^ -1697477288),
                    189800068 ^ 189833292);
            }
            if (display.PersonMelliCode == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, unchecked(1977180921 + -621297801) ^ 1355914432,
                    Cell(-864452616 << 6 ^ 509558998, fonts[3], labels[6], -451598903 ^ -451569587),
                    Cell(unchecked(-647077024 - -647740332) ^ 247794, fonts[4], values[6], -1919446905 ^ -1919472381),
                    unchecked(-271249253 - 154122206) ^ -425335179);
            }
            if (display.PersonShSh == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, 1750756333 ^ 1750783325,
                    Cell(unchecked(1812727765 - 407057380) ^ 1405644071, fonts[3], labels[7], 231100962 ^ 231141286),
                    Cell(-1309273952 ^ -1308637090, fonts[4], values[7], -158911390 ^ -158889498),
                    -1880884116 << 2 ^ 1066356600);
            }
            if (display.PersonAccount == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, unchecked(645226299 - -1850928211) ^ -1798769346,
                    Cell(-1691731054 ^ -1691712188, fonts[3], labels[8], unchecked(-271249253 - 154122206) ^ -425335495),
                    Cell(-402001886 ^ -402642724, fonts[4], values[8], unchecked(1066040448 + 1448300598) ^ -1780649678),
                    -1537579042 ^ -1537550058);
            }
            if (display.PersonCard == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, -108244245 ^ -108204965,
                    Cell(-912938762 ^ -912976352, fonts[3], labels[9], 1160459156 ^ 1160482320),
                    Cell(1695275541 ^ 1694630635, fonts[4], values[9], 1798756368 ^ 1798727060),
                    -1137747087 ^ -1137711687);
            }
            if (display.PersonBank == 2)
            {
                AppendPairedCells(builder, ref openRow, ref closeRow, -1889357194 ^ -1889399610,
                    Cell(-1880884116 << 2 ^ 1066356582, fonts[3], labels[10], unchecked(1603944829 + 1203011935) ^ -1488027816),
                    Cell(unchecked(-647077024 - -647740332) ^ 247794, fonts[4], values[10], -1980640298 >> 2 ^ -495138447),
                    1958740476 ^ 1958788916);
            }
            // An odd number of pairs leaves a row open. For example, three pairs go open, close,
            // open, leaving closeRow true, so the closing fragment is added here.
            if (closeRow)
            {
                builder.Append(Fragment(1026334139 >> 4 ^ 64686547));
            }

            // The working-time section appears if any one of the eight flags is set. It is added
            // in the order of the checks below, not the order in this condition.
            if (display.WorkInc == 2 || display.WorkDec == 2 || display.WorkHoliday == 2 || display.WorkAbsence == 2 || display.WorkMission == 2 || display.WorkVacation == 2 || display.WorkVacationRemained == 2 || display.WorkVacationYear == 2)
            {
                builder.Append(Fragment(-459363817 ^ 1071717673 ^ -612992608) + ReportBase.StyledText(fonts[3], Fragment(-907870168 ^ -907355786)) + Fragment(unchecked(1494064775 - 652849642) ^ 841175557));
                // The flags are reset so that the first time pair starts a new row, whatever the
                // detail section left behind.
                openRow = true;
                closeRow = false;
                if (display.WorkInc == 2)
                {
                    // Increase, decrease, mission and vacation values are parsed as numbers of
                    // hours and formatted by GetTimeH. Holiday and absence values are shown as
                    // plain text.
                    AppendPairedCells(builder, ref openRow, ref closeRow, -1537579042 ^ -1537549970,
                        Cell(846488026 >> 3 ^ 105788141, fonts[3], labels[11], 339206853 ^ 339173185),
                        Cell(unchecked(2009629953 - -2116827310) ^ -168557703, fonts[4], ValdaLor.Classes.Zaman.GetTimeH(double.Parse(values[11])), unchecked(1191067817 - 1437855931) ^ -246746518),
                        -1322813914 ^ -1322792722);
                }
                if (display.WorkDec == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, unchecked(-1458212126 + -2056537345) ^ 780243793,
                        Cell(unchecked(-647077024 - -647740332) ^ 696794, fonts[3], labels[12], ~1332322127 ^ -1332290252),
                        Cell(~-601725817 ^ 601695662, fonts[4], ValdaLor.Classes.Zaman.GetTimeH(double.Parse(values[12])), unchecked(-647077024 - -647740332) ^ 696968),
                        1363856178 ^ 1363834362);
                }
                if (display.WorkHoliday == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, -1322813914 ^ -1322792810,
                        Cell(-1137747087 ^ -1137711705, fonts[3], labels[13], 1160459156 ^ 1160482320),
                        Cell(-1919446905 ^ -1919472047, fonts[4], values[13], unchecked(-271249253 - 154122206) ^ -425335495),
                        -1034064912 ^ -1034037960);
                }
                if (display.WorkAbsence == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, -1748159251 ^ -1748137379,
                        Cell(-1137747087 ^ -1137711705, fonts[3], labels[14], -373977051 ^ -374002271),
                        Cell(unchecked(-215866467 - 630694624) ^ -846578069, fonts[4], values[14], -1691731054 ^ -1691711978),
                        415579481 >> 5 ^ 13014818);
                }
                if (display.WorkMission == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, -1470944991 ^ -1470916719,
                        Cell(1574243045 ^ 1574286387, fonts[3], labels[15], -434697259 ^ -434653615),
                        Cell(-769534830 ^ -769562044, fonts[4], ValdaLor.Classes.Zaman.GetTimeH(double.Parse(values[15])), unchecked(-215866467 - 630694624) ^ -846578375),
                        339206853 ^ 339172365);
                }
                if (display.WorkVacation == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, 1297333865 ^ 1297285337,
                        Cell(1736633451 << 6 ^ -524573674, fonts[3], labels[16], -1309273952 ^ -1309233884),
                        Cell(unchecked(-647077024 - -647740332) ^ 696794, fonts[4], ValdaLor.Classes.Zaman.GetTimeH(double.Parse(values[16])), -434697259 ^ -434653615),
                        unchecked(1992407231 + -901541721) ^ 1090910126);
                }
                if (display.WorkVacationYear == 2)
                {
                    AppendPairedCells(builder, ref openRow, ref closeRow, 1958740476 ^ 1958788940,
                        Cell(339206853 ^ 339172371, fonts[3], labels[17], unchecked(860318569 + 351468603) ^ 1211816480),
                        Cell(-2020561060 ^ -2020601462, fonts[4], ValdaLor.Classes.Zaman.GetTimeH(double.Parse(values[17])), -23759359 ^ -23737467),
                        290495916 ^ 290464612);
                }
                // Vacation remaining can be negative. The number is made positive before
                // formatting and a fixed prefix fragment is put in front, so -3.5 is shown as the
                // prefix followed by the formatted 3.5.
                if (display.WorkVacationRemained == 2)
                {
                    double remainedHours = double.Parse(values[18]);
                    string remainedText = ValdaLor.Classes.Zaman.GetTimeH(remainedHours);
                    if (remainedHours < 0d)
                    {
                        remainedHours *= -1d;
                        remainedText = Fragment(-258625226 ^ -258185138) + ValdaLor.Classes.Zaman.GetTimeH(remainedHours);
                    }
                    AppendPairedCells(builder, ref openRow, ref closeRow, 1798756368 ^ 1798727328,
                        Cell(-258625226 ^ -258666528, fonts[3], labels[18], -225486050 ^ -147568676 ^ 96182598),
                        Cell(-409728636 << 6 ^ -452796458, fonts[4], remainedText, unchecked(1066040448 + 1448300598) ^ -1780649678),
                        unchecked(711033916 - -97532178) ^ 808518534);
                }
                // This closes a half-filled last row of the time section, by the same rule as the
                // detail section.
                if (closeRow)
                {
                    builder.Append(Fragment(unchecked(1603944829 + 1203011935) ^ -1488518444));
                }
            }

            // Loans are listed only when enabled and present, with two loans per row. loanAmounts
            // must have at least as many entries as loanNames.
            if (display.LoanRemained == 2 && loanNames.Count > 0)
            {
                builder.Append(CurrencyHeading(-1748159251 ^ -1748698509, fonts[3], -984107737 ^ 444241713 ^ -551224432, 654675489 ^ -157196385 ^ -777722342, -864452616 << 6 ^ 509558936));
                bool evenCount = true;
                for (int index = 0; index < loanNames.Count; index++)
                {
                    // A row is opened on even indices and closed on odd ones. evenCount flips once
                    // per loan, so after three loans it is false and the last row is closed below.
                    if (index % 2 == 0)
                    {
                        builder.Append(Fragment(-1470944991 ^ -1470916719));
                    }
                    builder.Append(Cell(1750756333 ^ 1750783291, fonts[3], loanNames[index], 1574243045 ^ 1574287201));
                    builder.Append(Cell(1068513473 ^ -1822138443 ^ -1395336798, fonts[4], ValdaLor.Code.Utils.ToNumberString(loanAmounts[index], true), 1695275541 ^ 1695246225));
                    if (index % 2 != 0)
                    {
                        builder.Append(Fragment(unchecked(1254773774 - 33333267) ^ 1221397811));
                    }
                    evenCount = !evenCount;
                }
                if (!evenCount)
                {
                    builder.Append(Fragment(unchecked(-1799326023 - 1547343508) ^ 948707373));
                }
            }

            // Two currency-labelled headings come before the table, one above the earnings side
            // and one above the deductions side.
            builder.Append(CurrencyHeading(-1470944991 ^ -1470435183, fonts[3], -158911390 ^ -158405232, -2132832351 ^ -2132822011, 371306844 ^ 371264728));
            builder.Append(CurrencyHeading(unchecked(-215866467 - 630694624) ^ -846994081, fonts[3], 2013615645 ^ 2014088207, 1695275541 ^ 1695280561, ~-718396463 ^ 718365366));

            // The table has as many rows as the longer list, and the shorter side is padded with a
            // filler fragment. With 5 earnings and 3 deductions, rows 3 and 4 get fillers. With
            // equal counts the second loop runs and never pads.
            if (earningNames.Count > deductionNames.Count)
            {
                // Each row begins with the earning cells, then either the deduction cells and
                // their row end, or a filler that also has to end the row.
                for (int row = 0; row < earningNames.Count; row++)
                {
                    builder.Append(Fragment(1456273854 ^ 1456228110));
                    builder.Append(Cell(-1137747087 ^ -1137711705, fonts[3], earningNames[row], -2132832351 ^ -2132856283));
                    builder.Append(Cell(-1322813914 ^ -1322792720, fonts[4], ValdaLor.Code.Utils.ToNumberString(earningAmounts[row], true), -373977051 ^ -374002271));
                    if (deductionNames.Count > row)
                    {
                        builder.Append(Cell(-2141963412 << 3 ^ 44131766, fonts[3], deductionNames[row], 654675489 ^ -157196385 ^ -777753542));
                        builder.Append(Cell(1056965571 ^ 1057013013, fonts[4], ValdaLor.Code.Utils.ToNumberString(deductionAmounts[row], true), ~1332322127 ^ -1332290252));
                        builder.Append(Fragment(unchecked(-570655070 - 1322187562) ^ -1892860496));
                    }
                    else
                    {
                        builder.Append(Fragment(137655841 ^ 138262057));
                    }
                }
            }
            else
            {
                for (int row = 0; row < deductionNames.Count; row++)
                {
                    // Here deductions are the longer list or the same length, so a missing earning
                    // is replaced by a filler before the deduction cells.
                    if (earningNames.Count > row)
                    {
                        builder.Append(Fragment(-1362422610 ^ -1362384354));
                        builder.Append(Cell(345137511 ^ 345169841, fonts[3], earningNames[row], -258625226 ^ -258667342));
                        builder.Append(Cell(-1604370737 ^ -995350530 ^ 1693689831, fonts[4], ValdaLor.Code.Utils.ToNumberString(earningAmounts[row], true), -451598903 ^ -451569587));
                    }
                    else
                    {
                        builder.Append(Fragment(unchecked(-532368568 - -1340791762) ^ 807809218));
                    }
                    builder.Append(Cell(-839184638 ^ -839142956, fonts[3], deductionNames[row], -839184638 ^ -839142778));
                    builder.Append(Cell(-2039974810 ^ -2039952720, fonts[4], ValdaLor.Code.Utils.ToNumberString(deductionAmounts[row], true), unchecked(1812727765 - 407057380) ^ 1405644405));
                    builder.Append(Fragment(-390324158 ^ -390291830));
                }
            }

            // The totals rows read values 19, 20 and 21 as numbers, so those strings must parse or
            // the call throws.
            builder.Append(Fragment(-225486050 ^ -147568676 ^ 96182898));
            builder.Append(Cell(-373977051 ^ -374119361, fonts[3], labels[19], 1297333865 ^ 1297286125));
            builder.Append(Cell(484157402 << 2 ^ 1936223090, fonts[3], ValdaLor.Code.Utils.ToNumberString(double.Parse(values[19]), true), 137655841 ^ 137677733));
            builder.Append(Cell(-1835916671 ^ -1835739493, fonts[3], labels[20], unchecked(-686042953 + -620790880) ^ -1306791469));
            builder.Append(Cell(~108941584 ^ -108569867, fonts[3], ValdaLor.Code.Utils.ToNumberString(double.Parse(values[20]), true), -641860112 ^ -641908620));
            builder.Append(Fragment(unchecked(2038381690 + -2117129566) ^ -78718508));
            builder.Append(Fragment(310755914 ^ 310738170));
            builder.Append(Cell(unchecked(-647077024 - -647740332) ^ 238000, fonts[3], labels[21], -1919446905 ^ -1919472381));
            builder.Append(Cell(1160459156 ^ 1159915954, fonts[3], ValdaLor.Code.Utils.ToNumberString(double.Parse(values[21]), true), -2020561060 ^ -2020601128));
            builder.Append(Fragment(371306844 ^ 371265428));

            // The amount in words is followed by a separator fragment and then the current
            // currency name.
            if (display.FactorAmountLetter == 2)
            {
                builder.Append(Fragment(310755914 ^ 310738170));
                builder.Append(LabeledValue(-912938762 ^ -912493930, fonts[3], labels[22], values[22] + Fragment(484157402 << 2 ^ 1936635658) + ValdaLor.Controls.CurrencyLabel.Currency, 1026334139 >> 4 ^ 64123999));
                builder.Append(Fragment(2057791395 ^ 2057820523));
            }

            // The debtor lines are only built for the AS software.
            if (AppState.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
                {
                    builder.Append(Fragment(-1338413789 ^ 1768602564 ^ -648845225));
                    builder.Append(Cell(unchecked(1494064775 - 652849642) ^ 841634337, fonts[3], labels[24], unchecked(-356538087 - -675420200) ^ 318864581));
                    builder.Append(Cell(-2039974810 ^ -2040418752, fonts[3], values[24], -1633536874 ^ -1633515246));
                    builder.Append(Fragment(unchecked(645226299 - -1850928211) ^ -1798769338));
                }
                // When both debtor flags are set, the letter line uses index 25. When only the
                // letter flag is set, it reuses the index 24 label and value in the combined
                // label-value form.
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2 && ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    builder.Append(Fragment(~108941584 ^ -108982177));
                    builder.Append(LabeledValue(-956678225 ^ -957094449, fonts[3], labels[25], values[25], unchecked(-532368568 - -1340791762) ^ 808399518));
                    builder.Append(Fragment(339206853 ^ 339172365));
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    builder.Append(Fragment(unchecked(645226299 - -1850928211) ^ -1798769346));
                    builder.Append(LabeledValue(1903005539 ^ 1902400771, fonts[3], labels[24], values[24], unchecked(818512912 + 1230169543) ^ 2048709715));
                    builder.Append(Fragment(1026334139 >> 4 ^ 64124691));
                }
            }

            // The description is skipped when its value is an empty string, even if the flag is
            // set.
            if (display.FactorDesc == 2 && values[23] != "")
            {
                builder.Append(Fragment(-459363817 ^ 1071717673 ^ -612799816) + ReportBase.StyledText(fonts[3], DateFormatter.LocalizeDigits(labels[23])) + Fragment(-7726752 >> 4 ^ -488972) + DateFormatter.LocalizeDigits(values[23]) + Fragment(-258454430 ^ -258411782));
            }

            // The fourth entry of the signature list configures this payslip's signature area.
            var signDesc = display.SignDescList[3];
            if (signDesc.DescEnable && signDesc.Desc != "")
            {
                builder.Append(Fragment(unchecked(1992407231 + -901541721) ^ 1090753760) + DateFormatter.LocalizeDigits(signDesc.Desc) + Fragment(unchecked(1191067817 - 1437855931) ^ -246746762));
            }
            if (signDesc.SignEnable)
            {
                // The default image fragment is replaced when digital signing is on, by markup
                // built around AppState.SignFolder. The image is only placed beside the first
                // signer.
                string signImage = Fragment(1671302137 >> 3 ^ 209001607);
                if (signDesc.SignDigitalEnable)
                {
                    signImage = Fragment(unchecked(1977180921 + -621297801) ^ 1356332112) + AppState.SignFolder + Fragment(unchecked(2038381690 + -2117129566) ^ -79184126);
                }
                // Counts from 1 to 4 each have their own layout. Any other count adds no signature
                // block. Three or four signers are split over two appends, with the extra names on
                // a second line.
                if (signDesc.SignCount == 1)
                {
                    builder.Append(Fragment(1068513473 ^ -1822138443 ^ -1395476060) + ReportBase.StyledText(fonts[3], signDesc.Sign1) + Fragment(~-719036363 ^ 719004160) + signImage + Fragment(-434697259 ^ -435039111));
                }
                else if (signDesc.SignCount == 2)
                {
                    builder.Append(Fragment(-1747885776 ^ -1747468320) + ReportBase.StyledText(fonts[3], signDesc.Sign1) + Fragment(2127874160 ^ 2127852986) + signImage + Fragment(137655841 ^ 137533243) + ReportBase.StyledText(fonts[3], signDesc.Sign2) + Fragment(484157402 << 2 ^ 1936227628));
                }
                else if (signDesc.SignCount == 3)
                {
                    builder.Append(Fragment(-1807584244 << 3 ^ -1575649616) + ReportBase.StyledText(fonts[3], signDesc.Sign1) + Fragment(-1537579042 ^ -1537549804) + signImage + Fragment(1297333865 ^ 1297440627) + ReportBase.StyledText(fonts[3], signDesc.Sign2) + Fragment(1958740476 ^ 1959191480));
                    builder.Append(Fragment(1920761589 ^ 1920639013) + ReportBase.StyledText(fonts[3], signDesc.Sign3) + Fragment(1935095660 >> 5 ^ 60578615));
                }
                else if (signDesc.SignCount == 4)
                {
                    builder.Append(Fragment(-158911390 ^ -159257934) + ReportBase.StyledText(fonts[3], signDesc.Sign1) + Fragment(-1362422610 ^ -1362384540) + signImage + Fragment(1903005539 ^ 1902866041) + ReportBase.StyledText(fonts[3], signDesc.Sign2) + Fragment(~1269625403 ^ -1269436544));
                    builder.Append(Fragment(1363856178 ^ 1363940834) + ReportBase.StyledText(fonts[3], signDesc.Sign3) + Fragment(-434697259 ^ -435032065) + ReportBase.StyledText(fonts[3], signDesc.Sign4) + Fragment(-1390945603 ^ -1391380231));
                }
            }
            // This closing fragment is added whether or not any signature block was written.
            builder.Append(Fragment(2127874160 ^ 2127853202));

            // Contact details use the value 3 rather than 2. The phone number is written in font 1
            // after FormatPhone, and the address in font 2. Each one is followed by its own
            // separator fragment.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contactText = "";
                if (display.Tel == 3)
                {
                    contactText = contactText + ReportBase.StyledText(fonts[1], DateFormatter.FormatPhone(display.TelText)) + Fragment(-258454430 ^ -258412120);
                }
                if (display.Address == 3)
                {
                    contactText = contactText + ReportBase.StyledText(fonts[2], display.AddressText) + Fragment(-907870168 ^ -907821598);
                }
                builder.Append(Fragment(~1131448760 ^ -1131427663));
                builder.Append(Fragment(1297333865 ^ 1297285965) + contactText + Fragment(-72908325 ^ -72926113));
                builder.Append(Fragment(-864452616 << 6 ^ 509559784));
            }

            // The footer is built from the data returned by BuildHeader at the start.
            builder.Append(ReportBase.BuildFooter(footerData));
            builder.Append(Fragment(-258454430 ^ -258417942));
            return builder.ToString();
        }

        /// <summary>
        /// Returns the stored text fragment for the key.
        /// </summary>
        private static string Fragment(int key)
        {
            // The markup text depends entirely on what StringLookup holds for each key.
            return StringLookup.Get(key);
        }

        /// <summary>
        /// Returns a cell holding the value in the given font, between its opening and closing fragments.
        /// </summary>
        private static string Cell(int openKey, Font font, string value, int closeKey)
        {
            // Digits in the value are localized before styling, so callers pass raw text. The font
            // is applied only to the value, not to the surrounding fragments.
            return StringLookup.Get(openKey) + ReportBase.StyledText(font, DateFormatter.LocalizeDigits(value)) + StringLookup.Get(closeKey);
        }

        /// <summary>
        /// Returns a label followed by its value in the given font, between opening and closing fragments.
        /// </summary>
        private static string LabeledValue(int openKey, Font font, string label, string value, int closeKey)
        {
            // The label and the value are localized and styled separately in the same font, with
            // nothing between them. Any separator has to come from the lookup data.
            return StringLookup.Get(openKey) + ReportBase.StyledText(font, DateFormatter.LocalizeDigits(label)) + ReportBase.StyledText(font, DateFormatter.LocalizeDigits(value)) + StringLookup.Get(closeKey);
        }

        /// <summary>
        /// Returns a heading that names the current currency.
        /// </summary>
        private static string CurrencyHeading(int openKey, Font font, int prefixKey, int suffixKey, int closeKey)
        {
            // The currency name is read from CurrencyLabel each time this runs and is placed
            // between the prefix and suffix texts. This heading text is not digit-localized.
            return StringLookup.Get(openKey) + ReportBase.StyledText(font, StringLookup.Get(prefixKey) + ValdaLor.Controls.CurrencyLabel.Currency + StringLookup.Get(suffixKey)) + StringLookup.Get(closeKey);
        }

        /// <summary>
        /// Appends a label and value pair, opening and closing the row so that two pairs share one row.
        /// </summary>
        private static void AppendPairedCells(StringBuilder builder, ref bool openRow, ref bool closeRow, int rowOpenKey, string labelCell, string valueCell, int rowCloseKey)
        {
            // The two flags flip on every call, so calls alternate between opening a row and
            // closing it. Starting from true and false, the first call writes the row start and
            // the two cells, and the second writes the cells and the row end.
            if (openRow)
            {
                builder.Append(StringLookup.Get(rowOpenKey));
            }
            builder.Append(labelCell);
            builder.Append(valueCell);
            if (closeRow)
            {
                builder.Append(StringLookup.Get(rowCloseKey));
            }
            // Callers keep these flags across calls and must close a row themselves when closeRow
            // is left true.
            openRow = !openRow;
            closeRow = !closeRow;
        }
    }
}
