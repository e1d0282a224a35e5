/*
 * Builds markup strings for printing. Two barcode-sheet renderers turn a header list and rows of
 * values into items grouped a fixed number per group, and a third method turns check records into
 * a six-column table. Both renderers get a caption from BuildLabelCaption and fonts from a
 * base-class style-sheet call. They then walk each item and column, emitting either an encoded
 * barcode cell or plain HTML-encoded text cells. Every piece of markup comes from StringTable
 * lookups joined in a StringBuilder, and all three methods are static, working only from their
 * arguments and shared static lookups.
 */
using App.Printing;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Helpers;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
namespace InvoicePrinting
{
    /// <summary>
    /// BuildStyleSheet, BuildSecondaryStyleSheet and DescribeFont are not defined here and are
    /// reached through ReceiptBuilder.
    /// </summary>
    internal class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// Joins a prefix chosen by barcode type e with a suffix chosen by mode m. Types 0 to 5
        /// each have their own prefix, while suffix sets are shared in pairs: 2 with 3 and 4 with
        /// 5. Example: e = 4, m = 1 gives prefix entry 205822 plus suffix entry 206084, the same
        /// suffix as e = 1, m = 0. An e outside 0 to 5 yields an empty string, and an m outside 0
        /// to 2 yields the prefix alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] private static string BuildLabelCaption(int e,

