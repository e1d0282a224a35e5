/*
 * Builds an invoice as one HTML string by appending string-table fragments and font-wrapped text
 * to a StringBuilder. BuildReportPage runs first and supplies the opening markup. Through out
 * parameters it also supplies the font array and unit name that later steps reuse; fonts 3 and 4
 * style the headed and detail text. The body appends a heading block, a two-sided list of
 * label/value pairs, fixed summary groups drawn from summaryLabels and summaryValues, and an
 * optional footer, then a closing fragment. Callers must pass summary lists with at least six
 * entries, since indices 0 to 5 are read directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using App.Printing;
using ValdaLor.Controls;
using Str = global::StringTable.StringTable;

namespace InvoicePrinting
{
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// The NoInlining attribute keeps the JIT from inlining this method into its callers.
        /// is58mmPrinter is passed only to BuildReportPage, which chooses the opening markup and
        /// fonts for that printer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static string BuildInvoiceHtml(string title, List<string> summaryLabels, List<string> summaryValues, List<string> firstLabels, List<string> firstValues, List<string> secondLabels, List<string> secondValues, bool is58mmPrinter)
        {
            var di = ValdaLor.Code.Utils.DisplayData;
            string unitName = "";
            Font[] listOf5Font;

            StringBuilder sb = new StringBuilder();
            // This call must come before any use of listOf5Font or unitName, because it is what
            // assigns them. The array is indexed up to 4, so it must hold at least five fonts.
            sb.Append(BuildReportPage(is58mmPrinter, out listOf5Font, out unitName));

            var InvoiceLinesLen = summaryLabels.Count;

            sb.Append(Str.Get(27124) + DescribeFont(listOf5Font[4]) + Str.Get(27218));
            // The title is HTML-encoded before being wrapped in font 3.
            sb.Append(Str.Get(74400) + FormatFontTag(listOf5Font[3], Helpers.HtmlEncoder.Encode(title)) + Str.Get(27270));

            sb.Append(Str.Get(198600) + FormatFontTag(listOf5Font[3], Str.Get(198642)) + Str.Get(26994));
            // The currency text from CurrencyLabel.Currency sits between the same two fixed
            // fragments in both amount headings.
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], Str.Get(25364) + CurrencyLabel.Currency + Str.Get(7174)) + Str.Get(26994));
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], Str.Get(198664)) + Str.Get(26994));
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], Str.Get(25364) + CurrencyLabel.Currency + Str.Get(7174)) + Str.Get(27270));

            sb.Append(Str.Get(198706) + FormatFontTag(listOf5Font[3], Str.Get(198772)) + Str.Get(26994));
            sb.Append(Str.Get(198806) + FormatFontTag(listOf5Font[3], Str.Get(198864)) + Str.Get(27270));

            // listCount is the larger of the two value counts, so every entry on either side is
            // emitted. For example, 3 first values and 5 second values give 5 passes; in passes 3
            // and 4 a fixed fragment replaces the missing first pair.
            var listCount = firstValues.Count;
            if (firstValues.Count < secondValues.Count)
                listCount = secondValues.Count;

            for (int i = 0; i < listCount; i++)
            {
                // Labels are read at the value index, so each label list must be at least as long
                // as its value list or indexing throws.
                if (i < firstValues.Count)
                {
                    sb.Append(Str.Get(198894) + FormatFontTag(listOf5Font[4], firstLabels[i]) + Str.Get(26994));
                    sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], firstValues[i]) + Str.Get(26994));
                }
                else
                {
                    sb.Append(Str.Get(75096));
                }

                if (i < secondValues.Count)
                {
                    sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], secondLabels[i]) + Str.Get(26994));
                    sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], secondValues[i]) + Str.Get(27270));
                }
                else
                {
                    sb.Append(Str.Get(74802));
                }
            }

            // Summary entries 0 and 1 share one group in font 3.
            sb.Append(Str.Get(198914) + FormatFontTag(listOf5Font[3], summaryLabels[0]) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], summaryValues[0]) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], summaryLabels[1]) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], summaryValues[1]) + Str.Get(27270));

            sb.Append(Str.Get(198706) + FormatFontTag(listOf5Font[3], Str.Get(198956)) + Str.Get(26994));
            sb.Append(Str.Get(198806) + FormatFontTag(listOf5Font[3], Str.Get(198990)) + Str.Get(27270));

            // Entry 2 appears here in font 4 and again in the next group in font 3. Its paired
            // amount is zero, formatted by ToNumberString with the flag set to true.
            sb.Append(Str.Get(198894) + FormatFontTag(listOf5Font[4], summaryLabels[2]) + Str.Get(26994));
            sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], summaryValues[2]) + Str.Get(26994));
            sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], Str.Get(198990)) + Str.Get(26994));
            sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], ValdaLor.Code.Utils.ToNumberString(0d, true)) + Str.Get(27270));

            sb.Append(Str.Get(198914) + FormatFontTag(listOf5Font[3], Str.Get(199020)) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], summaryValues[2]) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], Str.Get(199064)) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], ValdaLor.Code.Utils.ToNumberString(0d, true)) + Str.Get(27270));

            sb.Append(Str.Get(198706) + FormatFontTag(listOf5Font[3], "") + Str.Get(26994));
            sb.Append(Str.Get(198806) + FormatFontTag(listOf5Font[3], Str.Get(199104)) + Str.Get(27270));

            sb.Append(Str.Get(199140));
            sb.Append(Str.Get(194644));

            // Entry 3 likewise appears twice, once in font 4 and then as the last item of the
            // following font-3 group.
            sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], summaryLabels[3]) + Str.Get(26994));
            sb.Append(Str.Get(27332) + FormatFontTag(listOf5Font[4], summaryValues[3]) + Str.Get(27270));

            sb.Append(Str.Get(198914) + FormatFontTag(listOf5Font[3], "") + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], "") + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], Str.Get(199170)) + Str.Get(26994));
            sb.Append(Str.Get(183504) + FormatFontTag(listOf5Font[3], summaryValues[3]) + Str.Get(27270));

            // Entries 4 and 5 fill the last summary group.
            sb.Append(Str.Get(198600) + FormatFontTag(listOf5Font[3], summaryLabels[4]) + Str.Get(26994));
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], summaryValues[4]) + Str.Get(26994));
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], summaryLabels[5]) + Str.Get(26994));
            sb.Append(Str.Get(75178) + FormatFontTag(listOf5Font[3], summaryValues[5]) + Str.Get(27270));

            sb.Append(Str.Get(27344));

            // When the shared print settings set HideFooter, the whole footer is skipped.
            // Otherwise it inserts the unit name from BuildReportPage, plus the signature image
            // suffix and footer text from PrintConfig.SignatureAssets.
            if (!PrintOptions.PrintOptions.PrintSettings.HideFooter)
            {
                sb.Append(Str.Get(180266) + unitName + Str.Get(29838));
                sb.Append(Str.Get(27294));
                sb.Append(Str.Get(199214) + PrintConfig.SignatureAssets.SignImageSuffix + Str.Get(180644));
                sb.Append(Str.Get(199368) + PrintConfig.SignatureAssets.FooterText + Str.Get(180814));
                sb.Append(Str.Get(27318));
                sb.Append(Str.Get(27294));
                sb.Append(Str.Get(180864));
                sb.Append(Str.Get(27318));
                sb.Append(Str.Get(27344));
            }

            // This closing fragment is appended whether or not the footer ran.
            sb.Append(Str.Get(20744));

            return sb.ToString();
        }
    }
}
