/*
 * Builds one HTML string for a printed invoice: a page preamble from
 * ReceiptBuilder.BuildReportPage, then a fixed-layout table holding a title, header blocks, a
 * column header row, one row per item, an optional totals row, label and value summary rows,
 * caller HTML, debtor and description rows, a signature block, a contact line, and the footer from
 * BuildFooterHtml. Each optional section is switched by a flag on the shared
 * ValdaLor.Code.Utils.DisplayData object, which is read once at the start. Most flags turn their
 * section on when they equal 2; the contact flags use 3. The tokens $$$COLORISIZE$$$, $$$CRLINE$$$
 * and @src@ are written into the output as they are.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace InvoicePrinting
{
  /// <summary>
  /// Derives from App.Printing.ReceiptBuilder, but every helper it uses is called through the fully
  /// qualified static name, so the class does not depend on inherited instance state.
  /// </summary>
  internal class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
  {
    /// <summary>
    /// Parameters: e is the title, which is encoded and also searched for a signature marker; m
    /// holds column names; o holds item rows; s goes only to BuildReportPage; x holds labels; y
    /// holds values at the same positions; af is raw HTML. The code reads x up to index 12 and y up
    /// to index 12, and index 14 when x has more than 13 entries. Each row in o must be at least as
    /// long as o[0], and m must have at least that many names.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string BuildInvoiceDocument(
      string e,
      List<string> m,
      List<string[]> o,
      bool s,
      List<string> x,
      List<string> y,
      string af)
    {
      // Keeps one reference to the shared display settings. Every later visibility test reads this
      // object, so all the flags come from the same snapshot for this call.
      ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
      string HeaderFooterFormat = "";
      // This five-slot array is replaced by the out argument on the next line. Later code uses
      // slot 3 for headings and labels, slot 4 for the table and item cells, and slots 1 and 2 for
      // the contact line.
      System.Drawing.Font[] fonts = new System.Drawing.Font[5];
      StringBuilder builder = new StringBuilder();
      // BuildReportPage also returns HeaderFooterFormat through an out argument. That value is
      // kept until BuildFooterHtml is called at the end, so these two calls bracket the whole
      // document.
      builder.Append(App.Printing.ReceiptBuilder.BuildReportPage(s, out fonts, out HeaderFooterFormat));
      // Opens the outer div and table, which are closed only by the last Append before the return.
      // The placeholder $$$COLORISIZE$$$ stays inside the tag as literal text.
      builder.Append("<div class='customer-content'><table style='" + App.Printing.ReceiptBuilder.DescribeFont(fonts[4]) + "' $$$COLORISIZE$$$ cellspacing='0' style='table-layout:fixed' cellpadding='0' border='0'><tbody>");
      builder.Append("<tr>");
      builder.Append("<td class='rh' colspan='2' align='center'>");
      // The title spans both columns of the outer layout. It is HTML-encoded before FormatFontTag
      // wraps it in the heading font.
      builder.Append("<div style='padding: 0 0 10px'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(e)) + "</div></td></tr>");
      builder.Append("<tr>");
      builder.Append("<td colspan='2' align='center' style='padding-bottom:7px'>");
      // These two values become cellpadding, not colspan. Each one changes to 9 when the other
      // block is hidden. For example, with FactorNumber 2 and FactorDate 1, only the number table
      // is written, with cellpadding 9. With both set to 2, the two tables are written with
      // cellpadding 4 and 5.
      int numberColspan = 4;
      int dateColspan = 5;
      if (displayData.FactorNumber != 2)
        dateColspan = 9;
      if (displayData.FactorDate != 2)
        numberColspan = 9;
      // The label x[0] goes through the heading font and the value y[0] is appended straight after
      // it. Both sit directly inside tbody with no row or cell tags around them.
      if (displayData.FactorNumber == 2)
        builder.Append("<table width='100%' cellpadding='" + numberColspan.ToString() + "'><tbody>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[0])) + Helpers.HtmlEncoder.Encode(y[0]) + "</tbody></table>");
      if (displayData.FactorDate == 2)
        builder.Append("<table width='100%' cellpadding='" + dateColspan.ToString() + "'><tbody>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[1])) + Helpers.HtmlEncoder.Encode(y[1]) + "</tbody></table>");
      builder.Append("</td></tr>");
      builder.Append("<tr><td colspan='2' align='center' style='padding-bottom:7px'>");
      // The third header block, x[2] and y[2], has no flag and is always written with cellpadding
      // 5.
      builder.Append("<table width='100%' cellpadding='5'><tbody>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[2])) + Helpers.HtmlEncoder.Encode(y[2]) + "</tbody></table>");
      builder.Append("</td></tr>");
      // The title column widens by one for each optional column that is hidden. This keeps the
      // title cell filling the slots those columns would take. For example, if only
      // FactorProductCode is not 2 and y[11] is non-empty, titleColspan is 2.
      int titleColspan = 1;
      if (displayData.FactorRow != 2)
        ++titleColspan;
      if (displayData.FactorProductCode != 2)
        ++titleColspan;
      if (displayData.FactorUnit != 2)
        ++titleColspan;
      if (displayData.FactorCount != 2)
        ++titleColspan;
      if (displayData.FactorAmountFi != 2)
        ++titleColspan;
      // The discount and start-time columns count as hidden when their flag is not 2 or when y[11]
      // is empty. This is the exact opposite of the display test used for those columns below, so
      // the span and the visible columns stay consistent.
      if (displayData.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmpty(y[11]))
        ++titleColspan;
      if (displayData.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(y[11]))
        ++titleColspan;
      builder.Append("<tr>");
      // Column names are matched to fixed literals. A name that matches none of them produces no
      // header cell. Three different names share the wide title cell.
      foreach (string column in m)
      {
        // Each optional column appears only when its flag equals 2. Note that the flag-to-name
        // pairing is not one to one: ArrayOfNumber is gated by FactorUnit, ArrayOfUnit by
        // FactorCount, and ArrayOfRowNullable by FactorStartTime.
        if (column == "ArrayOfRow")
        {
          if (displayData.FactorRow == 2)
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfBrand")
        {
          if (displayData.FactorProductCode == 2)
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfTitle" || column == "ArrayOfProductName" || column == "ArrayOfSerial")
        {
          builder.Append("<th colspan='" + titleColspan.ToString() + "' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfNumber")
        {
          if (displayData.FactorUnit == 2)
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfUnit")
        {
          if (displayData.FactorCount == 2)
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfPrice")
        {
          if (displayData.FactorAmountFi == 2)
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfDiscountInfo")
        {
          // The discount column needs both DiscountUnit equal to 2 and a non-empty y[11]. The same
          // test guards the start-time column, its data cells, and the totals row layout.
          if (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfRowNullable")
        {
          if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
            builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
        else if (column == "ArrayOfPriceRial" + ValdaLor.Controls.CurrencyLabel.Currency + " ")
        {
          builder.Append("<th align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + " </td></tr></tbody></table></th>");
        }
      }
      builder.Append("</tr>");
      // A literal marker placed between the header row and the first item row. This method does
      // not replace it.
      builder.Append("$$$CRLINE$$$");
      // With an empty o, no item rows are written and o[0] is never read, because the inner loop
      // is never reached.
      for (int rowIndex = 0; rowIndex < o.Count; ++rowIndex)
      {
        builder.Append("<tr>");
        // Columns are walked by index, using o[0].Length for every row. The name m[columnIndex]
        // picks the rule and o[rowIndex][columnIndex] supplies the text. The rules mirror the
        // header loop but use font slot 4, so a header and its cells appear or hide together.
        for (int columnIndex = 0; columnIndex < o[0].Length; ++columnIndex)
        {
          if (m[columnIndex] == "ArrayOfRow")
          {
            if (displayData.FactorRow == 2)
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfBrand")
          {
            if (displayData.FactorProductCode == 2)
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfTitle" || m[columnIndex] == "ArrayOfProductName" || m[columnIndex] == "ArrayOfSerial")
          {
            builder.Append("<td colspan='" + titleColspan.ToString() + "' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfNumber")
          {
            if (displayData.FactorUnit == 2)
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfUnit")
          {
            if (displayData.FactorCount == 2)
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfPrice")
          {
            if (displayData.FactorAmountFi == 2)
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfDiscountInfo")
          {
            if (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfRowNullable")
          {
            if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
              builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
          else if (m[columnIndex] == "ArrayOfPriceRial" + ValdaLor.Controls.CurrencyLabel.Currency + " ")
          {
            builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(o[rowIndex][columnIndex])) + " </td></tr></tbody></table></td>");
          }
        }
        builder.Append("</tr>");
      }
      // The totals row is written if y[4] or y[5] is non-empty, if FactorCount and FactorDuration
      // are both 2, or if y[11] is non-empty.
      if (!Helpers.HtmlEncoder.IsEmpty(y[4]) || !Helpers.HtmlEncoder.IsEmpty(y[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2 || !Helpers.HtmlEncoder.IsEmpty(y[11])))
      {
        // The totals caption x[3] is passed to FormatFontTag without going through Encode, unlike
        // most other labels.
        string Content = x[3];
        builder.Append("<tr>");
        // The caption's colspan starts at 8 and shrinks by one for each extra totals cell written
        // after it. For example, with FactorCount, FactorDuration, FactorAmountFi, DiscountUnit
        // and FactorStartTime all 2 and y[11] non-empty, the span is 4. It is followed by the
        // count total, two blank cells, y[10] and y[3], giving 9 slots.
        int totalsColspan = 8;
        if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
        {
          --totalsColspan;
          // When the count total is shown, a caption containing ArrayOfRowNullable has that text
          // swapped for ArrayOfOCount.
          Content = Content.Replace("ArrayOfRowNullable", "ArrayOfOCount");
          if (displayData.FactorAmountFi == 2)
            --totalsColspan;
          if (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
            --totalsColspan;
        }
        if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
          --totalsColspan;
        builder.Append("<td colspan='" + totalsColspan.ToString() + "' style='padding : 2px !important;' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Content) + "</td>");
        if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
        {
          builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(y[9])) + " </td></tr></tbody></table></td>");
          // Empty padded cells fill the positions of the price and discount columns, so y[3] lines
          // up under the last column. The number of blanks matches the decrements applied to
          // totalsColspan above.
          if (displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
            builder.Append("<td style='padding : 10px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'></td></tr></tbody></table></td><td style='padding : 10px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'></td></tr></tbody></table></td>");
          else if (displayData.FactorAmountFi == 2)
            builder.Append("<td style='padding : 10px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'></td></tr></tbody></table></td>");
          else if (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
            builder.Append("<td style='padding : 10px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td class='rh'></td></tr></tbody></table></td>");
        }
        if (displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(y[11]))
          builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(y[10])) + " </td></tr></tbody></table></td>");
        // The final totals value, y[3], is always written whenever the totals row is written.
        builder.Append("<td align='center' style='padding : 2px !important;' class='rh'> <table cellspacing='0' class='rh'><tbody><tr><td align='center' class='rh'> " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(y[3])) + " </td></tr></tbody></table></td>");
        builder.Append("</tr>");
      }
      // Summary rows take the form label : value. The y[4] and y[5] rows appear only when the
      // value is non-empty and use EncodeText. The y[6] row on the following line has no
      // condition.
      if (!Helpers.HtmlEncoder.IsEmpty(y[4]))
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(x[4])) + " : " + Helpers.HtmlEncoder.EncodeText(y[4]) + "</td></tr>");
      if (!Helpers.HtmlEncoder.IsEmpty(y[5]))
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(x[5])) + " : " + Helpers.HtmlEncoder.EncodeText(y[5]) + "</td></tr>");
      builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[6])) + " : " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(y[6])) + "</td></tr>");
      if (displayData.FactorAmountLetter == 2)
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[7])) + " : " + Helpers.HtmlEncoder.Encode(y[7]) + "</td></tr>");
      // The profit row needs both ShowYourProfit equal to 2 and a non-empty y[12].
      if (displayData.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(y[12]))
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeText(x[12])) + " : " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(y[12])) + "</td></tr>");
      // Caller-supplied HTML is inserted as it is, after the profit row and before the debtor
      // rows.
      builder.Append(af);
      // The debtor rows are guarded only by the size of x; y must still hold the matching indexes.
      // With both debtor flags set, index 13 then index 14 are written. With only
      // FactorDebtorLetter set, its single row reuses index 13.
      if (x.Count > 13)
      {
        if (displayData.FactorDebtor == 2)
          builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[13])) + " : " + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(y[13])) + "</td></tr>");
        if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
          builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[14])) + " : " + Helpers.HtmlEncoder.Encode(y[14]) + "</td></tr>");
        else if (displayData.FactorDebtorLetter == 2)
          builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[13])) + " : " + Helpers.HtmlEncoder.Encode(y[13]) + "</td></tr>");
      }
      // Newlines become <br> after Encode runs, so that tag reaches the page as markup.
      if (displayData.FactorDesc == 2 && y[8] != "")
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(x[8])) + " : " + Helpers.HtmlEncoder.Encode(y[8]).Replace("\n", "<br>") + "</td></tr>");
      // The fixed description comes from the settings rather than the arguments. It is encoded
      // before newlines become br tags, as with y[8] above.
      if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
        builder.Append("<tr><td align='center' style='padding : 5px !important; font-weight: bold' class='rh'>" + Helpers.HtmlEncoder.Encode(displayData.ConstDesc).Replace("\n", "<br>") + "</td></tr>");
      // Signature cells are appended without an opening row tag. Only the even slots 0, 2, 4 and 6
      // of SignList are read. A SignCount outside 1 to 4 adds no cells.
      if (displayData.FactorSign == 2)
      {
        string signAttributes = "style='width:110px;padding-bottom:15px;'";
        // When FactorSignPic is 2, the inline style is replaced by width and height attributes.
        // The height comes from PrintConfig.SignatureAssets.SignImageSuffix.
        if (displayData.FactorSignPic == 2)
          signAttributes = "width='110px' height='" + PrintConfig.SignatureAssets.SignImageSuffix + "'";
        // If the title text contains this marker, the image placeholder goes under the first
        // signer. Otherwise, with two to four signers, it goes under the second signer. The @src@
        // token is left inside the data URI as written.
        if (e.Contains("first_signature_only"))
        {
          if (displayData.SignCount == 1)
          {
            builder.Append("<td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td><td></td></tr>");
          }
          else if (displayData.SignCount == 2)
          {
            builder.Append("<td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "</td></tr>");
          }
          else if (displayData.SignCount == 3)
          {
            builder.Append("<td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "</td></tr>");
            builder.Append("<tr><td></td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + "</td>");
          }
          else if (displayData.SignCount == 4)
          {
            builder.Append("<td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "</td></tr>");
            builder.Append("<tr><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + "</td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[6]) + "</td>");
          }
        }
        else if (displayData.SignCount == 1)
        {
          builder.Append("<td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td><td></td></tr>");
        }
        else if (displayData.SignCount == 2)
        {
          builder.Append("<td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "</td><td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td></tr>");
        }
        else if (displayData.SignCount == 3)
        {
          builder.Append("<td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "</td><td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td></tr>");
          builder.Append("<tr><td></td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + "</td>");
        }
        else if (displayData.SignCount == 4)
        {
          builder.Append("<td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + "</td><td valign='bottom' align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + "<br><img src='data:image/png;base64, @src@' vspace='2px' " + signAttributes + "></td></tr>");
          builder.Append("<tr><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + "</td><td align='center'>" + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[6]) + "</td>");
        }
      }
      // Appended whether or not signatures are shown. It closes the row left open by the three-
      // and four-signer branches.
      builder.Append("</tr>");
      // Contact lines use the value 3 rather than 2. TelText is encoded and uses font slot 1.
      // AddressText is inserted without encoding and uses font slot 2. Each entry ends with a
      // colon and a line break.
      if (displayData.Tel == 3 || displayData.Address == 3)
      {
        string contactText = "";
        if (displayData.Tel == 3)
          contactText = contactText + App.Printing.ReceiptBuilder.FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(displayData.TelText)) + ": <br>";
        if (displayData.Address == 3)
          contactText = contactText + App.Printing.ReceiptBuilder.FormatFontTag(fonts[2], displayData.AddressText) + ": <br>";
        builder.Append("<tr>");
        builder.Append("<td align='center'><div style='border-bottom: 1px solid #888; padding-bottom: 10px; padding-top: 10px'>" + contactText + " </div></td>");
        builder.Append("</tr>");
      }
      // The footer is built from the format string returned by BuildReportPage at the start.
      builder.Append(App.Printing.ReceiptBuilder.BuildFooterHtml(HeaderFooterFormat));
      // Closes the tbody, table and div opened right after the page preamble.
      builder.Append("</tbody></table></div>");
      return builder.ToString();
    }
  }
}
