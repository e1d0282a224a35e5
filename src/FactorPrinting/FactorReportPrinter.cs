/*
 * Builds one HTML fragment for a printed document from parallel lists of labels and values and
 * from the display flags held in the shared DisplayData settings. The single static method first
 * asks the base builder for the print style, which also hands back, through out parameters, the
 * fonts and the title used later. It then appends sections in a fixed order: header lines,
 * personal pairs, work pairs, loan pairs, a two-sided table of Bedehkar and Bestankar entries,
 * totals, optional amount, debtor and description lines, signatures, contact details and finally
 * the footer. Most sections lay out label and value cells as floated divs whose percentage widths
 * are meant to combine into rows, and two alternating booleans track where each pair falls in its
 * row. Nothing is kept between calls: all state lives in locals and in the settings that are read.
 */
using System;
using System.Collections.Generic;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

namespace FactorPrinting
{
    /// <summary>
    /// Inherits from PrintDocumentBuilder but calls the base builder's helpers through the type
    /// name, so nothing here depends on an instance; the class holds no fields and its only method
    /// is static.
    /// </summary>
    internal class FactorReportPrinter : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// SenetNames and SenetTypes are read by fixed index as label/value pairs. Entries 1, 2 and
        /// 19 to 21 of both lists, and entry 0 of SenetTypes, are always read; entries 3 to 18 and
        /// 22 to 25 are read only when their display flag is on. The lists must therefore be long
        /// enough for every flag that is set, or an ArgumentOutOfRangeException is thrown.
        /// Bedehkar, Bestankar and LoanAmounts are indexed in step with BedehkarDates,
        /// BestankarDates and LoanNames, so each must be at least as long as its partner list.
        /// </summary>
        public static string BuildFactorText(string senetnum, List<string> SenetNames, List<string> SenetTypes, bool IsLetterColored, string WarrantyGiver, List<string> BedehkarDates, List<double> Bedehkar, List<string> BestankarDates, List<double> Bestankar, List<string> LoanNames, List<double> LoanAmounts)
        {
            // Short alias for the shared display settings. Almost every section below is written
            // only when its flag here equals 2. The telephone and address flags at the end are
            // tested against 3 instead. The debtor and signature blocks reach the same object
            // through its full path.
            var addr = ValdaLor.Code.Utils.DisplayData;

            // BuildPrintStyle fills this through its out parameter, and it is used only when the
            // footer is built at the end.
            string LetterTitle = "";

            // BuildPrintStyle replaces this array through its out argument before any element is
            // read, so this allocation does not limit the indices used. Elements 1 to 4 are read
            // below: fonts[3] for most labels and fonts[4] for most values.
            var fonts = new System.Drawing.Font[5];

            var sb = new System.Text.StringBuilder();

            // This call must come first. Besides returning the style markup, it assigns fonts and
            // LetterTitle through out parameters, and everything below depends on them.
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(IsLetterColored, out fonts, out LetterTitle));

            // The colour value carries its own double quotes and is spliced straight after "color:
            // " in the inline styles. When colouring is off, the same places print black.
            string Red = "\"Red\"";
            if (!IsLetterColored)
            {
                Red = "\"Black\"";
            }

            // Opens the outer container. Its closing tag is appended after the footer, just before
            // the return. Its font descriptor comes from fonts[4].
            sb.Append("\r\n    <div style='float: left; width: 100%; " + PrintDocumentBuilder.FormatFontDescriptor(fonts[4]) + "'>\r\n");


