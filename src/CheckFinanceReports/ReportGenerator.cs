/*
 * Turns the checks and finance entries recorded for one invoice into report text. Every literal
 * fragment comes from a C0UM007GvWi lookup, and each cell's text passes through
 * DateFormatter.twHK7fFZmF before it is appended. Each builder loads its rows through
 * Check.CheckFill or Finance.FinanceFill, flattens them into a header list plus one string array
 * per row, then walks those arrays into a StringBuilder. The finance builders also collect the
 * checks behind one finance type, stamp each with its finance ID in CheckTag, and pass that list
 * to a private check-table builder of matching style. They then append balance lines that weigh
 * the finance total against the TotalInvoices and CotColAmount arguments, gated by flags on the
 * shared ValdaLor.Code.Utils.DisplayData.
 */
using System.Collections.Generic;
using static StringLookup;

namespace CheckFinanceReports
{
    /// <summary>
    /// Holds only static builders and no fields, so the output of each call depends only on its
    /// arguments, the fill methods and the shared DisplayData, currency and lookup values.
    /// </summary>
    internal class ReportGenerator : ReportBase
    {
        /// <summary>
        /// Builds a six-column table of the checks attached to one invoice, or returns an empty
        /// string when there are none. The invoice type picks the key handed to CheckFill. Both
        /// header and body cells get their surrounding fragments by matching the header text
        /// against lookup texts.
        /// </summary>
        public static string BuildCheckReport(int InvoiceID, int InvoiceType)
        {
            // Only invoice types 4, 5, 17 and 18 assign a key. Any other type leaves t1 empty, and
            // CheckFill still runs with that empty key, so whatever CheckFill returns for it alone
            // decides whether a table appears.
            string t1 = ""; if (InvoiceType == 4) { t1 = C0UM007GvWi(-549883062 ^ -549970468); }
            else if (InvoiceType == 5) { t1 = C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780157899); }
            else
                if (InvoiceType == 17) { t1 = C0UM007GvWi(-158911390 ^ -158966886); }
            else
                    if (InvoiceType == 18) { t1 = C0UM007GvWi(-1747885776 ^ -1747971754); }
            List<ValdaLor.Classes.Check> L1 = new List<ValdaLor.Classes.Check>();
            // Loads the checks for this invoice ID under the key chosen above. The list order
            // returned here becomes the row order and the running numbers of the table.
            L1 = ValdaLor.Classes.Check.CheckFill(t1, InvoiceID);
            // With no checks the caller gets an empty string rather than an empty table shell.
            // This early exit also guarantees that sa1[0] exists for the column loop further down.
            if (L1.Count == 0)
            {
                return "";
            }

            // s1 holds the column header texts and sa1 one string array per check. Each array is
            // sized to s1.Count, so the six headers added next fix the six cells that every row
            // must fill.
            List<string> s1 = new List<string>();
            List<string[]> sa1 = new List<string[]>();

            s1.Add(C0UM007GvWi(-402001886 ^ -402012034));
            s1.Add(C0UM007GvWi(-2039974810 ^ -2040459206));
            s1.Add(C0UM007GvWi(~-356940175 ^ 357506532));
            s1.Add(C0UM007GvWi(-72908325 ^ -72424027));
            s1.Add(C0UM007GvWi(unchecked(978050490 + 1198342599) ^ -2118575281));
            // The last header wraps CurrencyLabel.Currency between two lookup fragments. Its text
            // therefore follows whatever currency is current at call time, and the matching
            // branches below rebuild it the same way when they compare.
            s1.Add(C0UM007GvWi(-907870168 ^ -907823346) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1920761589 ^ 1920747857));

            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr1 = new string[s1.Count];
                // Cell 0 is a 1-based running number, not an ID. Three checks yield "1", "2" and
                // "3" in the order CheckFill returned them.
                arr1[0] = (i + 1).ToString();
                arr1[1] = L1[i].CheckID.ToString();
                arr1[2] = L1[i].CheckNumber;
                arr1[3] = L1[i].CheckTo;
                // The date is formatted through DateFormatter.XAZKr0fpOt and the price through
                // ToNumberString with true. From here on both are plain strings, so no arithmetic
                // is done on them later.
                arr1[4] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr1[5] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa1.Add(arr1);
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The opening fragment is appended before any header. The matching closing fragment is
            // appended just before the return, outside the header block.
            sb.Append(C0UM007GvWi(-1807584244 << 3 ^ -1575303954));


            if (s1 != null)
            {
                sb.Append(C0UM007GvWi(-1747885776 ^ -1747853440));

                // Every header is compared by value (string ==) against a series of lookup texts
                // to choose its surrounding fragments. A header equal to none of them contributes
                // nothing to the output, and the loop moves on without error.
                foreach (string s in s1)
                {
                    // Each branch wraps the header text, after DateFormatter.twHK7fFZmF, between
                    // an opening and a closing fragment specific to that branch. The branches are
                    // tested in order, so the first match wins.
                    if (s == C0UM007GvWi(-390324158 ^ -390326242))
                        sb.Append(C0UM007GvWi(-1604370737 ^ -995350530 ^ 1694137365) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(-2039974810 ^ -2039952926));
                    else if (s == C0UM007GvWi(unchecked(-(-801278597)) ^ 801894105))
                        sb.Append(C0UM007GvWi(-984107737 ^ 444241713 ^ -551270606) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948264353));
                    else if (s == C0UM007GvWi(~-356940175 ^ 357506532))
                        sb.Append(C0UM007GvWi(-1889357194 ^ -1888757934) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(1160459156 ^ 1160482320));
                    else if (s == C0UM007GvWi(-532368568 - -1340791762 ^ 807856996))
                        sb.Append(C0UM007GvWi(1191067817 - 1437855931 ^ -247256374) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(-907870168 ^ -907821652));
                    else if (s == C0UM007GvWi(unchecked(-(2020561060)) ^ -2020562030))
                        sb.Append(C0UM007GvWi(~1332322127 ^ -1331755628) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(310755914 ^ 310738894));
                    else if (s == C0UM007GvWi(345137511 ^ 345167425) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(310755914 ^ 310769134))
                        sb.Append(C0UM007GvWi(2127943105 ^ 2128392421) + DateFormatter.twHK7fFZmF(s) + C0UM007GvWi(-225486050 ^ -147568676 ^ 96182598));

                }
                // Appended once, after all header cells and before the first body row.
                sb.Append(C0UM007GvWi(unchecked(2009629953 - -2116827310) ^ -168557721));
                // Emits one row per check in sa1, framed by the row fragments appended at the top
                // and bottom of each pass.
                for (int i = 0; i < sa1.Count; i++)
                {
                    sb.Append(C0UM007GvWi(-1150034624 ^ -1150065680));
                    // The column count comes from the first row. Every row was created with
                    // s1.Count cells, and the early return rules out an empty sa1, so indexing
                    // sa1[0] cannot fail here.
                    for (int j = 0; j < sa1[0].Length; j++)
                    {
                        // The wrapping of a body cell is chosen by its column's header text s1[j],
                        // not by j. Renaming or reordering a header therefore changes which branch
                        // its column takes, and a header that matches no branch leaves that column
                        // out of every row.
                        if (s1[j] == C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1780615958))
                        {
                            // The cell value goes through DateFormatter.twHK7fFZmF and is placed
                            // between this branch's fragments. The same pattern repeats for each
                            // recognised column below.
                            sb.Append(C0UM007GvWi(1890766070 ^ 1891346898) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948264353));

                        }
                        else if (s1[j] == C0UM007GvWi(-1309273952 ^ -1308658436))
                        {
                            sb.Append(C0UM007GvWi(-1747885776 ^ -1747450860) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(-1362422610 ^ -1362384598));
                        }

