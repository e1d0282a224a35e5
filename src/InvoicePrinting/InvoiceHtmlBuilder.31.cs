/*
 * Builds the printer markup for a report. BuildReport reads print settings from Utils.DisplayData
 * and gets fonts and a line-spacing value from BuildHeaderHtml. It then appends a table of
 * labelled fields, item rows, optional notes, signature lines and a contact footer, and ends with
 * BuildFooterHtml's output. Most optional parts are switched on when their setting equals 2, while
 * Tel and Address use 3. Column widths are shares of 8 that shrink by 2 for each enabled optional
 * column, and the main column takes what is left.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

namespace InvoicePrinting
{
    /// <summary>
    /// 打印实体
    /// </summary>
    partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        /// <summary>
        /// 后段打印
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildReport(string name, List<string> titleList, List<string[]> dataList, List<string> list, List<string> list2)
        {
            // All layout choices below read this one settings object, and most of its Factor
            // fields enable a section only when they equal 2.
            DisplayInfo display = Utils.DisplayData;
            // Int32.Parse throws if FishWidth is not an integer string. Six is subtracted from the
            // parsed width, so a FishWidth of "48" gives w = 42, which is written into the first
            // WIDTH tag and also passed to DescribeFontNumbered.
            int w = Int32.Parse(display.FishWidth);
            w -= 6;
            string linespace = "";
            // These initial values are replaced, because BuildHeaderHtml assigns both through its
            // out parameters. The code later indexes fonts[1] to fonts[4], so the header must
            // return at least five fonts.
            Font[] fonts = new Font[5];
            StringBuilder builder = new StringBuilder();
            // The header markup comes first, and linespace is kept only so it can be handed to
            // BuildFooterHtml at the end.
            builder.Append(BuildHeaderHtml(out fonts, out linespace));
            //订单基本信息
            builder.Append("<FS><CB><WIDTH z=\"1\">" + w + "</WIDTH>" + DescribeFontNumbered(fonts[4], w));
            builder.Append("</CB>");
            builder.Append("<table width=\"0\" height=\"0\" border=\"0\">");
            builder.Append("<tr>");
            // The report name is the first row, in fonts[3]. Each content row is followed by an
            // empty row that serves as spacing.
            builder.Append("<td><FS>" + FormatFontTag(fonts[3], HtmlEncoder.Encode(name)) + "</td>");
            builder.Append("</tr>");
            builder.Append("<tr>");
            builder.Append("<td></td>");
            builder.Append("</tr>");
            // Field 0 of list and list2 appears only when FactorDate is 2; otherwise those entries
            // are never read.
            if (display.FactorDate == 2)
            {
                builder.Append("<tr>");
                builder.Append("<td><FS>" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[0])) + HtmlEncoder.Encode(list2[0]) + "</td>");
                builder.Append("</tr>");
                builder.Append("<tr>");
                builder.Append("<td></td>");
                builder.Append("</tr>");
            }
            builder.Append("<tr>");
            // list holds the labels and list2 the values at the same index, and each label is
            // wrapped in fonts[3] while its value is appended unstyled. list[1], list[5],
            // list2[1], list2[5] and list2[9] are read on every call, so both lists must be long
            // enough even when every optional field is off.
            builder.Append("<td><FS>" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[1])) + HtmlEncoder.Encode(list2[1]) + "</td>");
            builder.Append("</tr>");
            builder.Append("<tr>");
            builder.Append("<td></td>");
            builder.Append("</tr>");
            // twidth starts at 8 and loses 2 for each enabled column, so the last column takes the
            // rest. With Duration, Unit and AmountFi all on it is 8 - 6 = 2, and with none on it
            // stays 8.
            int twidth = 8;
            builder.Append("<tr>");
            if (display.FactorDuration == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[2])) + "</WIDTH></TD>");
                twidth -= 2;
            }
            if (display.FactorUnit == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[3])) + "</WIDTH></TD>");
                twidth -= 2;
            }
            if (display.FactorAmountFi == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[4])) + "</WIDTH></TD>");
                twidth -= 2;
            }
            // The last heading cell uses the remaining twidth, so the enabled cells together keep
            // a total of 8.
            builder.Append("<FS><TD><WIDTH z=\"" + twidth + "\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[5])) + "</WIDTH></TD>");
            builder.Append("</tr>");
            builder.Append("<tr>");
            builder.Append("<td></td>");
            builder.Append("</tr>");
            // The next two rows repeat the heading row's layout, using list2[2..5] and then
            // list2[6..9] in fonts[4]. The same flags are tested in the same order so that each
            // value lines up under its heading.
            builder.Append("<tr>");
            if (display.FactorDuration == 2)
            {
                // The Duration cells put a string looked up by number in StringTable in front of
                // their value.
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(StringTable.Get(198452) + list2[2])) + "</WIDTH></TD>");
            }
            if (display.FactorUnit == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[3])) + "</WIDTH></TD>");
            }
            if (display.FactorAmountFi == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[4])) + "</WIDTH></TD>");
            }
            builder.Append("<FS><TD><WIDTH z=\"" + twidth + "\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[5])) + "</WIDTH></TD>");
            builder.Append("</tr>");
            builder.Append("<tr>");
            builder.Append("<td></td>");
            builder.Append("</tr>");
            builder.Append("<tr>");
            if (display.FactorDuration == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(StringTable.Get(198468) + list2[6])) + "</WIDTH></TD>");
            }
            if (display.FactorUnit == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[7])) + "</WIDTH></TD>");
            }
            if (display.FactorAmountFi == 2)
            {
                builder.Append("<FS><TD><WIDTH z=\"2\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[8])) + "</WIDTH></TD>");
            }
            builder.Append("<FS><TD><WIDTH z=\"" + twidth + "\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(list2[9])) + "</WIDTH></TD>");
            builder.Append("</tr>");
            // The width is recomputed for the item table from a different set of flags. Count,
            // TableName and TableNo each take 2 and the Desc column gets the remainder, for
            // example 8 - 4 = 4 when two of them are on.
            twidth = 8;
            if (display.FactorCount == 2)
            {
                twidth -= 2;
            }
            if (display.FactorTableName == 2)
            {
                twidth -= 2;
            }
            if (display.FactorTableNo == 2)
            {
                twidth -= 2;
            }
            builder.Append("<tr>");
            // Heading cells are emitted in titleList order and only for the four names tested
            // here; any other title adds no cell. Only the Desc heading is wrapped in a WIDTH tag.
            foreach (string item in titleList)
            {
                if (item == "Desc")
                {
                    builder.Append("<FS><TD align=\"right\"><WIDTH z=\"" + twidth + "\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(item)) + "</WIDTH></TD>");
                }
                else if (item == "Count")
                {
                    if (display.FactorCount == 2)
                    {
                        builder.Append("<FS><TD align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(item)) + "</TD>");
                    }
                }
                else if (item == "TableName")
                {
                    if (display.FactorTableName == 2)
                    {
                        builder.Append("<FS><TD align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(item)) + "</TD>");
                    }
                }
                else if (item == "TableNo")
                {
                    if (display.FactorTableNo == 2)
                    {
                        builder.Append("<FS><TD align=\"right\">" + FormatFontTag(fonts[3], HtmlEncoder.Encode(item)) + "</TD>");
                    }
                }
            }
            builder.Append("</tr>");
            builder.Append("<tr>");
            builder.Append("<td></td>");
            builder.Append("</tr>");
            // With an empty dataList the loop body never runs, so dataList[0] is not touched. Each
            // row is walked up to the length of the first row, and titleList[j] picks the column
            // kind, so titleList needs at least that many entries and each row at least that many
            // values.
            for (int i = 0; i < dataList.Count; i++)
            {
                builder.Append("<tr>");
                for (int j = 0; j < dataList[0].Length; j++)
                {
                    if (titleList[j] == "Desc")
                    {
                        builder.Append("<FS><TD align=\"right\"><WIDTH z=\"" + twidth + "\">" + FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + "</WIDTH></TD>");
                    }
                    else if (titleList[j] == "Count")
                    {
                        if (display.FactorCount == 2)
                        {
                            // The optional data cells begin with a prefix fetched from StringTable
                            // and are closed here with </WIDTH></TD>, so that prefix and this
                            // closing must stay matched.
                            builder.Append(StringTable.Get(198542) + FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + "</WIDTH></TD>");
                        }
                    }
                    else if (titleList[j] == "TableName")
                    {
                        if (display.FactorTableName == 2)
                        {
                            builder.Append(StringTable.Get(198542) + FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + "</WIDTH></TD>");
                        }
                    }
                    else if (titleList[j] == "TableNo")
                    {
                        if (display.FactorTableNo == 2)
                        {
                            builder.Append(StringTable.Get(198542) + FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + "</WIDTH></TD>");
                        }
                    }
                }
                builder.Append("</tr>");
            }
            // The note prints only when it is enabled and list2[10] is not empty. Line breaks are
            // turned into "<BR>" after encoding, so the tag reaches the printer unescaped.
            if (display.FactorDesc == 2 && list2[10] != "")
            {
                builder.Append("<tr>");
                builder.Append("<td><FS>" + FormatFontTag(fonts[3], HtmlEncoder.Encode(list[6])) + ":" + HtmlEncoder.Encode(list2[10]).Replace("\n", "<BR>") + "</td>");
                builder.Append("</tr>");
            }
            // The fixed note from settings follows the same rule as the per-report note:
            // FactorConstDesc must be 2, an empty note is skipped, and line breaks become <BR>
            // after encoding.
            if (display.FactorConstDesc == 2 && display.ConstDesc != "")
            {
                builder.Append("<tr>");
                builder.Append("<td><FS>" + HtmlEncoder.Encode(display.ConstDesc).Replace("\n", "<BR>") + "</td>");
                builder.Append("</tr>");
            }
            if (display.FactorSign == 2)
            {
                // Without a signature picture the signature slot is a gap of width 500. With
                // FactorSignPic set to 2 it becomes a 160 by 80 image whose pixelsource is
                // SignatureAssets.SignImageSuffix.
                string tempstr = "<gap width=\"500\">";
                if (display.FactorSignPic == 2)
                {
                    tempstr = "<img width=\"160\" height=\"80\" pixelsource=\"" + SignatureAssets.SignImageSuffix + "\"/>";
                }
                // There are two layouts for the same SignCount. When name contains this literal,
                // the second label gets its own cell after a spacer cell and has no colon.
                // Otherwise two labels share one cell, separated by four spaces, with the colon
                // and signature slot after the second. Labels come from SignList at indexes 0, 2,
                // 4 and 6, and a SignCount outside 1 to 4 prints no signature row.
                if (name.Contains("预结单"))
                {
                    if (display.SignCount == 1)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + ":" + tempstr + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 2)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + ":" + tempstr + "</td>" +
                                                "<td><FS>    </td>" +
                                                "<td><FS>   " + FormatFontTag(fonts[3], display.SignList[2]) + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 3)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + ":" + tempstr + "</td>" +
                                                "<td><FS>    </td>" +
                                                "<td><FS>   " + FormatFontTag(fonts[3], display.SignList[2]) + "</td>");
                        builder.Append("</tr>");
                        builder.Append("<tr>");
                        // The third and later labels get a colon but no signature slot.
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[4]) + ":" + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 4)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + ":" + tempstr + "</td>" +
                                                "<td><FS>    </td>" +
                                                "<td><FS>   " + FormatFontTag(fonts[3], display.SignList[2]) + "</td>");
                        builder.Append("</tr>");
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[4]) + ":" + "</td>" +
                                                "<td><FS>    </td>" +
                                                "<td><FS>   " + FormatFontTag(fonts[3], display.SignList[6]) + "</td>");
                        builder.Append("</tr>");
                    }
                }
                else
                {
                    if (display.SignCount == 1)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + ":" + tempstr + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 2)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + "    " + FormatFontTag(fonts[3], display.SignList[2]) + ":" + tempstr + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 3)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + "    " + FormatFontTag(fonts[3], display.SignList[2]) + ":" + tempstr + "</td>");
                        builder.Append("</tr>");
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[4]) + ":" + "</td>");
                        builder.Append("</tr>");
                    }
                    else if (display.SignCount == 4)
                    {
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[0]) + "    " + FormatFontTag(fonts[3], display.SignList[2]) + ":" + tempstr + "</td>");
                        builder.Append("</tr>");
                        builder.Append("<tr>");
                        builder.Append("<td><FS>" + FormatFontTag(fonts[3], display.SignList[4]) + "    " + FormatFontTag(fonts[3], display.SignList[6]) + ":" + "</td>");
                        builder.Append("</tr>");
                    }
                }
            }
            // The table is closed before the footer so that the contact line and footer markup sit
            // outside it.
            builder.Append("</table>");

            // The contact footer is written only when Tel or Address equals 3. Each enabled piece
            // is followed by a dash, so with both on the text reads tel-address-, with the tel in
            // fonts[1] and the address in fonts[2], inside one <CB><BOLD> block.
            if (display.Tel == 3 || display.Address == 3)
            {
                string footstr = "";
                if (display.Tel == 3)
                {
                    footstr += FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + "-";
                }
                if (display.Address == 3)
                {
                    footstr += FormatFontTag(fonts[2], display.AddressText) + "-";
                }
                builder.Append("<CB><FS>");
                builder.Append("<BOLD>" + footstr + "</BOLD>");
                builder.Append("</CB>");
            }
            // BuildFooterHtml receives the spacing value that BuildHeaderHtml produced, and
            // <FH/></FS> then ends the markup.
            builder.Append(BuildFooterHtml(linespace));
            builder.Append("<FH/></FS>");
            return builder.ToString();
        }
    }
}
