/*
 * Builds an HTML fragment listing the finance entries returned by Finance.FinanceFill. It can add
 * a table of checks attached to some of those entries and a balance row comparing y with the
 * entries' total. BuildFinanceReport loads the entries, turns each into a row of display strings
 * while summing prices and collecting checks, then writes sections gated by two DisplayData
 * settings. The check table is produced by BuildCheckReport from the same font array and the
 * collected checks. All markup fragments and labels come from StringTable, and every cell passes
 * through FormatFontTag inherited from ReceiptBuilder.
 */
namespace InvoicePrinting
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using Helpers;
    using StringTable;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Text;

    internal class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildFinanceReport(int e, string m, string o, string s, bool x, double y)
        {
            // Five fonts are chosen as a set; when x is false the whole set is swapped for
            // Fonts[5] through Fonts[9]. Only indices 3 and 4 are read below: 3 for titles,
            // headers and totals, 4 for data cells.
            DisplayInfo displayData = Utils.DisplayData;
            System.Drawing.Font[] fontArray = new System.Drawing.Font[] { displayData.Fonts[0], displayData.Fonts[1], displayData.Fonts[2], displayData.Fonts[3], displayData.Fonts[4] };
            if (!x)
            {
                fontArray[0] = displayData.Fonts[5];
                fontArray[1] = displayData.Fonts[6];
                fontArray[2] = displayData.Fonts[7];
                fontArray[3] = displayData.Fonts[8];
                fontArray[4] = displayData.Fonts[9];
            }
            List<Finance> list = new List<Finance>();
            // Entries are loaded using m and e; m is compared again later to choose the balance
            // label.
            list = Finance.FinanceFill(m, e);
            List<Check> list2 = new List<Check>();
            // With no entries the method returns an empty string before any section is written, so
            // the balance row is also omitted even when y is nonzero.
            if (list.Count == 0)
            {
                return "";
            }
            // list3 holds five column headers, and each list4 row holds five cell strings in the
            // same column order. Both are indexed by position in the loops below, so a new column
            // means extending the headers, the row array and both markup arrays together.
            List<string> list3 = new List<string>();
            List<string[]> list4 = new List<string[]>();
            list3.Add(StringTable.Get(7358));
            list3.Add(StringTable.Get(206768) + s);
            list3.Add(StringTable.Get(206778) + s);
            list3.Add(StringTable.Get(8062));
            list3.Add(StringTable.Get(25364) + CurrencyLabel.Currency + StringTable.Get(7174));
            // num sums the raw FinancePrice values rather than the formatted strings, and feeds
            // both the finance total row and the balance calculation.
            double num = 0.0;
            for (int i = 0; i < list.Count; i++)
            {
                string[] item = new string[list3.Count];
                item[0] = (i + 1).ToString();
                item[1] = list[i].FinanceID.ToString();
                item[2] = Finance.GetFinanceType(list[i].FinanceType);
                item[3] = HtmlEncoder.FormatDate(list[i].FinanceDate);
                item[4] = Utils.ToNumberString(list[i].FinancePrice, true);
                list4.Add(item);
                num += list[i].FinancePrice;
                // The comparison uses the raw FinanceType, while the displayed type comes from
                // GetFinanceType; only matching entries contribute checks.
                if (list[i].FinanceType == StringTable.Get(2360))
                {
                    List<Check> list5 = new List<Check>();
                    list5 = Check.CheckFill(o, list[i].FinanceID);
                    foreach (Check check in list5)
                    {
                        // Tagging each check with its owning FinanceID lets the check table show,
                        // in its third column, which finance row it belongs to.
                        check.CheckTag = list[i].FinanceID;
                    }
                    list2.AddRange(list5);
                }
            }
            StringBuilder builder = new StringBuilder();

            // The finance section, including the check table, is written only when FactorFinance
            // is exactly 2.
            if (displayData.FactorFinance == 2)
            {
                // Several entries get a titled table with a header row, one row per entry and a
                // total row; a single entry gets only the total row.
                if (list.Count > 1)
                {
                    builder.Append(StringTable.Get(206790) + FormatFontTag(fontArray[3], HtmlEncoder.Encode(s + StringTable.Get(206856))) + StringTable.Get(27270));
                    builder.Append(StringTable.Get(27294));
                    // Each number selects the opening cell markup for the column at the same
                    // index, and h also indexes list3, so the order must match the headers.
                    int[] headerCells = new int[] { 75144, 75018, 183446, 75018, 75144 };
                    for (int h = 0; h < headerCells.Length; h++)
                    {
                        builder.Append(StringTable.Get(headerCells[h]) + FormatFontTag(fontArray[3], HtmlEncoder.Encode(list3[h])) + StringTable.Get(26994));
                    }
                    builder.Append(StringTable.Get(27318));

                    // Row cell markup works the same way, with c indexing each list4 row.
                    int[] rowCells = new int[] { 183504, 198394, 183538, 198394, 183504 };
                    for (int j = 0; j < list4.Count; j++)
                    {
                        builder.Append(StringTable.Get(27294));
                        for (int c = 0; c < rowCells.Length; c++)
                        {
                            builder.Append(StringTable.Get(rowCells[c]) + FormatFontTag(fontArray[4], HtmlEncoder.Encode(list4[j][c])) + StringTable.Get(26994));
                        }
                        builder.Append(StringTable.Get(27318));
                    }

                    builder.Append(StringTable.Get(206866) + FormatFontTag(fontArray[3], StringTable.Get(206932) + s + StringTable.Get(206954) + CurrencyLabel.Currency + StringTable.Get(7174)) + StringTable.Get(206970) + FormatFontTag(fontArray[3], HtmlEncoder.Encode(Utils.ToNumberString(num, true))) + StringTable.Get(27270));
                }
                else if (list.Count == 1)
                {
                    builder.Append(StringTable.Get(206866) + FormatFontTag(fontArray[3], StringTable.Get(207014) + s + StringTable.Get(206954) + CurrencyLabel.Currency + StringTable.Get(7174)) + StringTable.Get(206970) + FormatFontTag(fontArray[3], HtmlEncoder.Encode(Utils.ToNumberString(num, true))) + StringTable.Get(27270));
                }
                // The checks collected above follow the finance rows; an empty list adds nothing.
                builder.Append(BuildCheckReport(s, fontArray, list2));
            }

            // The balance row does not depend on FactorFinance; FactorFinanceDebtor alone controls
            // it.
            if (displayData.FactorFinanceDebtor == 2)
            {
                // num2 is y minus the finance total. For example, y = 500 and a total of 300 give
                // 200 with the first label pair, while y = 300 and a total of 500 give -200, which
                // is flipped to 200 and takes the opposite label.
                double num2 = y - num;
                string str14 = "";
                if (num2 > 0.0)
                {
                    if ((m == StringTable.Get(72222)) || (m == StringTable.Get(72286)))
                    {
                        str14 = StringTable.Get(207028) + CurrencyLabel.Currency + StringTable.Get(7174);
                    }
                    else
                    {
                        str14 = StringTable.Get(207074) + CurrencyLabel.Currency + StringTable.Get(7174);
                    }
                }
                else if (num2 < 0.0)
                {
                    // The sign is dropped so the amount prints as positive; the direction is
                    // carried only by the label, whose two choices are swapped relative to the
                    // positive branch.
                    num2 *= -1.0;
                    if ((m == StringTable.Get(72222)) || (m == StringTable.Get(72286)))
                    {
                        str14 = StringTable.Get(207074) + CurrencyLabel.Currency + StringTable.Get(7174);
                    }
                    else
                    {
                        str14 = StringTable.Get(207028) + CurrencyLabel.Currency + StringTable.Get(7174);
                    }
                }
                // An exact zero difference leaves str14 empty, so no balance row is written.
                if (str14 != "")
                {
                    builder.Append(StringTable.Get(206866) + FormatFontTag(fontArray[3], str14) + StringTable.Get(206970) + FormatFontTag(fontArray[3], HtmlEncoder.Encode(Utils.ToNumberString(num2, true))) + StringTable.Get(27270));
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Renders the checks as a seven-column table titled around e, using m[3] for headings and
        /// totals and m[4] for cells.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildCheckReport(string e, System.Drawing.Font[] m, List<Check> o)
        {
            // An empty list produces no title, table or total at all.
            if (o.Count == 0)
            {
                return "";
            }

            StringBuilder builder = new StringBuilder();
            List<string> list = new List<string>();
            List<string[]> list2 = new List<string[]>();
            // Seven headers, each matched by a cell in every row below and by an entry in both
            // markup arrays, all indexed by position.
            list.Add(StringTable.Get(7358));
            list.Add(StringTable.Get(183396));
            list.Add(StringTable.Get(206768) + e);
            list.Add(StringTable.Get(183410));
            list.Add(StringTable.Get(183430));
            list.Add(StringTable.Get(8062));
            list.Add(StringTable.Get(25364) + CurrencyLabel.Currency + StringTable.Get(7174));
            double num = 0.0;
            // Rows are numbered from 1 in list order, which follows the order in which the caller
            // appended checks per finance entry.
            for (int i = 0; i < o.Count; i++)
            {
                string[] item = new string[list.Count];
                item[0] = (i + 1).ToString();
                item[1] = o[i].CheckID.ToString();
                item[2] = o[i].CheckTag.ToString();
                item[3] = o[i].CheckNumber;
                item[4] = o[i].CheckTo;
                item[5] = HtmlEncoder.FormatDate(o[i].CheckDate);
                item[6] = Utils.ToNumberString(o[i].CheckPrice, true);
                list2.Add(item);
                num += o[i].CheckPrice;
            }

            builder.Append(StringTable.Get(206790) + FormatFontTag(m[3], HtmlEncoder.Encode(StringTable.Get(207124) + e + StringTable.Get(207142))) + StringTable.Get(27270));
            builder.Append(StringTable.Get(27294));
            int[] headerCells = new int[] { 75144, 75144, 75144, 75144, 75018, 75018, 75144 };
            for (int h = 0; h < headerCells.Length; h++)
            {
                builder.Append(StringTable.Get(headerCells[h]) + FormatFontTag(m[3], HtmlEncoder.Encode(list[h])) + StringTable.Get(26994));
            }
            builder.Append(StringTable.Get(27318));

            int[] rowCells = new int[] { 183504, 183504, 183504, 183504, 198394, 198394, 183504 };
            for (int j = 0; j < list2.Count; j++)
            {
                builder.Append(StringTable.Get(27294));
                for (int c = 0; c < rowCells.Length; c++)
                {
                    builder.Append(StringTable.Get(rowCells[c]) + FormatFontTag(m[4], HtmlEncoder.Encode(list2[j][c])) + StringTable.Get(26994));
                }
                builder.Append(StringTable.Get(27318));
            }

            // The total row appears only for more than one check; a single check shows no total.
            if (o.Count > 1)
            {
                builder.Append(StringTable.Get(206866) + FormatFontTag(m[3], StringTable.Get(207148) + e + StringTable.Get(206954) + CurrencyLabel.Currency + StringTable.Get(7174)) + StringTable.Get(206970) + FormatFontTag(m[3], HtmlEncoder.Encode(Utils.ToNumberString(num, true))) + StringTable.Get(27270));
            }
            return builder.ToString();
        }
    }
}
