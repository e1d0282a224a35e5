/*
 * Builds the CSS that styles a printed invoice, sized to a configured paper width, and returns it
 * as one string ending in a closing style tag. BuildInvoiceHtml starts from the header text of
 * App.Printing.ReceiptBuilder.BuildHeaderHtml, which also supplies the Fonts array and DateStr
 * that every later rule depends on. Flags on the shared DisplayData object then decide which
 * blocks are appended, in this fixed order: header cells, one block per item row, the summary
 * cells, descriptions, signatures, phone and address, the print-date footer and closing table
 * rules. The lists s and x are read by fixed positions, so each slot has a set meaning.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace InvoicePrinting
{
    /// <summary>
    /// Derives from App.Printing.ReceiptBuilder and holds one static method, which reaches the base
    /// helpers through fully qualified static calls rather than through an instance.
    /// </summary>
    class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers. Every run reads
        /// s[2], s[6], x[2], x[4], x[5] and x[6], so s needs at least seven entries and x at least
        /// seven. Each row array in o needs at least m.Count entries, because row cells are looked
        /// up by the header's column position.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildInvoiceHtml(string e, List<string> m, List<string[]> o, List<string> s, List<string> x)
        {
            // In this method a DisplayData flag equal to 2 turns its block on, while Tel and
            // Address are tested against 3 instead.
            var display = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws FormatException when FishWidth is not an integer. For example, a
            // width of "280" leaves printWidth at 274, and that value is used for the body width
            // and the signature image limit.
            var printWidth = int.Parse(display.FishWidth);
            printWidth = printWidth - 6;

            string DateStr = "";

            Font[] Fonts = new Font[5];
            StringBuilder sb = new StringBuilder();
            // This call must come first because it fills Fonts and DateStr through its out
            // parameters. The initial five-slot array is replaced, yet later code reads Fonts[1]
            // through Fonts[4], so the returned array must hold at least five fonts.
            sb.Append(App.Printing.ReceiptBuilder.BuildHeaderHtml(out Fonts, out DateStr));
            // Fonts[4] is the body font here and in the item rows, while Fonts[3] is used for
            // header and summary labels.
            sb.Append("@media print { body {width:" + printWidth.ToString() + "px; font-family:" + App.Printing.ReceiptBuilder.DescribeFontNumbered(Fonts[4], printWidth) + "}");
            sb.Append("table th{ ");
            sb.Append("table{ border-collapse:collapse; border-spacing: 0 ; width:100%; font-size:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(e)) + "}");
            sb.Append("}");
            // Header cells for slots 0 and 1 of s and x are emitted only when their flags are on.
            // Slot 2 below is always emitted.
            if (display.FactorNumber == 2)
            {
                sb.Append("table th{ ");
                sb.Append("border-top: solid 1px #555; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[0])) + Helpers.HtmlEncoder.VqaS4MQeau(x[0]) + "}");
                sb.Append("}");
            }

            if (display.FactorDate == 2)
            {
                sb.Append("table th{ ");
                sb.Append("border-top: solid 1px #555; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[1])) + Helpers.HtmlEncoder.VqaS4MQeau(x[1]) + "}");
                sb.Append("}");
            }

            sb.Append("table th{ ");
            sb.Append("border-top: solid 1px #555; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[2])) + Helpers.HtmlEncoder.VqaS4MQeau(x[2]) + "}");
            sb.Append("}");

            // These are the 1-based nth-child positions for the row, product-code and description
            // columns. With every flag at 2, all three stay at 1. With FactorRow and
            // FactorProductCode both not 2, prodcol and unicol become 2 and desccol starts at 3.
            int unicol = 1;
            int prodcol = 1;
            if (display.FactorRow != 2)
            {
                prodcol = 2;
            }
            if (display.FactorProductCode != 2)
            {
                unicol = 2;
            }
            int desccol = 1;
            // The description column moves right by one for each of Unit, Count and AmountFi that
            // is not 2. With all five flags not 2, desccol is 1+2+1+1+1 = 6.
            if (display.FactorRow != 2 && display.FactorProductCode != 2)
            {
                desccol = desccol + 2;
            }
            if (display.FactorUnit != 2)
            {
                desccol = desccol + 1;
            }
            if (display.FactorCount != 2)
            {
                desccol = desccol + 1;
            }
            if (display.FactorAmountFi != 2)
            {
                desccol = desccol + 1;
            }
            sb.Append("table th{ ");
            string tmpStr = "";
            // Each header label in m is matched against fixed label texts. The continue inside the
            // switch skips to the next label of the foreach, so a hidden column contributes no
            // rule at all.
            foreach (string item in m)
            {
                switch (item)
                {
                    case "ردیف":
                        if (display.FactorRow != 2)
                        {
                            continue;
                        }
                        // The label matched here is placed at unicol, and the product-code label
                        // below at prodcol, as the code assigns them.
                        sb.Append("table th:nth-child(" + unicol.ToString() + "){padding-right:0px; padding-left:0px; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    case "کد کالا":
                        if (display.FactorProductCode != 2)
                        {
                            continue;
                        }
                        sb.Append("table th:nth-child(" + prodcol.ToString() + "){padding-right:0px; padding-left:0px; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    // The description case has no flag check, so its rule is emitted whenever that
                    // label is present in m.
                    case "کالا /خدمات":
                        sb.Append("table th:nth-child(" + desccol.ToString() + "){padding-right:0px; padding-left:0px; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    case "واحد":
                        if (display.FactorUnit != 2)
                        {
                            continue;
                        }
                        sb.Append("table th:nth-child(#)," + "table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    case "تعداد/مقدار":
                        if (display.FactorCount != 2)
                        {
                            continue;
                        }
                        sb.Append("table th:nth-child(#)," + "table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    case "فی/ارز":
                        if (display.FactorAmountFi != 2)
                        {
                            continue;
                        }
                        sb.Append("table th:nth-child(#)," + "table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                    // Any label not matched by a case still gets a width rule built from its own
                    // text.
                    default:
                        sb.Append("table th:nth-child(#)," + "table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(item)) + "}");
                        break;
                }
            }
            sb.Append("}");
            // Each item row opens its own "table th{" block and closes it after its cells. The
            // loop walks m by index so that o[row][col] lines up with the header at the same
            // position.
            for (int row = 0; row < o.Count; row++)
            {
                sb.Append("table th{ ");
                for (int col = 0; col < m.Count; col++)
                {
                    tmpStr = m[col];
                    switch (tmpStr)
                    {
                        case "ردیف":
                            if (display.FactorRow != 2)
                            {
                                continue;
                            }
                            // Row cells are measured with Fonts[4], the body font, unlike the
                            // header loop above, which used Fonts[3].
                            sb.Append("table th:nth-child(" + unicol.ToString() + "){padding-right:0px; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        case "کد کالا":
                            if (display.FactorProductCode != 2)
                            {
                                continue;
                            }
                            sb.Append("table th:nth-child(" + prodcol.ToString() + "){padding-right:0px; max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        case "کالا /خدمات":
                            sb.Append("table th:nth-child(" + desccol.ToString() + "){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        case "واحد":
                            if (display.FactorUnit != 2)
                            {
                                continue;
                            }
                            sb.Append("table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        case "تعداد/مقدار":
                            if (display.FactorCount != 2)
                            {
                                continue;
                            }
                            sb.Append("table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        case "فی/ارز":
                            if (display.FactorAmountFi != 2)
                            {
                                continue;
                            }
                            sb.Append("table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                        default:
                            sb.Append("table td:nth-child(#){max-width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[4], Helpers.HtmlEncoder.VqaS4MQeau(o[row][col])) + "}");
                            break;
                    }
                }
                sb.Append("}");
            }
            // && binds tighter than ||, so the test reads as (x[4] is neither marker) or (x[5] is
            // neither marker). For example, if x[4] is "کم" and x[5] is "~کم~", both halves fail
            // and the #divsum cells are skipped.
            if (x[4] != "کم" && x[4] != "~کم~" || x[5] != "کم" && x[5] != "~کم~")
            {
                // s[3] and x[3] pass through xefSCwgvqg here rather than VqaS4MQeau, and they are
                // read only inside this branch.
                sb.Append("#divsum .divcell1{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.xefSCwgvqg(s[3])) + "; text-align:right; display:inline-block; }" + "#divsum .divcell2{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.xefSCwgvqg(x[3])) + "; text-align:left; display:inline-block;}");
            }

            // Slot 4 also rejects the two extra label texts compared below. Its value cell width
            // is x[4] itself, not a FormatFontTag result.
            if (x[4] != "کم" && x[4] != "~کم~" && x[4] != "مالیات بر ارزش افزوده" && x[4] != "سایر عوارض/ مالیات")
            {
                sb.Append("#divsum1 .divcell3{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.xefSCwgvqg(s[4])) + "; text-align:right; display:inline-block;}" + "#divsum1 .divcell4{ width:" + Helpers.HtmlEncoder.xefSCwgvqg(x[4]) + "; text-align:left; display:inline-block;}");
            }

            // Slot 5 uses the same test and the same selectors as slot 4. When both pass, the
            // selectors appear twice, and under the normal CSS cascade the later rule wins for any
            // property both set.
            if (x[5] != "کم" && x[5] != "~کم~" && x[5] != "مالیات بر ارزش افزوده" && x[5] != "سایر عوارض/ مالیات")
            {
                sb.Append("#divsum1 .divcell3{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.xefSCwgvqg(s[5])) + "; text-align:right; display:inline-block;}" + "#divsum1 .divcell4{ width:" + Helpers.HtmlEncoder.xefSCwgvqg(x[5]) + "; text-align:left; display:inline-block;}");
            }

            // The && chain short-circuits, so x[9] is only read once both flags are 2. By default
            // the block is #divsum4 with .divfund2. When FactorAmountFi is not 2, it becomes
            // #divsum5 with .divfund1.
            if (display.FactorCount == 2 && display.FactorDuration == 2 && x[9] != "کم" && x[9] != "~کم~")
            {
                int shart = 4;
                int conIndex = 2;
                if (display.FactorAmountFi != 2)
                {
                    shart = 5;
                    conIndex = 1;
                }
                sb.Append("#divsum" + shart.ToString() + "{display:block; padding-right:0; width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[9])) + "; text-align:right; display:inline-block;}" + "#divsum3 .divcell8{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(x[9])) + "; display:block}.divfund" + conIndex.ToString() + "{ width:30%; display:block;}");
            }


            // The total cells from slot 6 are emitted unconditionally.
            sb.Append("#divsum3 .divcell7{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[6])) + "; text-align:right; display:inline-block;}" + "#divsum3 .divcell8{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(x[6])) + "; text-align:left; display:inline-block;}");

            // The amount-in-words row uses slot 7. Its value cell is capped by the encoded x[7]
            // text directly.
            if (display.FactorAmountLetter == 2)
            {
                sb.Append(".divsumword .divcell9{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[7])) + "; " + "padding-left:header;" + "}" + ".divsumword .divcell10{max-width:" + Helpers.HtmlEncoder.VqaS4MQeau(x[7]) + "; text-align:left; display:inline-block;}");
            }

            // Slots 10 and 11 are touched only when s has more than ten entries. x is not checked
            // here, so it must be at least as long whenever the flags lead to x[10] or x[11].
            if (s.Count > 10)
            {
                if (display.FactorDebtor == 2)
                {
                    sb.Append("#divsum3 .divcell7{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[10])) + "; text-align:right; display:inline-block;}" + "#divsum3 .divcell8{ width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(x[10])) + "; text-align:left; display:inline-block;}");
                }

                // When both debtor flags are on, the words row takes slot 11, because slot 10
                // already holds the debtor amount. When only the letter flag is on, the words row
                // takes slot 10 instead.
                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2)
                {
                    sb.Append(".divsumword .divcell9{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[11])) + "; " + "padding-left:header;" + "}" + ".divsumword .divcell10{max-width:" + Helpers.HtmlEncoder.VqaS4MQeau(x[11]) + "; text-align:left; display:inline-block;}");
                }
                else if (display.FactorDebtorLetter == 2)
                {
                    sb.Append(".divsumword .divcell9{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[10])) + "; " + "padding-left:header;" + "}" + ".divsumword .divcell10{max-width:" + Helpers.HtmlEncoder.VqaS4MQeau(x[10]) + "; text-align:left; display:inline-block;}");
                }
            }

            // Newlines in x[8] become ";" before encoding, so a multi-line description ends up on
            // a single line. The block is skipped when x[8] is empty.
            if (display.FactorDesc == 2 && x[8] != "")
            {
                sb.Append(".divsumword .divcell17{width:" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], Helpers.HtmlEncoder.VqaS4MQeau(s[8])) + "; " + "padding-left:header;" + "}" + ".divsumword .divcell10{max-width:" + Helpers.HtmlEncoder.VqaS4MQeau(x[8].Replace("\n", ";")) + "; text-align:left; display:inline-block;}");

            }

            // The fixed description text from settings gets the same newline-to-";" replacement.
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                sb.Append(".divsumword .divcell17{width:" + Helpers.HtmlEncoder.VqaS4MQeau(display.ConstDesc.Replace("\n", ";")) + "; text-align:left; display:inline-block;}");
            }

            // Signature boxes are emitted only when FactorSign is 2. SignCount values other than 1
            // through 4 produce no signature rules.
            if (display.FactorSign == 2)
            {
                string tinyfoot = "";

                if (display.FactorSignPic == 2)
                {
                    // The image limit is 40% of printWidth, so 274 gives 109.6px. The invariant
                    // culture forces "." as the decimal separator whatever the machine locale.
                    tinyfoot = ".divcell31{max-width:" + (printWidth * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + "px; display:block;" + "text-align: center;" + "height:" + PrintConfig.SignatureAssets.SignImageSuffix + "}";
                }

                // The branch depends on whether e contains the text "اعتباری". In this branch the
                // image rule tinyfoot is attached to the first box, .divcell19.
                if (e.Contains("اعتباری"))
                {
                    // Signature labels are read from even positions only (0, 2, 4, 6), so
                    // SignCount n needs SignList to reach index 2(n−1).
                    if (display.SignCount == 1)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + ";" + tinyfoot + "}");
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + ";" + tinyfoot + "}.divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + "; width:30%;}");
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + ";" + tinyfoot + "}.divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + "; width:30%;}");
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[4]) + "; width:30%;}");
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + ";" + tinyfoot + "}.divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + "; width:30%;}");
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[4]) + "; width:30%;} .divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[6]) + "; width:30%;}");
                    }
                }
                else
                {
                    // Outside that branch, a single signature still carries tinyfoot on
                    // .divcell19. With two or more, tinyfoot moves to .divcell29, which is
                    // left-aligned.
                    if (display.SignCount == 1)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + ";" + tinyfoot + "}");
                    }
                    else if (display.SignCount == 2)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + "; width:30%;} .divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + ";" + tinyfoot + "; text-align:left; display:inline-block;}");
                    }
                    else if (display.SignCount == 3)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + "; width:30%;} .divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + ";" + tinyfoot + "; text-align:left; display:inline-block;}");
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[4]) + "; width:30%;}");
                    }
                    else if (display.SignCount == 4)
                    {
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[0]) + "; width:30%;} .divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[2]) + ";" + tinyfoot + "; text-align:left; display:inline-block;}");
                        sb.Append(".divcell19{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[4]) + "; width:30%;} .divcell29{" + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[3], display.SignList[6]) + "; width:30%;}");
                    }
                }
            }
            // This brace closes the @media print block opened with the body width rule.
            sb.Append("} ");

            // Phone and address text are measured with their own fonts, Fonts[1] and Fonts[2]. The
            // results are joined with ";" into the font-family of #divtel.
            if (display.Tel == 3 || display.Address == 3)
            {
                string tmp = "";
                if (display.Tel == 3)
                {
                    tmp = tmp + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[1], Helpers.HtmlEncoder.VqaS4MQeau(display.TelText)) + ";";
                }
                if (display.Address == 3)
                {
                    tmp = tmp + App.Printing.ReceiptBuilder.FormatFontTag(Fonts[2], display.AddressText) + ";";
                }
                // The display:none rule is followed at once by a display:block rule for the same
                // selector, so under the cascade the block rule is the one that applies.
                sb.Append("#divtel{display:none;}");
                sb.Append("#divtel{display:block; text-align:right; padding-left:1px; font-family:" + tmp + "}");
                sb.Append(" }");
            }

            if (display.PrintDate == 2)
            {
                // The date colour defaults to "#555" and becomes the lighter "#CCC" when
                // PrintDateColor is 1. DateStr from the header builder serves as its font-family.
                string color = "#555";
                if (display.PrintDateColor == 1)
                {
                    color = "#CCC";
                }

                sb.Append(".divcell16{float:right; width:50%;font-size:8pt; color:" + color + ";font-family:" + DateStr + "}");
                sb.Append("#divDateFoot span{display:block; font-family:Times New Roman; font-size:10pt;}");
                // The time uses the 24-hour "HH:mm:ss" pattern from DateTime.Now. The date comes
                // from DateTime.Today through rv5SWtZCmJ and is then encoded.
                sb.Append("<div id='divDateFoot'><div class='divcell16'>" + Helpers.HtmlEncoder.VqaS4MQeau(DateTime.Now.ToString("HH:mm:ss")) + "<br/>" + Helpers.HtmlEncoder.VqaS4MQeau(Helpers.HtmlEncoder.rv5SWtZCmJ(DateTime.Today)));
                sb.Append("</div>" + "<div class='divcell17'>المثنی</div></div>");
            }

            // The closing table rules reuse DateStr as the font and splice in
            // PrintConfig.SignatureAssets.fmPZSTL8m7 as it stands.
            sb.Append("table.center{ text-align:center; margin-bottom: 5px;font-family:" + DateStr + "; #fonthead; border-bottom:solid 1px #000; }");
            sb.Append("table th{ ");
            sb.Append("#divDateFoot span{display:block; font-family:Times New Roman; font-size:10pt;}" + PrintConfig.SignatureAssets.fmPZSTL8m7 + "table.table-bordered tr td { border-bottom: 1px solid #000;}" + "table.table-bordered tr td," + "table.table-bordered tr th {border-top: 1px solid #000;border-left: 1px solid #000;border-right: 1px solid #000; } .ltr td{text-align: left !important;padding-left: 5px !important;}" + "span.spnred{color:#FF0000;font-size:9pt}");
            sb.Append("}");
            sb.Append("} ");
            // The style tag is closed last, so callers receive the header from BuildHeaderHtml
            // plus every rule above as one string.
            sb.Append("</style>");
            return sb.ToString();
        }

    }
}
