/*
 * Builds one printable invoice as a single string by appending string-table fragments,
 * font-wrapped labels and values, and display settings to a StringBuilder in a fixed top-to-bottom
 * order. BuildInvoiceHtml reads every switch from the shared Utils.DisplayData object and takes
 * its fonts and font family from BuildHeaderHtml. It passes text through FormatFontTag and the
 * HtmlEncoder helpers before appending it. The caller supplies the title, the column names, the
 * product rows (one string array per row, indexed by column position), labels and values lists
 * addressed by the same fixed indices, and a prebuilt time fragment. Sections follow in order:
 * width header, title, info lines, column header, product rows, summary row, total and text lines,
 * signatures, contact line, print date and footer.
 */
namespace InvoicePrinting
{
    #region using

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using App.Printing;
    using ValdaLor.Code;
    using HtmlEncoder = Helpers.HtmlEncoder;
    using Strings = StringTable.StringTable;

    #endregion

    /// <summary>
    /// 打印类
    /// </summary>
    internal partial class InvoiceHtmlBuilder : ReceiptBuilder
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining BuildInvoiceHtml into its callers, so it always
        /// runs as its own call frame. Every call needs at least seven entries in both labels and
        /// values, because label indices 2 and 6 and value indices 2, 4, 5 and 6 are read
        /// unconditionally. Other indices are read only when the matching setting or guard selects
        /// them, and a list that is too short then throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildInvoiceHtml(string title,
                                              List<string> columns,
                                              List<string[]> rows,
                                              List<string> labels,
                                              List<string> values,
                                              string time)
        {
            // All display switches come from this one DisplayData object. For the Factor settings,
            // ShowYourProfit and PrintDate, a value of 2 turns the part on; Tel and Address use 3
            // instead.
            DisplayInfo di = Utils.DisplayData;
            // FishWidth must hold a whole number as text, or int.Parse throws FormatException. Six
            // is then taken off, so a FishWidth of "56" gives a print width of 50, which is used
            // in the width fragment and for the signature picture.
            int iPrintWidth = int.Parse(di.FishWidth);
            iPrintWidth -= 6;
            string currentFontFamily = "";
            Font[] fonts;
            StringBuilder sb = new StringBuilder("");
            // BuildHeaderHtml must run first because it fills fonts and currentFontFamily. Font 3
            // is used for labels and headings, 4 for row text and the width description, and 1 and
            // 2 for the contact line; the date and footer sections repeat currentFontFamily.
            sb.Append(BuildHeaderHtml(out fonts, out currentFontFamily));
            // The print width goes into this fragment twice, once as a number and once through
            // DescribeFontNumbered with fonts[4], so both reflect the value after 6 is taken off.
            sb.Append(
                Strings.bJBBm7i7ajK(29176) + iPrintWidth.ToString() + Strings.bJBBm7i7ajK(29208)
                + DescribeFontNumbered(fonts[4], iPrintWidth) + Strings.bJBBm7i7ajK(27218));
            // Strings.bJBBm7i7ajK(27294) and (27318) are appended as a pair around each group
            // below, so every fragment between them belongs to that group; keep them paired when
            // adding or moving a section.
            sb.Append(Strings.bJBBm7i7ajK(27294));
            // Only the title text goes through HtmlEncoder.VqaS4MQeau here; the fragments around
            // it come from the string table unchanged.
            sb.Append(
                Strings.bJBBm7i7ajK(188960) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(title))
                + Strings.bJBBm7i7ajK(26994));
            sb.Append(Strings.bJBBm7i7ajK(27318));
            // The optional info lines use index 0 (FactorNumber) and index 1 (FactorDate), and
            // index 2 is written every time. In each, only the label goes through FormatFontTag
            // with fonts[3], while the value is appended after that call, outside it.
            if (di.FactorNumber == 2)
            {
                sb.Append(Strings.bJBBm7i7ajK(27294));
                sb.Append(
                    Strings.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[0]))
                    + HtmlEncoder.VqaS4MQeau(values[0]) + Strings.bJBBm7i7ajK(26994));
                sb.Append(Strings.bJBBm7i7ajK(27318));
            }
            if (di.FactorDate == 2)
            {
                sb.Append(Strings.bJBBm7i7ajK(27294));
                sb.Append(
                    Strings.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[1]))
                    + HtmlEncoder.VqaS4MQeau(values[1]) + Strings.bJBBm7i7ajK(26994));
                sb.Append(Strings.bJBBm7i7ajK(27318));
            }
            sb.Append(Strings.bJBBm7i7ajK(27294));
            sb.Append(
                Strings.bJBBm7i7ajK(192412) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[2]))
                + HtmlEncoder.VqaS4MQeau(values[2]) + Strings.bJBBm7i7ajK(26994));
            sb.Append(Strings.bJBBm7i7ajK(27318));
            // colCount starts at 1 and gains one for every optional column that will be left out
            // because its setting is not 2. Start and end time also count as left out when
            // HtmlEncoder.Ne1Sl1YEUI(values[11]) is true. With FactorRow and FactorUnit set to 1
            // and every other column shown, colCount is 3. That number is written next to the
            // three always-emitted columns keyed 7346, 192448 and 192474, in the header and in
            // every row.
            int colCount = 1;
            if (di.FactorRow != 2)
            {
                colCount++;
            }
            if (di.FactorProductCode != 2)
            {
                colCount++;
            }
            if (di.FactorUnit != 2)
            {
                colCount++;
            }
            if (di.FactorCount != 2)
            {
                colCount++;
            }
            if (di.FactorAmountFi != 2)
            {
                colCount++;
            }
            // This test is the exact negation of the one that emits the start-time column in the
            // header and row switches, so that column is either counted in colCount or emitted,
            // never both. The end-time test below mirrors it.
            if (di.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(values[11]))
            {
                colCount++;
            }
            if (di.FactorEndTime != 2 || HtmlEncoder.Ne1Sl1YEUI(values[11]))
            {
                colCount++;
            }
            sb.Append(Strings.bJBBm7i7ajK(27294));
            // Each column name is matched first by its hash and then by exact string comparison. A
            // name whose hash hits a case but whose text differs, or a name with no case at all,
            // writes no cell. Cells come out in the order of columns, not the order of the cases.
            foreach (string s in columns)
            {
                switch (StringHasher.ComputeStringHash(s))
                {
                    // Optional columns such as this one get a heading only when their setting is
                    // 2. This keeps the header in step with the body cells that the row switch
                    // emits for the same setting.
                    case 638357778:
                        if (s == Strings.bJBBm7i7ajK(1934))
                        {
                            if (di.FactorRow == 2)
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    case 4238908081:
                        if (s == Strings.bJBBm7i7ajK(7902))
                        {
                            if (di.FactorProductCode == 2)
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    // This column and the next two are written whatever the settings are, each
                    // carrying colCount after fragment 189018 and before 74110.
                    case 1641621696:
                        if (s == Strings.bJBBm7i7ajK(7346))
                        {
                            sb.Append(
                                Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(74110)
                                + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s)) + Strings.bJBBm7i7ajK(26994));
                        }
                        break;
                    case 207886026:
                        if (s == Strings.bJBBm7i7ajK(192448))
                        {
                            sb.Append(
                                Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(74110)
                                + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s)) + Strings.bJBBm7i7ajK(26994));
                        }
                        break;
                    case 1092926972:
                        if (s == Strings.bJBBm7i7ajK(192474))
                        {
                            sb.Append(
                                Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(74110)
                                + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s)) + Strings.bJBBm7i7ajK(26994));
                        }
                        break;
                    case 1811944024:
                        if (s == Strings.bJBBm7i7ajK(7388))
                        {
                            if (di.FactorUnit == 2)
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    case 2634543279:
                        if (s == Strings.bJBBm7i7ajK(7400))
                        {
                            if (di.FactorCount == 2)
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    case 2582176256:
                        if (s == Strings.bJBBm7i7ajK(7910))
                        {
                            if (di.FactorAmountFi == 2)
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    // The start and end time headings use fragment 183504, as the body cells do,
                    // where the other optional headings use 75144. They also require
                    // HtmlEncoder.Ne1Sl1YEUI(values[11]) to be false.
                    case 1632198089:
                        if (s == Strings.bJBBm7i7ajK(7962))
                        {
                            if (di.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(183504) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    case 3064404647:
                        if (s == Strings.bJBBm7i7ajK(7508))
                        {
                            if (di.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(183504) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                        }
                        break;
                    // The column keyed 7972 is written with no setting check and is never counted
                    // in colCount.
                    case 580461629:
                        if (s == Strings.bJBBm7i7ajK(7972))
                        {
                            sb.Append(
                                Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(s))
                                + Strings.bJBBm7i7ajK(26994));
                        }
                        break;
                }
            }
            sb.Append(Strings.bJBBm7i7ajK(27318));

            // 商品行
            for (int i1 = 0; i1 < rows.Count; i1++)
            {
                // Each row array is indexed by column position i2, so it needs at least
                // columns.Count entries for any column that is emitted, or it throws
                // IndexOutOfRangeException. An empty rows list writes no body groups. The switch
                // repeats the header's cases with fonts[4], so every row emits the same set of
                // columns as the header.
                sb.Append(Strings.bJBBm7i7ajK(27294));
                for (int i2 = 0; i2 < columns.Count; i2++)
                {
                    switch (StringHasher.ComputeStringHash(columns[i2]))
                    {
                        case 638357778:
                            if (columns[i2] == Strings.bJBBm7i7ajK(1934))
                            {
                                if (di.FactorRow == 2)
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 4238908081:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7902))
                            {
                                if (di.FactorProductCode == 2)
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 1641621696:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7346))
                            {
                                // In body rows the colCount value is followed by fragment 27020
                                // instead of the header's 74110.
                                sb.Append(
                                    Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(27020)
                                    + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                            break;
                        case 207886026:
                            if (columns[i2] == Strings.bJBBm7i7ajK(192448))
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(27020)
                                    + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                            break;
                        case 1092926972:
                            if (columns[i2] == Strings.bJBBm7i7ajK(192474))
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(27020)
                                    + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                            break;
                        case 1811944024:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7388))
                            {
                                if (di.FactorUnit == 2)
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 2634543279:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7400))
                            {
                                if (di.FactorCount == 2)
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 2582176256:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7910))
                            {
                                if (di.FactorAmountFi == 2)
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 1632198089:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7962))
                            {
                                if (di.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 3064404647:
                            if (columns[i2] == Strings.bJBBm7i7ajK(7508))
                            {
                                if (di.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                                {
                                    sb.Append(
                                        Strings.bJBBm7i7ajK(183504)
                                        + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                        + Strings.bJBBm7i7ajK(26994));
                                }
                            }
                            break;
                        case 580461629:
                            // Body cells for column 7972 use 183504, like the optional columns,
                            // but are written for every row without a setting check.
                            if (columns[i2] == Strings.bJBBm7i7ajK(7972))
                            {
                                sb.Append(
                                    Strings.bJBBm7i7ajK(183504)
                                    + FormatFontTag(fonts[4], HtmlEncoder.VqaS4MQeau(rows[i1][i2]))
                                    + Strings.bJBBm7i7ajK(26994));
                            }
                            break;
                    }
                }

                // Closing each product row inside the loop gives one bracketed group per entry in
                // rows.
                sb.Append(Strings.bJBBm7i7ajK(27318));
            }

            // The summary group appears when HtmlEncoder.Ne1Sl1YEUI is false for values[4] or
            // values[5], when count and duration are both on, or when end time is shown. Because
            // && binds tighter than ||, the inner test reads as (count and duration) or (end time
            // shown).
            if (!HtmlEncoder.Ne1Sl1YEUI(values[4]) || !HtmlEncoder.Ne1Sl1YEUI(values[5])
                || (di.FactorCount == 2 && di.FactorDuration == 2 || di.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11])))
            {
                // labels[3] is passed to FormatFontTag as given, without the
                // HtmlEncoder.VqaS4MQeau step that the title and headings take.
                string stgh = labels[3];
                sb.Append(Strings.bJBBm7i7ajK(27294));

                // colCount is reused here as the summary label's span. It starts at 8 and loses
                // one for count with duration, one more if the amount column is also on, and one
                // each for shown start and end time. With all four on, 8 - 1 - 1 - 1 - 1 gives 4;
                // with none on, it stays 8.
                colCount = 8;
                if (di.FactorCount == 2 && di.FactorDuration == 2)
                {
                    colCount -= 1;
                    if (di.FactorAmountFi == 2)
                    {
                        colCount -= 1;
                    }
                }
                if (di.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    colCount -= 1;
                }
                if (di.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    colCount -= 1;
                }
                sb.Append(
                    Strings.bJBBm7i7ajK(189018) + colCount.ToString() + Strings.bJBBm7i7ajK(189322)
                    + FormatFontTag(fonts[3], stgh) + Strings.bJBBm7i7ajK(26994));

                // The cells after the label come in a fixed order. values[9] is first for count
                // with duration, plus fragment 189352 when the amount column is on, then
                // values[10] and values[11] when shown. values[3] comes last and is written
                // whenever the group is. These values go through HtmlEncoder.xefSCwgvqg rather
                // than VqaS4MQeau.
                if (di.FactorCount == 2 && di.FactorDuration == 2)
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[9]))
                        + Strings.bJBBm7i7ajK(26994));
                    if (di.FactorAmountFi == 2)
                    {
                        sb.Append(Strings.bJBBm7i7ajK(189352));
                    }
                }
                if (di.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[10]))
                        + Strings.bJBBm7i7ajK(26994));
                }
                if (di.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[11]))
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[11]))
                        + Strings.bJBBm7i7ajK(26994));
                }
                sb.Append(
                    Strings.bJBBm7i7ajK(75144) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(values[3]))
                    + Strings.bJBBm7i7ajK(26994));

                sb.Append(Strings.bJBBm7i7ajK(27318));
            }

            // values[4] and values[5] each get their own line, with labels[4] and labels[5], only
            // when HtmlEncoder.Ne1Sl1YEUI returns false for them. The same two tests can also open
            // the summary group above.
            if (!HtmlEncoder.Ne1Sl1YEUI(values[4]))
            {
                sb.Append(
                    Strings.bJBBm7i7ajK(192488) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(labels[4]))
                    + Strings.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(values[4]) + Strings.bJBBm7i7ajK(27270));
            }
            if (!HtmlEncoder.Ne1Sl1YEUI(values[5]))
            {
                sb.Append(
                    Strings.bJBBm7i7ajK(192692) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(labels[5]))
                    + Strings.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(values[5]) + Strings.bJBBm7i7ajK(27270));
            }

            // The index 6 line is written on every call, and both its label and its value go
            // through FormatFontTag with fonts[3].
            sb.Append(
                Strings.bJBBm7i7ajK(192758) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[6]))
                + Strings.bJBBm7i7ajK(192824) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[6]))
                + Strings.bJBBm7i7ajK(27270));

            // The values[7] line places the value after the label's FormatFontTag call, joined by
            // fragment 3342 and outside that call. The debtor-letter and description lines below
            // follow the same pattern.
            if (di.FactorAmountLetter == 2)
            {
                sb.Append(
                    Strings.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[7]))
                    + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(values[7]) + Strings.bJBBm7i7ajK(27270));
            }
            // The && short-circuits, so labels[12] and values[12] are read only when
            // ShowYourProfit is 2; both lists then need at least thirteen entries.
            if (di.ShowYourProfit == 2 && !HtmlEncoder.Ne1Sl1YEUI(values[12]))
            {
                sb.Append(
                    Strings.bJBBm7i7ajK(192692) + FormatFontTag(fonts[3], HtmlEncoder.xefSCwgvqg(labels[12]))
                    + Strings.bJBBm7i7ajK(192624) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[12]))
                    + Strings.bJBBm7i7ajK(27270));
            }

            // time is appended as given, with no HtmlEncoder step, between the total lines and the
            // debtor lines.
            sb.Append(time);
            // The count check covers labels only. When FactorDebtor or FactorDebtorLetter is 2,
            // values must also reach index 13, and both lists must reach index 14 when both
            // settings are 2. If only FactorDebtorLetter is 2, the letter line uses index 13
            // instead of 14.
            if (labels.Count > 13)
            {
                if (di.FactorDebtor == 2)
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(192758) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[13]))
                        + Strings.bJBBm7i7ajK(192824) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(values[13]))
                        + Strings.bJBBm7i7ajK(27270));
                }
                if (di.FactorDebtor == 2 && di.FactorDebtorLetter == 2)
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[14]))
                        + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(values[14]) + Strings.bJBBm7i7ajK(27270));
                }
                else if (di.FactorDebtorLetter == 2)
                {
                    sb.Append(
                        Strings.bJBBm7i7ajK(189756) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[13]))
                        + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(values[13]) + Strings.bJBBm7i7ajK(27270));
                }
            }
            // The check is only against the empty string. The replacement runs after
            // HtmlEncoder.VqaS4MQeau, so the replacement text is kept as markup.
            if (di.FactorDesc == 2 && values[8] != "")
            {
                // Fragment 27064, which replaces 13622 here, is the same fragment placed after the
                // first signature name and after each contact part.
                sb.Append(
                    Strings.bJBBm7i7ajK(192892) + FormatFontTag(fonts[3], HtmlEncoder.VqaS4MQeau(labels[8]))
                    + Strings.bJBBm7i7ajK(3342)
                    + HtmlEncoder.VqaS4MQeau(values[8]).Replace(Strings.bJBBm7i7ajK(13622), Strings.bJBBm7i7ajK(27064))
                    + Strings.bJBBm7i7ajK(27270));
            }
            // ConstDesc goes through the same encode-then-replace step as the description above.
            if (di.FactorConstDesc == 2 && di.ConstDesc != "")
            {
                // Unlike the description line, ConstDesc carries no label and comes from the
                // display settings rather than from the caller's lists.
                sb.Append(
                    Strings.bJBBm7i7ajK(192892)
                    + HtmlEncoder.VqaS4MQeau(di.ConstDesc).Replace(Strings.bJBBm7i7ajK(13622), Strings.bJBBm7i7ajK(27064))
                    + Strings.bJBBm7i7ajK(27270));
            }
            if (di.FactorSign == 2)
            {
                // pic1 is the picture part placed after a signature name. Without FactorSignPic it
                // is a fixed fragment. With it, the width is 0.4 of the print width, formatted
                // with the invariant culture so the decimal separator is always a point; a print
                // width of 50 gives "20", followed by the signature image suffix from PrintConfig.
                string pic1 = Strings.bJBBm7i7ajK(75384);
                if (di.FactorSignPic == 2)
                {
                    pic1 = Strings.bJBBm7i7ajK(185590) + (iPrintWidth * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + Strings.bJBBm7i7ajK(185648)
                           + PrintConfig.SignatureAssets.SignImageSuffix + Strings.bJBBm7i7ajK(75550);
                }
                // Whether the title contains fragment 189936 picks the layout. In this branch pic1
                // follows the first name; in the other branch it follows the second name once
                // there are two or more. SignCount sets how many names appear, read from SignList
                // at indices 0, 2, 4 and 6, so a count of 4 needs at least seven entries. A count
                // outside 1 to 4 writes no signatures, and SignList entries go to FormatFontTag as
                // given.
                if (title.Contains(Strings.bJBBm7i7ajK(189936)))
                {
                    if (di.SignCount == 1)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(190144));
                    }
                    else if (di.SignCount == 2)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], di.SignList[2]) + Strings.bJBBm7i7ajK(76944));
                    }
                    else if (di.SignCount == 3)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], di.SignList[2]) + Strings.bJBBm7i7ajK(76944));
                        // With three names the third stands alone in a second group closed by
                        // fragment 190760. With four, the names at indices 4 and 6 share that
                        // second group.
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[4])
                            + Strings.bJBBm7i7ajK(190760));
                    }
                    else if (di.SignCount == 4)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(190486)
                            + FormatFontTag(fonts[3], di.SignList[2]) + Strings.bJBBm7i7ajK(76944));
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[4])
                            + Strings.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], di.SignList[6])
                            + Strings.bJBBm7i7ajK(76944));
                    }
                }
                else
                {
                    if (di.SignCount == 1)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(190144));
                    }
                    else if (di.SignCount == 2)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], di.SignList[2])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(27270));
                    }
                    else if (di.SignCount == 3)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], di.SignList[2])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(27270));
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[4])
                            + Strings.bJBBm7i7ajK(190760));
                    }
                    else if (di.SignCount == 4)
                    {
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[0])
                            + Strings.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], di.SignList[2])
                            + Strings.bJBBm7i7ajK(27064) + pic1 + Strings.bJBBm7i7ajK(27270));
                        sb.Append(
                            Strings.bJBBm7i7ajK(189948) + FormatFontTag(fonts[3], di.SignList[4])
                            + Strings.bJBBm7i7ajK(191150) + FormatFontTag(fonts[3], di.SignList[6])
                            + Strings.bJBBm7i7ajK(76944));
                    }
                }
            }
            sb.Append(Strings.bJBBm7i7ajK(27344));
            // TelText goes through HtmlEncoder.VqaS4MQeau and then FormatFontTag with fonts[1],
            // while AddressText goes to FormatFontTag with fonts[2] as given. Each part ends with
            // fragment 27064, and the joined content is wrapped once, so the group appears if
            // either setting is 3.
            if (di.Tel == 3 || di.Address == 3)
            {
                string content = "";
                if (di.Tel == 3)
                {
                    content = content
                              + FormatFontTag(fonts[1], HtmlEncoder.VqaS4MQeau(di.TelText)) + Strings.bJBBm7i7ajK(27064);
                }
                if (di.Address == 3)
                {
                    content = content + FormatFontTag(fonts[2], di.AddressText) + Strings.bJBBm7i7ajK(27064);
                }
                sb.Append(Strings.bJBBm7i7ajK(27364));
                sb.Append(Strings.bJBBm7i7ajK(191472) + content + Strings.bJBBm7i7ajK(26994));
                sb.Append(Strings.bJBBm7i7ajK(27094));
            }
            if (di.PrintDate == 2)
            {
                // The date colour fragment defaults to 26198 and becomes 26232 only when
                // PrintDateColor is 1. currentFontFamily from BuildHeaderHtml is inserted next to
                // it.
                string clr = Strings.bJBBm7i7ajK(26198);
                if (di.PrintDateColor == 1)
                {
                    clr = Strings.bJBBm7i7ajK(26232);
                }
                sb.Append(
                    Strings.bJBBm7i7ajK(29270) + clr + Strings.bJBBm7i7ajK(29408) + currentFontFamily
                    + Strings.bJBBm7i7ajK(29436));
                sb.Append(Strings.bJBBm7i7ajK(29458));
                // The current time is formatted with a format string taken from the table, then
                // DateTime.Today goes through HtmlEncoder.rv5SWtZCmJ, and both results pass
                // through HtmlEncoder.VqaS4MQeau. They are two separate clock reads.
                sb.Append(
                    Strings.bJBBm7i7ajK(29610)
                    + HtmlEncoder.VqaS4MQeau(System.DateTime.Now.ToString(Strings.bJBBm7i7ajK(27080)))
                    + Strings.bJBBm7i7ajK(29616)
                    + HtmlEncoder.VqaS4MQeau(HtmlEncoder.rv5SWtZCmJ(System.DateTime.Today)));
                sb.Append(Strings.bJBBm7i7ajK(20704));
            }
            // The closing section is written on every call, whatever the settings. It repeats
            // currentFontFamily, adds PrintConfig.SignatureAssets.fmPZSTL8m7 in its own bracketed
            // group, and then appends the final fragments.
            sb.Append(Strings.bJBBm7i7ajK(29646) + currentFontFamily + Strings.bJBBm7i7ajK(29838));
            sb.Append(Strings.bJBBm7i7ajK(27294));
            sb.Append(
                Strings.bJBBm7i7ajK(29458) + PrintConfig.SignatureAssets.fmPZSTL8m7 + Strings.bJBBm7i7ajK(26842));
            sb.Append(Strings.bJBBm7i7ajK(27318));
            sb.Append(Strings.bJBBm7i7ajK(27344));
            sb.Append(Strings.bJBBm7i7ajK(20744));
            return sb.ToString();
        }
    }
}
