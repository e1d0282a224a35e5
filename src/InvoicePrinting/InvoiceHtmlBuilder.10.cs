/*
 * Assembles one printable invoice as a single markup string: a header block, a title row, a table
 * of item rows, then optional totals, summary, debtor, note, signature and footer sections. Every
 * choice about what appears comes from the shared DisplayInfo in Utils.DisplayData, where a flag
 * value of 2 switches a part on (3 for phone and address). The caller supplies parallel lists:
 * lbal names the table columns, each data row holds cells in the same order, and plbal and FRS
 * pair a label with its value at the same index. Column visibility is tested twice, once to count
 * hidden columns and once while emitting cells, so those tests must stay matched.
 */
using App.Printing;
using ValdaLor.Code;
using Helpers;
using PrintConfig;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using Strings = StringTable.StringTable;

namespace InvoicePrinting
{
  /// <summary>
  /// Derives from ReceiptBuilder to reach its static helpers for the header, the font description
  /// and font-wrapped cell text; it keeps no state of its own.
  /// </summary>
  internal class InvoiceHtmlBuilder : ReceiptBuilder
  {
    /// <summary>
    /// Builds the text in one pass over a StringBuilder, appending each section in print order, and
    /// returns it. plbal and FRS are read by fixed index, so they must hold every entry the active
    /// flags reach; an index past the end of a List throws ArgumentOutOfRangeException. NoInlining
    /// stops the JIT from inlining this method into its callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string BuildReceipt(
      string prntid,
      List<string> lbal,
      List<string[]> data,
      List<string> plbal,
      List<string> FRS,
      string FactorConstDesc)
    {
      // Utils.DisplayData is read once into a local, so every flag check below goes through the
      // same object reference.
      DisplayInfo displayData = Utils.DisplayData;
      // FishWidth is stored as text. int.Parse throws FormatException on non-digits and
      // OverflowException beyond the Int32 range, before anything is built.
      int num1 = int.Parse(displayData.FishWidth);
      // The working width is six less than the configured width, e.g. 80 gives 74. It feeds the
      // table opening and the signature image size.
      int num2 = num1 - 6;
      // BuildHeaderHtml assigns both out values. In this method pFont[3] is used for labels,
      // pFont[4] for item values, pFont[1] for the phone and pFont[2] for the address; font is
      // reused by the date and closing blocks.
      Font[] pFont = new Font[5];
      string font = "";
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append(ReceiptBuilder.BuildHeaderHtml(out pFont, out font));
      // The table opening carries the working width and a description of pFont[4] built for that
      // width.
      stringBuilder.Append(Strings.bJBBm7i7ajK(29176) + num2.ToString() + Strings.bJBBm7i7ajK(29208) + ReceiptBuilder.DescribeFontNumbered(pFont[4], num2) + Strings.bJBBm7i7ajK(27218));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
      // The print id leads the table as its own row, opened and closed by the same pair of entries
      // that wrap every row below.
      stringBuilder.Append(Strings.bJBBm7i7ajK(192936) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(prntid)) + Strings.bJBBm7i7ajK(26994));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      // The number and date rows are optional, but the index 2 label/value pair always prints;
      // each of these rows joins plbal[i] and FRS[i] at the same index.
      if (displayData.FactorNumber == 2)
      {
        stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
        stringBuilder.Append(Strings.bJBBm7i7ajK(192994) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[0])) + HtmlEncoder.VqaS4MQeau(FRS[0]) + Strings.bJBBm7i7ajK(26994));
        stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      }
      if (displayData.FactorDate == 2)
      {
        stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
        stringBuilder.Append(Strings.bJBBm7i7ajK(192994) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[1])) + HtmlEncoder.VqaS4MQeau(FRS[1]) + Strings.bJBBm7i7ajK(26994));
        stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      }
      stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
      stringBuilder.Append(Strings.bJBBm7i7ajK(192994) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[2])) + HtmlEncoder.VqaS4MQeau(FRS[2]) + Strings.bJBBm7i7ajK(26994));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      // num4 starts at 1 and gains one for each optional column that will be left out, e.g. with
      // row number and unit hidden and all else shown it is 3. It is written into the cells of the
      // labels matching entries 7346, 192448 and 192474 in both the title and item rows.
      int num4 = 1;
      if (displayData.FactorRow != 2)
        ++num4;
      if (displayData.FactorProductCode != 2)
        ++num4;
      if (displayData.FactorUnit != 2)
        ++num4;
      if (displayData.FactorCount != 2)
        ++num4;
      // This test matches the one that skips the amount column below. The column is hidden only
      // when FactorAmountFi is not 2 and the start time does not apply, the start time applying
      // when FactorStartTime is 2 and Ne1Sl1YEUI(FRS[11]) is false. Changing one copy without the
      // other miscounts num4.
      if (displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
        ++num4;
      stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
      // Title row: each label is compared with fixed string-table entries, and a label matching
      // none of them produces no cell.
      foreach (string str in lbal)
      {
        if (str == Strings.bJBBm7i7ajK(1934))
        {
          if (displayData.FactorRow == 2)
            stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)) + Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7902))
        {
          if (displayData.FactorProductCode == 2)
            stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)) + Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7346) || str == Strings.bJBBm7i7ajK(192448) || str == Strings.bJBBm7i7ajK(192474))
        {
          // These three labels print regardless of flags and carry num4 with them.
          stringBuilder.Append(Strings.bJBBm7i7ajK(189018) + num4.ToString() + Strings.bJBBm7i7ajK(74110) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)) + Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7388))
        {
          if (displayData.FactorUnit == 2)
            stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)) + Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7400))
        {
          if (displayData.FactorCount == 2)
            stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)) + Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7910))
        {
          // When both the amount and the start time apply, they share one cell separated by entry
          // 27064; if only one applies, the cell holds just that one. Example: FactorAmountFi 2,
          // FactorStartTime 2 and Ne1Sl1YEUI(FRS[11]) false give the label, the separator, then
          // entry 7962.
          if (displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
            continue;
          stringBuilder.Append(Strings.bJBBm7i7ajK(183504));
          if (displayData.FactorAmountFi == 2)
            stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)));
          if (displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
            stringBuilder.Append(Strings.bJBBm7i7ajK(27064));
          if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
            stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(Strings.bJBBm7i7ajK(7962))));
          stringBuilder.Append(Strings.bJBBm7i7ajK(26994));
        }
        else if (str == Strings.bJBBm7i7ajK(7972))
        {
          // The end-time column always prints its own label, prefixed by entry 7508 when
          // FactorEndTime is 2 and Ne1Sl1YEUI(FRS[11]) is false.
          stringBuilder.Append(Strings.bJBBm7i7ajK(183504));
          if (displayData.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
            stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(Strings.bJBBm7i7ajK(7508))) + Strings.bJBBm7i7ajK(27064));
          stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(str)));
          stringBuilder.Append(Strings.bJBBm7i7ajK(26994));
        }
      }
      stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      // Item rows walk lbal by index, so the label at index2 decides how data[index1][index2]
      // prints. Each row array must be at least as long as lbal, and longer where the offsets
      // below reach. An empty data list leaves the title row with no items.
      for (int index1 = 0; index1 < data.Count; ++index1)
      {
        stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
        for (int index2 = 0; index2 < lbal.Count; ++index2)
        {
          string str = lbal[index2];
          if (str == Strings.bJBBm7i7ajK(1934))
          {
            if (displayData.FactorRow == 2)
              stringBuilder.Append(Strings.bJBBm7i7ajK(183504) + ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])) + Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7902))
          {
            if (displayData.FactorProductCode == 2)
              stringBuilder.Append(Strings.bJBBm7i7ajK(183504) + ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])) + Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7346) || str == Strings.bJBBm7i7ajK(192448) || str == Strings.bJBBm7i7ajK(192474))
          {
            // Item cells for the three always-printed labels use entry 27020 after num4, where the
            // title row used 74110.
            stringBuilder.Append(Strings.bJBBm7i7ajK(189018) + num4.ToString() + Strings.bJBBm7i7ajK(27020) + ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])) + Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7388))
          {
            if (displayData.FactorUnit == 2)
              stringBuilder.Append(Strings.bJBBm7i7ajK(183504) + ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])) + Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7400))
          {
            if (displayData.FactorCount == 2)
              stringBuilder.Append(Strings.bJBBm7i7ajK(183504) + ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])) + Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7910))
          {
            // Same skip test as in the title row, so a hidden amount column drops its item cell
            // too and the rows stay aligned with the title.
            if (displayData.FactorAmountFi != 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
              continue;
            stringBuilder.Append(Strings.bJBBm7i7ajK(183504));
            if (displayData.FactorAmountFi == 2)
              stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])));
            if (displayData.FactorAmountFi == 2 && displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
              stringBuilder.Append(Strings.bJBBm7i7ajK(27064));
            // The start-time value sits three cells after the amount cell, e.g. an amount label at
            // index 5 reads the start time from index 8 of the row.
            if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
              stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2 + 3])));
            stringBuilder.Append(Strings.bJBBm7i7ajK(26994));
          }
          else if (str == Strings.bJBBm7i7ajK(7972))
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(183504));
            // The end-time cell takes its companion value from the cell just before it (index2 -
            // 1). That column therefore cannot be first in lbal when this flag applies, or the
            // read uses index -1.
            if (displayData.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
              stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2 - 1])) + Strings.bJBBm7i7ajK(27064));
            stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[4], HtmlEncoder.VqaS4MQeau(data[index1][index2])));
            stringBuilder.Append(Strings.bJBBm7i7ajK(26994));
          }
        }
        stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      }
      // A totals row appears when Ne1Sl1YEUI is false for FRS[4] or FRS[5], when count and
      // duration are both shown, or when end time applies with FRS[11].
      if (!HtmlEncoder.Ne1Sl1YEUI(FRS[4]) || !HtmlEncoder.Ne1Sl1YEUI(FRS[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2 || displayData.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
      {
        string str = plbal[3];
        stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
        // num5 starts at 6 and drops by one for each extra cell appended after the label cell.
        // Example: with count and duration shown and the amount shown without start time, it is 6
        // - 1 - 1 = 4, matching the FRS[9] cell and entry 193030.
        int num5 = 6;
        if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
        {
          --num5;
          // With count and duration both shown, entry 7488 inside the plbal[3] label is replaced
          // by entry 189288.
          str = str.Replace(Strings.bJBBm7i7ajK(7488), Strings.bJBBm7i7ajK(189288));
          if (displayData.FactorAmountFi == 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
            --num5;
        }
        if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
          --num5;
        stringBuilder.Append(Strings.bJBBm7i7ajK(189018) + num5.ToString() + Strings.bJBBm7i7ajK(189322) + ReceiptBuilder.FormatFontTag(pFont[3], str) + Strings.bJBBm7i7ajK(26994));
        if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
        {
          stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(FRS[9])) + Strings.bJBBm7i7ajK(26994));
          if (displayData.FactorAmountFi == 2 && (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(FRS[11])))
            stringBuilder.Append(Strings.bJBBm7i7ajK(193030));
        }
        if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
          stringBuilder.Append(Strings.bJBBm7i7ajK(75144) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(FRS[10])) + Strings.bJBBm7i7ajK(26994));
        // The last totals cell always holds FRS[3], preceded by FRS[11] and the separator when end
        // time applies.
        stringBuilder.Append(Strings.bJBBm7i7ajK(183504));
        if (displayData.FactorEndTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[11]))
          stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(FRS[11])) + Strings.bJBBm7i7ajK(27064));
        stringBuilder.Append(ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(FRS[3])));
        stringBuilder.Append(Strings.bJBBm7i7ajK(26994));
        stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      }
      // Summary lines for indexes 4 and 5 appear only when Ne1Sl1YEUI is false for their values,
      // the same values that can force the totals row above. The index 6 line prints
      // unconditionally.
      if (!HtmlEncoder.Ne1Sl1YEUI(FRS[4]))
        stringBuilder.Append(Strings.bJBBm7i7ajK(193074) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(plbal[4])) + Strings.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(FRS[4]) + Strings.bJBBm7i7ajK(27270));
      if (!HtmlEncoder.Ne1Sl1YEUI(FRS[5]))
        stringBuilder.Append(Strings.bJBBm7i7ajK(193074) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(plbal[5])) + Strings.bJBBm7i7ajK(192624) + HtmlEncoder.xefSCwgvqg(FRS[5]) + Strings.bJBBm7i7ajK(27270));
      stringBuilder.Append(Strings.bJBBm7i7ajK(193140) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[6])) + Strings.bJBBm7i7ajK(192824) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(FRS[6])) + Strings.bJBBm7i7ajK(27270));
      // The index 7 line depends only on FactorAmountLetter. The profit line also needs
      // Ne1Sl1YEUI(FRS[12]) to be false.
      if (displayData.FactorAmountLetter == 2)
        stringBuilder.Append(Strings.bJBBm7i7ajK(193206) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[7])) + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(FRS[7]) + Strings.bJBBm7i7ajK(27270));
      if (displayData.ShowYourProfit == 2 && !HtmlEncoder.Ne1Sl1YEUI(FRS[12]))
        stringBuilder.Append(Strings.bJBBm7i7ajK(193074) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.xefSCwgvqg(plbal[12])) + Strings.bJBBm7i7ajK(192624) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(FRS[12])) + Strings.bJBBm7i7ajK(27270));
      // FactorConstDesc is appended exactly as the caller passed it, with no font tag and no
      // VqaS4MQeau pass.
      stringBuilder.Append(FactorConstDesc);
      // Debtor lines exist only when plbal has more than 13 entries. With FactorDebtor 2, the
      // first line uses index 13 and the letter line uses index 14. With only FactorDebtorLetter
      // 2, the letter line falls back to index 13.
      if (plbal.Count > 13)
      {
        if (displayData.FactorDebtor == 2)
          stringBuilder.Append(Strings.bJBBm7i7ajK(193140) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[13])) + Strings.bJBBm7i7ajK(192824) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(FRS[13])) + Strings.bJBBm7i7ajK(27270));
        if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
          stringBuilder.Append(Strings.bJBBm7i7ajK(193206) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[14])) + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(FRS[14]) + Strings.bJBBm7i7ajK(27270));
        else if (displayData.FactorDebtorLetter == 2)
          stringBuilder.Append(Strings.bJBBm7i7ajK(193206) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[13])) + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(FRS[13]) + Strings.bJBBm7i7ajK(27270));
      }
      // The line-break token in the notes is replaced after encoding, so the inserted break text
      // is kept as markup.
      if (displayData.FactorDesc == 2 && FRS[8] != "")
        stringBuilder.Append(Strings.bJBBm7i7ajK(193272) + ReceiptBuilder.FormatFontTag(pFont[3], HtmlEncoder.VqaS4MQeau(plbal[8])) + Strings.bJBBm7i7ajK(3342) + HtmlEncoder.VqaS4MQeau(FRS[8]).Replace(Strings.bJBBm7i7ajK(13622), Strings.bJBBm7i7ajK(27064)) + Strings.bJBBm7i7ajK(27270));
      // This description comes from the display settings rather than from FactorConstDesc, and
      // gets the same token replacement as the notes above.
      if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
        stringBuilder.Append(Strings.bJBBm7i7ajK(193272) + HtmlEncoder.VqaS4MQeau(displayData.ConstDesc).Replace(Strings.bJBBm7i7ajK(13622), Strings.bJBBm7i7ajK(27064)) + Strings.bJBBm7i7ajK(27270));
      // The signature block lays out SignCount signers, reading SignList at indexes 0, 2, 4 and 6.
      // A SignCount outside 1 to 4 appends nothing here.
      if (displayData.FactorSign == 2)
      {
        // str is the mark placed with a signer: entry 75384 by default, or an image fragment when
        // FactorSignPic is 2.
        string str = Strings.bJBBm7i7ajK(75384);
        // The image width is 40 percent of the working width, formatted with the invariant culture
        // so the decimal separator is always a point, e.g. 74 gives 29.6.
        if (displayData.FactorSignPic == 2)
          str = Strings.bJBBm7i7ajK(185590) + (num2 * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + Strings.bJBBm7i7ajK(185648) + SignatureAssets.SignImageSuffix + Strings.bJBBm7i7ajK(75550);
        // An id containing entry 189936 puts the mark right after the first signer. Otherwise, for
        // two or more signers, the mark goes after the second. Three or four signers add a second
        // appended group.
        if (prntid.Contains(Strings.bJBBm7i7ajK(189936)))
        {
          if (displayData.SignCount == 1)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(193316));
          }
          else if (displayData.SignCount == 2)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(193658) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(76944));
          }
          else if (displayData.SignCount == 3)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(193658) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(76944));
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[4]) + Strings.bJBBm7i7ajK(193932));
          }
          else if (displayData.SignCount == 4)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(193658) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(76944));
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[4]) + Strings.bJBBm7i7ajK(194322) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[6]) + Strings.bJBBm7i7ajK(76944));
          }
        }
        else
        {
          if (displayData.SignCount == 1)
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(193316));
          else if (displayData.SignCount == 2)
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(194322) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(27270));
          else if (displayData.SignCount == 3)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(194322) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(27270));
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[4]) + Strings.bJBBm7i7ajK(193932));
          }
          else if (displayData.SignCount == 4)
          {
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[0]) + Strings.bJBBm7i7ajK(194322) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[2]) + Strings.bJBBm7i7ajK(27064) + str + Strings.bJBBm7i7ajK(27270));
            stringBuilder.Append(Strings.bJBBm7i7ajK(181336) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[4]) + Strings.bJBBm7i7ajK(194322) + ReceiptBuilder.FormatFontTag(pFont[3], displayData.SignList[6]) + Strings.bJBBm7i7ajK(76944));
          }
        }
      }
      stringBuilder.Append(Strings.bJBBm7i7ajK(27344));
      // Phone and address print in the footer only at value 3. The phone text goes through
      // VqaS4MQeau first, while the address text is passed to FormatFontTag as stored; each is
      // followed by entry 27064.
      if (displayData.Tel == 3 || displayData.Address == 3)
      {
        string str = "";
        if (displayData.Tel == 3)
          str = str + ReceiptBuilder.FormatFontTag(pFont[1], HtmlEncoder.VqaS4MQeau(displayData.TelText)) + Strings.bJBBm7i7ajK(27064);
        if (displayData.Address == 3)
          str = str + ReceiptBuilder.FormatFontTag(pFont[2], displayData.AddressText) + Strings.bJBBm7i7ajK(27064);
        stringBuilder.Append(Strings.bJBBm7i7ajK(27364));
        stringBuilder.Append(Strings.bJBBm7i7ajK(191472) + str + Strings.bJBBm7i7ajK(26994));
        stringBuilder.Append(Strings.bJBBm7i7ajK(27094));
      }
      if (displayData.PrintDate == 2)
      {
        // PrintDateColor 1 swaps in entry 26232 for the default entry 26198.
        string str = Strings.bJBBm7i7ajK(26198);
        if (displayData.PrintDateColor == 1)
          str = Strings.bJBBm7i7ajK(26232);
        stringBuilder.Append(Strings.bJBBm7i7ajK(29270) + str + Strings.bJBBm7i7ajK(29408) + font + Strings.bJBBm7i7ajK(29436));
        stringBuilder.Append(Strings.bJBBm7i7ajK(29458));
        // The time comes from DateTime.Now formatted with entry 27080, and the date from
        // rv5SWtZCmJ applied to DateTime.Today; these are two separate clock reads.
        stringBuilder.Append(Strings.bJBBm7i7ajK(29610) + HtmlEncoder.VqaS4MQeau(DateTime.Now.ToString(Strings.bJBBm7i7ajK(27080))) + Strings.bJBBm7i7ajK(29616) + HtmlEncoder.VqaS4MQeau(HtmlEncoder.rv5SWtZCmJ(DateTime.Today)));
        stringBuilder.Append(Strings.bJBBm7i7ajK(20704));
      }
      // The closing block reuses the header's font string and places SignatureAssets.fmPZSTL8m7 in
      // a row of its own before the final entries.
      stringBuilder.Append(Strings.bJBBm7i7ajK(29646) + font + Strings.bJBBm7i7ajK(29838));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27294));
      stringBuilder.Append(Strings.bJBBm7i7ajK(29458) + SignatureAssets.fmPZSTL8m7 + Strings.bJBBm7i7ajK(26842));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27318));
      stringBuilder.Append(Strings.bJBBm7i7ajK(27344));
      stringBuilder.Append(Strings.bJBBm7i7ajK(20744));
      // Nothing is written out here; the caller receives the whole text and decides where it goes.
      return stringBuilder.ToString();
    }
  }
}
