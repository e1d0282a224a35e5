/*
 * Builds receipt text for an ESC/POS-style thermal printer as one string that mixes printable
 * labels with escape sequences for alignment, print mode, bold, underline and paper cut. Each of
 * the three static builders starts from a style prefix supplied by the base PrintDocumentBuilder.
 * That call also fills the font array ft and the line string addLine, which later appends reuse.
 * Text is then added in receipt order: header, body rows, optional notes, signature lines, contact
 * line, closing lines and a cut. Layout switches come from the shared settings object
 * ValdaLor.Code.Utils.DisplayData and its first SignDescList entry, so the same inputs print
 * differently when those settings change. Nothing is sent to a printer here; callers get the
 * finished string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ValdaLor.Code;
using System.Drawing;

namespace ReceiptPrinting
{
    /// <summary>
    /// Holds only static builders, which call the inherited helpers through the full base-type
    /// name, so no instance is created or needed.
    /// </summary>
    class ReceiptFormatter : ReportBuilder4.PrintDocumentBuilder
    {
        #region 正常
        /// <summary>
        /// Builds the itemized receipt. c_dh is the order label for the header, cplx gives one
        /// label per item, and cpxx holds table rows. fj holds a heading at index 0 followed by
        /// optional entries, jz is passed on to BuildPrintStyle, and bz is a free-text note. c_dh
        /// and bz must be non-null because Contains and Replace are called on them.
        /// </summary>
        public static string BuildItemizedReceipt(string c_dh, List<string> cplx, List<string[]> cpxx, string[] fj, bool jz, string bz)
        {
            // Settings read before the displayInfo.Read() call further down come from whatever
            // state this shared object holds on entry.
            var displayInfo = ValdaLor.Code.Utils.DisplayData;

            Font[] ft;
            String addLine;
            StringBuilder sb = new StringBuilder();
            // BuildPrintStyle returns the opening style codes and fills ft and addLine through out
            // parameters. ft is indexed up to 4 below, so it must hold at least five fonts.
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(jz, out ft, out addLine));

            // The number of item labels is printed in the header and also drives the comparison
            // with the fj entry count further down.
            int count = cplx.Count;
            // ESC a 1 centers the dashed rule, which is preceded by the ft[4] descriptor.
            sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(ft[4]) + "---------------------------------------------") ;
            // 打印抬头部分（标题）
            sb.Append("\x1B\x61\x00" );
            // ESC a 0 on the line above returns to left alignment, so the header prints flush left
            // as the item count, a dash and the formatted order label. For example, three labels
            // and c_dh "A12" give 菜品3- followed by A12 after LocalizeNumber and FormatFontLabel.
            sb.Append("菜品" + count.ToString() + "-" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(c_dh)) + "");

            // 打印中间部分(菜品)
            sb.Append("");
            //遍历输出菜品行
            foreach (var j in cplx)
            {
                // Each label gets its own ft[3]-formatted segment. An empty cplx prints none and
                // leaves count at 0.
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(j)) + "");
            }

            sb.Append("");
            // ESC ! 0x01 sets print-mode bit 0 (font B in ESC/POS) for the table rows that follow.
            sb.Append("\x1B\x21\x01");
            var pfj = cpxx;
            foreach (var y in pfj)
            {
                sb.Append("");
                // The column count comes from the first row, so every row must have at least
                // pfj[0].Length cells or y[i] throws. An empty cpxx skips the outer loop, so
                // pfj[0] is never read.
                for (int i = 0; i < pfj[0].Length; i++)
                {
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(y[i]) + "");

                }
                sb.Append("");
            }
            if (fj != null)
            {
                int lines = 0;
                // Counts the entries after the heading that differ from the empty string. A null
                // entry is not equal to "" and is therefore counted.
                for (int i = 1; i < fj.Length; i++)
                {
                    if (fj[i] != "")
                    {
                        lines++;
                    }
                }
                // Prints the fj block only when there are more item labels than counted entries.
                // For example, five labels and fj = {heading, "x", "", "y"} give lines = 2, so
                // "3-" is printed before the heading. When cplx is non-empty, fj must hold at
                // least the heading, or fj[0] throws.
                if (count - lines > 0)
                {
                    // ESC E 1 and ESC E 0 turn bold on and off around the difference and the
                    // heading only.
                    sb.Append("\x1B\x45\x01" + (count - lines).ToString() + "-" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(fj[0])) + "\x1B\x45\x00");

                    for (int i = 1; i < fj.Length; i++)
                    {
                        if (fj[i] != "")
                        {
                            // Uses the same filter as the count above, so exactly the counted
                            // entries are printed.
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(fj[i])) + "");
                        }
                    }
                    sb.Append("");
                }
            }
            // An empty note skips the block. A null bz passes this test and then fails in Replace.
            if (bz != "")
            {
                sb.Append("\x1B\x61\x00");
                // Removes every space before localizing, so "no ice" is printed as "noice".
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(bz.Replace(" ", "")) + "");
                // Restores center alignment after the left-aligned note, ahead of the signature
                // block.
                sb.Append("" + "\x1B\x61\x01" + "");
            }

            // 打印签名或其它
            if (displayInfo.SignDescList[0].SignEnable)
            {
                // Sets the filler placed between signature labels. It is two spaces unless the
                // condition below replaces it.
                string space = "  ";
                if (displayInfo.SignDescList[0].SignDigitalEnable && !c_dh.Contains(""))
                {
                    space = "\x1B\x2d\x31" + Launcher2.SoftwareSetup.AppDirectory + "\x1B\x2d\x30";
                }

                // Uses String.Contains, which is ordinal and case-sensitive. Labels with "bfb" or
                // "pfb" put the filler right after Sign1. Other labels print Sign1 and Sign2
                // together and put the filler after them. A SignCount outside 1 to 4 prints no
                // signature text in either branch.
                if (c_dh.Contains("bfb") || c_dh.Contains("pfb"))
                {
                    // 按台账连打
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        // The trailing GS ! 0 resets the character size to normal after a lone
                        // signature label.
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space + "\x1D\x21\x00");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        // Each label segment begins with its own ESC a 1, so Sign2 stays centered
                        // after the filler.
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        // Sign3 goes into a second appended segment.
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        // Sign3 and Sign4 share the second segment without a separator.
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }
                else
                {
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        // Counts 3 and 4 repeat the count-2 layout and add the remaining labels in
                        // a second centered segment.
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }
            }
            // Re-centers before the contact block, whether or not any signature was printed.
            sb.Append("\x1B\x61\x01");
            // Read() is called between the signature settings and the Tel and Address checks. The
            // other two builders never call it.
            displayInfo.Read();
            // Only the value 3 of Tel or Address adds the contact block. Any other value leaves it
            // out.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string d = "";
                if (displayInfo.Tel == 3)
                {
                    // The phone text uses ft[1] and goes through LocalizeNumber. The address below
                    // uses ft[2] and is not localized. Each piece ends with a space.
                    d += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + " ";
                }
                if (displayInfo.Address == 3)
                {
                    d += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[2], displayInfo.AddressText) + " ";
                }
                // The contact text sits centered between two dashed rules.
                sb.Append("---------------------------------------------");
                sb.Append("\x1B\x61\x01" + d + " ");
                sb.Append("---------------------------------------------");
            }
            // BuildFooter receives the addLine that BuildPrintStyle produced at the start.
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(addLine));
            // GS V 1 requests a partial paper cut and ends this receipt.
            sb.Append("\x1D\x56\x01");
            // 输出结果
            return sb.ToString();
        }

        #endregion

        #region 结算

        /// <summary>
        /// Builds the settlement receipt from parallel lists, where title[k] labels value[k]. Index
        /// 7 of value is always read, so value needs at least eight entries. When it has more than
        /// nine, index 10 is read as well, so such a list needs eleven. titlename names the detail
        /// columns and splist holds the detail rows.
        /// </summary>
        public static string BuildDetailedReceipt(string c_dh, bool c_jz, List<string> title, List<string> value, List<string> titlename, List<string[]> splist)
        {
            var displayInfo = ValdaLor.Code.Utils.DisplayData;
            Font[] ft;
            String addLine;
            StringBuilder sb = new StringBuilder();

            // c_jz is passed to the same BuildPrintStyle call as in BuildItemizedReceipt and fills
            // ft and addLine the same way.
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildPrintStyle(c_jz, out ft, out addLine));
            // No alignment code precedes this rule, unlike the centered rule in
            // BuildItemizedReceipt.
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontDescriptor(ft[4]) + "------------------------------");
            // 打印抬头部分（标题）
            sb.Append("");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(c_dh)) + "");
            sb.Append("");
            sb.Append("---------------------------");

            // Pair 1 always prints first. Pair 0 follows it only when value[0] is non-empty.
            if (value[0] != "")
            {
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[1])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[1]) + "");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[0])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[0]) + "");
            }
            else
            {
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[1])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[1]) + "");
            }
            sb.Append("---------------------------");

            // Entries 8 to 10 are used only when value has more than nine items. Inside this
            // block, pair 8 always prints and pair 9 is added only when value[9] is non-empty.
            if (value.Count > 9)
            {
                sb.Append("");
                if (value[9] != "")
                {
                    sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[8])) + "");
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[8]) + "");
                    sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[9])) + "");
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[9]) + "");
                }
                else
                {
                    sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[8])) + "");
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[8]) + "");
                }

                sb.Append("---------------------------");
            }

            // Pair 2 is shown only when its value is non-empty.
            if (value[2] != "")
            {
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[2])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[2]) + "");
                sb.Append("");
            }
            // value[3] gates both pair 3 and pair 4, so pair 4 never prints on its own.
            if (value[3] != "")
            {
                sb.Append("---------------------------");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[3])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[3]) + "");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[4])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[4]) + "");
                sb.Append("");
            }
            // The && short-circuit reads value[10] only when Count exceeds nine. A list of exactly
            // ten entries reaches index 10 and throws.
            if (value.Count > 9 && value[10] != "")
            {
                sb.Append("---------------------------");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[10])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[10]) + "");
                sb.Append("");
            }
            sb.Append("---------------------------");
            // Pair 5 always prints, and both its title and value use ft[3].
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[5])) + "");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(value[5])) + "");
            sb.Append("");
            sb.Append("");
            // Pair 6 prints as one segment, and its value carries no font formatting.
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[6])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[6]) + "");
            sb.Append("");
            if (value[7] != "")
            {
                sb.Append("");
                // ESC M 0 selects font A. The currency text is stripped from the value, so if
                // Currency is "¥", "¥30" prints as "30".
                sb.Append("\x1B\x4D\x30" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[7])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[7].Replace(ValdaLor.Controls.CurrencyLabel.Currency, "")) + "");
                sb.Append("---------------------------");
            }
            // The Count > 8 guard protects value[8]. This pair can print here even though it may
            // already have appeared in the block above.
            if (value.Count > 8 && value[8] != "")
            {
                sb.Append("");
                sb.Append("\x1B\x4D\x30" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[8])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[8].Replace(ValdaLor.Controls.CurrencyLabel.Currency, "")) + "");
                sb.Append("---------------------------");
            }

            // 打印中间部分(交易明细)
            if (titlename != null)
            {
                sb.Append("---------------------------");
                // Only these six exact header names produce output. Any other name is skipped
                // silently, and cells under it are skipped in the row loop.
                foreach (var z in titlename)
                {
                    if (z == "行号")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "商品")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "份")
                    {
                        // The "份" header is right-aligned with ESC a 2, then alignment returns to
                        // left with ESC a 0.
                        sb.Append("\x1B\x61\x02" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "\x1B\x61\x00");
                    }
                    else if (z == "数量")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "单价")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "金额" + ValdaLor.Controls.CurrencyLabel.Currency + "")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                }
                sb.Append("");
                foreach (var spany in splist)
                {
                    sb.Append("");
                    // The cell count comes from the first row. titlename needs an entry for every
                    // index below splist[0].Length, and each row needs that many cells. Cells use
                    // ft[4], while headers use ft[3].
                    for (int i = 0; i < splist[0].Length; i++)
                    {
                        if (titlename[i] == "行号")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "商品")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "份")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "数量")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "单价")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "金额" + ValdaLor.Controls.CurrencyLabel.Currency + "")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                    }
                    sb.Append("");
                }
            }

            //打印多行文本消费说明
            if (displayInfo.SignDescList[0].DescEnable && displayInfo.SignDescList[0].Desc != "")
            {
                // Removes the "<br>" markers from Desc, joining its lines without a separator. The
                // block is skipped unless DescEnable is set and Desc is non-empty.
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.SignDescList[0].Desc.Replace("<br>", "")) + "");
            }

            // 打印签名或其它
            if (displayInfo.SignDescList[0].SignEnable)
            {

                // Here the underlined filler depends only on SignDigitalEnable. It wraps
                // Launcher2.SoftwareSetup.AppDirectory in underline-on and underline-off codes.
                string space1 = "  ";
                if (displayInfo.SignDescList[0].SignDigitalEnable)
                {
                    space1 = "\x1B\x2d\x31" + Launcher2.SoftwareSetup.AppDirectory + "\x1B\x2d\x30";
                }

                // For "bfb" or "pfb" labels, counts 1 and 2 start left-aligned with a space before
                // the filler, and Sign2 is then centered. Counts 3 and 4 are centered throughout.
                if (c_dh.Contains("bfb") || c_dh.Contains("pfb"))
                {
                    // 按台账连打
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + " " + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + " " + space1 + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }
                else
                {
                    // Other labels are centered. Count 2 puts a space between Sign1 and Sign2, and
                    // the filler comes after both.
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + " " + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space1 + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space1 + "");
                        sb.Append("\x1B\x61\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }

            }
            // The contact block matches BuildItemizedReceipt but uses the settings as they are,
            // with no Read() call first.
            sb.Append("\x1B\x61\x01");
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string fr = "";
                if (displayInfo.Tel == 3)
                {
                    fr += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + " ";
                }
                if (displayInfo.Address == 3)
                {
                    fr += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[2], displayInfo.AddressText) + " ";
                }
                sb.Append("---------------------------");
                sb.Append("\x1B\x61\x01" + fr + " ");
                sb.Append("---------------------------");
            }
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildFooter(addLine));
            // GS V 1 requests a partial cut after the shared footer.
            sb.Append("\x1D\x56\x01");
            return sb.ToString();
        }

        #endregion

        #region 单项菜品

        /// <summary>
        /// Builds a fixed-width variant of the settlement layout, sized from displayInfo.FishWidth.
        /// It uses BuildFishStyle, writes its own date and closing lines instead of calling
        /// BuildFooter, and ends with a full cut. title and value follow the index scheme of
        /// BuildDetailedReceipt. The column names accepted are "序号", "商品", "份", "数量", "份数", "单价"
        /// and the amount name.
        /// </summary>
        public static string BuildFixedWidthReceipt(string c_dh, List<string> title, List<string> value, List<string> titlename, List<string[]> splist)
        {

            var displayInfo = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws on a null or non-integer FishWidth. Six is subtracted from the
            // width, so "36" gives a total of 30.
            var total = int.Parse(displayInfo.FishWidth);
            total -= 6;
            Font[] ft;
            String addLine;
            StringBuilder sb = new StringBuilder();

            // BuildFishStyle takes no bool and fills ft and addLine like BuildPrintStyle. ft[1]
            // through ft[4] are used below.
            sb.Append(ReportBuilder4.PrintDocumentBuilder.BuildFishStyle(out ft, out addLine));
            // Appends ESC ! followed by the decimal text of total (for example "30"), then the
            // result of FormatFontWithIndex for ft[4] and total.
            sb.Append("\x1B\x21" + total.ToString() + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontWithIndex(ft[4], total) + "");
            // 打印抬头部分（标题）

            sb.Append("\x1B\x61\x00" );
            // Left-aligns and sets ESC ! 0x01 for the order label. The next append resets the
            // print mode with ESC ! 0x00.
            sb.Append("" + "\x1B\x61\x00\x1B\x21\x01" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(c_dh)) + "");
            sb.Append("\x1B\x61\x00\x1B\x21\x00");

            // In this layout pair 0 comes before pair 1, the reverse of BuildDetailedReceipt.
            if (value[0] != "")
            {
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[0])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[0]) + "");
                sb.Append("");
            }
            sb.Append("");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[1])) + "");
            sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[1]) + "");
            sb.Append("");

            // When value has more than nine entries, pairs 8 and 9 each print on their own when
            // non-empty.
            if (value.Count > 9)
            {
                if (value[8] != "")
                {
                    sb.Append("");
                    sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[8])) + "");
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[8]) + "");
                    sb.Append("");
                }
                if (value[9] != "")
                {
                    sb.Append("");
                    sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[9])) + "");
                    sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[9]) + "");
                    sb.Append("");
                }
            }


            if (value[2] != "")
            {
                sb.Append("");
                // Pair 2 joins its title and value in one segment.
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[2])) + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[2]) + "");
                sb.Append("");
            }
            // As in the settlement layout, value[3] gates both pair 3 and pair 4.
            if (value[3] != "")
            {
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[3])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[3]) + "");
                sb.Append("");
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[4])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[4]) + "");
                sb.Append("");
            }
            // This needs the same eleven-entry list whenever Count exceeds nine.
            if (value.Count > 9 && value[10] != "")
            {
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[10])) + "");
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[10]) + "");
                sb.Append("");
            }

            sb.Append("");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[5])) + "");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(value[5])) + "");
            sb.Append("");
            sb.Append("");
            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[6])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[6]) + "");
            sb.Append("");
            if (value[7] != "")
            {
                sb.Append("");
                // The currency text is stripped as in BuildDetailedReceipt, but no font-select
                // code is sent.
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[7])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[7].Replace(ValdaLor.Controls.CurrencyLabel.Currency, "")) + "");
                sb.Append("");
            }
            // Pair 8 can print again here after the block above.
            if (value.Count > 8 && value[8] != "")
            {
                sb.Append("");
                sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(title[8])) + "" + PersianDateUtils.PersianDateHelper.LocalizeNumber(value[8].Replace(ValdaLor.Controls.CurrencyLabel.Currency, "")) + "");
                sb.Append("");
            }

            // 打印中间部分(交易明细)
            if (titlename != null)
            {
                // ESC ! 0x01 applies to the header row and the detail rows that follow.
                sb.Append("\x1B\x21\x01");
                foreach (var z in titlename)
                {
                    if (z == "序号")
                    {
                        // The literal passed to LocalizeNumber is the same text as z.
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber("序号")) + "");
                    }
                    else if (z == "商品")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber("商品")) + "");
                    }
                    else if (z == "份")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber("份")) + "");
                    }
                    else if (z == "数量")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "份数")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "单价")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                    else if (z == "金额" + ValdaLor.Controls.CurrencyLabel.Currency + "")
                    {
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], PersianDateUtils.PersianDateHelper.LocalizeNumber(z)) + "");
                    }
                }
                sb.Append("");

                foreach (var spany in splist)
                {
                    sb.Append("");
                    // Same rule as the settlement rows: titlename and every row must cover
                    // splist[0].Length indices.
                    for (int i = 0; i < splist[0].Length; i++)
                    {
                        if (titlename[i] == "序号")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "商品")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "份")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "数量")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "份数")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "单价")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                        else if (titlename[i] == "金额" + ValdaLor.Controls.CurrencyLabel.Currency + "")
                        {
                            sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[4], PersianDateUtils.PersianDateHelper.LocalizeNumber(spany[i])) + "");
                        }
                    }
                    sb.Append("");
                }
            }

            //打印多行文本消费说明
            if (displayInfo.SignDescList[0].DescEnable && displayInfo.SignDescList[0].Desc != "")
            {
                // Same description rule as BuildDetailedReceipt: "<br>" is removed, and the block
                // runs only when DescEnable is set and Desc is non-empty.
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.SignDescList[0].Desc.Replace("<br>", "")) + "" );
            }

            // 打印签名或其它
            if (displayInfo.SignDescList[0].SignEnable)
            {
                // The default filler is empty here, not two spaces.
                string space1 = "";
                if (displayInfo.SignDescList[0].SignDigitalEnable)
                {
                    // The filler width prefix is total × 0.4 written with the current culture. A
                    // total of 30 gives "12", and a total of 42 gives "16.8", or "16,8" where the
                    // comma is the decimal separator.
                    space1 = "\x1B\x2d\x31" + (total * 0.4).ToString() + " " + Launcher2.SoftwareSetup.AppDirectory + "\x1B\x2d\x30";
                }

                // Both branches keep every signature segment left-aligned with ESC a 0. They
                // differ only in where the filler goes.
                if (c_dh.Contains("bfb") || c_dh.Contains("pfb"))
                {
                    // 按台账连打
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + " " + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + " " + space1 + "\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "");
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }
                else
                {
                    if (displayInfo.SignDescList[0].SignCount == 1)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 2)
                    {
                        // A second ESC a 0 and a space come before the filler after Sign2.
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "\x1B\x61\x00 " + space1 + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 3)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space1 + "");
                        // Sign3 gets no alignment code, so it keeps the left alignment sent just
                        // before.
                        sb.Append("" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "");
                    }
                    else if (displayInfo.SignDescList[0].SignCount == 4)
                    {
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign1) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign2) + "" + space1 + "");
                        sb.Append("\x1B\x61\x00" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign3) + "" + ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[3], displayInfo.SignDescList[0].Sign4) + "");
                    }
                }
            }
            sb.Append("" );

            // Same Tel and Address check as the other builders, but this block has no rules or
            // centering around the text.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string fr = "";
                if (displayInfo.Tel == 3)
                {
                    fr += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[1], PersianDateUtils.PersianDateHelper.LocalizeNumber(displayInfo.TelText)) + " ";
                }
                if (displayInfo.Address == 3)
                {
                    fr += ReportBuilder4.PrintDocumentBuilder.FormatFontLabel(ft[2], displayInfo.AddressText) + " ";
                }
                sb.Append("");
                sb.Append("" + fr + " ");
                sb.Append("" );
            }
            // The date line is added only when PrintDate is 2.
            if (displayInfo.PrintDate == 2)
            {
                string strColor = "\x1B\x21\x01";
                // The default mode is ESC ! 0x01, and a PrintDateColor of 1 switches it to ESC !
                // 0x00.
                if (displayInfo.PrintDateColor == 1)
                {
                    strColor = "\x1B\x21\x00";
                }
                sb.Append("" + strColor + "\x1B\x57\x00" + addLine + "");
                sb.Append("");
                // Prints a 24-hour time such as 14:05:09 from DateTime.Now, followed by today's
                // date through LocalizeDate. Both parts then pass through LocalizeNumber.
                sb.Append("" + PersianDateUtils.PersianDateHelper.LocalizeNumber(System.DateTime.Now.ToString("HH:mm:ss")) + " " + PersianDateUtils.PersianDateHelper.LocalizeNumber(PersianDateUtils.PersianDateHelper.LocalizeDate(System.DateTime.Today)));
                sb.Append("");
            }
            // Resets to left alignment and normal print mode, then repeats addLine before the
            // closing lines.
            sb.Append("\x1B\x61\x00\x1B\x21\x00" + addLine + "");
            sb.Append("");
            sb.Append("" + Launcher2.SoftwareSetup.UserPassword + "");
            sb.Append("");
            sb.Append("");
            // GS V 0 requests a full cut, unlike the partial GS V 1 used by the other two
            // builders.
            sb.Append("\x1D\x56\x00");
            return sb.ToString();
        }

        #endregion
    }
}