            int m)
        {
            string o = "";
            switch (e)
            {
                case 0: o = StringTable.StringTable.Get(205532); break;
                case 1: o = StringTable.StringTable.Get(205616); break;
                case 2: o = StringTable.StringTable.Get(205672); break;
                case 3: o = StringTable.StringTable.Get(205742); break;
                case 4: o = StringTable.StringTable.Get(205822); break;
                case 5: o = StringTable.StringTable.Get(205890); break;
            }

            string s = "";
            switch (e)
            {
                case 0:
                    if (m == 0)
                    {
                        s = StringTable.StringTable.Get(205968);
                    }
                    else if (m == 1)
                    {
                        s = StringTable.StringTable.Get(206006);
                    }
                    else if (m == 2)
                    {
                        s = StringTable.StringTable.Get(206044);
                    }
                    break;
                case 1:
                    if (m == 0)
                    {
                        s = StringTable.StringTable.Get(206084);
                    }
                    else if (m == 1)
                    {
                        s = StringTable.StringTable.Get(206122);
                    }
                    else if (m == 2)
                    {
                        s = StringTable.StringTable.Get(206160);
                    }
                    break;
                case 2:
                case 3:
                    if (m == 0)
                    {
                        s = StringTable.StringTable.Get(206198);
                    }
                    else if (m == 1)
                    {
                        s = StringTable.StringTable.Get(206236);
                    }
                    else if (m == 2)
                    {
                        // Types 2 and 3 in mode 2 reuse the suffix entry of type 0 in mode 0.
                        s = StringTable.StringTable.Get(205968);
                    }
                    break;
                case 4:
                case 5:
                    if (m == 0)
                    {
                        s = StringTable.StringTable.Get(206274);
                    }
                    else if (m == 1)
                    {
                        s = StringTable.StringTable.Get(206084);
                    }
                    else if (m == 2)
                    {
                        s = StringTable.StringTable.Get(206236);
                    }
                    break;
            }

            return o + s;
        }

        /// <summary>
        /// Renders the barcode sheet with a caller-chosen style: o goes to BuildStyleSheet, s
        /// decides whether header labels and the extra barcode prefix appear, x is items per group,
        /// y the barcode type and af the caption mode. Each array in m is one item and must hold at
        /// least e.Count values, indexed in step with the headers in e.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static string RenderBarcodeSheetWithFonts(List<string> e,

            List<string[]> m, bool o, bool s, int x, int y, int af)
        {
            string ag = BuildLabelCaption(y, af);

            var dd = ValdaLor.Code.Utils.DisplayData;

            Font[] ai;
            string ah;

            StringBuilder aj = new StringBuilder();
            // Also hands back the font array, whose fifth entry is described into every item
            // below, so it must have at least five fonts.
            aj.Append(BuildStyleSheet(o, out ai, out ah));

            aj.Append(StringTable.StringTable.Get(206312));

            // ak counts items in the current group, and al records whether a group start has been
            // written without its matching end.
            int ak = 0;
            bool al = false;

            foreach (string[] an in m)
            {
                // Opens a group only when none is open; ak and al are reset together when a group
                // fills.
                if (ak < x & !al)
                {
                    aj.Append(StringTable.StringTable.Get(27294));
                    al = true;
                }

                // Each item gets its own block, styled with the description of the fifth font.
                aj.Append(StringTable.StringTable.Get(206406));
                aj.Append(StringTable.StringTable.Get(27124) + DescribeFont(ai[4]) + StringTable.StringTable.Get(27218));

                for (int ao = 0; ao < e.Count; ao++)
                {
                    // Empty values are skipped entirely, so that column adds no cell for this item
                    // rather than an empty one.
                    if (an[ao] != "")
                    {
                        // A column counts as a barcode column when its HTML-encoded header equals
                        // either of two table entries, so those entries must match the encoded
                        // spelling.
                        if (HtmlEncoder.Encode(e[ao]) == StringTable.StringTable.Get(206550) || HtmlEncoder.Encode(e[ao]) == StringTable.StringTable.Get(206572))
                        {
                            // A value that fails the check for type y adds no cell at all; there
                            // is no fallback to plain text.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(y, an[ao]))
                            {
                                string ap = an[ao];
                                // Types pair up: 0 and 1 go through EAN13, 2 and 3 through
                                // Code128, 4 and 5 through Code39; any other y keeps the raw value
                                // once BarcodeValid has accepted it.
                                switch (y)
                                {
                                    case 0:
                                    case 1:
                                        ap = Numeral.EAN13(ap);
                                        break;
                                    case 2:
                                    case 3:
                                        ap = Numeral.Code128(ap);
                                        break;
                                    case 4:
                                    case 5:
                                        ap = Numeral.Code39(ap);
                                        break;
                                }

                                // The optional prefix is placed between the cell start and the
                                // caption only when s is set.
                                string aq = "";
                                if (s)
                                {
                                    aq = StringTable.StringTable.Get(206602);
                                }

                                aj.Append(StringTable.StringTable.Get(27294));
                                // Cell layout: start fragment, optional prefix, caption from
                                // BuildLabelCaption, then the encoded barcode text.
                                aj.Append(StringTable.StringTable.Get(27306) + aq + StringTable.StringTable.Get(206632) + ag + StringTable.StringTable.Get(206672) + ap + StringTable.StringTable.Get(26994));
                                aj.Append(StringTable.StringTable.Get(27318));
                            }
                        }
                        else
                        {
                            // Non-barcode columns get a header label cell only when s is set,
                            // followed by the value cell, both HTML-encoded.
                            aj.Append(StringTable.StringTable.Get(27294));
                            if (s)
                            {
                                aj.Append(StringTable.StringTable.Get(27332) + HtmlEncoder.Encode(e[ao]) + StringTable.StringTable.Get(26994));
                            }

                            aj.Append(StringTable.StringTable.Get(27332) + HtmlEncoder.Encode(an[ao]) + StringTable.StringTable.Get(26994));
                            aj.Append(StringTable.StringTable.Get(27318));
                        }
                    }
                }

                // Ends the per-item block opened before the column loop.
                aj.Append(StringTable.StringTable.Get(27344));
                aj.Append(StringTable.StringTable.Get(26994));

                // Example with x = 3 and seven items: the group ends after items 3 and 6, item 7
                // opens a fourth group, and the check after the loop ends it.
                ak++;
                if (ak == x)
                {
                    aj.Append(StringTable.StringTable.Get(27318));
                    ak = 0;
                    al = false;
                }
            }

            // Ends a trailing partial group when the item count is not a multiple of x; without it
            // the last group would stay open.
            if (al)
            {
                aj.Append(StringTable.StringTable.Get(27318));
            }

            aj.Append(StringTable.StringTable.Get(27344));
            aj.Append(StringTable.StringTable.Get(20744));

            return aj.ToString();
        }

        /// <summary>
        /// Same layout as RenderBarcodeSheetWithFonts, but styled through BuildSecondaryStyleSheet,
        /// with one flag o controlling both header labels and the barcode prefix. s is items per
        /// group, x the barcode type and y the caption mode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static string RenderBarcodeSheet(List<string> e,

            List<string[]> m, bool o, int s, int x, int y)
        {
            string af = BuildLabelCaption(x, y);

            var dd = ValdaLor.Code.Utils.DisplayData;
            
            Font[] ah;
            string ag;

            StringBuilder ai = new StringBuilder();
            // Takes no style flag; the returned font array still needs a fifth entry for the
            // per-item style.
            ai.Append(BuildSecondaryStyleSheet(out ah, out ag));

            ai.Append(StringTable.StringTable.Get(206312));

            int aj = 0;
            bool ak = false;

            foreach (string[] am in m)
            {
                // Opens a group only when the previous one has ended; aj and ak are reset together
                // once s items are written.
                if (aj < s & !ak)
                {
                    ai.Append(StringTable.StringTable.Get(27294));
                    ak = true;
                }

                ai.Append(StringTable.StringTable.Get(206406));
                ai.Append(StringTable.StringTable.Get(27124) + DescribeFont(ah[4]) + StringTable.StringTable.Get(27218));

                for (int an = 0; an < e.Count; an++)
                {
                    if (am[an] != "")
                    {
                        // Same two-entry header test as in the other renderer, done on the encoded
                        // header.
                        if (HtmlEncoder.Encode(e[an]) == StringTable.StringTable.Get(206550) || HtmlEncoder.Encode(e[an]) == StringTable.StringTable.Get(206572))
                        {
                            // A value invalid for type x is dropped without any cell.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(x, am[an]))
                            {
                                string ao = am[an];
                                switch (x)
                                {
                                    case 0:
                                    case 1:
                                        ao = Numeral.EAN13(ao);
                                        break;
                                    case 2:
                                    case 3:
                                        ao = Numeral.Code128(ao);
                                        break;
                                    case 4:
                                    case 5:
                                        ao = Numeral.Code39(ao);
                                        break;
                                }

                                string ap = "";
                                if (o)
                                {
                                    ap = StringTable.StringTable.Get(206602);
                                }

                                ai.Append(StringTable.StringTable.Get(27294));
                                ai.Append(StringTable.StringTable.Get(27306) + ap + StringTable.StringTable.Get(206632) + af + StringTable.StringTable.Get(206672) + ao + StringTable.StringTable.Get(26994));
                                ai.Append(StringTable.StringTable.Get(27318));
                            }
                        }
                        else
                        {
                            ai.Append(StringTable.StringTable.Get(27294));
                            if (o)
                            {
                                ai.Append(StringTable.StringTable.Get(27332) + HtmlEncoder.Encode(e[an]) + StringTable.StringTable.Get(26994));
                            }

                            ai.Append(StringTable.StringTable.Get(27332) + HtmlEncoder.Encode(am[an]) + StringTable.StringTable.Get(26994));
                            ai.Append(StringTable.StringTable.Get(27318));
                        }
                    }
                }

                ai.Append(StringTable.StringTable.Get(27344));
                ai.Append(StringTable.StringTable.Get(26994));

                // Example with s = 2 and five items: groups end after items 2 and 4, and item 5's
                // group is ended after the loop.
                aj++;
                if (aj == s)
                {
                    ai.Append(StringTable.StringTable.Get(27318));
                    aj = 0;
                    ak = false;
                }
            }

            // Ends a trailing partial group left open by the loop.
            if (ak)
            {
                ai.Append(StringTable.StringTable.Get(27318));
            }

            ai.Append(StringTable.StringTable.Get(27344));
            ai.Append(StringTable.StringTable.Get(20744));

            return ai.ToString();
        }

        /// <summary>
        /// Builds a numbered table of checks. m picks a string that is passed with e to
        /// Check.CheckFill; only 4, 5, 17 and 18 are mapped, and any other m passes an empty
        /// string. Returns an empty string when no checks come back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] public static string BuildCheckTable(int e,

            int m)
        {
            string o = "";
            if (m == 4)
            {
                o = StringTable.StringTable.Get(72428);
            }
            else if (m == 5)
            {
                o = StringTable.StringTable.Get(72402);
            }
            else if (m == 17)
            {
                o = StringTable.StringTable.Get(72552);
            }
            else if (m == 18)
            {
                o = StringTable.StringTable.Get(72518);
            }

            List<Check> s = new List<Check>();
            // The empty list created above is replaced right away by the CheckFill result.
            s = Check.CheckFill(o, e);

            // Returning here also keeps y[0] below valid, since at least one row exists past this
            // point.
            if (s.Count == 0)
            {
                return "";
            }

            List<string> x = new List<string>();
            List<string[]> y = new List<string[]>();

            // Six headers; the last is built from two table entries around the current currency
            // label, so it follows CurrencyLabel.Currency.
            x.Add(StringTable.StringTable.Get(7358));
            x.Add(StringTable.StringTable.Get(183396));
            x.Add(StringTable.StringTable.Get(183410));
            x.Add(StringTable.StringTable.Get(183430));
            x.Add(StringTable.StringTable.Get(8062));
            x.Add(StringTable.StringTable.Get(25364) + CurrencyLabel.Currency + StringTable.StringTable.Get(7174));

            // Each row is filled in header order: a running number starting at 1, the check ID,
            // CheckNumber, CheckTo, the formatted CheckDate and the formatted CheckPrice.
            for (int ag = 0; ag < s.Count; ag++)
            {
                string[] ah = new string[x.Count];

                ah[0] = (ag + 1).ToString();
                ah[1] = s[ag].CheckID.ToString();
                ah[2] = s[ag].CheckNumber;
                ah[3] = s[ag].CheckTo;
                ah[4] = HtmlEncoder.FormatDate(s[ag].CheckDate);
                ah[5] = ValdaLor.Code.Utils.ToNumberString(s[ag].CheckPrice, true);

                y.Add(ah);
            }

            StringBuilder af = new StringBuilder();
            af.Append(StringTable.StringTable.Get(204948));

            if (x != null)
            {
                af.Append(StringTable.StringTable.Get(27294));
                // Every recognised header takes the same cell fragment. A header equal to none of
                // the six labels gets no cell, so the currency label is rebuilt here exactly as it
                // was added.
                foreach (string ak in x)
                {
                    if (ak == StringTable.StringTable.Get(7358))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                    else if (ak == StringTable.StringTable.Get(183396))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                    else if (ak == StringTable.StringTable.Get(183410))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                    else if (ak == StringTable.StringTable.Get(183430))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                    else if (ak == StringTable.StringTable.Get(8062))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                    else if (ak == StringTable.StringTable.Get(25364) + CurrencyLabel.Currency + StringTable.StringTable.Get(7174))
                    {
                        af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(ak) + StringTable.StringTable.Get(26994));
                    }
                }
                af.Append(StringTable.StringTable.Get(27318));
                for (int al = 0; al < y.Count; al++)
                {
                    af.Append(StringTable.StringTable.Get(27294));
                    // Loops to the first row's length, which equals x.Count because every row was
                    // sized from x; each value is matched through its column's header, just as in
                    // the header row.
                    for (int am = 0; am < y[0].Length; am++)
                    {
                        if (x[am] == StringTable.StringTable.Get(7358))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                        else if (x[am] == StringTable.StringTable.Get(183396))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                        else if (x[am] == StringTable.StringTable.Get(183410))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                        else if (x[am] == StringTable.StringTable.Get(183430))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                        else if (x[am] == StringTable.StringTable.Get(8062))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                        else if (x[am] == StringTable.StringTable.Get(25364) + CurrencyLabel.Currency + StringTable.StringTable.Get(7174))
                        {
                            af.Append(StringTable.StringTable.Get(183504) + HtmlEncoder.Encode(y[al][am]) + StringTable.StringTable.Get(26994));
                        }
                    }
                    af.Append(StringTable.StringTable.Get(27318));
                }
            }
            // One more table entry follows the header row and all data rows.
            af.Append(StringTable.StringTable.Get(27344));

            return af.ToString();
        }
    }
}
