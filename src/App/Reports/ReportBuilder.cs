/*
 * Builds report text for checks and finance transactions by joining string-table fragments around
 * values loaded through Check.CheckFill and Finance.FinanceFill. Each method first collects a
 * Header list and Body rows, then walks them with a local StringBuilder, so nothing is shared
 * between calls. The finance reports add up transaction prices into a running total. They gather
 * the checks attached to qualifying transactions and hand them to one of four private check-table
 * builders. They end with up to two balance lines. Display settings from Utils.DisplayData decide
 * which parts are emitted and which fonts FormatFontLabel receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

using ValdaLor.Code;
using ValdaLor.Controls;

using ValdaLor.Classes;
using PersianDateUtils;

namespace App.Reports
{
    /// <summary>
    /// Every member is static and works only on its own locals, so the methods can be called in any
    /// order. The finance methods reach the private check-table builders only after they have
    /// filled the check list during their transaction loop.
    /// </summary>
    class ReportBuilder : ReportBuilder4.PrintDocumentBuilder
    {
        #region Layouts
        /// <summary>
        /// Looks up checks for one page, builds a six-column Header and one Body row per check,
        /// then emits a header row and body rows. A header cell or body cell is written only when
        /// its column text matches one of the compared string-table entries. It returns an empty
        /// string when no checks are found.
        /// </summary>
        public static string CheckListText(int PageCode, int KindID)
        {
            // Stays empty when KindID is anything other than 4, 5, 17 or 18, and that empty name
            // is still passed to CheckFill. The lookup result for unlisted kinds therefore depends
            // on how CheckFill treats an empty name.
            string EditName = "";
            // The four tests are separate ifs rather than else-ifs. KindID holds one value, so at
            // most one of them assigns EditName.
            if (KindID == 4)
            {
                EditName = StringTable.StringTable.GetString2(1663592410 ^ 1663633740);
            }
            if (KindID == 5)
            {
                EditName = StringTable.StringTable.GetString2(1065793432 ^ 1065867698);
            }
            if (KindID == 17)
            {
                EditName = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51262170);
            }
            if (KindID == 18)
            {
                EditName = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038985591);
            }

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            // The check list comes from CheckFill, keyed by the edit name chosen above and the
            // page code. Every later step reads only this list.
            Checks = ValdaLor.Classes.Check.CheckFill(EditName, PageCode);
            // With no checks the method returns before any fragment is appended. Callers receive
            // an empty string, not a table with only a header.
            if (Checks.Count == 0)
                return "";
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            // Six header entries are added in a fixed order. Each row below fills exactly these
            // six positions, so the header order and the row indices must change together.
            Header.Add(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445590198));
            Header.Add(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476445170));
            Header.Add(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101598559));
            Header.Add(StringTable.StringTable.GetString2(443561907 ^ 444161703));
            Header.Add(StringTable.StringTable.GetString2(~-642583602 ^ 642582783));
            // The last header joins two fragments around CurrencyLabel.Currency. The header and
            // body comparisons rebuild the same shape with the current currency text, and only
            // then can this column match.
            Header.Add(StringTable.StringTable.GetString2(1080837847 ^ 1080881649) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1614549262 ^ 1614554794));
            for (int i = 0; i < Checks.Count; i++)
            {
                // Each row is sized from Header.Count, which is six here, so Row[0] through Row[5]
                // line up with the header positions.
                string[] Row = new string[Header.Count];
                // A 1-based running number: the first check gets "1", the third gets "3".
                Row[0] = (i + 1).ToString();
                Row[1] = Checks[i].CheckID.ToString();
                Row[2] = Checks[i].CheckNumber;
                Row[3] = Checks[i].CheckTo;
                // The date is converted by LocalizeDate when the row is built. The number
                // conversion happens later, when each cell is written out.
                Row[4] = PersianDateHelper.LocalizeDate(Checks[i].CheckDate);
                // The price is formatted by Utils.ToNumberString with the flag set to true. The
                // cell therefore holds that formatted text and not the raw numeric value.
                Row[5] = Utils.ToNumberString(Checks[i].CheckPrice, true);
                Body.Add(Row);
            }
            StringBuilder strResult = new StringBuilder();
            // This opening fragment is appended even before the header, so the output has it
            // whenever at least one check exists.
            strResult.Append(StringTable.StringTable.GetString2(-1239388477 ^ -1238824985));
            #region BuildHeader
            if (Header != null)
            {
                // Starts the header row. Each column then picks its own surrounding fragments by
                // matching its text against a string-table entry.
                strResult.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747829058));
                foreach (string Column in Header)
                {
                    // A column that equals none of the compared entries falls through every branch
                    // and writes nothing. Header text that drifts from these entries silently
                    // drops that column.
                    if (Column == StringTable.StringTable.GetString2(1320919480 ^ 1320917476))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163646446) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298169));
                    else if (Column == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810901913))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038459051) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-(1601474887) ^ -1601449155));
                    else if (Column == StringTable.StringTable.GetString2(443561907 ^ 444161715))
                        strResult.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614117044) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928793));
                    else if (Column == StringTable.StringTable.GetString2(2104703635 ^ 2105168775))
                        strResult.Append(StringTable.StringTable.GetString2(-1843518062 ^ -1843966936) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136324));
                    else if (Column == StringTable.StringTable.GetString2(1320919480 ^ 1320920438))
                        strResult.Append(StringTable.StringTable.GetString2(~388814184 ^ -388349139) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-844885141 ^ -844845329));
                    else if (Column == StringTable.StringTable.GetString2(-702945589 ^ -702983699) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1133865176 ^ 1133862780))
                        strResult.Append(StringTable.StringTable.GetString2(1716354657 ^ 1715738587) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470276));
                }
                // Closes the header row once every column has been tested, whether or not any
                // column matched.
                strResult.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1500359682));
            }
            #endregion
            #region BuildBody
            // One output row per Body entry. Body has at least one row here, because the empty
            // case returned earlier.
            for (int Rows = 0; Rows < Body.Count; Rows++)
            {
                strResult.Append(StringTable.StringTable.GetString2(172830038 ^ 172856294));
                // The column bound is taken from the first row. Every row was created with
                // Header.Count slots, so this equals the header count for all rows.
                for (int Columns = 0; Columns < Body[0].Length; Columns++)
                {
                    // Body cells use the same kind of text test on Header[Columns] as the header
                    // loop, so a cell is written only when its column's header text matches one of
                    // these entries. For example, a header that matches nothing leaves that column
                    // out of every row.
                    if (Header[Columns] == StringTable.StringTable.GetString2(341681863 ^ 341679771))
                        strResult.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275308995) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(-832621652 ^ -832598488));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(1663592410 ^ 1663110952))
                        strResult.Append(StringTable.StringTable.GetString2(973781915 ^ 973328929) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606276968));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(~388814184 ^ -388349033))
                        strResult.Append(StringTable.StringTable.GetString2(1757446115 ^ 1758008921) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(872718484 ^ 872684816));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(-144061167 ^ -144661499))
                        strResult.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900931975) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(1485183426 ^ 1485218886));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445578788))
                        strResult.Append(StringTable.StringTable.GetString2(1757446115 ^ 1758008921) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580762955));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438066414) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046105124))
                        strResult.Append(StringTable.StringTable.GetString2(1496851848 ^ 1496402994) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(-2060120776 ^ -2060078916));
                }
                // Closes the current body row after all of its columns have been tested.
                strResult.Append(StringTable.StringTable.GetString2(844479089 ^ 844432569));
            }
            #endregion
            // The closing fragment pairs with the opening one appended before the header.
            strResult.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748858));
            return strResult.ToString();
        }
        #endregion
        #region Public Func
        /// <summary>
        /// Lists every check for a page as one concatenated string: number, localized date,
        /// formatted price and currency for each check. It then prefixes the result and trims its
        /// last two characters. It returns an empty string when there are no checks.
        /// </summary>
        public static string CheckNumbersSummary(int PageCode, int KindID)
        {
            // Built by repeated string concatenation, so each check creates a new string that
            // holds all earlier segments.
            string Result = "";
            string EditName = "";
            // The same four KindID values choose the edit name as in the table methods, but from
            // this method's own string-table entries. Any other kind leaves the name empty.
            if (KindID == 4)
            {
                EditName = StringTable.StringTable.GetString2(690454965 << 6 ^ 1239483350);
            }
            if (KindID == 5)
            {
                EditName = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788019094);
            }
            if (KindID == 17)
            {
                EditName = StringTable.StringTable.GetString2(1297863508 ^ 1297792172);
            }
            if (KindID == 18)
            {
                EditName = StringTable.StringTable.GetString2(~2135269751 ^ -2135216402);
            }

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            // Checks are fetched by edit name and page code, exactly as in the table builders.
            Checks = ValdaLor.Classes.Check.CheckFill(EditName, PageCode);
            // No checks means no prefix and no trimming, so the substring step below never runs on
            // an empty result.
            if (Checks.Count == 0)
                return "";

            // Each check adds one segment in a fixed order: a fragment, the check number, a
            // fragment, the localized date, a fragment, the formatted price, a fragment, the
            // currency and a closing fragment. Two checks therefore give two such segments, one
            // after the other.
            for (int i = 0; i < Checks.Count; i++)
                Result += StringTable.StringTable.GetString2(1716354657 ^ 1715738557) + Checks[i].CheckNumber + StringTable.StringTable.GetString2(102677060 >> 1 ^ 50738384) + PersianDateHelper.LocalizeDate(Checks[i].CheckDate) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15693556) + Utils.ToNumberString(Checks[i].CheckPrice, true) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445586056) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845463079);

            // Two characters are removed from the end of the joined text, which comes from the
            // last segment's closing fragment, and then the leading fragment is prepended. The
            // trim happens after the loop, so it touches only the final segment and not the
            // earlier ones.
            Result = StringTable.StringTable.GetString2(~1449846254 ^ -1449809957) + Result.Substring(0, Result.Length - 2);
            return Result;
        }
        /// <summary>
        /// Loads the transactions for one finance code and page, sums their prices and collects the
        /// checks tied to qualifying transactions. Depending on display settings it emits a
        /// transaction table or single line, a check table and up to two balance lines. Caption is
        /// used in the header texts and labels.
        /// </summary>
        public static string FinanceReport(int PageCode, string FinanceCode, string EditName, string Caption, bool DisplayMode,
            double NewPreDebtor, double NewPreCreditor)
        {
            // The display settings are read once. FactorFinance, FactorFinanceDebtor, PreDebtor
            // and Fonts all come from this object or from Utils.DisplayData directly.
            DisplayInfo Display = Utils.DisplayData;
            // Five fonts are picked, but only Colors[3] and Colors[4] are read: index 3 for
            // titles, headers and totals, and index 4 for body cells. Display.Fonts needs at least
            // five entries in display mode and at least ten when the alternate set is used.
            Font[] Colors = new Font[] { Display.Fonts[0], Display.Fonts[1], Display.Fonts[2], Display.Fonts[3], Display.Fonts[4] };
            // With DisplayMode false, the second group of five fonts (indices 5 to 9) replaces the
            // first. The positions inside Colors keep the same roles.
            if (DisplayMode == false)
                Colors = new Font[] { Display.Fonts[5], Display.Fonts[6], Display.Fonts[7], Display.Fonts[8], Display.Fonts[9] };

            List<ValdaLor.Classes.Finance> Transaction = new List<ValdaLor.Classes.Finance>();
            // Transactions are filtered by finance code and page code. Their order here fixes the
            // row numbering and the order in which checks are gathered.
            Transaction = ValdaLor.Classes.Finance.FinanceFill(FinanceCode, PageCode);

            // Gathers checks across every qualifying transaction. BuildChecksTable receives the
            // whole list at once.
            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            // Sum of all transaction prices. It stays 0 when there are no transactions, which the
            // final balance block relies on, since that block runs whether or not any transactions
            // exist.
            double Total = 0;

            StringBuilder strResult = new StringBuilder();
            // The table, the check list and the first balance line depend on at least one
            // transaction. The last balance block below is outside this test.
            if (Transaction.Count > 0)
            {
                List<string> Header = new List<string>();
                List<string[]> Body = new List<string[]>();
                Header.Add(StringTable.StringTable.GetString2(-1900315197 ^ -1900329569));
                // Caption is appended to two of the header entries, so the header text changes
                // with what the caller passes.
                Header.Add(StringTable.StringTable.GetString2(-625316183 ^ -625802051) + Caption);
                Header.Add(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044112855) + Caption);
                Header.Add(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235934320));
                // The amount header joins fragments around the currency label, like the check
                // tables.
                Header.Add(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350760826) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355722690));
                for (int i = 0; i < Transaction.Count; i++)
                {
                    // Rows have five slots, matching the five header entries. The output code
                    // reads indices 0 to 4 directly.
                    string[] Row = new string[Header.Count];
                    Row[0] = (i + 1).ToString();
                    Row[1] = Transaction[i].FinanceID.ToString();
                    // The type code is turned into display text by Finance.GetFinanceType. The raw
                    // code is still used below for the check test.
                    Row[2] = ValdaLor.Classes.Finance.GetFinanceType(Transaction[i].FinanceType);
                    Row[3] = PersianDateHelper.LocalizeDate(Transaction[i].FinanceDate);
                    Row[4] = Utils.ToNumberString(Transaction[i].FinancePrice, true);
                    Body.Add(Row);

                    // Every transaction adds to the total, whatever its type. For example, prices
                    // of 200 and 350 give a Total of 550.
                    Total += Transaction[i].FinancePrice;
                    // Only transactions whose raw type equals this entry have checks looked up.
                    // The lookup uses the transaction's FinanceID in place of the page code, so
                    // checks belong to the transaction, not to the page.
                    if (Transaction[i].FinanceType == StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355711724))
                    {
                        List<ValdaLor.Classes.Check> TempChecks = new List<ValdaLor.Classes.Check>();
                        TempChecks = ValdaLor.Classes.Check.CheckFill(EditName, Transaction[i].FinanceID);
                        foreach (ValdaLor.Classes.Check Item in TempChecks)
                            Item.CheckTag = Transaction[i].FinanceID;
                        // Checks from successive transactions are appended in transaction order,
                        // so the check table's numbering follows that order.
                        Checks.AddRange(TempChecks);
                    }
                }
                // Only the value 2 turns on the transaction output and the check table. With any
                // other value both are skipped, but the balance blocks can still produce lines.
                if (Display.FactorFinance == 2)
                {
                    #region BuildBody
                    // More than one transaction gives a full table with a total line. Exactly one
                    // gives a single summary line instead. Because Total then equals that one
                    // price, a separate total row is not emitted.
                    if (Transaction.Count > 1)
                    {
                        // The table title joins Caption with a fragment and passes the text
                        // through LocalizeNumber before wrapping it with the header font.
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236551308) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Caption + StringTable.StringTable.GetString2(872718484 ^ 873319162))) + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16922578));
                        strResult.Append(StringTable.StringTable.GetString2(1757446115 ^ 1757462867));
                        // Header cells are written by fixed index 0 to 4, not by text matching as
                        // in the check-list methods. Every header appears whatever its text.
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571887499) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(-970542865 ^ -970584725));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642443864) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845414419));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364562757) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(844479089 ^ 844433397));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227656334) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450914));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364206919) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(-(1438627681) ^ -1438583525));
                        strResult.Append(StringTable.StringTable.GetString2(-295551850 ^ -295533986));
                        // Each transaction becomes one row of five cells, all wrapped with the
                        // body font Colors[4].
                        for (int i = 0; i < Body.Count; i++)
                        {
                            strResult.Append(StringTable.StringTable.GetString2(121189729 ^ 121211857));
                            strResult.Append(StringTable.StringTable.GetString2(1065793432 ^ 1066393122) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(783123034 ^ 783106014));
                            strResult.Append(StringTable.StringTable.GetString2(1080837847 ^ 1080372721) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(1257761383 ^ 1257723875));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101599039) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(989523572 >> 3 ^ 123723850));
                            strResult.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123090516) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(172830038 ^ 172855506));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038459051) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(1916253098 ^ 1916210734));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179514665));
                        }
                        // The total line joins a label made from Caption and the currency with the
                        // formatted Total. It appears only in the multi-row case.
                        strResult.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123090458) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(-426321768 ^ -425741184) + Caption + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577673973) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(~1362406075 ^ -1362402592)) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61046929) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-157420375 ^ -157464015));
                    }
                    else if (Transaction.Count == 1)
                        strResult.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1363001712) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(844478017 << 6 ^ -1788543958) + Caption + StringTable.StringTable.GetString2(-426321768 ^ -425741088) + PersianDateHelper.LocalizeNumber(Body[0][3]) + StringTable.StringTable.GetString2(1614549262 ^ 1614554794)) + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493151945) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364060015));
                    #endregion
                    // Appended whenever FactorFinance is 2, including the single-transaction case.
                    // The builder returns an empty string when no checks were collected, so
                    // nothing extra is added then.
                    strResult.Append(BuildChecksTable(Caption, Colors, Checks));
                }
                // The first balance line is gated separately from the table. It can appear even
                // when FactorFinance hides the transactions.
                if (Display.FactorFinanceDebtor == 2)
                {
                    // The difference between the given prior debtor amount and the total of these
                    // transactions. For example, 500 - 800 gives -300.
                    double NewSum = NewPreDebtor - Total;
                    string strNewSum = "";
                    // The label for a positive balance depends on whether FinanceCode equals
                    // either of two entries. Other codes get the alternative label. The amount
                    // shown is NewSum itself.
                    if (NewSum > 0)
                    {
                        if (FinanceCode == StringTable.StringTable.GetString2(443561907 ^ 443636851) || FinanceCode == StringTable.StringTable.GetString2(1208235251 ^ 1208310241))
                            strNewSum = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029818011) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476882596);
                        else
                            strNewSum = StringTable.StringTable.GetString2(1485183426 ^ 1485796614) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-58935414 ^ -58949586);
                    }
                    else if (NewSum < 0)
                    {
                        // A negative balance is flipped so the printed amount is positive, and the
                        // sign is carried by the chosen label. For example, -300 is shown as 300.
                        NewSum *= -1;
                        if (FinanceCode == StringTable.StringTable.GetString2(~-642583602 ^ 642541553) || FinanceCode == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817917455))
                            strNewSum = StringTable.StringTable.GetString2(1145022130 ^ 1144441462) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606245704);
                        else
                            strNewSum = StringTable.StringTable.GetString2(1985665206 ^ 1985197088) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1500320458 ^ -1500325230);
                    }
                    // An exact zero balance leaves strNewSum empty, so no line is written. The
                    // positive and negative branches always set some text.
                    if (strNewSum != "")
                        strResult.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707633326) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-295551850 ^ -294956888) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(1145022130 ^ 1144985642));
                }
            }
            // Runs even when there are no transactions. In that case Total is 0 and the balance is
            // just NewPreDebtor + NewPreCreditor. It is gated by a specific finance code and by
            // PreDebtor being 2.
            if (FinanceCode == StringTable.StringTable.GetString2(-699391404 ^ -699315820) && Utils.DisplayData.PreDebtor == 2)
            {
                // Adds the prior creditor amount to the first balance. For example, a debtor
                // amount of 1000, a Total of 1200 and a creditor amount of 50 give -150.
                double NewSum = NewPreDebtor - Total + NewPreCreditor;
                string strNewSum = "";
                // The sign is tested after truncation to long, so any value strictly between -1
                // and 1 counts as zero and prints nothing. For example, 0.7 truncates to 0, while
                // -1.2 truncates to -1 and is treated as negative.
                if ((long)NewSum > 0)
                {
                    strNewSum = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175005090) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(872718484 ^ 872716080);
                }
                else if ((long)NewSum < 0)
                {
                    // Negated after the truncated test, so the printed amount keeps its fractional
                    // part. For example, -150.5 is shown as 150.5 under the negative label.
                    NewSum *= -1;
                    strNewSum = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468788809) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445591886);
                }
                // Nothing is appended when the truncated balance was zero.
                if (strNewSum != "")
                {
                    strResult.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635165623) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476446014) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641941176));
                }
            }
            // May return an empty string: when there are no transactions and the final block is
            // gated off, or when all display switches are off.
            return strResult.ToString();
        }
        /// <summary>
        /// Follows the same sequence as CheckListText: KindID to edit name, CheckFill by page,
        /// six-column rows, and header and body cells written only on matching text. It draws its
        /// edit names, fragments and comparison entries from different string-table keys, which is
        /// the only place the two outputs can differ.
        /// </summary>
        public static string CheckListReport(int PageCode, int KindID)
        {
            // An empty name reaches CheckFill for any KindID outside 4, 5, 17 and 18.
            string EditName = "";
            if (KindID == 4)
            {
                EditName = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8222105);
            }
            if (KindID == 5)
            {
                EditName = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086179561);
            }
            if (KindID == 17)
            {
                EditName = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641920984);
            }
            if (KindID == 18)
            {
                EditName = StringTable.StringTable.GetString2(~2135269751 ^ -2135216402);
            }

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            Checks = ValdaLor.Classes.Check.CheckFill(EditName, PageCode);
            // No checks ends the method with an empty string before any fragment is written.
            if (Checks.Count == 0)
                return "";
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            Header.Add(StringTable.StringTable.GetString2(-566376396 ^ -566975134));
            Header.Add(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50737218));
            Header.Add(StringTable.StringTable.GetString2(~797863334 ^ -797376735));
            Header.Add(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15692132));
            Header.Add(StringTable.StringTable.GetString2(~797863334 ^ -797376513));
            // The currency header is built from fragments around CurrencyLabel.Currency, and the
            // header and body tests rebuild it the same way before comparing.
            Header.Add(StringTable.StringTable.GetString2(1757446115 ^ 1758007889) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110650084));
            for (int i = 0; i < Checks.Count; i++)
            {
                // Rows are sized to the six headers, so indices 0 to 5 below are all in range.
                string[] Row = new string[Header.Count];
                Row[0] = (i + 1).ToString();
                Row[1] = Checks[i].CheckID.ToString();
                Row[2] = Checks[i].CheckNumber;
                Row[3] = Checks[i].CheckTo;
                Row[4] = PersianDateHelper.LocalizeDate(Checks[i].CheckDate);
                Row[5] = Utils.ToNumberString(Checks[i].CheckPrice, true);
                Body.Add(Row);
            }
            StringBuilder strResult = new StringBuilder();
            // Opening fragment, paired with the closing one appended after the body.
            strResult.Append(StringTable.StringTable.GetString2(1133865176 ^ 1134297596));
            #region BuildHeader
            if (Header != null)
            {
                strResult.Append(StringTable.StringTable.GetString2(-144061167 ^ -144084063));
                // Each header entry is tested against six string-table entries. Only a match emits
                // the cell, wrapped in the fragment pair chosen by that branch.
                foreach (string Column in Header)
                {
                    if (Column == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635164981))
                        strResult.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785934662) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                    else if (Column == StringTable.StringTable.GetString2(~1449846254 ^ -1449363599))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468787931) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(1473887095 ^ 1473840883));
                    else if (Column == StringTable.StringTable.GetString2(53269270 ^ 52805230))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756492043) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275756541));
                    else if (Column == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17556702))
                        strResult.Append(StringTable.StringTable.GetString2(1320919480 ^ 1320339458) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(121189729 ^ 121211109));
                    else if (Column == StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355281856))
                        strResult.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614117044) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174558420));
                    else if (Column == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818441903) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684670786))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572120705) + PersianDateHelper.LocalizeNumber(Column) + StringTable.StringTable.GetString2(2104703635 ^ 2104723223));
                }
                strResult.Append(StringTable.StringTable.GetString2(53269270 ^ 53243358));
            }
            #endregion
            #region BuildBody
            // Body rows are written in check order, and each cell passes through LocalizeNumber,
            // including dates that were already localized.
            for (int Rows = 0; Rows < Body.Count; Rows++)
            {
                strResult.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136112));
                // Uses the first row's length as the column bound. All rows share Header.Count
                // slots.
                for (int Columns = 0; Columns < Body[0].Length; Columns++)
                {
                    // The cell's column header text decides whether and how the cell is written,
                    // which keeps body cells aligned with the header cells the header loop
                    // emitted.
                    if (Header[Columns] == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227657012))
                        strResult.Append(StringTable.StringTable.GetString2(-2060120776 ^ -2059639678) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450914));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(121189729 ^ 120608769))
                        strResult.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408722673) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(2104703635 ^ 2104723223));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(-1707147642 ^ -1707633666))
                        strResult.Append(StringTable.StringTable.GetString2(-500968699 ^ -500516161) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(-500968699 ^ -500994431));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(1496851848 ^ 1496401948))
                        strResult.Append(StringTable.StringTable.GetString2(844479089 ^ 844944331) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572106300));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(-357058059 ^ -356592557))
                        strResult.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437617266) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
                    else if (Header[Columns] == StringTable.StringTable.GetString2(1139403553 ^ 1138787987) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1133865176 ^ 1133862780))
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846058541) + PersianDateHelper.LocalizeNumber(Body[Rows][Columns]) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                }
                strResult.Append(StringTable.StringTable.GetString2(-295551850 ^ -295533986));
            }
            #endregion
            // Closes the structure opened before the header row.
            strResult.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973628));
            return strResult.ToString();
        }
        /// <summary>
        /// Follows the same flow as FinanceReport but uses EditName in the header texts,
        /// GetFinanceTypeEn for type text, and a Title for the summary labels. Its check table
        /// comes from BuildChecksTableEnglish, which receives EditName.
        /// </summary>
        public static string FinanceReportEnglish(int PageCode, string FinanceCode, string EditName, string Caption, bool DisplayMode,
            double NewPreDebtor, double NewPreCreditor)
        {
            // Title starts as one string-table entry and is replaced only when EditName equals
            // another specific entry. It is then used in the total label and in the
            // single-transaction line.
            string Title = StringTable.StringTable.GetString2(-699391404 ^ -698790000);
            if (EditName == StringTable.StringTable.GetString2(-426321768 ^ -426264910))
            {
                Title = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7698135);
            }
            DisplayInfo Display = Utils.DisplayData;
            // Fonts are chosen exactly as in FinanceReport: indices 0 to 4 normally, 5 to 9 when
            // DisplayMode is false. Only positions 3 and 4 are read.
            Font[] Colors = new Font[] { Display.Fonts[0], Display.Fonts[1], Display.Fonts[2], Display.Fonts[3], Display.Fonts[4] };
            if (DisplayMode == false)
                Colors = new Font[] { Display.Fonts[5], Display.Fonts[6], Display.Fonts[7], Display.Fonts[8], Display.Fonts[9] };

            List<ValdaLor.Classes.Finance> Transaction = new List<ValdaLor.Classes.Finance>();
            // Transactions are fetched by finance code and page code, the same source as the other
            // finance methods.
            Transaction = ValdaLor.Classes.Finance.FinanceFill(FinanceCode, PageCode);

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            double Total = 0;

            StringBuilder strResult = new StringBuilder();
            if (Transaction.Count > 0)
            {
                List<string> Header = new List<string>();
                List<string[]> Body = new List<string[]>();
                Header.Add(StringTable.StringTable.GetString2(1844724841 ^ 1845307711));
                // The header texts here are prefixed with EditName, not suffixed with Caption, so
                // Caption is not used in the headers.
                Header.Add(EditName + StringTable.StringTable.GetString2(-2060120776 ^ -2059640612));
                Header.Add(EditName + StringTable.StringTable.GetString2(1496851848 ^ 1496402042));
                Header.Add(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838259522));
                Header.Add(StringTable.StringTable.GetString2(1076887155 ^ 1076270017) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493731155));
                for (int i = 0; i < Transaction.Count; i++)
                {
                    string[] Row = new string[Header.Count];
                    Row[0] = (i + 1).ToString();
                    Row[1] = Transaction[i].FinanceID.ToString();
                    // The type code becomes text through GetFinanceTypeEn. The raw code is still
                    // compared below to decide whether checks are fetched.
                    Row[2] = ValdaLor.Classes.Finance.GetFinanceTypeEn(Transaction[i].FinanceType);
                    Row[3] = PersianDateHelper.LocalizeDate(Transaction[i].FinanceDate);
                    Row[4] = Utils.ToNumberString(Transaction[i].FinancePrice, true);
                    Body.Add(Row);

                    // Every transaction price adds to Total. The total line and both balance lines
                    // read it.
                    Total += Transaction[i].FinancePrice;
                    // Only this one transaction type has checks loaded. They are fetched by
                    // EditName and that transaction's FinanceID.
                    if (Transaction[i].FinanceType == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350782678))
                    {
                        List<ValdaLor.Classes.Check> TempChecks = new List<ValdaLor.Classes.Check>();
                        TempChecks = ValdaLor.Classes.Check.CheckFill(EditName, Transaction[i].FinanceID);
                        foreach (ValdaLor.Classes.Check Item in TempChecks)
                            Item.CheckTag = Transaction[i].FinanceID;
                        Checks.AddRange(TempChecks);
                    }
                }
                // Only the value 2 enables the transaction output and the check table. The balance
                // blocks are tested independently.
                if (Display.FactorFinance == 2)
                {
                    #region BuildBody
                    // Two or more transactions get a full table and total line. A single one gets
                    // one line carrying its date and amount.
                    if (Transaction.Count > 1)
                    {
                        // The table title is built from EditName alone, not from Caption.
                        strResult.Append(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800026768) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(EditName)) + StringTable.StringTable.GetString2(1297863508 ^ 1297837516));
                        strResult.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748776));
                        // Header cells are written by fixed positions 0 to 4 with the header font,
                        // so all five appear whatever their text.
                        strResult.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1263030701) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572120387) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(1483675461 ^ 1483713217));
                        strResult.Append(StringTable.StringTable.GetString2(-702945589 ^ -703558535) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136324));
                        strResult.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135739292) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(-1073899485 ^ -1073928793));
                        strResult.Append(StringTable.StringTable.GetString2(-426321768 ^ -426762200) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
                        strResult.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747829050));
                        // One row per transaction, its five cells wrapped with the body font.
                        for (int i = 0; i < Body.Count; i++)
                        {
                            strResult.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297837540));
                            strResult.Append(StringTable.StringTable.GetString2(-426321768 ^ -425742046) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                            strResult.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785934298) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(-844885141 ^ -844845329));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1602091559) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046136324));
                            strResult.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1499756884) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629073));
                            strResult.Append(StringTable.StringTable.GetString2(783123034 ^ 782560224) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179513957));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629277));
                        }
                        // The total label uses Title and the currency. The value is the formatted
                        // Total.
                        strResult.Append(StringTable.StringTable.GetString2(-1747812338 ^ -1747194918) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515450460) + Title + StringTable.StringTable.GetString2(1243953438 ^ 1243942000) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(872718484 ^ 872716080)) + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029817907) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-1900315197 ^ -1900297381));
                    }
                    else if (Transaction.Count == 1)
                        strResult.Append(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15693604) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(-1006833710 ^ -1007320626) + Title + StringTable.StringTable.GetString2(-426321768 ^ -425740620) + PersianDateHelper.LocalizeNumber(Body[0][3]) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811510479)) + StringTable.StringTable.GetString2(-(1601474887) ^ -1602092409) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681048));
                    #endregion
                    // Caption is passed, but the English builder labels its title, third header
                    // and total with EditName.
                    strResult.Append(BuildChecksTableEnglish(Caption, Colors, Checks, EditName));
                }
                if (Display.FactorFinanceDebtor == 2)
                {
                    // Prior debtor amount minus this listing's total. A positive result takes one
                    // pair of labels, a negative result is flipped and takes the other pair, and
                    // zero writes nothing.
                    double NewSum = NewPreDebtor - Total;
                    string strNewSum = "";
                    if (NewSum > 0)
                    {
                        // The positive-case label depends on whether FinanceCode equals either of
                        // two entries.
                        if (FinanceCode == StringTable.StringTable.GetString2(1133865176 ^ 1133773592) || FinanceCode == StringTable.StringTable.GetString2(523185688 ^ 523125514))
                            strNewSum = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433032735) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1105059125 ^ -1105062545);
                        else
                            strNewSum = StringTable.StringTable.GetString2(1080837847 ^ 1080371385) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604017010);
                    }
                    else if (NewSum < 0)
                    {
                        // Flipping the sign keeps the shown amount positive. For example, -120
                        // becomes 120, and the label shows the direction.
                        NewSum *= -1;
                        if (FinanceCode == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493674807) || FinanceCode == StringTable.StringTable.GetString2(~1449846254 ^ -1449887997))
                            strNewSum = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17557284) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(206248768 ^ 206253284);
                        else
                            strNewSum = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1602092807) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(872718484 ^ 872716080);
                    }
                    // Skipped when the balance was exactly zero.
                    if (strNewSum != "")
                        strResult.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045631060) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045632958) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657801));
                }
            }
            // Runs regardless of the transaction count, gated by a specific finance code and
            // PreDebtor == 2. With no transactions the balance is just the two prior amounts
            // added.
            if (FinanceCode == StringTable.StringTable.GetString2(867080685 ^ 867168813) && Utils.DisplayData.PreDebtor == 2)
            {
                // For example, a debtor amount of 300, a Total of 100 and a creditor amount of 0
                // give 200, which takes the positive label.
                double NewSum = NewPreDebtor - Total + NewPreCreditor;
                string strNewSum = "";
                // The (long) cast truncates toward zero before the sign test, so balances with
                // magnitude under 1 produce no line.
                if ((long)NewSum > 0)
                {
                    strNewSum = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635164413) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163037680);
                }
                else if ((long)NewSum < 0)
                {
                    // The amount is negated as a double, so its fraction survives even though the
                    // sign test used the truncated value.
                    NewSum *= -1;
                    strNewSum = StringTable.StringTable.GetString2(1716354657 ^ 1715736757) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1707147642 ^ -1707161310);
                }
                if (strNewSum != "")
                {
                    strResult.Append(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350352268) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-702945589 ^ -703558923) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235207162));
                }
            }
            // Can be empty when there are no transactions and the final block's conditions are not
            // met.
            return strResult.ToString();
        }
        /// <summary>
        /// Same flow as FinanceReport but always uses fonts 10 to 14, has no DisplayMode switch,
        /// and builds its check table with BuildSummaryChecksTable. It loads transactions, totals
        /// them, collects checks from qualifying transactions, and emits the table, check table and
        /// balances under the same display switches.
        /// </summary>
        public static string FinanceSummaryReport(int PageCode, string FinanceCode,
            string EditName, string Caption, double NewPreDebtor, double NewPreCreditor)
        {
            DisplayInfo Display = Utils.DisplayData;
            // Fixed fonts at indices 10 to 14, so Display.Fonts needs at least fifteen entries. As
            // elsewhere, only positions 3 and 4 are used.
            Font[] Colors = new Font[] { Display.Fonts[10], Display.Fonts[11], Display.Fonts[12], Display.Fonts[13], Display.Fonts[14] };

            List<ValdaLor.Classes.Finance> Transaction = new List<ValdaLor.Classes.Finance>();
            Transaction = ValdaLor.Classes.Finance.FinanceFill(FinanceCode, PageCode);

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            double Total = 0;

            StringBuilder strResult = new StringBuilder();
            if (Transaction.Count > 0)
            {
                List<string> Header = new List<string>();
                List<string[]> Body = new List<string[]>();
                Header.Add(StringTable.StringTable.GetString2(1483675461 ^ 1483682905));
                Header.Add(StringTable.StringTable.GetString2(1320919480 ^ 1320917844));
                // Caption is appended only to the third header here, unlike FinanceReport, which
                // adds it to two.
                Header.Add(StringTable.StringTable.GetString2(443561907 ^ 444161453) + Caption);
                Header.Add(StringTable.StringTable.GetString2(-58935414 ^ -58936508));
                Header.Add(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200631795) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723848668));
                for (int i = 0; i < Transaction.Count; i++)
                {
                    string[] Row = new string[Header.Count];
                    Row[0] = (i + 1).ToString();
                    Row[1] = Transaction[i].FinanceID.ToString();
                    // The display type text comes from GetFinanceType, as in FinanceReport.
                    Row[2] = ValdaLor.Classes.Finance.GetFinanceType(Transaction[i].FinanceType);
                    Row[3] = PersianDateHelper.LocalizeDate(Transaction[i].FinanceDate);
                    Row[4] = Utils.ToNumberString(Transaction[i].FinancePrice, true);
                    Body.Add(Row);

                    // The running total feeds the total line and both balance computations.
                    Total += Transaction[i].FinancePrice;
                    // Checks are gathered only for transactions of this raw type, each fetched by
                    // EditName and the transaction's own FinanceID.
                    if (Transaction[i].FinanceType == StringTable.StringTable.GetString2(~1745065628 ^ -1745062423))
                    {
                        List<ValdaLor.Classes.Check> TempChecks = new List<ValdaLor.Classes.Check>();
                        TempChecks = ValdaLor.Classes.Check.CheckFill(EditName, Transaction[i].FinanceID);
                        foreach (ValdaLor.Classes.Check Item in TempChecks)
                            Item.CheckTag = Transaction[i].FinanceID;
                        Checks.AddRange(TempChecks);
                    }
                }
                // The transaction output and check table appear only when FactorFinance is 2.
                if (Display.FactorFinance == 2)
                {
                    #region BuildBody
                    if (Transaction.Count > 1)
                    {
                        // The title joins Caption with a fragment, localized and wrapped in the
                        // header font.
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642445090) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Caption + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337678218))) + StringTable.StringTable.GetString2(2104703635 ^ 2104722443));
                        strResult.Append(StringTable.StringTable.GetString2(443561907 ^ 443582723));
                        // Header cells are written in fixed positions 0 to 4.
                        strResult.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642512001) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(1984767224 ^ 1984797052));
                        strResult.Append(StringTable.StringTable.GetString2(-295551850 ^ -294955282) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(121189729 ^ 121211109));
                        strResult.Append(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580151843) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799450914));
                        strResult.Append(StringTable.StringTable.GetString2(443561907 ^ 444161375) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235973414));
                        strResult.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297266988) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723817468));
                        strResult.Append(StringTable.StringTable.GetString2(1065793432 ^ 1065748816));
                        // Each transaction row is written with five body-font cells, in load
                        // order.
                        for (int i = 0; i < Body.Count; i++)
                        {
                            strResult.Append(StringTable.StringTable.GetString2(-1263446301 ^ -1263409069));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038459051) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(1985665206 ^ 1985635634));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178870471) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913752));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163646926) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236551484) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(-(-1235189090) ^ 1235206374));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444980684) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(121189729 ^ 121211109));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235207082));
                        }
                        // The total label combines Caption and the currency. It appears only when
                        // there is more than one transaction.
                        strResult.Append(StringTable.StringTable.GetString2(-(1601474887) ^ -1602092565) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(1485183426 ^ 1485796826) + Caption + StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044111335) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-844885141 ^ -844880689)) + StringTable.StringTable.GetString2(-484252410 ^ -483685742) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-566376396 ^ -566397268));
                    }
                    else if (Transaction.Count == 1)
                        strResult.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449364157) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(1051817594 << 4 ^ -350352438) + Caption + StringTable.StringTable.GetString2(1473887095 ^ 1473304409) + PersianDateHelper.LocalizeNumber(Body[0][3]) + StringTable.StringTable.GetString2(-484252410 ^ -484257118)) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201272641) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(1984767224 ^ 1984797280));
                    #endregion
                    // An empty check list yields an empty string, so this append adds nothing
                    // then.
                    strResult.Append(BuildSummaryChecksTable(Caption, Colors, Checks));
                }
                if (Display.FactorFinanceDebtor == 2)
                {
                    // For example, a prior debtor of 1000 and a Total of 1000 give exactly 0, so
                    // neither branch sets text and no balance line is written.
                    double NewSum = NewPreDebtor - Total;
                    string strNewSum = "";
                    if (NewSum > 0)
                    {
                        // The positive label depends on whether FinanceCode is one of two entries.
                        if (FinanceCode == StringTable.StringTable.GetString2(1065793432 ^ 1065868376) || FinanceCode == StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577149897))
                            strNewSum = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433032393) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1757446115 ^ 1757431879);
                        else
                            strNewSum = StringTable.StringTable.GetString2(-1617412706 ^ -1617866406) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(~1449846254 ^ -1449841227);
                    }
                    else if (NewSum < 0)
                    {
                        // The amount is made positive before printing, and the label carries the
                        // sign.
                        NewSum *= -1;
                        if (FinanceCode == StringTable.StringTable.GetString2(1485183426 ^ 1485271554) || FinanceCode == StringTable.StringTable.GetString2(1916253098 ^ 1916198584))
                            strNewSum = StringTable.StringTable.GetString2(1133865176 ^ 1134298140) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432461819);
                        else
                            strNewSum = StringTable.StringTable.GetString2(-1105059125 ^ -1104458147) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029374377);
                    }
                    if (strNewSum != "")
                        strResult.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437617818) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-(-1577060571) ^ 1577674575) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(-(-228108386) ^ 228071162));
                }
            }
            // Independent of the transaction count. With no rows, Total is 0 and only the two
            // prior amounts count.
            if (FinanceCode == StringTable.StringTable.GetString2(1614549262 ^ 1614641870) && Utils.DisplayData.PreDebtor == 2)
            {
                double NewSum = NewPreDebtor - Total + NewPreCreditor;
                string strNewSum = "";
                // Truncation to long means a balance of, say, 0.9 or -0.9 is treated as zero and
                // prints nothing.
                if ((long)NewSum > 0)
                {
                    strNewSum = StringTable.StringTable.GetString2(1243953438 ^ 1244419560) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-2060120776 ^ -2060109156);
                }
                else if ((long)NewSum < 0)
                {
                    // The negated double keeps its fraction in the printed amount.
                    NewSum *= -1;
                    strNewSum = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788543640) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-702945589 ^ -702951057);
                }
                if (strNewSum != "")
                {
                    strResult.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236550644) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605633400) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(-970542865 ^ -970584457));
                }
            }
            return strResult.ToString();
        }
        #endregion

        #region Private Func
        /// <summary>
        /// Builds a seven-column check table: number, check ID, owning transaction tag, check
        /// number, payee text, localized date and price. It ends with a total line only when there
        /// are two or more checks. The caller supplies the checks with CheckTag already set, and
        /// the method returns an empty string for an empty list.
        /// </summary>
        private static string BuildSummaryChecksTable(string Caption, Font[] Colors, List<ValdaLor.Classes.Check> Transaction)
        {
            // An empty list returns before anything is written, so callers can append the result
            // without testing it.
            if (Transaction.Count == 0)
                return "";
            StringBuilder strResult = new StringBuilder();
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            // Seven headers in a fixed order. The rows and the fixed-index header cells below
            // depend on exactly this order.
            Header.Add(StringTable.StringTable.GetString2(1257761383 ^ 1257752955));
            Header.Add(StringTable.StringTable.GetString2(206248768 ^ 206250412));
            // Caption is appended to the third header, the one over the transaction tag column.
            Header.Add(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437617116) + Caption);
            Header.Add(StringTable.StringTable.GetString2(~1449846254 ^ -1449364719));
            Header.Add(StringTable.StringTable.GetString2(-58935414 ^ -59384162));
            Header.Add(StringTable.StringTable.GetString2(-970542865 ^ -970542047));
            Header.Add(StringTable.StringTable.GetString2(53269270 ^ 53240880) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1614549262 ^ 1614554794));
            // Sum of check prices, which is separate from the transaction total the caller
            // computes.
            double Total = 0;
            for (int i = 0; i < Transaction.Count; i++)
            {
                // Rows have seven slots, matching Header.Count, and indices 0 to 6 are filled
                // below.
                string[] Row = new string[Header.Count];
                Row[0] = (i + 1).ToString();
                Row[1] = Transaction[i].CheckID.ToString();
                // CheckTag holds the FinanceID the caller assigned, so this column links each
                // check to its transaction row.
                Row[2] = Transaction[i].CheckTag.ToString();
                Row[3] = Transaction[i].CheckNumber;
                Row[4] = Transaction[i].CheckTo;
                // The date is localized when the row is built. All cells are passed through
                // LocalizeNumber again when written.
                Row[5] = PersianDateHelper.LocalizeDate(Transaction[i].CheckDate);
                Row[6] = Utils.ToNumberString(Transaction[i].CheckPrice, true);
                Body.Add(Row);
                // For example, checks of 100 and 250 give a Total of 350.
                Total += Transaction[i].CheckPrice;
            }
            #region BuildHeader
            // The table title wraps Caption between two fragments and uses the header font.
            strResult.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612783186) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(1751747483 ^ 1751180355) + Caption + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179470713))) + StringTable.StringTable.GetString2(-58935414 ^ -58980078));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687638));
            // Header cells are emitted by position 0 to 6, so all seven are always written.
            strResult.Append(StringTable.StringTable.GetString2(-844885141 ^ -844960805) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(1139403553 ^ 1139365541));
            strResult.Append(StringTable.StringTable.GetString2(1473887095 ^ 1474249671) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275756541));
            strResult.Append(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046250288) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163002320));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723238920) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(-295551850 ^ -295534318));
            strResult.Append(StringTable.StringTable.GetString2(-1500320458 ^ -1499756582) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898613));
            strResult.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8053695) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[5])) + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81390688));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101598759) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[6])) + StringTable.StringTable.GetString2(594645269 >> 2 ^ 148691393));
            strResult.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613287320));
            #endregion
            #region BuildBody
            // One row per check, each cell wrapped with the body font Colors[4].
            for (int i = 0; i < Body.Count; i++)
            {
                strResult.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16922618));
                strResult.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900931975) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(1573173967 ^ 1573128011));
                strResult.Append(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572709382) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(508958356 << 6 ^ -1786439548));
                strResult.Append(StringTable.StringTable.GetString2(740378338 ^ 740831064) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61493547));
                strResult.Append(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7696425) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163002320));
                strResult.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123090516) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
                strResult.Append(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612781798) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][5])) + StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485651635));
                strResult.Append(StringTable.StringTable.GetString2(~1362406075 ^ -1363001758) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][6])) + StringTable.StringTable.GetString2(-699391404 ^ -699359280));
                strResult.Append(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174559136));
            }
            #endregion
            // A single check gets no total line, since its price already appears in its row. Two
            // or more get a line with the Caption label and the formatted Total.
            if (Transaction.Count > 1)
                strResult.Append(StringTable.StringTable.GetString2(~-642583602 ^ 642016099) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(-399707475 << 1 ^ -800027984) + Caption + StringTable.StringTable.GetString2(-1749757769 ^ -1749173095) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1749757769 ^ -1749752045)) + StringTable.StringTable.GetString2(-1900315197 ^ -1900932521) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580763223));
            return strResult.ToString();
        }
        /// <summary>
        /// Same flow as FinanceSummaryReport but type text comes from GetFinanceTypeEn and the
        /// check table from BuildSummaryChecksTableEnglish. Caption, not EditName, is used in the
        /// headers and labels.
        /// </summary>
        public static string FinanceSummaryEnglish(int PageCode, string FinanceCode,
            string EditName, string Caption, double NewPreDebtor, double NewPreCreditor)
        {
            DisplayInfo Display = Utils.DisplayData;
            // Fonts 10 to 14 are used, with only positions 3 and 4 read, as in
            // FinanceSummaryReport.
            Font[] Colors = new Font[] { Display.Fonts[10], Display.Fonts[11], Display.Fonts[12], Display.Fonts[13], Display.Fonts[14] };

            List<ValdaLor.Classes.Finance> Transaction = new List<ValdaLor.Classes.Finance>();
            // Transactions are fetched by finance code and page code.
            Transaction = ValdaLor.Classes.Finance.FinanceFill(FinanceCode, PageCode);

            List<ValdaLor.Classes.Check> Checks = new List<ValdaLor.Classes.Check>();
            double Total = 0;

            StringBuilder strResult = new StringBuilder();
            if (Transaction.Count > 0)
            {
                List<string> Header = new List<string>();
                List<string[]> Body = new List<string[]>();
                Header.Add(StringTable.StringTable.GetString2(~1745065628 ^ -1745073537));
                Header.Add(StringTable.StringTable.GetString2(~830851839 ^ -830861332));
                // Caption goes only into the third header.
                Header.Add(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605632254) + Caption);
                Header.Add(StringTable.StringTable.GetString2(2104703635 ^ 2104704605));
                Header.Add(StringTable.StringTable.GetString2(-157420375 ^ -157465713) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1617412706 ^ -1617425862));
                for (int i = 0; i < Transaction.Count; i++)
                {
                    string[] Row = new string[Header.Count];
                    Row[0] = (i + 1).ToString();
                    Row[1] = Transaction[i].FinanceID.ToString();
                    // The English type text is produced here, while the raw type is still used for
                    // the check test below.
                    Row[2] = ValdaLor.Classes.Finance.GetFinanceTypeEn(Transaction[i].FinanceType);
                    Row[3] = PersianDateHelper.LocalizeDate(Transaction[i].FinanceDate);
                    Row[4] = Utils.ToNumberString(Transaction[i].FinancePrice, true);
                    Body.Add(Row);

                    // Every price adds to Total, whatever the transaction's type.
                    Total += Transaction[i].FinancePrice;
                    // Only transactions of this raw type have checks fetched, by EditName and
                    // FinanceID, and each check is tagged with that ID.
                    if (Transaction[i].FinanceType == StringTable.StringTable.GetString2(-832621652 ^ -832622810))
                    {
                        List<ValdaLor.Classes.Check> TempChecks = new List<ValdaLor.Classes.Check>();
                        TempChecks = ValdaLor.Classes.Check.CheckFill(EditName, Transaction[i].FinanceID);
                        foreach (ValdaLor.Classes.Check Item in TempChecks)
                            Item.CheckTag = Transaction[i].FinanceID;
                        Checks.AddRange(TempChecks);
                    }
                }
                // Gate for the transaction table and the check table. The balance blocks ignore
                // it.
                if (Display.FactorFinance == 2)
                {
                    #region BuildBody
                    // More than one transaction gives a table with a total line. Exactly one gives
                    // a single line with its date and amount.
                    if (Transaction.Count > 1)
                    {
                        strResult.Append(StringTable.StringTable.GetString2(1573173967 ^ 1573767883) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Caption + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163646522))) + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239471064));
                        strResult.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123724670));
                        // The five header cells are written by position, not by text matching.
                        strResult.Append(StringTable.StringTable.GetString2(-832621652 ^ -832976100) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                        strResult.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358196120) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16921806));
                        strResult.Append(StringTable.StringTable.GetString2(-625316183 ^ -625802031) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110681284));
                        strResult.Append(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085656251) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
                        strResult.Append(StringTable.StringTable.GetString2(867080685 ^ 866644885) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(1916253098 ^ 1916210734));
                        strResult.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844771489));
                        for (int i = 0; i < Body.Count; i++)
                        {
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577105003));
                            strResult.Append(StringTable.StringTable.GetString2(53269270 ^ 52804268) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339017));
                            strResult.Append(StringTable.StringTable.GetString2(121189729 ^ 120610011) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228070886));
                            strResult.Append(StringTable.StringTable.GetString2(1358075176 ^ 1358691854) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818440251) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657045));
                            strResult.Append(StringTable.StringTable.GetString2(-500968699 ^ -500516829) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339017));
                            strResult.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967657753));
                        }
                        // The total label is built from Caption and the currency, and the value is
                        // the formatted Total.
                        strResult.Append(StringTable.StringTable.GetString2(-484252410 ^ -483683008) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163645004) + Caption + StringTable.StringTable.GetString2(1663592410 ^ 1663110132) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-1707147642 ^ -1707161310)) + StringTable.StringTable.GetString2(1320919480 ^ 1320341036) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(1358075176 ^ 1358048176));
                    }
                    else if (Transaction.Count == 1)
                        strResult.Append(StringTable.StringTable.GetString2(-625316183 ^ -625795345) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178871179) + Caption + StringTable.StringTable.GetString2(-(-817955613) ^ 818442035) + PersianDateHelper.LocalizeNumber(Body[0][3]) + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355722690)) + StringTable.StringTable.GetString2(-1073899485 ^ -1074464841) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(1139403553 ^ 1139365305));
                    #endregion
                    // Returns an empty string when the check list is empty, so the append is
                    // harmless.
                    strResult.Append(BuildSummaryChecksTableEnglish(Caption, Colors, Checks));
                }
                if (Display.FactorFinanceDebtor == 2)
                {
                    // For example, a prior debtor of 400 and a Total of 150 give 250, which takes
                    // the positive-case label.
                    double NewSum = NewPreDebtor - Total;
                    string strNewSum = "";
                    if (NewSum > 0)
                    {
                        // The label chosen depends on whether FinanceCode equals either of two
                        // entries.
                        if (FinanceCode == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209809876) || FinanceCode == StringTable.StringTable.GetString2(-1500320458 ^ -1500282844))
                            strNewSum = StringTable.StringTable.GetString2(-1073899485 ^ -1074465611) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-699391404 ^ -699394576);
                        else
                            strNewSum = StringTable.StringTable.GetString2(-1105059125 ^ -1104458225) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163037680);
                    }
                    else if (NewSum < 0)
                    {
                        // The amount is flipped to positive, and the label conveys that it was
                        // negative.
                        NewSum *= -1;
                        if (FinanceCode == StringTable.StringTable.GetString2(1139403553 ^ 1139310817) || FinanceCode == StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209810178))
                            strNewSum = StringTable.StringTable.GetString2(1145022130 ^ 1144441462) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179483717);
                        else
                            strNewSum = StringTable.StringTable.GetString2(1473887095 ^ 1473304545) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1133865176 ^ 1133862780);
                    }
                    if (strNewSum != "")
                        strResult.Append(StringTable.StringTable.GetString2(1314539880 ^ 1314076974) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(-1617412706 ^ -1617866230) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(1663592410 ^ 1663621442));
                }
            }
            // Not tied to the transaction count or FactorFinance. It depends only on this finance
            // code and PreDebtor being 2.
            if (FinanceCode == StringTable.StringTable.GetString2(~1967697360 ^ -1967769105) && Utils.DisplayData.PreDebtor == 2)
            {
                double NewSum = NewPreDebtor - Total + NewPreCreditor;
                string strNewSum = "";
                // The sign test truncates to long first, so balances between -1 and 1 write
                // nothing.
                if ((long)NewSum > 0)
                {
                    strNewSum = StringTable.StringTable.GetString2(-426321768 ^ -425741202) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572141596);
                }
                else if ((long)NewSum < 0)
                {
                    // The fraction is kept in the printed amount because the double itself is
                    // negated.
                    NewSum *= -1;
                    strNewSum = StringTable.StringTable.GetString2(1844724841 ^ 1845307713) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-844885141 ^ -844880689);
                }
                if (strNewSum != "")
                {
                    strResult.Append(StringTable.StringTable.GetString2(~1967697360 ^ -1967250839) + FormatFontLabel(Colors[3], strNewSum) + StringTable.StringTable.GetString2(~2135269751 ^ -2135740132) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(NewSum, true))) + StringTable.StringTable.GetString2(-1707147642 ^ -1707196386));
                }
            }
            return strResult.ToString();
        }
        /// <summary>
        /// Same seven-column layout and rules as BuildSummaryChecksTable, with its own string-table
        /// entries: Caption in the title, third header and total label, an empty string for an
        /// empty list, and a total line only for two or more checks.
        /// </summary>
        private static string BuildSummaryChecksTableEnglish(string Caption, Font[] Colors, List<ValdaLor.Classes.Check> Transaction)
        {
            // Returns early so an empty list contributes nothing to the caller's output.
            if (Transaction.Count == 0)
                return "";
            StringBuilder strResult = new StringBuilder();
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            Header.Add(StringTable.StringTable.GetString2(-58935414 ^ -58944362));
            Header.Add(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817969649));
            // Caption is attached to the header over the CheckTag column.
            Header.Add(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846059395) + Caption);
            Header.Add(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515449180));
            Header.Add(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476444692));
            Header.Add(StringTable.StringTable.GetString2(718239629 ^ 718238531));
            Header.Add(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845417137) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(-(-1577060571) ^ 1577074559));
            // Accumulates check prices for the total line. For example, three checks of 50 each
            // give 150.
            double Total = 0;
            for (int i = 0; i < Transaction.Count; i++)
            {
                string[] Row = new string[Header.Count];
                Row[0] = (i + 1).ToString();
                Row[1] = Transaction[i].CheckID.ToString();
                // The tag is the FinanceID set by the calling report, which ties each check to a
                // transaction row.
                Row[2] = Transaction[i].CheckTag.ToString();
                Row[3] = Transaction[i].CheckNumber;
                Row[4] = Transaction[i].CheckTo;
                Row[5] = PersianDateHelper.LocalizeDate(Transaction[i].CheckDate);
                Row[6] = Utils.ToNumberString(Transaction[i].CheckPrice, true);
                Body.Add(Row);
                Total += Transaction[i].CheckPrice;
            }
            #region BuildHeader
            // Title built from Caption between two fragments, wrapped with the header font.
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433033307) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756493673) + Caption + StringTable.StringTable.GetString2(53269270 ^ 53268878))) + StringTable.StringTable.GetString2(1916253098 ^ 1916210482));
            strResult.Append(StringTable.StringTable.GetString2(973781915 ^ 973735211));
            // All seven header cells are written by position.
            strResult.Append(StringTable.StringTable.GetString2(1297863508 ^ 1297951716) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064716));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236383762) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123499036));
            strResult.Append(StringTable.StringTable.GetString2(7287340 ^ 6933148) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445556590));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571887499) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(1243953438 ^ 1243972762));
            strResult.Append(StringTable.StringTable.GetString2(206248768 ^ 206431216) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641940908));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601333751) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[5])) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640459));
            strResult.Append(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50739034) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[6])) + StringTable.StringTable.GetString2(1409158987 ^ 1409200847));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029339333));
            #endregion
            #region BuildBody
            // Each check becomes one row of seven body-font cells.
            for (int i = 0; i < Body.Count; i++)
            {
                strResult.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838698068));
                strResult.Append(StringTable.StringTable.GetString2(-844885141 ^ -844268847) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756898613));
                strResult.Append(StringTable.StringTable.GetString2(53269270 ^ 52804268) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(-58935414 ^ -58979826));
                strResult.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449364565) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209920920));
                strResult.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135738574) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(890639164 >> 2 ^ 222640459));
                strResult.Append(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163646446) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(-1239388477 ^ -1239362745));
                strResult.Append(StringTable.StringTable.GetString2(783123034 ^ 782560224) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][5])) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15114612));
                strResult.Append(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635165509) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][6])) + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235206374));
                strResult.Append(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629277));
            }
            #endregion
            // The total line is skipped for a single check and written for two or more.
            if (Transaction.Count > 1)
                strResult.Append(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044114319) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(523185688 ^ 522600946) + Caption + StringTable.StringTable.GetString2(1916253098 ^ 1916723076) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1133865176 ^ 1133862780)) + StringTable.StringTable.GetString2(-(1601474887) ^ -1602092755) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(-625316183 ^ -625291215));
            return strResult.ToString();
        }
        /// <summary>
        /// Seven-column check table used by FinanceReport. It has the same row layout, the CheckTag
        /// column, the Caption-based title and total label, and the more-than-one rule for the
        /// total line as BuildSummaryChecksTable. Its string-table entries are separate, and so are
        /// the fonts the caller passes in.
        /// </summary>
        private static string BuildChecksTable(string Caption, Font[] Colors, List<ValdaLor.Classes.Check> Transaction)
        {
            // An empty check list yields an empty string before any fragment is written.
            if (Transaction.Count == 0)
                return "";
            StringBuilder strResult = new StringBuilder();
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            Header.Add(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723848740));
            Header.Add(StringTable.StringTable.GetString2(-970542865 ^ -969943011));
            // Caption is appended to the third header, over the transaction tag column.
            Header.Add(StringTable.StringTable.GetString2(1243953438 ^ 1244418826) + Caption);
            Header.Add(StringTable.StringTable.GetString2(-844885141 ^ -844268949));
            Header.Add(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572709548));
            Header.Add(StringTable.StringTable.GetString2(872718484 ^ 872719450));
            Header.Add(StringTable.StringTable.GetString2(-1707147642 ^ -1707193952) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179483717));
            // Total of check prices, printed only when there are at least two checks.
            double Total = 0;
            for (int i = 0; i < Transaction.Count; i++)
            {
                string[] Row = new string[Header.Count];
                Row[0] = (i + 1).ToString();
                Row[1] = Transaction[i].CheckID.ToString();
                // Prints the FinanceID the caller stored in CheckTag, which links each check to
                // its transaction.
                Row[2] = Transaction[i].CheckTag.ToString();
                Row[3] = Transaction[i].CheckNumber;
                Row[4] = Transaction[i].CheckTo;
                Row[5] = PersianDateHelper.LocalizeDate(Transaction[i].CheckDate);
                Row[6] = Utils.ToNumberString(Transaction[i].CheckPrice, true);
                Body.Add(Row);
                // For example, check prices of 120, 80 and 300 give a Total of 500.
                Total += Transaction[i].CheckPrice;
            }
            #region BuildHeader
            // The title wraps Caption between two fragments and uses the header font Colors[3].
            strResult.Append(StringTable.StringTable.GetString2(1257761383 ^ 1258192973) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(StringTable.StringTable.GetString2(~388814184 ^ -388348593) + Caption + StringTable.StringTable.GetString2(1080837847 ^ 1080837199))) + StringTable.StringTable.GetString2(1051817594 << 4 ^ -350758600));
            strResult.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438064504));
            // Header cells are written by index 0 to 6, so every header appears.
            strResult.Append(StringTable.StringTable.GetString2(523185688 ^ 522835624) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913752));
            strResult.Append(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515289324) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(-2060120776 ^ -2060078916));
            strResult.Append(StringTable.StringTable.GetString2(1614549262 ^ 1614473662) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101159387));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811921883) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(~1449846254 ^ -1449810027));
            strResult.Append(StringTable.StringTable.GetString2(1080837847 ^ 1080372325) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635742695));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029819509) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[5])) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657045));
            strResult.Append(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81766740) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[6])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
            strResult.Append(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275755697));
            #endregion
            #region BuildBody
            // Rows follow the order in which the caller appended checks, which is transaction
            // order.
            for (int i = 0; i < Body.Count; i++)
            {
                strResult.Append(StringTable.StringTable.GetString2(1243953438 ^ 1243973550));
                strResult.Append(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572120705) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(-832621652 ^ -832598488));
                strResult.Append(StringTable.StringTable.GetString2(1065793432 ^ 1066393122) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(1614549262 ^ 1614589066));
                strResult.Append(StringTable.StringTable.GetString2(~2135269751 ^ -2135738574) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580762955));
                strResult.Append(StringTable.StringTable.GetString2(121189729 ^ 120610011) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(~797863334 ^ -797888547));
                strResult.Append(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437616808) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15114612));
                strResult.Append(StringTable.StringTable.GetString2(960977845 ^ 961425555) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][5])) + StringTable.StringTable.GetString2(-500968699 ^ -500994431));
                strResult.Append(StringTable.StringTable.GetString2(1751747483 ^ 1751179809) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][6])) + StringTable.StringTable.GetString2(443561907 ^ 443583031));
                strResult.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16922498));
            }
            #endregion
            // With one check there is no total line. With more, the label uses Caption and the
            // currency and the value uses the formatted Total.
            if (Transaction.Count > 1)
                strResult.Append(StringTable.StringTable.GetString2(-1617412706 ^ -1617865142) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(989523572 >> 3 ^ 123089444) + Caption + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846057913) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1243953438 ^ 1243942586)) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201272043) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044689233));
            return strResult.ToString();
        }
        /// <summary>
        /// Seven-column check table used by FinanceReportEnglish. EditName labels the title, the
        /// tag column header and the total, while the Caption parameter is not read. It returns an
        /// empty string for no checks and adds a total line only for two or more.
        /// </summary>
        private static string BuildChecksTableEnglish(string Caption, Font[] Colors, List<ValdaLor.Classes.Check> Transaction, string EditName)
        {
            // An empty list returns immediately, so the caller's append adds nothing.
            if (Transaction.Count == 0)
                return "";
            StringBuilder strResult = new StringBuilder();
            List<string> Header = new List<string>();
            List<string[]> Body = new List<string[]>();
            Header.Add(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642444666));
            Header.Add(StringTable.StringTable.GetString2(-144061167 ^ -144654951));
            // EditName prefixes the third header, over the CheckTag column.
            Header.Add(EditName + StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085655847));
            Header.Add(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468794305));
            Header.Add(StringTable.StringTable.GetString2(172830038 ^ 172252650));
            Header.Add(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476445862));
            Header.Add(StringTable.StringTable.GetString2(121189729 ^ 120608979) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1942778350 ^ 1942767178));
            // Sums check prices for the closing total line.
            double Total = 0;
            for (int i = 0; i < Transaction.Count; i++)
            {
                string[] Row = new string[Header.Count];
                Row[0] = (i + 1).ToString();
                Row[1] = Transaction[i].CheckID.ToString();
                // The tag printed here is the FinanceID assigned by FinanceReportEnglish before it
                // passed the list in.
                Row[2] = Transaction[i].CheckTag.ToString();
                Row[3] = Transaction[i].CheckNumber;
                Row[4] = Transaction[i].CheckTo;
                Row[5] = PersianDateHelper.LocalizeDate(Transaction[i].CheckDate);
                Row[6] = Utils.ToNumberString(Transaction[i].CheckPrice, true);
                Body.Add(Row);
                Total += Transaction[i].CheckPrice;
            }
            // The title is EditName plus a fragment, localized and wrapped with the header font.
            strResult.Append(StringTable.StringTable.GetString2(~1449846254 ^ -1449365445) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(EditName + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275310775))) + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572107048));
            strResult.Append(StringTable.StringTable.GetString2(-625316183 ^ -625291239));
            // The seven header cells are emitted by fixed index, so none is skipped.
            strResult.Append(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17068538) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[0])) + StringTable.StringTable.GetString2(1409158987 ^ 1409200847));
            strResult.Append(StringTable.StringTable.GetString2(-1707147642 ^ -1707604426) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[1])) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657045));
            strResult.Append(StringTable.StringTable.GetString2(1409158987 ^ 1408825339) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[2])) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811545839));
            strResult.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844624601) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[3])) + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200629073));
            strResult.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663110504) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[4])) + StringTable.StringTable.GetString2(-1900315197 ^ -1900298169));
            strResult.Append(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838258844) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[5])) + StringTable.StringTable.GetString2(172830038 ^ 172855506));
            strResult.Append(StringTable.StringTable.GetString2(1844724841 ^ 1844624601) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Header[6])) + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355687394));
            strResult.Append(StringTable.StringTable.GetString2(1133865176 ^ 1133893136));
            // One row per check, with each of the seven cells wrapped in the body font.
            for (int i = 0; i < Body.Count; i++)
            {
                strResult.Append(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786438736));
                strResult.Append(StringTable.StringTable.GetString2(~388814184 ^ -388349139) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][0])) + StringTable.StringTable.GetString2(~1967697360 ^ -1967657045));
                strResult.Append(StringTable.StringTable.GetString2(-2104748461 ^ -2105180183) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][1])) + StringTable.StringTable.GetString2(867080685 ^ 867050601));
                strResult.Append(StringTable.StringTable.GetString2(1483675461 ^ 1483112191) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][2])) + StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240865860));
                strResult.Append(StringTable.StringTable.GetString2(-1900315197 ^ -1900931975) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][3])) + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811545839));
                strResult.Append(StringTable.StringTable.GetString2(1663592410 ^ 1663110330) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][4])) + StringTable.StringTable.GetString2(-295551850 ^ -295534318));
                strResult.Append(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603405808) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][5])) + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364060275));
                strResult.Append(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123090036) + FormatFontLabel(Colors[4], PersianDateHelper.LocalizeNumber(Body[i][6])) + StringTable.StringTable.GetString2(-1617412706 ^ -1617395686));
                strResult.Append(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438583209));
            }
            // The total line is written only for two or more checks. Its label uses EditName and
            // the currency, and its value uses the formatted Total.
            if (Transaction.Count > 1)
                strResult.Append(StringTable.StringTable.GetString2(1716354657 ^ 1715738037) + FormatFontLabel(Colors[3], StringTable.StringTable.GetString2(-144061167 ^ -144654863) + EditName + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111124912) + CurrencyLabel.Currency + StringTable.StringTable.GetString2(1573173967 ^ 1573162347)) + StringTable.StringTable.GetString2(~1449846254 ^ -1449363921) + FormatFontLabel(Colors[3], PersianDateHelper.LocalizeNumber(Utils.ToNumberString(Total, true))) + StringTable.StringTable.GetString2(1757446115 ^ 1757462907));
            return strResult.ToString();
        }
        #endregion
    }
}