            // First header line: fixed text followed by senetnum, which goes through
            // LocalizeNumberWithSeparator like most values on the page.
            sb.Append("      <div style='width: 100%; float: left;'> نمایندگی " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(senetnum)) + "</div>\r\n");

            // Second header line. SenetTypes[0] supplies its value, with no label taken from
            // SenetNames.
            sb.Append("      <div style='width: 100%; float: left;'> احتراماً به استحضار می رساند : " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[0])) + "</div>\r\n");

            // act and act2 drive the two-pairs-per-row layout. They start opposite, and every
            // block that uses them flips both together, so they stay opposite. When act is true,
            // the next pair opens a row and gets a 25% spacer before it. When act2 is true, the
            // next pair closes a row and gets a 25% spacer after it. A full row is therefore
            // spacer 25, pair 12.5+12.5, pair 12.5+12.5, spacer 25.
            bool act = true;
            bool act2 = false;

            // Two layouts for the first fields. With PersonPic equal to 2, a WarrantyGiver cell
            // comes first, then pairs 1 and 2 and optionally pairs 3 and 4, each with fixed
            // spacers and without touching act or act2. Otherwise pairs 1 and 2 share a narrower
            // row, and pairs 3 and 4 join the alternating layout.
            if (addr.PersonPic == 2)
            {
                // cellcount starts at 2 and gains one for each of PersonCode and PersonFatherName
                // that equals 2, so it ranges from 2 to 4. It is written as the percentage width
                // of the WarrantyGiver cell; for example, both flags on gives "width: 4%".
                int cellcount = 2;
                if (addr.PersonCode == 2)
                {
                    cellcount += 1;
                }
                if (addr.PersonFatherName == 2)
                {
                    cellcount += 1;
                }
                // WarrantyGiver is inserted as given, without FormatFontLabel or number
                // localisation, and uses the Red value for both text and border colour.
                sb.Append("      <div style='width: " + cellcount + "%; float: left; color: " + Red + "; border-color: " + Red + ";'> " + WarrantyGiver + "</div>\r\n");

                // Pair 1: the label is formatted with fonts[3] and the value with fonts[4]. This
                // label/value font split repeats for every pair in the personal and work sections.
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[1])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[1])));
                sb.Append("</div>\r\n");
                // In this layout, blank 2.5% and 25% cells separate pair 1 from pair 2 on the same
                // line.
                sb.Append("      <div style='width: 2.5%; float: left;'> </div>\r\n");
                sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[2])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[2])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");

                // In this branch, pairs 3 and 4 each get a leading and a trailing 25% spacer of
                // their own. act and act2 keep their starting values, so the alternation below
                // begins fresh, with the first pair written after this block opening a row.
                if (addr.PersonCode == 2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[3])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[3])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                if (addr.PersonFatherName == 2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[4])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[4])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
            }
            else
            {
                // Without PersonPic, pairs 1 and 2 use 7.5% cells between two 12.5% spacers,
                // instead of the 12.5% cells used elsewhere.
                sb.Append("      <div style='width: 12.5%; float: left;'> </div>\r\n");
                sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[1])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[1])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[2])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[2])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left;'> </div>\r\n");

                // From here, pairs follow the alternating pattern. Example with PersonCode and
                // PersonFatherName both on: pair 3 gets a leading spacer because act is true, and
                // the flags flip. Pair 4 then gets a trailing spacer because act2 is true, and the
                // flags flip back, so the next pair again opens a new row.
                if (addr.PersonCode == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[3])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[3])));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    // Flipping after each written pair keeps the row pattern. A skipped block
                    // leaves the flags unchanged, so the next written pair takes its slot in the
                    // row.
                    act = !act;
                    act2 = !act2;
                }
                if (addr.PersonFatherName == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[4])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[4])));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
            }
            // Pairs 5 to 10 each follow the same spacer rule under their own flag, in fixed order.
            // Each block always reads its own fixed list index. A switched-off flag moves later
            // pairs one slot on the page but never changes which entry they read.
            if (addr.PersonJob == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                // Entry 5 is read from both lists only when PersonJob is 2.
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[5])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[5])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            if (addr.PersonMelliCode == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                // Entry 6, read only under PersonMelliCode.
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[6])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[6])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            if (addr.PersonShSh == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                // Entry 7, read only under PersonShSh.
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[7])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[7])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            if (addr.PersonAccount == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                // Entry 8, read only under PersonAccount.
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[8])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[8])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            if (addr.PersonCard == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                // Entry 9, read only under PersonCard.
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[9])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[9])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            // Last personal pair, reading entry 10 of both lists.
            if (addr.PersonBank == 2)
            {
                if (act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[10])));
                sb.Append("</div>\r\n");
                sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[10])));
                sb.Append("</div>\r\n");
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
                act = !act;
                act2 = !act2;
            }
            // After an odd number of alternating pairs, the last row still lacks its trailing
            // spacer, so it is added here. Example with PersonPic on: with PersonJob and
            // PersonMelliCode on, the two pairs fill one row and act2 ends false, so nothing is
            // added. With only PersonJob on, act2 ends true and one 25% spacer closes the row.
            // act2 is not reset here.
            if (act2)
            {
                sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
            }

            // The work block, with its heading between two 10% blank cells, is written only when
            // at least one of the eight work flags is 2, so the heading never appears with no
            // pairs under it.
            if (addr.WorkInc == 2 || addr.WorkDec == 2 || addr.WorkHoliday == 2 || addr.WorkAbsence == 2 || addr.WorkMission == 2 || addr.WorkVacation == 2 || addr.WorkVacationRemained == 2 || addr.WorkVacationYear == 2)
            {
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], "کار و زندگی") + "</div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");

                // Resets the alternation so the first work pair opens a fresh row, whatever state
                // the personal pairs left behind.
                act = true;
                act2 = false;
                if (addr.WorkInc == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[11])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // SenetTypes[11] must hold numeric text. double.Parse converts it under the
                    // current culture and throws FormatException otherwise; GetTimeH then turns
                    // the number into the displayed text before localisation. Entries 12 and 15 to
                    // 18 get the same parse, while 13 and 14 are shown as given.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(SenetTypes[11])))));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkDec == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[12])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // Entry 12 takes the same parse-and-convert path as entry 11, so non-numeric
                    // text here also stops the whole build.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(SenetTypes[12])))));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkHoliday == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[13])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // Entry 13 is shown as raw text, without the time conversion its neighbours
                    // use.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[13])));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkAbsence == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[14])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // Entry 14 is also shown as raw text.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[14])));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkMission == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[15])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // Entry 15 is parsed and converted through GetTimeH.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(SenetTypes[15])))));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkVacation == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[16])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(SenetTypes[16])))));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                // On the page, the WorkVacationYear pair comes before the WorkVacationRemained
                // pair. Only the order of these blocks decides the layout; the order of terms in
                // the combined test above has no effect.
                if (addr.WorkVacationYear == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[17])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(SenetTypes[17])))));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                if (addr.WorkVacationRemained == 2)
                {
                    if (act)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    // Negative balances are shown as a separately coloured minus sign followed by
                    // the time of the absolute value. Example: "-2.5" parses to -2.5, rem becomes
                    // 2.5, and remain becomes the coloured "-" div plus GetTimeH(2.5). For "2.5",
                    // remain is just GetTimeH(2.5).
                    double rem = double.Parse(SenetTypes[18]);
                    string remain = ValdaLor.Classes.Zaman.GetTimeH(rem);
                    if (rem < 0)
                    {
                        rem *= -1;
                        remain = "<div style='display: inline; color: "+Red+";'> - </div>" + ValdaLor.Classes.Zaman.GetTimeH(rem);
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[18])));
                    sb.Append("</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> ");
                    // remain may contain the inline minus div, and it is passed through
                    // localisation and FormatFontLabel together with the time text.
                    sb.Append(PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(remain)));
                    sb.Append("</div>\r\n");
                    if (act2)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    act = !act;
                    act2 = !act2;
                }
                // Closes an unfinished last row of work pairs, in the same way as after the
                // personal pairs.
                if (act2)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
            }


            // Loan rows appear only when the flag is on and there is at least one loan, so an
            // empty list prints no heading. The heading text ends with the current currency label.
            if (addr.LoanRemained == 2 && LoanNames.Count > 0)
            {
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], "حسابهای تسهیلات اعطائی به " + ValdaLor.Controls.CurrencyLabel.Currency + " ") + "</div>\r\n");
                // loan_act flips once per loan and is false after an odd count. Pairing inside the
                // loop uses the parity of i instead: even i gets a leading spacer, odd i gets a
                // trailing one.
                Boolean loan_act = true;
                for (int i = 0; i < LoanNames.Count; i++)
                {
                    if (i % 2 == 0)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(LoanNames[i])) + "</div>\r\n");
                    // LoanAmounts[i] goes through ToNumberString with true before localisation.
                    // The same formatting is used for every money amount below.
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(LoanAmounts[i], true))) + "</div>\r\n");
                    if (i % 2 != 0)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    loan_act = !loan_act;
                }
                // Example with three loans: i=0 writes spacer then pair, i=1 writes pair then
                // spacer, i=2 writes spacer then pair. loan_act ends false, so one more 25% spacer
                // closes the third row. With two loans, loan_act ends true and nothing is added.
                if (!loan_act)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
            }


            // This heading row, holding the two column titles with the currency label, is always
            // written, even when both date lists are empty.
            sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
            sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], "حسابهای بدهکارمان به " + ValdaLor.Controls.CurrencyLabel.Currency + " ") + "</div>\r\n");
            sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], "حسابهای طلبکارمان به " + ValdaLor.Controls.CurrencyLabel.Currency + " ") + "</div>\r\n");

            // The longer of the two date lists sets the row count; when they are equal, including
            // both empty, the else branch runs. Each row is a 25% spacer, the Bedehkar date and
            // amount, the Bestankar date and amount, then a 25% spacer. A missing side is replaced
            // by one 50% blank so the row still adds up to 100%.
            if (BedehkarDates.Count > BestankarDates.Count)
            {
                for (int i = 0; i < BedehkarDates.Count; i++)
                {
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(BedehkarDates[i])) + "</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(Bedehkar[i], true))) + "</div>\r\n");
                    // Bestankar is shorter here, so for later rows its two cells and the trailing
                    // spacer (12.5+12.5+25) become a single 50% blank. Example: 3 Bedehkar dates
                    // and 1 Bestankar date give one full row and two rows with the right half
                    // blank.
                    if (BestankarDates.Count > i)
                    {
                        sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(BestankarDates[i])) + "</div>\r\n");
                        sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(Bestankar[i], true))) + "</div>\r\n");
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                    }
                    else
                    {
                        sb.Append("      <div style='width: 50%; float: left;'> </div>\r\n");
                    }
                }
            }
            else
            {
                for (int i = 0; i < BestankarDates.Count; i++)
                {
                    // Mirror case: once Bedehkar runs out, the leading spacer and its two cells
                    // (25+12.5+12.5) become a 50% blank, so the Bestankar cells keep their
                    // horizontal place.
                    if (BedehkarDates.Count > i)
                    {
                        sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                        sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(BedehkarDates[i])) + "</div>\r\n");
                        sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(Bedehkar[i], true))) + "</div>\r\n");
                    }
                    else
                    {
                        sb.Append("      <div style='width: 50%; float: left;'> </div>\r\n");
                    }
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(BestankarDates[i])) + "</div>\r\n");
                    sb.Append("      <div style='width: 12.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[4], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(Bestankar[i], true))) + "</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
                }
            }
            // Totals row: entries 19 to 21 are always printed. Their values are parsed with
            // double.Parse and formatted as numbers, so these three SenetTypes entries must always
            // hold numeric text. Only the label of entry 19 uses the Red colour.
            sb.Append("      <div style='width: 25%; float: left;'> </div>\r\n");
            sb.Append("      <div style='width: 5%; float: left; text-align: right; color: " + Red + ";'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[19])) + "</div>\r\n");
            // Unlike the list values above, these totals use fonts[3] for both label and value.
            sb.Append("      <div style='width: 5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(double.Parse(SenetTypes[19]), true))) + "</div>\r\n");
            sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[20])) + "</div>\r\n");
            sb.Append("      <div style='width: 5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(double.Parse(SenetTypes[20]), true))) + "</div>\r\n");
            sb.Append("      <div style='width: 20%; float: left;'> </div>\r\n");
            sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[21])) + "</div>\r\n");
            sb.Append("      <div style='width: 5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.ToNumberString(double.Parse(SenetTypes[21]), true))) + "</div>\r\n");
            sb.Append("      <div style='width: 5%; float: left; text-align: right;'> </div>\r\n");
            sb.Append("      <div style='width: 20%; float: left; text-align: right;'> </div>\r\n");

            // Entry 22 is shown with the currency label appended after its value, and label and
            // value are joined in one cell.
            if (addr.FactorAmountLetter == 2)
            {
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[22])) + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[22] + " " + ValdaLor.Controls.CurrencyLabel.Currency)) + "</div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
            }

            // Debtor lines are printed only when SoftwareSetup selects AS. Any other selection
            // skips this block, whatever the flags say.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // With FactorDebtor on, entry 24 is written as separate label and value cells
                // between 25% spacers.
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
                {
                    sb.Append("      <div style='width: 25%; float: left; text-align: right;'> </div>\r\n");
                    sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[24])) + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[24])) + "</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left; text-align: right;'> </div>\r\n");
                }

                // When both flags are on, entry 25 is added in one combined cell after the entry
                // 24 row above. With only FactorDebtorLetter on, entry 24 is printed instead as
                // one combined cell, and entry 25 is not read.
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2 && ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    sb.Append("      <div style='width: 25%; float: left; text-align: right; color: " + Red + ";'> </div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[25])) + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[25])) + "</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left; text-align: right;'> </div>\r\n");
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    sb.Append("      <div style='width: 25%; float: left; text-align: right; color: " + Red + ";'> </div>\r\n");
                    sb.Append("      <div style='width: 7.5%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[24])) + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[24])) + "</div>\r\n");
                    sb.Append("      <div style='width: 25%; float: left; text-align: right;'> </div>\r\n");
                }
            }

            // The description row is skipped when entry 23's value is empty. Its value, unlike
            // most values, is localised without FormatFontLabel.
            if (addr.FactorDesc == 2 && SenetTypes[23] != "")
            {
                sb.Append("      <div style='width: 20%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(SenetNames[23])) + PersianDateHelper.LocalizeNumberWithSeparator(SenetTypes[23]) + "</div>\r\n");
            }
            // Only slot 3 of SignDescList is read in this method. Its free text prints only when
            // enabled and non-empty.
            if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].DescEnable && ValdaLor.Code.Utils.DisplayData.SignDescList[3].Desc != "")
            {
                sb.Append("      <div style='width: 30%; float: left; text-align: right;'> " + PersianDateHelper.LocalizeNumberWithSeparator(ValdaLor.Code.Utils.DisplayData.SignDescList[3].Desc) + "</div>\r\n");
            }

            // sign_is_image stays empty unless digital signing is enabled. When set, it is
            // appended only to the first signature cell, with its image path built from
            // SoftwareSetup.AppDirectory.
            if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignEnable)
            {
                string sign_is_image = "";
                if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignDigitalEnable)
                {
                    sign_is_image = "<img width='140px' src='/portal/signature/" + SoftwareSetup.AppDirectory + "'> <br /> ";
                }

                // SignCount decides how many signature cells are printed: 1 gives one 10% cell, 2
                // gives two 15% cells, and 3 or 4 give that many 10% cells. Any other count prints
                // no signature cells, even with signing enabled.
                if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignCount == 1)
                {
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign1) + "" + sign_is_image + "</div>\r\n");
                }
                else if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignCount == 2)
                {
                    sb.Append("      <div style='width: 15%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign1) + "" + sign_is_image + "</div>\r\n");
                    sb.Append("      <div style='width: 15%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign2) + "</div>\r\n");
                }
                else if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignCount == 3)
                {
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign1) + "" + sign_is_image + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign2) + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign3) + "</div>\r\n");
                }
                else if (ValdaLor.Code.Utils.DisplayData.SignDescList[3].SignCount == 4)
                {
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign1) + "" + sign_is_image + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign2) + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign3) + "</div>\r\n");
                    sb.Append("      <div style='width: 10%; float: left; text-align: right;'> " + PrintDocumentBuilder.FormatFontLabel(fonts[3], ValdaLor.Code.Utils.DisplayData.SignDescList[3].Sign4) + "</div>\r\n");
                }
            }

            // A full-width blank cell ends the floated rows before the contact line.
            sb.Append("      <div style='width: 100%; float: left;'> </div>\r\n");

            // Contact details are tested against 3 rather than 2. If either flag is 3, the row
            // prints. Each part is added only under its own flag, so the middle cell may hold the
            // telephone, the address or both, each followed by a space.
            if (addr.Tel == 3 || addr.Address == 3)
            {
                string tela = "";
                if (addr.Tel == 3)
                {
                    // The telephone uses LocalizeNumber rather than the separator variant used
                    // elsewhere, and fonts[1].
                    tela += PrintDocumentBuilder.FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(addr.TelText)) + " ";
                }
                if (addr.Address == 3)
                {
                    // The address uses fonts[2] and is added without number localisation.
                    tela += PrintDocumentBuilder.FormatFontLabel(fonts[2], addr.AddressText) + " ";
                }
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
                sb.Append("      <div style='width: 80%; float: left; text-align: right;'> " + tela + "</div>\r\n");
                sb.Append("      <div style='width: 10%; float: left; text-align: right;'> </div>\r\n");
            }

            // Footer from the base builder, using the title that BuildPrintStyle returned. It sits
            // inside the outer container, which is closed right after.
            sb.Append(PrintDocumentBuilder.BuildFooter(LetterTitle));

            sb.Append("      </div>\r\n    ");

            // The caller receives only the finished fragment; this method writes nothing else.
            return sb.ToString();
        }
    }
}