                        else if (s1[j] == C0UM007GvWi(-1880884116 << 2 ^ 1065784794))
                        {
                            sb.Append(C0UM007GvWi(539701901 ^ 539121577) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(1026334139 >> 4 ^ 64123999));

                        }
                        else if (s1[j] == C0UM007GvWi(-373977051 ^ -373492645))
                        {
                            sb.Append(C0UM007GvWi(-1604370737 ^ -995350530 ^ 1694137365) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780243045));
                        }

                        else if (s1[j] == C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780216623))
                        {
                            sb.Append(C0UM007GvWi(1903005539 ^ 1902438983) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(-434697259 ^ -434653615));

                        }

                        else if (s1[j] == C0UM007GvWi(-2039974810 ^ -2039954624) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-2141963412 << 3 ^ 44166340))
                        {
                            sb.Append(C0UM007GvWi(2057791395 ^ 2058224263) + DateFormatter.twHK7fFZmF(sa1[i][j]) + C0UM007GvWi(-1807584244 << 3 ^ -1575805468));

                        }


                    }
                    // Closes the current body row. This runs once per check even when no cell
                    // branch matched.
                    sb.Append(C0UM007GvWi(1929927361 ^ 1929962505));
                }


            }



            // The closing fragment pairs with the opening one appended first, and the built text
            // is returned as a whole.
            sb.Append(C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425335201));
            return sb.ToString();
        }




        /// <summary>
        /// Produces a single line of text listing every check of the invoice. Each check
        /// contributes its number, formatted date, formatted amount and the current currency,
        /// joined by lookup fragments. It returns an empty string when CheckFill finds nothing.
        /// </summary>
        public static string BuildCheckSummaryText(int InvoiceID, int InvoiceType)
        {
            // s1 accumulates the per-check text, and s2 receives the key chosen from the invoice
            // type.
            string s1 = "";
            string s2 = "";
            // Types 4, 5, 17 and 18 each pick their own key. For any other type s2 stays empty,
            // and CheckFill is called with that empty key.
            if (InvoiceType == 4)
            {
                s2 = C0UM007GvWi(310755914 ^ 310684892);

            }
            else
                if (InvoiceType == 5)
            {
                s2 = C0UM007GvWi(1992407231 + -901541721 ^ 1090791244);

            }
            else
                if (InvoiceType == 17)
            {
                s2 = C0UM007GvWi(415579481 >> 5 ^ 13059602);

            }
            else
                if (InvoiceType == 18)
            {
                s2 = C0UM007GvWi(1695275541 ^ 1695197811);
            }
            List<ValdaLor.Classes.Check> L1 = new List<ValdaLor.Classes.Check>();

            L1 = ValdaLor.Classes.Check.CheckFill(s2, InvoiceID);
            // This early return also keeps the Substring call below from running on an empty
            // accumulator.
            if (L1.Count == 0)
            {
                return "";
            }
            // Plain string concatenation appends one block per check in list order. With two
            // checks, s1 ends up as block1 followed by block2, each ending in the same closing
            // fragment.
            for (int i = 0; i < L1.Count; i++)
            {
                // Each block places CheckNumber, the XAZKr0fpOt date, the ToNumberString amount
                // and CurrencyLabel.Currency between five lookup fragments. Unlike the table
                // builders, these values do not pass through twHK7fFZmF.
                s1 = s1 + C0UM007GvWi(1056965571 ^ 1057580677) + L1[i].CheckNumber +
                    C0UM007GvWi(2038381690 + -2117129566 ^ -79232448) + DateFormatter.XAZKr0fpOt(L1[i].CheckDate) +
                    C0UM007GvWi(unchecked(2070867368 - -1111100013) ^ -1113481861) + ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true) +
                    C0UM007GvWi(-931777732 >> 2 ^ -232938323) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~-718396463 ^ 718397342);
            }
            // Cuts the final two characters from the accumulated text, which trims the tail of the
            // last block's closing fragment, then puts a lead fragment in front. Substring throws
            // if the accumulated text is shorter than two characters.
            s1 = C0UM007GvWi(500127691 ^ 500165121) + s1.Substring(0, s1.Length - 2);
            return s1;
        }





        /// <summary>
        /// Builds the finance section of an invoice report: a table of finance entries or a
        /// one-line summary, then a table of the checks behind one finance type, then up to two
        /// balance lines. The font set depends on Printing, and the sections that appear are gated
        /// by DisplayData flags.
        /// </summary>
        public static string BuildFinanceReport(int InvoiceID, string InvoiceNo, string Operator, string FinanceTag, bool Printing, double TotalInvoices, double CotColAmount)
        {
            // Reads the shared display settings once. The fonts and the FactorFinance and
            // FactorFinanceDebtor flags all come from this object.
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // Printing uses Fonts[0] to Fonts[4], and screen output replaces them with Fonts[5] to
            // Fonts[9]. DisplayData.Fonts must therefore hold at least ten entries, or the array
            // build throws. Only slots [3] (headers and totals) and [4] (body cells) are read
            // below.
            System.Drawing.Font[] fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[0], DisplayData.Fonts[1], DisplayData.Fonts[2], DisplayData.Fonts[3], DisplayData.Fonts[4] };
            if (!Printing)
                fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[5], DisplayData.Fonts[6], DisplayData.Fonts[7], DisplayData.Fonts[8], DisplayData.Fonts[9] };
            List<ValdaLor.Classes.Finance> L1 = new List<ValdaLor.Classes.Finance>();
            // Loads the finance entries keyed by InvoiceNo and InvoiceID. Everything inside the
            // following if depends on there being at least one.
            L1 = ValdaLor.Classes.Finance.FinanceFill(InvoiceNo, InvoiceID);
            // L2 gathers the checks of every finance entry of the check-bearing type, in the order
            // the entries appear.
            List<ValdaLor.Classes.Check> L2 = new List<ValdaLor.Classes.Check>();
            // total sums FinancePrice over all entries, whatever their type. It is reused by the
            // summary line and by both balance calculations, and it stays 0 when there are no
            // entries.
            double total = 0; System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (L1.Count > 0)
            {
                List<string> s1 = new List<string>();
                List<string[]> sa1 = new List<string[]>();
                // Five headers pair with the five cells filled per entry. The second and third
                // headers end with FinanceTag, so their text varies with the caller's argument.
                s1.Add(C0UM007GvWi(-258625226 ^ -258635414));
                s1.Add(C0UM007GvWi(-956678225 ^ -957130031) + FinanceTag);
                s1.Add(C0UM007GvWi(-1150034624 ^ -1149585208) + FinanceTag);
                s1.Add(C0UM007GvWi(1574243045 ^ 1574243883));
                s1.Add(C0UM007GvWi(unchecked(-(-189800068)) ^ 189835682) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~-601725817 ^ 601730268));
                for (int i = 0; i < L1.Count; i++)
                {
                    string[] arr1 = new string[s1.Count];
                    arr1[0] = (i + 1).ToString();
                    arr1[1] = L1[i].FinanceID.ToString();
                    // Cell 2 shows the entry type as mapped by Finance.GetFinanceType. The raw
                    // FinanceType is still used for the comparison below.
                    arr1[2] = ValdaLor.Classes.Finance.GetFinanceType(L1[i].FinanceType);
                    arr1[3] = DateFormatter.XAZKr0fpOt(L1[i].FinanceDate);
                    arr1[4] = ValdaLor.Code.Utils.ToNumberString(L1[i].FinancePrice, true);
                    sa1.Add(arr1);
                    // The running total uses the raw double price, not the formatted text in cell
                    // 4, so formatting does not affect the sum.
                    total = total + L1[i].FinancePrice;
                    // Only entries whose FinanceType equals this lookup text have their checks
                    // loaded. Entries of other types add to total but contribute no checks.
                    if (L1[i].FinanceType == C0UM007GvWi(-971205385 ^ -971208579))
                    {
                        List<ValdaLor.Classes.Check> L12 = new List<ValdaLor.Classes.Check>();
                        // The check lookup is keyed by the Operator argument and the entry's
                        // FinanceID, not by the invoice. The same Operator key is used for every
                        // qualifying entry.
                        L12 = ValdaLor.Classes.Check.CheckFill(Operator, L1[i].FinanceID);
                        // Stamps each loaded check with the ID of the finance entry it came from.
                        // The check tables show this value as their third column. Because the
                        // foreach variable's member is assigned, Check must be a reference type,
                        // so the stamp lands on the objects that are then added to L2.
                        foreach (ValdaLor.Classes.Check item in L12)
                            item.CheckTag = L1[i].FinanceID;
                        // AddRange keeps per-entry order. Checks from the first qualifying entry
                        // come before those of the next.
                        L2.AddRange(L12);
                    }
                }
                // When FactorFinance is not 2, both the entry table and the check table are
                // skipped. The debtor and pre-debtor lines are still evaluated.
                if (DisplayData.FactorFinance == 2)
                {
                    // More than one entry gets a full table with a title, headers, rows and a
                    // total row. Exactly one entry is collapsed into a single summary line
                    // instead.
                    if (L1.Count > 1)
                    {
                        // The title is FinanceTag followed by a lookup fragment. Title and headers
                        // are rendered through uY3KhSuAcP with fontsTitle[3].
                        sb.Append(C0UM007GvWi(-1880884116 << 2 ^ 1065784356) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(FinanceTag + C0UM007GvWi(819946380 ^ 819332692))) + C0UM007GvWi(345137511 ^ 345169919));


                        sb.Append(C0UM007GvWi(-1889357194 ^ -1889399610));


                        // Header cells are written by fixed index s1[0] to s1[4], not by matching
                        // header text as in the check reports. Adding a header means adding a
                        // matching line here.
                        sb.Append(C0UM007GvWi(-72908325 ^ -73304639) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(-7726752 >> 4 ^ -517102));

                        sb.Append(C0UM007GvWi(371306844 ^ 371774654) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(1920761589 ^ 1920779121));

                        sb.Append(C0UM007GvWi(2013615645 ^ 2014064641) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(-864452616 << 6 ^ 509559684));
                        sb.Append(C0UM007GvWi(-409728636 << 6 ^ -452262058) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(unchecked(182903616 - 1965226485) ^ -1782360881));

                        sb.Append(C0UM007GvWi(2127943105 ^ 2127765979) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948264353));

                        sb.Append(C0UM007GvWi(-1835916671 ^ -1835885495));
                        // Each body row writes its five cells by index with fontsTitle[4]. sa1 has
                        // one array per entry, so the number of rows equals L1.Count.
                        for (int i = 0; i < sa1.Count; i++)
                        {
                            sb.Append(C0UM007GvWi(345137511 ^ 345169879));

                            sb.Append(C0UM007GvWi(unchecked(-(-752368774)) ^ 751917474) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(~1901354737 ^ -1901388662));

                            sb.Append(C0UM007GvWi(290495916 ^ 291109692) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(unchecked(2009629953 - -2116827310) ^ -168558549));
                            sb.Append(C0UM007GvWi(-1707725927 ^ -1707127469) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246746518));
                            sb.Append(C0UM007GvWi(-2132832351 ^ -2133399387) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(-2132832351 ^ -2132856283));

                            sb.Append(C0UM007GvWi(-1137747087 ^ -1138344363) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(290495916 ^ 290463784));

                            sb.Append(C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 808399314));
                        }

                        // The total row combines a label built from FinanceTag and the current
                        // currency with total formatted by ToNumberString. For entries of 100 and
                        // 250 it shows 350 in that format.
                        sb.Append(C0UM007GvWi(484157402 << 2 ^ 1936193622) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(1958740476 ^ 1959356030) + FinanceTag + C0UM007GvWi(484157402 << 2 ^ 1936193776) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1537579042 ^ -1537585030)) + C0UM007GvWi(~1269625403 ^ -1269142932) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948264637));
                    }
                    else if (L1.Count == 1)
                    {

                        // With a single entry, one line shows FinanceTag, that entry's formatted
                        // date from sa1[0][3] and total. Here total equals that one entry's price.
                        sb.Append(C0UM007GvWi(-912938762 ^ -912470072) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(1574243045 ^ 1574726961) + FinanceTag + C0UM007GvWi(-912938762 ^ -912470252) + DateFormatter.twHK7fFZmF(sa1[0][3]) + C0UM007GvWi(-1633536874 ^ -1633549518)) + C0UM007GvWi(1026334139 >> 4 ^ 64728691) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(1026334139 >> 4 ^ 64124739));

                    }



                    // Appends the check table for the collected checks. That call returns an empty
                    // string when L2 is empty, so nothing extra appears when no entry had the
                    // check-bearing type.
                    sb.Append(BuildFinanceCheckTable(FinanceTag, fontsTitle, L2));
                }

                // The debtor line is gated separately by FactorFinanceDebtor and needs at least
                // one finance entry, since it sits inside the L1.Count check.
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // Positive means invoices exceed the summed entries. For example,
                    // TotalInvoices 1000 with entries totalling 1200 gives -200. That value takes
                    // the negative branch and is shown as 200.
                    double debtorPrice = TotalInvoices - total;
                    // Despite its name, Color holds the label text built from lookup fragments and
                    // the currency. It is rendered with fontsTitle[3], and an empty value means no
                    // line is appended.
                    string Color = "";
                    if (debtorPrice > 0)
                    {
                        // The label depends on whether InvoiceNo equals either of two lookup
                        // texts. The first label is used on a match and the second otherwise.
                        if (InvoiceNo == C0UM007GvWi(~-718396463 ^ 718321646) || InvoiceNo == C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1780702812))
                            Color = C0UM007GvWi(405782214 ^ 405198534) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(1812727765 - 407057380) ^ 1405674581);
                        else
                            Color = C0UM007GvWi(-839184638 ^ -839751892) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(1812727765 - 407057380) ^ 1405674581);
                    }
                    else if (debtorPrice < 0)
                    {
                        // The amount is negated so it is always displayed as a positive number.
                        // The sign is conveyed only by which label was chosen.
                        debtorPrice = debtorPrice * -1;
                        if (InvoiceNo == C0UM007GvWi(310755914 ^ 310684042) || InvoiceNo == C0UM007GvWi(-907870168 ^ -907907782))
                            Color = C0UM007GvWi(846488026 >> 3 ^ 105374741) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-72908325 ^ -72894849);
                        else
                            Color = C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1696900900) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-271249253 - 154122206 ^ -425365735);
                    }
                    // A balance of exactly 0.0 matches neither sign branch, so Color stays empty
                    // and no debtor line is written. Any nonzero difference, even 0.01, produces a
                    // line.
                    if (Color != "")
                    {
                        sb.Append(C0UM007GvWi(-258625226 ^ -258157048) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(~-601725817 ^ 601160912) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(debtorPrice, true))) + C0UM007GvWi(2127943105 ^ 2127915865));
                    }
                }
            }

            // This check sits outside the L1.Count block, so it can run with no finance entries at
            // all. In that case total is 0 and finalPrice reduces to TotalInvoices plus
            // CotColAmount.
            if (InvoiceNo == C0UM007GvWi(1574243045 ^ 1574199589) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                // Adds CotColAmount to the same difference used for the debtor line. For example,
                // 1000 - 900 + 50 gives 150 on the positive branch.
                double finalPrice = TotalInvoices - total + CotColAmount;
                string Color = "";
                // The sign is tested after a cast to long, which truncates toward zero. A final
                // balance of 0.6 or -0.9 therefore counts as zero and writes no line, whereas the
                // debtor line above compares the raw double.
                if ((long)finalPrice > 0)
                {
                    Color = C0UM007GvWi(-864452616 << 6 ^ 508991072) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(-647077024 - -647740332) ^ 665768);
                }
                else if ((long)finalPrice < 0)
                {
                    // Negated so the displayed amount is positive, while the label alone carries
                    // the sign.
                    finalPrice = finalPrice * -1;
                    Color = C0UM007GvWi(1903005539 ^ 1902438385) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(648104733 ^ 648117433);
                }
                if (Color != "")
                {
                    // Label and amount both use fontsTitle[3]. The amount goes through
                    // ToNumberString and then twHK7fFZmF like every other value.
                    sb.Append(C0UM007GvWi(1254773774 - 33333267 ^ 1220859077) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(1992407231 + -901541721 ^ 1091317454) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(finalPrice, true))) + C0UM007GvWi(1494064775 - 652849642 ^ 841175557));

                }

            }


            return sb.ToString();
        }

        /// <summary>
        /// Builds a six-column table of the checks on one invoice, following the same steps as
        /// BuildCheckReport. It uses its own lookup keys and fragments, and returns an empty string
        /// when there are no checks.
        /// </summary>
        public static string BuildCheckListReport(int InvoiceID, int InvoiceType)
        {
            // Invoice types 4, 5, 17 and 18 each select a key. Any other type keeps s1 empty and
            // still calls CheckFill with it.
            string s1 = ""; if (InvoiceType == 4) { s1 = C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780157815); }
            else if (InvoiceType == 5) { s1 = C0UM007GvWi(-971205385 ^ -971113763); }
            else
                if (InvoiceType == 17) { s1 = C0UM007GvWi(-1303359051 ^ -1303298483); }
            else
                    if (InvoiceType == 18) { s1 = C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425449253); }
            List<ValdaLor.Classes.Check> L1 = new List<ValdaLor.Classes.Check>();
            L1 = ValdaLor.Classes.Check.CheckFill(s1, InvoiceID);
            // Returning early here guarantees that sa[0] exists for the column loop.
            if (L1.Count == 0)
            {
                return "";
            }


            List<string> s = new List<string>();
            List<string[]> sa = new List<string[]>();

            // Six headers pair with the six cells filled for each check. The last one embeds the
            // current CurrencyLabel.Currency between two fragments.
            s.Add(C0UM007GvWi(-225486050 ^ -147568676 ^ 95581186));
            s.Add(C0UM007GvWi(1297333865 ^ 1297798819));
            s.Add(C0UM007GvWi(~1901354737 ^ -1901934100));
            s.Add(C0UM007GvWi(~-719036363 ^ 718468916));
            s.Add(C0UM007GvWi(-1919446905 ^ -1918961257));
            s.Add(C0UM007GvWi(-1303359051 ^ -1302775639) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1309273952 ^ -1309268220));

            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr = new string[s.Count];
                // Cell 0 is the 1-based position of the check in CheckFill's list. Cells 1 to 5
                // are the ID, number, payee field, formatted date and formatted price.
                arr[0] = (i + 1).ToString();
                arr[1] = L1[i].CheckID.ToString();
                arr[2] = L1[i].CheckNumber;
                arr[3] = L1[i].CheckTo;
                arr[4] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr[5] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa.Add(arr);
            }



            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(C0UM007GvWi(-641860112 ^ -642475650));


            if (s != null)
            {

                sb.Append(C0UM007GvWi(-864452616 << 6 ^ 509558960));


                // Each header is matched by value against lookup texts to select its wrapping
                // fragments. A header that matches none of them is skipped without output.
                foreach (string item in s)
                {

                    if (item == C0UM007GvWi(960351379 ^ 959751251))
                        sb.Append(C0UM007GvWi(-769534830 ^ -769085002) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363834550));


                    else if (item == C0UM007GvWi(unchecked(-356538087 - -675420200) ^ 319334795))
                        sb.Append(C0UM007GvWi(891024771 << 1 ^ 1782484514) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(unchecked(1494064775 - 652849642) ^ 841175321));
                    else if (item == C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1799281812))
                        sb.Append(C0UM007GvWi(654675489 ^ -157196385 ^ -777145190) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(-1470944991 ^ -1470917467));
                    else if (item == C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1696901086))
                        sb.Append(C0UM007GvWi(unchecked(1603944829 + 1203011935) ^ -1488476168) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(891024771 << 1 ^ 1782011522));
                    else if (item == C0UM007GvWi(unchecked(-356538087 - -675420200) ^ 319334481))
                    {
                        // Inside its branch, the header text passes through twHK7fFZmF before
                        // being wrapped, like every other header.
                        sb.Append(C0UM007GvWi(unchecked(818512912 + 1230169543) ^ 2048199923) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(1929927361 ^ 1929963333));
                    }
                    else if (item == C0UM007GvWi(654675489 ^ -157196385 ^ -777144158) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(56828999 << 4 ^ 909276116))
                    {
                        sb.Append(C0UM007GvWi(1362029725 ^ 1361545657) + DateFormatter.twHK7fFZmF(item) + C0UM007GvWi(-1980640298 >> 2 ^ -495138447));
                    }
                }

                // Separates the header cells from the body rows. It is appended once, whatever the
                // number of rows.
                sb.Append(C0UM007GvWi(500127691 ^ 500164867));
                for (int i = 0; i < sa.Count; i++)
                {
                    sb.Append(C0UM007GvWi(-1807584244 << 3 ^ -1575805232));
                    // Every row has s.Count cells and sa cannot be empty here, so sa[0].Length is
                    // the column count for every row.
                    for (int j = 0; j < sa[0].Length; j++)
                    {
                        // The branch for a cell is chosen by its header text s[j]. A column whose
                        // header matches no branch is omitted from every row.
                        if (s[j] == C0UM007GvWi(1196767419 ^ 1197232251))
                        {
                            sb.Append(C0UM007GvWi(2013615645 ^ 2014065465) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(unchecked(-1057878505 ^ 1512062667 ^ -1697477288)));

                        }
                        else if (s[j] == C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -247257308))
                        {
                            sb.Append(C0UM007GvWi(~-719036363 ^ 718469870) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 808399518));

                        }
                        else if (s[j] == C0UM007GvWi(231100962 ^ 231684800))
                        {
                            sb.Append(C0UM007GvWi(648104733 ^ 648556089) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090909410));

                        }
                        else if (s[j] == C0UM007GvWi(1362029725 ^ 1361544291))
                        {
                            sb.Append(C0UM007GvWi(-1470944991 ^ -1470477307) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(-7726752 >> 4 ^ -517102));

                        }
                        else if (s[j] == C0UM007GvWi(-864452616 << 6 ^ 508991248))
                        {
                            sb.Append(C0UM007GvWi(unchecked(2070867368 - -1111100013) ^ -1113481935) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(-2132832351 ^ -2132856283));

                        }
                        else if (s[j] == C0UM007GvWi(-931777732 >> 2 ^ -233511469) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-956678225 ^ -956692469))
                        {
                            sb.Append(C0UM007GvWi(1958740476 ^ 1959355608) + DateFormatter.twHK7fFZmF(sa[i][j]) + C0UM007GvWi(891024771 << 1 ^ 1782011522));

                        }
                    }
                    // Closes each body row after its cells, so every check yields one complete
                    // row.
                    sb.Append(C0UM007GvWi(-931777732 >> 2 ^ -232967673));
                }


            }
            // Closing fragment for the whole table, appended after the header and body sections.
            sb.Append(C0UM007GvWi(~1131448760 ^ -1131427675));
            return sb.ToString();
        }

        /// <summary>
        /// Builds the English-labelled finance section. It follows the same stages as
        /// BuildFinanceReport, but uses Operator in the headers and title and GetFinanceTypeEn for
        /// the type column. The total label is built from s, and Operator is passed as the tag of
        /// the English check table.
        /// </summary>
        public static string BuildFinanceReportEnglish(int InvoiceID, string InvoiceNo, string Operator, string FinanceTag, bool Printing, double TotalInvoices, double CotColAmount)
        {


            // s is the word used in the total and single-entry labels. It starts as one lookup
            // text and switches to another when Operator equals a given lookup text.
            string s = C0UM007GvWi(-769534830 ^ -769081924);
            if (Operator == C0UM007GvWi(unchecked(1494064775 - 652849642) ^ 841122487))
            {
                s = C0UM007GvWi(-1633536874 ^ -1632936492);
            }




            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // Printing selects Fonts[0] to Fonts[4] and screen output Fonts[5] to Fonts[9], so at
            // least ten fonts must be configured. Index 3 is used for headers and totals, and
            // index 4 for body cells.
            System.Drawing.Font[] fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[0], DisplayData.Fonts[1], DisplayData.Fonts[2], DisplayData.Fonts[3], DisplayData.Fonts[4] };

            if (!Printing)
                fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[5], DisplayData.Fonts[6], DisplayData.Fonts[7], DisplayData.Fonts[8], DisplayData.Fonts[9] };

            List<ValdaLor.Classes.Finance> L1 = new List<ValdaLor.Classes.Finance>();
            // Loads finance entries by InvoiceNo and InvoiceID. With none, only the pre-debtor
            // line can still be appended.
            L1 = ValdaLor.Classes.Finance.FinanceFill(InvoiceNo, InvoiceID);

            List<ValdaLor.Classes.Check> L2 = new List<ValdaLor.Classes.Check>();


            // total sums every entry's FinancePrice regardless of type, and feeds the total line
            // and both balance calculations.
            double total = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (L1.Count > 0)
            {
                List<string> s1 = new List<string>();
                List<string[]> sa1 = new List<string[]>();

                s1.Add(C0UM007GvWi(415579481 >> 5 ^ 13582634));
                // Headers 1 and 2 start with Operator here, where the non-English builder appends
                // FinanceTag.
                s1.Add(Operator + C0UM007GvWi(1026334139 >> 4 ^ 64725141));
                s1.Add(Operator + C0UM007GvWi(-2039974810 ^ -2040455878));
                s1.Add(C0UM007GvWi(1695275541 ^ 1694675717));
                s1.Add(C0UM007GvWi(-641860112 ^ -642476820) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(415579481 >> 5 ^ 12983886));

                for (int i = 0; i < L1.Count; i++)
                {
                    string[] arr1 = new string[s1.Count];
                    arr1[0] = (i + 1).ToString();
                    arr1[1] = L1[i].FinanceID.ToString();
                    // The type column uses the English mapping GetFinanceTypeEn. The raw
                    // FinanceType still drives the comparison below.
                    arr1[2] = ValdaLor.Classes.Finance.GetFinanceTypeEn(L1[i].FinanceType);
                    arr1[3] = DateFormatter.XAZKr0fpOt(L1[i].FinanceDate);
                    arr1[4] = ValdaLor.Code.Utils.ToNumberString(L1[i].FinancePrice, true);
                    sa1.Add(arr1);
                    total = total + L1[i].FinancePrice;

                    // Checks are loaded only for entries whose FinanceType equals this lookup
                    // text. Other entries affect total alone.
                    if (L1[i].FinanceType == C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798809852))
                    {

                        List<ValdaLor.Classes.Check> L12 = new List<ValdaLor.Classes.Check>();
                        // Keyed by Operator and the entry's FinanceID. Every loaded check is then
                        // stamped with that FinanceID in CheckTag and appended to L2 in entry
                        // order.
                        L12 = ValdaLor.Classes.Check.CheckFill(Operator, L1[i].FinanceID);
                        foreach (ValdaLor.Classes.Check item in L12)
                            item.CheckTag = L1[i].FinanceID;

                        L2.AddRange(L12);
                    }
                }

                // FactorFinance other than 2 skips the entry table and the check table. The
                // balance sections below are still evaluated.
                if (DisplayData.FactorFinance == 2)
                {
                    if (L1.Count > 1)
                    {
                        // The table title uses Operator instead of FinanceTag. Headers and title
                        // render with fontsTitle[3].
                        sb.Append(C0UM007GvWi(846488026 >> 3 ^ 105376175) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(Operator)) + C0UM007GvWi(~-601725817 ^ 601695712));
                        sb.Append(C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006426759));
                        sb.Append(C0UM007GvWi(~1131448760 ^ -1131838883) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(unchecked(-(-2127874160)) ^ 2127853044));
                        sb.Append(C0UM007GvWi(-1748159251 ^ -1748741873) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(-556364906 ^ -556386798));
                        sb.Append(C0UM007GvWi(-451598903 ^ -451132459) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425335495));
                        sb.Append(C0UM007GvWi(2057791395 ^ 2058224117) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221398143));
                        sb.Append(unchecked(C0UM007GvWi(1494064775 - 652849642 ^ 841291911) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(-356538087 - -675420200 ^ 318864581)));
                        sb.Append(C0UM007GvWi(56828999 << 4 ^ 909310648));

                        // One body row per entry. The five cells are written by fixed index with
                        // fontsTitle[4].
                        for (int i = 0; i < sa1.Count; i++)
                        {
                            sb.Append(C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798769346));
                            sb.Append(C0UM007GvWi(-1322813914 ^ -1322380542) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(~-1392160914 ^ 1392119061));
                            sb.Append(C0UM007GvWi(137655841 ^ 138219697) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(~-718396463 ^ 718365098));
                            sb.Append(C0UM007GvWi(~1332322127 ^ -1331755398) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(unchecked(1603944829 + 1203011935) ^ -1488027816));
                            sb.Append(C0UM007GvWi(648104733 ^ 648555545) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(137655841 ^ 137677733));
                            sb.Append(C0UM007GvWi(310755914 ^ 311207790) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 808399518));
                            sb.Append(C0UM007GvWi(819946380 ^ 819977540));
                        }

                        // The total label combines s and the current currency. The amount is the
                        // summed FinancePrice, formatted and passed through twHK7fFZmF.
                        sb.Append(C0UM007GvWi(~1901354737 ^ -1901935056) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-549883062 ^ -550495712) + s + C0UM007GvWi(~-356940175 ^ 356928736) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(-215866467 - 630694624) ^ -846547175)) + C0UM007GvWi(-971205385 ^ -971639969) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(1890766070 ^ 1890742894));
                    }
                    else if (L1.Count == 1)
                    {

                        // A single entry is condensed into one line with s, that entry's formatted
                        // date from sa1[0][3], and total, which is that entry's price.
                        sb.Append(C0UM007GvWi(-1309273952 ^ -1308657762) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-1322813914 ^ -1322377312) + s + C0UM007GvWi(290495916 ^ 291107898) + DateFormatter.twHK7fFZmF(sa1[0][3]) + C0UM007GvWi(-1604370737 ^ -995350530 ^ 1693658773)) + C0UM007GvWi(-1807584244 << 3 ^ -1575303224) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(500127691 ^ 500164947));

                    }


                    // Operator is passed as the tag argument. The English check table builds its
                    // headers, title and total from that argument.
                    sb.Append(BuildFinanceCheckTableEnglish(FinanceTag, fontsTitle, L2, Operator));
                }
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // TotalInvoices minus the summed entries. For example, 500 - 300 gives 200 on
                    // the positive branch.
                    double debtorPrice = TotalInvoices - total;
                    string Color = "";
                    if (debtorPrice > 0)
                    {
                        // Which positive label is used depends on whether InvoiceNo equals either
                        // of two lookup texts.
                        if (InvoiceNo == C0UM007GvWi(~-719036363 ^ 718992394) || InvoiceNo == C0UM007GvWi(-839184638 ^ -839228912))
                            Color = C0UM007GvWi(-1470944991 ^ -1470480245) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(345137511 ^ 345134787);
                        else
                            Color = C0UM007GvWi(-1362422610 ^ -1362985610) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1297333865 ^ 1297320397);
                    }
                    else if (debtorPrice < 0)
                    {
                        // Negated so a surplus of entries shows as a positive amount; for example,
                        // -75 becomes 75 with the negative-branch label.
                        debtorPrice = debtorPrice * -1;
                        if (InvoiceNo == C0UM007GvWi(56828999 << 4 ^ 909324208) || InvoiceNo == C0UM007GvWi(unchecked(-(-189800068)) ^ 189887382))
                            Color = C0UM007GvWi(-2141963412 << 3 ^ 44610232) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~108941584 ^ -108947125);
                        else
                            Color = C0UM007GvWi(-2132832351 ^ -2133400053) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(231100962 ^ 231105926);
                    }
                    // An exact 0.0 difference leaves Color empty and appends nothing.
                    if (Color != "")
                    {
                        sb.Append(C0UM007GvWi(1671302137 >> 3 ^ 209364545) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(1494064775 - 652849642 ^ 841648949) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(debtorPrice, true))) + C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221397859));
                    }
                }
            }

            // Runs outside the entries block. With no entries total is 0, so finalPrice equals
            // TotalInvoices plus CotColAmount.
            if (InvoiceNo == C0UM007GvWi(-1338413789 ^ 1768602564 ^ -648889049) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                double finalPrice = TotalInvoices - total + CotColAmount;
                string Color = "";
                // The long cast truncates toward zero. A finalPrice of 0.99 becomes 0, so no line
                // is written, while 1.2 becomes 1 and takes the positive branch.
                if ((long)finalPrice > 0)
                {
                    Color = C0UM007GvWi(unchecked(-1390945603) ^ -1390497611) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1747885776 ^ -1747888492);
                }
                else if ((long)finalPrice < 0)
                {
                    finalPrice = finalPrice * -1;
                    Color = C0UM007GvWi(-437639050 << 3 ^ 794306958) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~-1392160914 ^ 1392150325);
                }
                if (Color != "")
                {
                    // Appends the pre-debtor label and the absolute final balance, both rendered
                    // with fontsTitle[3].
                    sb.Append(C0UM007GvWi(-570655070 - 1322187562 ^ -1893407674) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -247257018) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(finalPrice, true))) + C0UM007GvWi(-356538087 - -675420200 ^ 318865369));

                }

            }
            return sb.ToString();
        }


        /// <summary>
        /// Builds the finance section with a fixed font set and no Printing choice. The stages
        /// match BuildFinanceReport, except that the check table is produced by
        /// BuildSummaryCheckTable.
        /// </summary>
        public static string BuildFinanceSummary(int InvoiceID, string InvoiceNo, string Operator, string FinanceTag, double TotalInvoices, double CotColAmount)
        {

            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // Always uses Fonts[10] to Fonts[14], so DisplayData.Fonts needs at least fifteen
            // entries. Slot 3 is used for headers and totals, and slot 4 for body cells.
            System.Drawing.Font[] fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[10], DisplayData.Fonts[11], DisplayData.Fonts[12], DisplayData.Fonts[13], DisplayData.Fonts[14] };

            List<ValdaLor.Classes.Finance> L1 = new List<ValdaLor.Classes.Finance>();
            // Loads the finance entries for this invoice. The table, the check gathering and the
            // debtor line all depend on at least one being returned.
            L1 = ValdaLor.Classes.Finance.FinanceFill(InvoiceNo, InvoiceID);

            List<ValdaLor.Classes.Check> L2 = new List<ValdaLor.Classes.Check>();

            double total = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (L1.Count > 0)
            {
                List<string> s1 = new List<string>();
                List<string[]> sa1 = new List<string[]>();
                s1.Add(C0UM007GvWi(339206853 ^ 339198425));
                // Unlike BuildFinanceReport, the second header is a lookup text alone, and only
                // the third header carries FinanceTag.
                s1.Add(C0UM007GvWi(unchecked(711033916 - -97532178) ^ 808552354));
                s1.Add(C0UM007GvWi(-1748159251 ^ -1748741787) + FinanceTag);
                s1.Add(C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798811840));
                s1.Add(C0UM007GvWi(~-1392160914 ^ 1392117687) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-437639050 << 3 ^ 793867284));
                for (int i = 0; i < L1.Count; i++)
                {
                    string[] arr1 = new string[s1.Count];
                    arr1[0] = (i + 1).ToString();
                    arr1[1] = L1[i].FinanceID.ToString();
                    arr1[2] = ValdaLor.Classes.Finance.GetFinanceType(L1[i].FinanceType);
                    arr1[3] = DateFormatter.XAZKr0fpOt(L1[i].FinanceDate);
                    arr1[4] = ValdaLor.Code.Utils.ToNumberString(L1[i].FinancePrice, true);
                    sa1.Add(arr1);
                    // The total sums every entry's raw FinancePrice. The formatted cell text is
                    // not used for arithmetic.
                    total = total + L1[i].FinancePrice;

                    // Only entries of this type contribute checks. Each check is stamped with its
                    // entry's FinanceID in CheckTag before being added to L2.
                    if (L1[i].FinanceType == C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1355890426))
                    {
                        List<ValdaLor.Classes.Check> L12 = new List<ValdaLor.Classes.Check>();
                        L12 = ValdaLor.Classes.Check.CheckFill(Operator, L1[i].FinanceID);
                        foreach (ValdaLor.Classes.Check item in L12)
                            item.CheckTag = L1[i].FinanceID;

                        L2.AddRange(L12);
                    }
                }

                // With FactorFinance other than 2 neither the entry table nor the check table
                // appears.
                if (DisplayData.FactorFinance == 2)
                {
                    if (L1.Count > 1)
                    {
                        // The title is FinanceTag plus a lookup fragment, rendered with
                        // fontsTitle[3].
                        sb.Append(C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279704562) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(FinanceTag + C0UM007GvWi(~108941584 ^ -108475593))) + C0UM007GvWi(345137511 ^ 345169919));

                        sb.Append(C0UM007GvWi(unchecked(-2144886564 + -290304794) ^ 1859736434));

                        sb.Append(C0UM007GvWi(-1835916671 ^ -1835739493) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(2127943105 ^ 2127915077));

                        sb.Append(C0UM007GvWi(500127691 ^ 499528233) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(-1034064912 ^ -1034037644));

                        sb.Append(C0UM007GvWi(1798756368 ^ 1799339590) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425335495));
                        sb.Append(C0UM007GvWi(-258454430 ^ -258921932) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(1456273854 ^ 1456227386));

                        sb.Append(C0UM007GvWi(-2141963412 << 3 ^ 44613250) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221398143));

                        sb.Append(C0UM007GvWi(1890766070 ^ 1890742846));
                        // One row per entry with five cells written by index using fontsTitle[4].
                        // The row count equals L1.Count.
                        for (int i = 0; i < sa1.Count; i++)
                        {
                            sb.Append(C0UM007GvWi(-225486050 ^ -147568676 ^ 96182898));

                            sb.Append(C0UM007GvWi(1671302137 >> 3 ^ 209364059) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(-1633536874 ^ -1633515246));

                            sb.Append(C0UM007GvWi(-1137747087 ^ -1138344479) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(-434697259 ^ -434653615));

                            sb.Append(C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279707278) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(~1131448760 ^ -1131426877));

                            sb.Append(C0UM007GvWi(unchecked(860318569 + 351468603) ^ 1211302048) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(-108244245 ^ -108204177));

                            sb.Append(C0UM007GvWi(-956678225 ^ -957130433) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(1574243045 ^ 1574287201));

                            sb.Append(C0UM007GvWi(~-356940175 ^ 356960070));
                        }

                        // The total row's label uses FinanceTag and the current currency. The
                        // amount is total, for example 120.5 + 79.5 = 200 in ToNumberString form.
                        sb.Append(C0UM007GvWi(410965937 ^ 410500365) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-225486050 ^ -147568676 ^ 95583040) + FinanceTag + C0UM007GvWi(-839184638 ^ -839751526) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-402001886 ^ -402012282)) + C0UM007GvWi(371306844 ^ 371776418) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798769386));

                    }
                    else if (L1.Count == 1)
                    {
                        // For one entry, a single line holds FinanceTag, that entry's date from
                        // sa1[0][3] and its price as total.
                        sb.Append(C0UM007GvWi(1992407231 + -901541721 ^ 1091314650) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(1736633451 << 6 ^ -525173484) + FinanceTag + C0UM007GvWi(1920761589 ^ 1920276845) + DateFormatter.twHK7fFZmF(sa1[0][3]) + C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1355879892)) + C0UM007GvWi(~1901354737 ^ -1901933584) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(654675489 ^ -157196385 ^ -777752794));

                    }

                    // The summary-style check table returns an empty string when no checks were
                    // gathered.
                    sb.Append(BuildSummaryCheckTable(FinanceTag, fontsTitle, L2));
                }


                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // Positive when invoices exceed the entries. For example, 300 - 250 gives 50.
                    // A value of exactly 0.0 writes nothing.
                    double debtorPrice = TotalInvoices - total;
                    string Color = "";
                    if (debtorPrice > 0)
                    {
                        if (InvoiceNo == C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246733778) || InvoiceNo == C0UM007GvWi(986547588 ^ 986507414))
                            Color = C0UM007GvWi(-931777732 >> 2 ^ -233511729) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1633536874 ^ -1633549518);
                        else
                            Color = C0UM007GvWi(unchecked(-647077024 - -647740332) ^ 227106) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1736633451 << 6 ^ -524604060);
                    }
                    else if (debtorPrice < 0)
                    {
                        debtorPrice = debtorPrice * -1;
                        // In the negative case, the label again depends on whether InvoiceNo
                        // equals either of two lookup texts, and the amount was already negated to
                        // be positive.
                        if (InvoiceNo == C0UM007GvWi(960351379 ^ 960276307) || InvoiceNo == C0UM007GvWi(-72908325 ^ -72946487))
                            Color = C0UM007GvWi(415579481 >> 5 ^ 13582788) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-451598903 ^ -451603859);
                        else
                            Color = C0UM007GvWi(182903616 - 1965226485 ^ -1781890741) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(1603944829 + 1203011935) ^ -1487997576);
                    }
                    if (Color != "")
                    {
                        sb.Append(C0UM007GvWi(-1034064912 ^ -1034682036) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(1750756333 ^ 1750270227) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(debtorPrice, true))) + C0UM007GvWi(-402001886 ^ -402043206));
                    }
                }
            }

            // Independent of whether any entries exist. It needs InvoiceNo to equal this lookup
            // text and PreDebtor to be 2.
            if (InvoiceNo == C0UM007GvWi(2127943105 ^ 2127871489) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                double finalPrice = TotalInvoices - total + CotColAmount;
                string Color = "";
                // The sign test truncates to long, so balances strictly between -1 and 1 produce
                // no line. For example, 0.5 is skipped.
                if ((long)finalPrice > 0)
                {
                    Color = C0UM007GvWi(unchecked(978050490 + 1198342599) ^ -2119141407) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(182903616 - 1965226485 ^ -1782325521);
                }
                else if ((long)finalPrice < 0)
                {
                    finalPrice = finalPrice * -1;
                    Color = C0UM007GvWi(~1269625403 ^ -1269144234) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(2103152439 ^ 2103163027);
                }
                if (Color != "")
                {
                    // Appends the label and the positive amount, each through uY3KhSuAcP with
                    // fontsTitle[3].
                    sb.Append(C0UM007GvWi(-1604370737 ^ -995350530 ^ 1694135181) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(-23759359 ^ -23323393) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(finalPrice, true))) + C0UM007GvWi(-225486050 ^ -147568676 ^ 96182874));

                }

            }
            return sb.ToString();
        }



        /// <summary>
        /// Renders the gathered checks as a seven-column table with a title and, for more than one
        /// check, a total row. It returns an empty string for an empty list. Headers and the title
        /// use fontsTitle[3], and cells use fontsTitle[4].
        /// </summary>
        private static string BuildSummaryCheckTable(string FinanceTag, System.Drawing.Font[] fontsTitle, List<ValdaLor.Classes.Check> L1)
        {
            // Callers pass L2 unconditionally, so this check is what keeps the table out when no
            // finance entry carried checks.
            if (L1.Count == 0)
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> s1 = new List<string>();
            List<string[]> sa1 = new List<string[]>();
            // Seven headers pair with the seven cells per check. The third header carries
            // FinanceTag and labels the column that holds CheckTag.
            s1.Add(C0UM007GvWi(-1786985902 ^ -1786977970));
            s1.Add(C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006393051));
            s1.Add(C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363390028) + FinanceTag);
            s1.Add(C0UM007GvWi(500127691 ^ 499528609));
            s1.Add(C0UM007GvWi(1068513473 ^ -1822138443 ^ -1394801910));
            s1.Add(C0UM007GvWi(137655841 ^ 137655023));
            s1.Add(C0UM007GvWi(1196767419 ^ 1196789661) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~1332322127 ^ -1332324588));
            double total = 0;
            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr1 = new string[s1.Count];
                arr1[0] = (i + 1).ToString();
                arr1[1] = L1[i].CheckID.ToString();
                // CheckTag holds the finance ID that the caller stamped on each check. This ties
                // each row back to the finance entry it came from.
                arr1[2] = L1[i].CheckTag.ToString();
                arr1[3] = L1[i].CheckNumber;
                arr1[4] = L1[i].CheckTo;
                arr1[5] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr1[6] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa1.Add(arr1);
                // This total is local to the check table and sums CheckPrice only. It is
                // independent of the finance total in the caller.
                total = total + L1[i].CheckPrice;
            }

            // The title is a lookup fragment, FinanceTag and another fragment, passed through
            // twHK7fFZmF before rendering.
            sb.Append(C0UM007GvWi(1456273854 ^ 1455788998) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(C0UM007GvWi(unchecked(-2144886564 + -290304794) ^ 1859159680) + FinanceTag + C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363855786))) + C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1780649426));

            sb.Append(C0UM007GvWi(846488026 >> 3 ^ 105788043));
            sb.Append(C0UM007GvWi(-1707725927 ^ -1708073085) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(846488026 >> 3 ^ 105787839));

            sb.Append(C0UM007GvWi(-1835916671 ^ -1835739493) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(2103152439 ^ 2103128755));
            sb.Append(C0UM007GvWi(-1889357194 ^ -1889253780) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(unchecked(-2144886564 + -290304794) ^ 1859735622));
            sb.Append(C0UM007GvWi(-769534830 ^ -769085072) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246746518));
            sb.Append(C0UM007GvWi(2103152439 ^ 2102585697) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(~108941584 ^ -108981397));
            sb.Append(C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090764156) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[5])) + C0UM007GvWi(410965937 ^ 410937909));
            sb.Append(C0UM007GvWi(-1919446905 ^ -1918962331) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[6])) + C0UM007GvWi(-451598903 ^ -451569587));
            sb.Append(C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798769338));

            // One row per check with seven cells written by fixed index, so this loop must change
            // if a column is added to s1.
            for (int i = 0; i < sa1.Count; i++)
            {
                sb.Append(C0UM007GvWi(unchecked(1812727765 - 407057380) ^ 1405644097));
                sb.Append(C0UM007GvWi(-1633536874 ^ -1632939598) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(~1131448760 ^ -1131426877));
                sb.Append(C0UM007GvWi(~-719036363 ^ 718469870) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(1750756333 ^ 1750783593));
                sb.Append(C0UM007GvWi(unchecked(-(-801278597)) ^ 801894305) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(986547588 ^ 986527744));
                sb.Append(C0UM007GvWi(unchecked(-686042953 + -620790880) ^ -1307432249) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(-931777732 >> 2 ^ -232967861));
                sb.Append(C0UM007GvWi(-1303359051 ^ -1302776143) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(-1980640298 >> 2 ^ -495138447));
                sb.Append(C0UM007GvWi(1574243045 ^ 1574727617) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][5])) + C0UM007GvWi(-459363817 ^ 1071717673 ^ -612431174));
                sb.Append(C0UM007GvWi(1160459156 ^ 1159877892) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][6])) + C0UM007GvWi(unchecked(1812727765 - 407057380) ^ 1405644405));
                sb.Append(C0UM007GvWi(339206853 ^ 339172365));
            }

            // A total row is written only for two or more checks. A single check's price already
            // appears in its row.
            if (L1.Count > 1)
            {
                sb.Append(C0UM007GvWi(-1919446905 ^ -1918961093) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(1196767419 ^ 1197233135) + FinanceTag + C0UM007GvWi(unchecked(1812727765 - 407057380) ^ 1405203561) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(-686042953 + -620790880) ^ -1306821645)) + C0UM007GvWi(~-1392160914 ^ 1391712879) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(371306844 ^ 371265476));
            }
            return sb.ToString();
        }
        /// <summary>
        /// Builds the English-labelled finance section with the fixed font set Fonts[10] to
        /// Fonts[14]. It follows the stages of BuildFinanceSummary, but uses GetFinanceTypeEn and
        /// the English summary check table.
        /// </summary>
        public static string BuildFinanceSummaryEnglish(int InvoiceID, string InvoiceNo, string Operator, string FinanceTag, double TotalInvoices, double CotColAmount)
        {

            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // At least fifteen configured fonts are required. Index 3 renders headers and totals,
            // and index 4 renders cells.
            System.Drawing.Font[] fontsTitle = new System.Drawing.Font[5] { DisplayData.Fonts[10], DisplayData.Fonts[11], DisplayData.Fonts[12], DisplayData.Fonts[13], DisplayData.Fonts[14] };

            List<ValdaLor.Classes.Finance> L1 = new List<ValdaLor.Classes.Finance>();
            L1 = ValdaLor.Classes.Finance.FinanceFill(InvoiceNo, InvoiceID);

            List<ValdaLor.Classes.Check> L2 = new List<ValdaLor.Classes.Check>();

            double total = 0;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (L1.Count > 0)
            {
                List<string> s1 = new List<string>();
                List<string[]> sa1 = new List<string[]>();

                s1.Add(C0UM007GvWi(unchecked(-570655070 - 1322187562) ^ -1892835228));
                s1.Add(C0UM007GvWi(290495916 ^ 290498368));
                s1.Add(C0UM007GvWi(2103152439 ^ 2102586047) + FinanceTag);
                s1.Add(C0UM007GvWi(2127943105 ^ 2127941903));
                s1.Add(C0UM007GvWi(-641860112 ^ -641905962) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1920761589 ^ 1920747857));

                for (int i = 0; i < L1.Count; i++)
                {
                    string[] arr1 = new string[s1.Count];
                    arr1[0] = (i + 1).ToString();
                    arr1[1] = L1[i].FinanceID.ToString();
                    // The type cell uses GetFinanceTypeEn, while the comparison below still tests
                    // the raw FinanceType value.
                    arr1[2] = ValdaLor.Classes.Finance.GetFinanceTypeEn(L1[i].FinanceType);
                    arr1[3] = DateFormatter.XAZKr0fpOt(L1[i].FinanceDate);
                    arr1[4] = ValdaLor.Code.Utils.ToNumberString(L1[i].FinancePrice, true);
                    sa1.Add(arr1);
                    total = total + L1[i].FinancePrice;

                    // Checks are loaded with CheckFill(Operator, FinanceID) only for entries whose
                    // type equals this lookup text, then stamped with that FinanceID.
                    if (L1[i].FinanceType == C0UM007GvWi(2103152439 ^ 2103153597))
                    {
                        List<ValdaLor.Classes.Check> L12 = new List<ValdaLor.Classes.Check>();
                        L12 = ValdaLor.Classes.Check.CheckFill(Operator, L1[i].FinanceID);
                        foreach (ValdaLor.Classes.Check item in L12)
                            item.CheckTag = L1[i].FinanceID;

                        L2.AddRange(L12);
                    }
                }

                if (DisplayData.FactorFinance == 2)
                {
                    if (L1.Count > 1)
                    {
                        // The title is FinanceTag plus a fragment. Unlike
                        // BuildFinanceReportEnglish, this builder keeps FinanceTag in its labels
                        // rather than Operator.
                        sb.Append(unchecked(C0UM007GvWi(978050490 + 1198342599 ^ -2119142161) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(FinanceTag + C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363390186))) + C0UM007GvWi(unchecked(-1303359051) ^ -1303318739)));

                        sb.Append(C0UM007GvWi(1671302137 >> 3 ^ 208895951));

                        sb.Append(C0UM007GvWi(-373977051 ^ -374119361) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006427571));

                        sb.Append(C0UM007GvWi(-1537579042 ^ -1537436732) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(~1901354737 ^ -1901388662));

                        sb.Append(C0UM007GvWi(unchecked(1494064775 - 652849642) ^ 841648511) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(-1362422610 ^ -1362384598));

                        sb.Append(C0UM007GvWi(500127691 ^ 499528233) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(-2141963412 << 3 ^ 44132068));
                        sb.Append(C0UM007GvWi(~1901354737 ^ -1901935380) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(960351379 ^ 960327959));

                        sb.Append(C0UM007GvWi(-108244245 ^ -108205021));
                        // Writes the five cells of each entry by index. Cells 2 and 3 both use the
                        // same opening fragment.
                        for (int i = 0; i < sa1.Count; i++)
                        {
                            sb.Append(C0UM007GvWi(1160459156 ^ 1160482084));

                            sb.Append(C0UM007GvWi(405782214 ^ 405199842) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(unchecked(-769534830 ^ -769562346)));

                            sb.Append(C0UM007GvWi(1929927361 ^ 1929461733) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(unchecked(-451598903 ^ -451569587)));


                            sb.Append(C0UM007GvWi(~1332322127 ^ -1331755488) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(~1901354737 ^ -1901388662));

                            sb.Append(C0UM007GvWi(~1332322127 ^ -1331755488) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(-225486050 ^ -147568676 ^ 96182598));

                            sb.Append(C0UM007GvWi(345137511 ^ 345704439) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(1150327047 ^ 1150297219));

                            sb.Append(C0UM007GvWi(-1322813914 ^ -1322792722));
                        }

                        // Total row for two or more entries, with a FinanceTag and currency label
                        // and the summed FinancePrice.
                        sb.Append(C0UM007GvWi(1903005539 ^ 1902437587) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-390324158 ^ -390772800) + FinanceTag + C0UM007GvWi(-1980640298 >> 2 ^ -495643795) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1537579042 ^ -1537585030)) + C0UM007GvWi(2127943105 ^ 2128396095) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(-1919446905 ^ -1919472097));

                    }
                    else if (L1.Count == 1)
                    {
                        // A single entry collapses to one line holding FinanceTag, its date from
                        // sa1[0][3] and its price.
                        sb.Append(C0UM007GvWi(500127691 ^ 499530875) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-971205385 ^ -971640029) + FinanceTag + C0UM007GvWi(unchecked(-864452616) << 6 ^ 508991896) + DateFormatter.twHK7fFZmF(sa1[0][3]) + C0UM007GvWi(-373977051 ^ -373971071)) + C0UM007GvWi(1671302137 >> 3 ^ 209365889) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(-1786985902 ^ -1787003702));

                    }

                    // Empty output when L2 has no checks. Otherwise an English check table headed
                    // with FinanceTag.
                    sb.Append(BuildSummaryCheckTableEnglish(FinanceTag, fontsTitle, L2));
                }


                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // For example, 1000 invoiced against 1000 in entries gives 0.0, which leaves
                    // Color empty, so no debtor line appears.
                    double debtorPrice = TotalInvoices - total;
                    string Color = "";
                    if (debtorPrice > 0)
                    {
                        if (InvoiceNo == C0UM007GvWi(unchecked(-1137747087) ^ -1137823567) || InvoiceNo == C0UM007GvWi(unchecked(-1786985902) ^ -1786925248))
                            Color = C0UM007GvWi(unchecked(-2144886564 + -290304794) ^ 1859159490) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-451598903 ^ -451603859);
                        else
                            Color = C0UM007GvWi(2127943105 ^ 2128395759) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(819946380 ^ 819942440);
                    }
                    else if (debtorPrice < 0)
                    {
                        debtorPrice = debtorPrice * -1;
                        // The negative-branch label depends on InvoiceNo matching either of two
                        // lookup texts, and the amount has already been made positive.
                        if (InvoiceNo == C0UM007GvWi(1160459156 ^ 1160403028) || InvoiceNo == C0UM007GvWi(-971205385 ^ -971114011))
                            Color = C0UM007GvWi(~108941584 ^ -108476735) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-912938762 ^ -912941230);
                        else
                            Color = C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1781226314) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-864452616 << 6 ^ 509594020);
                    }
                    if (Color != "")
                    {
                        sb.Append(C0UM007GvWi(1890766070 ^ 1891346246) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(484157402 << 2 ^ 1936192918) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(debtorPrice, true))) + C0UM007GvWi(~1901354737 ^ -1901387882));
                    }
                }
            }

            // Evaluated even with no finance entries, when total is 0 and the balance reduces to
            // TotalInvoices plus CotColAmount.
            if (InvoiceNo == C0UM007GvWi(-532368568 - -1340791762 ^ 808379610) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                double finalPrice = TotalInvoices - total + CotColAmount;
                string Color = "";
                // Truncation toward zero means -0.7 casts to 0 and is treated as no balance. A
                // value of -1.7 casts to -1, takes the negative branch and is then displayed as
                // 1.7 in ToNumberString form.
                if ((long)finalPrice > 0)
                {
                    Color = C0UM007GvWi(~1901354737 ^ -1901934226) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(~-1392160914 ^ 1392150325);
                }
                else if ((long)finalPrice < 0)
                {
                    finalPrice = finalPrice * -1;
                    Color = C0UM007GvWi(-864452616 << 6 ^ 508991122) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(unchecked(2070867368 - -1111100013) ^ -1113010255);
                }
                if (Color != "")
                {
                    sb.Append(C0UM007GvWi(1056965571 ^ 1057581171) + uY3KhSuAcP(fontsTitle[3], Color) + C0UM007GvWi(-641860112 ^ -642476274) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(finalPrice, true))) + C0UM007GvWi(unchecked(-(-801278597)) ^ 801256477));

                }

            }
            return sb.ToString();
        }



        /// <summary>
        /// English-labelled counterpart of BuildSummaryCheckTable. It has seven columns, a
        /// FinanceTag title, a total row only for multiple checks, and an empty string for an empty
        /// list.
        /// </summary>
        private static string BuildSummaryCheckTableEnglish(string FinanceTag, System.Drawing.Font[] fontsTitle, List<ValdaLor.Classes.Check> L1)
        {
            // Guards against the common case where no finance entry had checks, so the caller can
            // append the result unconditionally.
            if (L1.Count == 0)
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> s1 = new List<string>();
            List<string[]> sa1 = new List<string[]>();

            s1.Add(C0UM007GvWi(-158911390 ^ -158918786));
            s1.Add(C0UM007GvWi(~1901354737 ^ -1901356062));
            // The third header embeds FinanceTag. It labels the column of finance IDs taken from
            // CheckTag.
            s1.Add(C0UM007GvWi(unchecked(-647077024 - -647740332) ^ 227954) + FinanceTag);
            s1.Add(C0UM007GvWi(1068513473 ^ -1822138443 ^ -1394801890));
            s1.Add(C0UM007GvWi(2103152439 ^ 2102586185));
            s1.Add(C0UM007GvWi(500127691 ^ 500126469));
            s1.Add(C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1355912534) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-1338413789 ^ 1768602564 ^ -648814269));

            double total = 0;

            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr1 = new string[s1.Count];
                arr1[0] = (i + 1).ToString();
                arr1[1] = L1[i].CheckID.ToString();
                // The finance entry ID stamped by the caller. A check that was never stamped would
                // show whatever CheckTag already held.
                arr1[2] = L1[i].CheckTag.ToString();
                arr1[3] = L1[i].CheckNumber;
                arr1[4] = L1[i].CheckTo;
                arr1[5] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr1[6] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa1.Add(arr1);
                // Sums CheckPrice for the total row. For example, checks of 40 and 60 give 100.
                total = total + L1[i].CheckPrice;
            }


            // The title is built from FinanceTag between two fragments and rendered with
            // fontsTitle[3].
            sb.Append(C0UM007GvWi(1362029725 ^ 1361545203) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(C0UM007GvWi(2103152439 ^ 2102584437) + FinanceTag + C0UM007GvWi(137655841 ^ 137655481))) + C0UM007GvWi(-23759359 ^ -23738215));
            sb.Append(C0UM007GvWi(1574243045 ^ 1574286421));

            sb.Append(C0UM007GvWi(-373977051 ^ -374119361) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(1574243045 ^ 1574287201));
            sb.Append(C0UM007GvWi(-549883062 ^ -549484720) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798769142));
            sb.Append(C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090764156) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(1890766070 ^ 1890742642));
            sb.Append(unchecked(C0UM007GvWi(1494064775 - 652849642 ^ 841291911) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(-215866467 - 630694624 ^ -846578375)));
            sb.Append(unchecked(C0UM007GvWi(-1799326023 - 1547343508 ^ 948114495) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(978050490 + 1198342599 ^ -2118540795)));
            sb.Append(C0UM007GvWi(~1131448760 ^ -1131838883) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[5])) + C0UM007GvWi(-72908325 ^ -72926113));
            sb.Append(C0UM007GvWi(unchecked(-(-189800068)) ^ 190413670) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[6])) + C0UM007GvWi(-225486050 ^ -147568676 ^ 96182598));
            sb.Append(C0UM007GvWi(-437639050 << 3 ^ 793902456));
            // Seven cells per row are written by index with fontsTitle[4]. The count of rows
            // equals L1.Count.
            for (int i = 0; i < sa1.Count; i++)
            {
                sb.Append(C0UM007GvWi(-907870168 ^ -907821416));
                sb.Append(C0UM007GvWi(~-356940175 ^ 357506218) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(345137511 ^ 345169123));
                sb.Append(C0UM007GvWi(unchecked(2038381690 + -2117129566) ^ -79232456) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(231100962 ^ 231141286));
                sb.Append(C0UM007GvWi(-451598903 ^ -451133203) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363834550));
                sb.Append(unchecked(C0UM007GvWi(-(-801278597) ^ 801894305) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(2070867368 - -1111100013 ^ -1113045615)));
                sb.Append(C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1356351316) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(-1807584244 << 3 ^ -1575805468));
                sb.Append(C0UM007GvWi(-1835916671 ^ -1835317339) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][5])) + C0UM007GvWi(-1691731054 ^ -1691711978));
                sb.Append(C0UM007GvWi(unchecked(978050490 + 1198342599) ^ -2119141103) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][6])) + C0UM007GvWi(-108244245 ^ -108204177));
                sb.Append(C0UM007GvWi(-72908325 ^ -72925421));
            }


            // With a single check the total row is omitted, because it would repeat that check's
            // price.
            if (L1.Count > 1)
            {
                sb.Append(C0UM007GvWi(-912938762 ^ -912473274) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-912938762 ^ -912473182) + FinanceTag + C0UM007GvWi(-451598903 ^ -451132847) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(-7726752 >> 4 ^ -485838)) + C0UM007GvWi(2127943105 ^ 2128396095) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006426799));
            }
            return sb.ToString();
        }


        /// <summary>
        /// Renders the gathered checks for the printable or screen finance report in the same
        /// seven-column layout as the summary variant, with its own fragments. It returns an empty
        /// string for an empty list.
        /// </summary>
        private static string BuildFinanceCheckTable(string FinanceTag, System.Drawing.Font[] fontsTitle, List<ValdaLor.Classes.Check> L1)
        {
            // BuildFinanceReport appends this result unconditionally, so an empty check list must
            // yield an empty string.
            if (L1.Count == 0)
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> s1 = new List<string>();
            List<string[]> sa1 = new List<string[]>();

            s1.Add(C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 808433478));
            s1.Add(C0UM007GvWi(-1470944991 ^ -1470476931));
            // The third header appends FinanceTag and heads the CheckTag column of finance IDs.
            s1.Add(C0UM007GvWi(290495916 ^ 291109074) + FinanceTag);
            s1.Add(C0UM007GvWi(unchecked(-215866467 - 630694624) ^ -846994217));
            s1.Add(C0UM007GvWi(-1919446905 ^ -1918962439));
            s1.Add(C0UM007GvWi(-108244245 ^ -108243419));
            s1.Add(C0UM007GvWi(-641860112 ^ -641905962) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1903005539 ^ 1903016135));

            double total = 0;

            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr1 = new string[s1.Count];
                arr1[0] = (i + 1).ToString();
                arr1[1] = L1[i].CheckID.ToString();
                // Shows the finance entry ID that the caller wrote into CheckTag while gathering
                // the checks.
                arr1[2] = L1[i].CheckTag.ToString();
                arr1[3] = L1[i].CheckNumber;
                arr1[4] = L1[i].CheckTo;
                arr1[5] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr1[6] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa1.Add(arr1);
                // Local check total, unrelated to the finance total held by the caller.
                total = total + L1[i].CheckPrice;
            }

            // The title is FinanceTag wrapped in lookup fragments, passed through twHK7fFZmF and
            // rendered with fontsTitle[3].
            sb.Append(unchecked(C0UM007GvWi(~-1392160914 ^ 1391711493) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(C0UM007GvWi(1574243045 ^ 1574724007) + FinanceTag + C0UM007GvWi(-532368568 - -1340791762 ^ 808422786))) + C0UM007GvWi(-570655070 - 1322187562 ^ -1892860448)));

            sb.Append(C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090910166));
            sb.Append(C0UM007GvWi(-158911390 ^ -159268744) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(2013615645 ^ 2013653913));

            sb.Append(C0UM007GvWi(1068513473 ^ -1822138443 ^ -1395485842) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(1736633451 << 6 ^ -524572860));
            sb.Append(C0UM007GvWi(-373977051 ^ -374119361) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(1958740476 ^ 1958788216));
            sb.Append(C0UM007GvWi(unchecked(-356538087 - -675420200) ^ 319239515) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(-2141963412 << 3 ^ 44132068));
            sb.Append(unchecked(C0UM007GvWi(-(-2127874160) ^ 2128457324) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(-215866467 - 630694624 ^ -846578375)));
            sb.Append(C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948733383) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[5])) + C0UM007GvWi(1068513473 ^ -1822138443 ^ -1395336464));
            sb.Append(C0UM007GvWi(1750756333 ^ 1750900727) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[6])) + C0UM007GvWi(-451598903 ^ -451569587));
            sb.Append(C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1355914424));
            // Each row writes cells 0 to 6 by fixed index, so the cells stay aligned with the
            // seven headers only while both lists change together.
            for (int i = 0; i < sa1.Count; i++)
            {
                sb.Append(C0UM007GvWi(1695275541 ^ 1695245477));
                sb.Append(C0UM007GvWi(-1919446905 ^ -1918962269) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(137655841 ^ 137677733));
                sb.Append(C0UM007GvWi(~1269625403 ^ -1269143328) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(310755914 ^ 310738894));
                sb.Append(C0UM007GvWi(-108244245 ^ -108709937) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(-1362422610 ^ -1362384598));
                sb.Append(C0UM007GvWi(-390324158 ^ -390773402) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279061518));
                sb.Append(C0UM007GvWi(unchecked(-647077024 - -647740332) ^ 227782) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(-1835916671 ^ -1835884795));
                sb.Append(C0UM007GvWi(-1034064912 ^ -1034678944) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][5])) + C0UM007GvWi(2127943105 ^ 2127915077));
                sb.Append(C0UM007GvWi(1903005539 ^ 1902438983) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][6])) + C0UM007GvWi(unchecked(-(-752368774)) ^ 752386306));
                sb.Append(C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1697477100));
            }


            // The total row needs at least two checks. For example, checks of 25.5 and 74.5
            // produce a total of 100.
            if (L1.Count > 1)
            {
                sb.Append(C0UM007GvWi(1958740476 ^ 1959356098) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(-(2020561060) ^ -2019965944) + FinanceTag + C0UM007GvWi(-356538087 - -675420200 ^ 319334105) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1494064775 - 652849642 ^ 841210681)) + C0UM007GvWi(-437639050 << 3 ^ 794305560) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(1798756368 ^ 1798727304));
            }
            return sb.ToString();
        }

        /// <summary>
        /// English check table for BuildFinanceReportEnglish. Its third header, title and total
        /// label are built from tag, which the caller fills with Operator, rather than from
        /// FinanceTag.
        /// </summary>
        private static string BuildFinanceCheckTableEnglish(string FinanceTag, System.Drawing.Font[] fontsTitle, List<ValdaLor.Classes.Check> L1, string tag)
        {
            // An empty list yields an empty string so the caller can append the result
            // unconditionally.
            if (L1.Count == 0)
            {
                return "";
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            List<string> s1 = new List<string>();
            List<string[]> sa1 = new List<string[]>();

            s1.Add(C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1356352176));
            s1.Add(C0UM007GvWi(1150327047 ^ 1150939893));
            // The tag text comes first, followed by a fragment. Its order is the reverse of the
            // non-English builder, which appends FinanceTag after its fragment.
            s1.Add(tag + C0UM007GvWi(unchecked(818512912 + 1230169543) ^ 2048196761));
            s1.Add(C0UM007GvWi(unchecked(-1470944991) ^ -1470479061));
            s1.Add(C0UM007GvWi(1196767419 ^ 1197233309));
            s1.Add(C0UM007GvWi(unchecked(-570655070 - 1322187562) ^ -1893406104));
            s1.Add(C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1781226070) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1736633451 << 6 ^ -524604060));

            double total = 0;

            for (int i = 0; i < L1.Count; i++)
            {
                string[] arr1 = new string[s1.Count];
                arr1[0] = (i + 1).ToString();
                arr1[1] = L1[i].CheckID.ToString();
                // CheckTag carries the finance ID written by the caller for each check.
                arr1[2] = L1[i].CheckTag.ToString();
                arr1[3] = L1[i].CheckNumber;
                arr1[4] = L1[i].CheckTo;
                arr1[5] = DateFormatter.XAZKr0fpOt(L1[i].CheckDate);
                arr1[6] = ValdaLor.Code.Utils.ToNumberString(L1[i].CheckPrice, true);
                sa1.Add(arr1);
                // Sums CheckPrice over the given checks for the optional total row.
                total = total + L1[i].CheckPrice;
            }

            // The title uses tag plus a fragment, rendered through uY3KhSuAcP with fontsTitle[3].
            sb.Append(C0UM007GvWi(-7726752 >> 4 ^ -932862) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(tag + C0UM007GvWi(986547588 ^ 985983420))) + C0UM007GvWi(-1529082535 ^ -1529039935));
            sb.Append(C0UM007GvWi(unchecked(-2144886564 + -290304794) ^ 1859736434));
            sb.Append(C0UM007GvWi(unchecked(-686042953 + -620790880) ^ -1306675123) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[0])) + C0UM007GvWi(-1807584244 << 3 ^ -1575805468));
            sb.Append(C0UM007GvWi(1890766070 ^ 1890859244) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[1])) + C0UM007GvWi(unchecked(-(-752368774)) ^ 752386306));
            sb.Append(C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221281761) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[2])) + C0UM007GvWi(1026334139 >> 4 ^ 64123999));
            sb.Append(C0UM007GvWi(1150327047 ^ 1150709021) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[3])) + C0UM007GvWi(1150327047 ^ 1150297219));
            sb.Append(C0UM007GvWi(-931777732 >> 2 ^ -233510189) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[4])) + C0UM007GvWi(-451598903 ^ -451569587));
            sb.Append(C0UM007GvWi(unchecked(818512912 + 1230169543) ^ 2048199733) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[5])) + C0UM007GvWi(-2141963412 << 3 ^ 44132068));
            sb.Append(C0UM007GvWi(-158911390 ^ -159268744) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(s1[6])) + C0UM007GvWi(1362029725 ^ 1361989913));
            sb.Append(C0UM007GvWi(2103152439 ^ 2103128575));
            // One row per check with seven cells by index, rendered with fontsTitle[4].
            for (int i = 0; i < sa1.Count; i++)
            {
                sb.Append(C0UM007GvWi(-1137747087 ^ -1137711679));
                sb.Append(C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 807856702) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][0])) + C0UM007GvWi(-1034064912 ^ -1034037644));
                sb.Append(C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1356351316) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][1])) + C0UM007GvWi(-1604370737 ^ -995350530 ^ 1693689013));
                sb.Append(C0UM007GvWi(-556364906 ^ -555749710) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][2])) + C0UM007GvWi(1736633451 << 6 ^ -524572860));
                sb.Append(C0UM007GvWi(484157402 << 2 ^ 1936194124) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][3])) + C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006427571));
                sb.Append(C0UM007GvWi(-373977051 ^ -373491985) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][4])) + C0UM007GvWi(2103152439 ^ 2103128755));
                sb.Append(C0UM007GvWi(986547588 ^ 985981716) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][5])) + C0UM007GvWi(-1390945603 ^ -1390975175));
                sb.Append(unchecked(C0UM007GvWi(-1799326023 - 1547343508 ^ 948733185) + uY3KhSuAcP(fontsTitle[4], DateFormatter.twHK7fFZmF(sa1[i][6])) + C0UM007GvWi(1191067817 - 1437855931 ^ -246746518)));
                sb.Append(C0UM007GvWi(unchecked(-(-189800068)) ^ 189833292));
            }


            // Only two or more checks produce a total row.
            if (L1.Count > 1)
            {
                // The total label is built from tag and the current currency. The amount is the
                // summed CheckPrice in ToNumberString form, passed through twHK7fFZmF.
                sb.Append(C0UM007GvWi(-1309273952 ^ -1308657762) + uY3KhSuAcP(fontsTitle[3], C0UM007GvWi(unchecked(-647077024 - -647740332) ^ 226118) + tag + C0UM007GvWi(1456273854 ^ 1455789540) + ValdaLor.Controls.CurrencyLabel.Currency + C0UM007GvWi(1695275541 ^ 1695280561)) + C0UM007GvWi(1160459156 ^ 1159877692) + uY3KhSuAcP(fontsTitle[3], DateFormatter.twHK7fFZmF(ValdaLor.Code.Utils.ToNumberString(total, true))) + C0UM007GvWi(-7726752 >> 4 ^ -516338));
            }
            return sb.ToString();
        }


    }
}
