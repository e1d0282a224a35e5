/*
 * Renders one factor's finance records as an HTML fragment for printing. The fragment can also
 * hold a table of the checks tied to those records and a balance line. BuildFinanceReport loads
 * the records and turns each into five cell strings, summing prices and collecting checks along
 * the way. It then emits only the sections that DisplayData switches on. BuildCheckTable is called
 * from it with the collected checks and the same font array, and renders them the same way across
 * seven columns. All markup fragments and labels come from StringTable lookups.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Text;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using App.Printing;
namespace InvoicePrinting { 
    /// <summary>
    /// Both methods are static and build their output only from their arguments and the static
    /// lookups they call.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder {
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string BuildFinanceReport(int factorId, string factorType, string checkType, string title, double factorPrice ) {
        DisplayInfo DisplayInfo = Utils.DisplayData;
        // Only slots 3 (Fonts[13], headings and totals) and 4 (Fonts[14], body cells) are read,
        // here and in BuildCheckTable, which receives this same array.
        Font[] font = new Font[5] { DisplayInfo.Fonts[10], DisplayInfo.Fonts[11], DisplayInfo.Fonts[12], DisplayInfo.Fonts[13], DisplayInfo.Fonts[14] };

        List<Finance> FinanceList = new List<Finance> ();
        // The loaded list replaces the empty one allocated on the line above.
        FinanceList = Finance.FinanceFill (factorType, factorId );
        List<Check> CheckList = new List<Check> ();
        if (FinanceList.Count == 0)
            return "";

        List<string> columnList = new List<string> ();
        List<string[]> FinanceItem = new List<string[]>();

        // Five headers; their order must match rowValue indices 0 to 4 and the five header appends
        // further down.
        columnList.Add (  StringTable.Get (1934) );
        columnList.Add (  StringTable.Get (7902) );
        columnList.Add (  StringTable.Get (206778) + title );
        columnList.Add (  StringTable.Get (8062) );
        columnList.Add (  StringTable.Get (25364) + CurrencyLabel.Currency + StringTable.Get (7174) );
        double sum = 0;
        for (int i = 0; i < FinanceList.Count; i++) 
        {
            string[] rowValue = new string[columnList.Count];
            // The first cell is a one-based running number, so the third record shows "3".
            rowValue[0] = ( i + 1 ).ToString ();
            rowValue[1] = FinanceList[ i ].FinanceID.ToString ();
            rowValue[2] = Finance.GetFinanceType (FinanceList[ i ].FinanceType );
            rowValue[3] = HtmlEncoder.FormatDate(FinanceList[ i ].FinanceDate);
            rowValue[4] = Utils.ToNumberString (FinanceList[ i ].FinancePrice , true );
            FinanceItem.Add (rowValue);
            // sum includes every record's price whatever its type, and feeds both the total line
            // and the balance difference.
            sum += FinanceList[ i ].FinancePrice ;

            // Only records whose FinanceType equals this looked-up string have their checks
            // loaded.
            if (FinanceList[ i ].FinanceType == StringTable.Get (2360))
            {
                List<Check> newCheckList = new List<Check>();
                newCheckList = Check.CheckFill(checkType, FinanceList[ i ].FinanceID );
                foreach (Check check in newCheckList)
                {
                    // CheckTag is set to the owning record's FinanceID so the check table's third
                    // column can show which record each check came from.
                    check.CheckTag = FinanceList[ i ].FinanceID;
                }
                // Checks from all matching records are concatenated in finance-record order.
                CheckList.AddRange(newCheckList);
            }
        }
         
        StringBuilder text = new StringBuilder ();
        // The finance section is emitted only when this setting equals 2. The balance section
        // below is switched separately by FactorFinanceDebtor.
        if (DisplayInfo.FactorFinance == 2) 
        {  
            // Two or more records get the full table plus a total line. Exactly one record gets
            // only a total line. In the header row, the first cell uses a different opening
            // fragment from the other four.
            if ( FinanceList.Count > 1 )
            {
                text.Append (StringTable.Get (207174) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(title + StringTable.Get (206856))) + StringTable.Get (27270));
                text.Append (StringTable.Get (27294) );
                text.Append ( StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[0])) + StringTable.Get (26994) );
                text.Append (StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[1])) + StringTable.Get (26994) );
                text.Append (StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[2])) + StringTable.Get (26994) );
                text.Append (StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[3])) + StringTable.Get (26994) );
                text.Append (StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[4])) + StringTable.Get (26994) );
                text.Append (StringTable.Get (27318) );
                for (int i = 0; i < FinanceItem.Count; i++)
                {
                    text.Append (StringTable.Get (27294) );
                    // Each cell value is encoded before being wrapped in the body font. The first
                    // cell again uses its own opening fragment.
                    text.Append ( StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(FinanceItem[ i ][0])) + StringTable.Get (26994) );
                    text.Append ( StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(FinanceItem[ i ][1])) + StringTable.Get (26994) );
                    text.Append ( StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(FinanceItem[ i ][2])) + StringTable.Get (26994) );
                    text.Append ( StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(FinanceItem[ i ][3])) + StringTable.Get (26994) );
                    text.Append ( StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(FinanceItem[ i ][4])) + StringTable.Get (26994) );
                    text.Append (StringTable.Get (27318) );
                }

                // The total label is built from title and currency without encoding. The number is
                // formatted by ToNumberString and then encoded.
                text.Append (StringTable.Get (207240) + ReceiptBuilder.FormatFontTag(font[3], StringTable.Get (206932) + title + StringTable.Get (206954) + CurrencyLabel.Currency + StringTable.Get (7174)) + StringTable.Get (192624) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(Utils.ToNumberString (sum, true)))+ StringTable.Get (27270));
            }
            else if (  FinanceList.Count == 1)
            {
                // This has the same shape as the multi-record total but a different leading label.
                // Here sum is simply the single record's price.
                text.Append (StringTable.Get (207240) + ReceiptBuilder.FormatFontTag(font[3], StringTable.Get (207014) + title + StringTable.Get (206954) + CurrencyLabel.Currency + StringTable.Get (7174)) + StringTable.Get (192624) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(Utils.ToNumberString (sum, true)))+ StringTable.Get (27270));
            }

            // The check table sits inside the finance section, so it appears only when that
            // section is on. It adds nothing when no checks were collected.
            text.Append(BuildCheckTable(title, font, CheckList ));
        }

        #region DebtorCreditor
        if (DisplayInfo.FactorFinanceDebtor == 2)
        {
            // dep is the factor price minus the summed payments. For example, 1000 - 750 = 250
            // takes the positive branch.
            double dep = factorPrice - sum;
            string DebtorCreditorText = "";
            if (dep > 0)
            {
                // The label depends on whether factorType equals either of two looked-up strings.
                // The negative branch below uses the same test with the two labels swapped.
                if (factorType == StringTable.Get (72222) || factorType == StringTable.Get (72286))
                {
                    DebtorCreditorText = StringTable.Get (207028) + CurrencyLabel.Currency + StringTable.Get (7174);
                }
                else 
                {
                    DebtorCreditorText = StringTable.Get (207074) + CurrencyLabel.Currency + StringTable.Get (7174);   
                }
            }
            else if (dep < 0)
            {
                // A negative difference is flipped positive, so -200 prints as 200. Which side it
                // falls on is carried by the swapped label rather than by the number's sign.
                dep = dep * -1;
                if (factorType == StringTable.Get (72222) || factorType == StringTable.Get (72286))
                {
                    DebtorCreditorText = StringTable.Get (207074) + CurrencyLabel.Currency + StringTable.Get (7174);   
                }
                else
                {
                    DebtorCreditorText = StringTable.Get (207028) + CurrencyLabel.Currency + StringTable.Get (7174);
                }

            }
            // A difference of exactly zero leaves the label empty, so no balance line is written.
            if (DebtorCreditorText != "")
            {
                text.Append(StringTable.Get (207240) + ReceiptBuilder.FormatFontTag(font[3], DebtorCreditorText) + StringTable.Get (192624) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(Utils.ToNumberString(dep, true))) + StringTable.Get (27270));
            }
        }
        #endregion

        // Holds only the enabled sections, in order: finance table or total, check table, balance.
        // It is "" when both settings are off.
        return text.ToString ();
    }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string BuildCheckTable(string title, Font[] font, List<Check> checkList)
        {
            if (checkList.Count == 0)
                return "";

            StringBuilder text = new StringBuilder();
            List<string> columnList = new List<string>();
            List<string[]> checkItem = new List<string[]>();

            // Seven headers, aligned with rowValue indices 0 to 6 and with the seven header
            // appends below.
            columnList.Add(StringTable.Get (1934));
            columnList.Add(StringTable.Get (7902));
            columnList.Add(StringTable.Get (206768) + title);
            columnList.Add(StringTable.Get (183410));
            columnList.Add(StringTable.Get (183430));
            columnList.Add(StringTable.Get (8062));
            columnList.Add(StringTable.Get (25364) + CurrencyLabel.Currency + StringTable.Get (7174));
            double sum = 0;
            for (int i = 0; i < checkList.Count; i++)
            {
                string[] rowValue = new string[columnList.Count];
                rowValue[0] = (i + 1).ToString();
                rowValue[1] = checkList[i].CheckID.ToString();
                // Shows the parent FinanceID that BuildFinanceReport stored in CheckTag, not a
                // value loaded with the check.
                rowValue[2] = checkList[i].CheckTag.ToString();
                rowValue[3] = checkList[i].CheckNumber;
                rowValue[4] = checkList[i].CheckTo;
                rowValue[5] = HtmlEncoder.FormatDate(checkList[i].CheckDate);
                // The printed price uses the same formatting as the finance table, and the raw
                // value is summed for the total row.
                rowValue[6] = Utils.ToNumberString(checkList[i].CheckPrice, true);
                checkItem.Add(rowValue);
                sum += checkList[i].CheckPrice;
            }

            // A heading row containing the title precedes the table.
            text.Append (StringTable.Get (207174) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(StringTable.Get (207124) + title + StringTable.Get (207142))) + StringTable.Get (27270));
            text.Append(StringTable.Get (27294));
            text.Append(StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[0])) + StringTable.Get (26994));
            text.Append(StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[1])) + StringTable.Get (26994));
            text.Append(StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[2])) + StringTable.Get (26994));
            text.Append(StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[3])) + StringTable.Get (26994));
            text.Append(StringTable.Get (75144) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[4])) + StringTable.Get (26994));
            // The date and price headers use a different opening fragment from the first five.
            // Body rows mirror this split from column 5 on.
            text.Append(StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[5])) + StringTable.Get (26994));
            text.Append(StringTable.Get (75018) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(columnList[6])) + StringTable.Get (26994));
            text.Append(StringTable.Get (27318));
            for (int i = 0; i < checkItem.Count; i++)
            {
                text.Append(StringTable.Get (27294));
                text.Append(StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][0])) + StringTable.Get (26994));
                text.Append(StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][1])) + StringTable.Get (26994));
                text.Append(StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][2])) + StringTable.Get (26994));
                text.Append(StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][3])) + StringTable.Get (26994));
                text.Append(StringTable.Get (183504) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][4])) + StringTable.Get (26994));
                text.Append(StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][5])) + StringTable.Get (26994));
                text.Append(StringTable.Get (198394) + ReceiptBuilder.FormatFontTag(font[4], HtmlEncoder.Encode(checkItem[i][6])) + StringTable.Get (26994));
                text.Append(StringTable.Get (27318));
            }

            // With a single check, its amount already appears in its row, so no total row is
            // added.
            if (checkList.Count > 1)
            {
                text.Append(StringTable.Get (207240) + ReceiptBuilder.FormatFontTag(font[3], StringTable.Get (207148) + title + StringTable.Get (206954) + CurrencyLabel.Currency + StringTable.Get (7174)) + StringTable.Get (192624) + ReceiptBuilder.FormatFontTag(font[3], HtmlEncoder.Encode(Utils.ToNumberString(sum, true))) + StringTable.Get (27270));
            }

            return text.ToString();
        }
    }
}
