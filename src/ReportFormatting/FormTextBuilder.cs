/*
 * Builds one text document for a form and returns it as a string. BuildPrintStyle supplies the
 * opening text and also returns, through out parameters, the five fonts and the footer string used
 * further down. The rest is appended in a fixed order: a header with the form number and nine
 * caption/value pairs, a row of column captions, an optional summary row, the data rows, two
 * optional totals rows, an optional contact block and the footer. Fixed pieces come from
 * StringTable by numeric key, and inserted values pass through PersianDateHelper first.
 */
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Linq;
using ValdaLor.Code;
using PersianDateUtils;

namespace ReportFormatting {
    class FormTextBuilder:ReportBuilder4.PrintDocumentBuilder {
		/// <summary>
		/// captions and values need at least nine entries each, and totals, when given, needs at
		/// least three. Each row needs at least as many entries as rows[0]. Otherwise indexing
		/// throws IndexOutOfRangeException. styleFlag is only passed on to BuildPrintStyle.
		/// </summary>
		public static string BuildFormText(string formNumber, List<string> columns, List<string[]> rows, string[] totals, bool styleFlag, string[] summary, List<string> captions, List<string> values){
  
   DisplayInfo display=ValdaLor.Code.Utils.DisplayData;
   string footer="";
   Font[] fonts=new Font[5];
   StringBuilder html = new StringBuilder(); 
   // BuildPrintStyle overwrites fonts and footer. The code later reads fonts[1] through fonts[4],
   // so the returned array needs at least five entries.
   html.Append(BuildPrintStyle(styleFlag, out fonts, out footer));
   // columnCount is placed into the header row and used to size the summary and totals rows, so
   // those rows line up with the column captions.
   int columnCount = columns.Count;
   html.Append(StringTable.StringTable.GetString2(48646) + FormatFontDescriptor(fonts[4]) + StringTable.StringTable.GetString2(48740));
   html.Append(StringTable.StringTable.GetString2(48746) + columnCount.ToString() + StringTable.StringTable.GetString2(615382) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(formNumber)) + StringTable.StringTable.GetString2(48792));
   // This line and the next two each append three caption/value pairs, covering indices 0 to 8.
   // Every caption is wrapped with fonts[3], while values are inserted without a font.
   html.Append(StringTable.StringTable.GetString2(644210) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[0])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[0]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[1])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[1]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[2])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[2]) + StringTable.StringTable.GetString2(48792));
   // values[4] goes through LocalizeNumber here, while the other eight values go through
   // LocalizeNumberWithSeparator.
   html.Append(StringTable.StringTable.GetString2(644210) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[3])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[3]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[4])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumber(values[4]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[5])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[5]) + StringTable.StringTable.GetString2(48792));
   html.Append(StringTable.StringTable.GetString2(644210) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[6])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[6]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[7])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[7]) + StringTable.StringTable.GetString2(644298) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(captions[8])) + StringTable.StringTable.GetString2(644276) + PersianDateHelper.LocalizeNumberWithSeparator(values[8]) + StringTable.StringTable.GetString2(48792));
   html.Append(StringTable.StringTable.GetString2(48816));

   // Appends one cell per column caption, in list order, all styled with fonts[3].
   foreach (string column in columns) {
    html.Append(StringTable.StringTable.GetString2(456880) + FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(column)) + StringTable.StringTable.GetString2(48516));
   } 
   html.Append(StringTable.StringTable.GetString2(48840));
   if (summary != null) {
   // The first summary entry fills a leading cell that spans the columns left over, and each later
   // entry gets its own cell. For example, with 6 columns and 3 entries, summaryCount is 2, so the
   // first cell spans 4 and two single cells follow, giving 6 in total. If the leftover span is
   // not positive, the whole summary row is skipped.
   int summaryCount=summary.Length - 1;
    if (columnCount - summaryCount > 0) {
     html.Append(StringTable.StringTable.GetString2(48746) + (columnCount - summaryCount).ToString() + StringTable.StringTable.GetString2(615466) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(summary[0])) + StringTable.StringTable.GetString2(48516));
     for (int index=1;index < summary.Length;index++) {
      html.Append(StringTable.StringTable.GetString2(456880) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(summary[index])) + StringTable.StringTable.GetString2(48516));
     }
     html.Append(StringTable.StringTable.GetString2(48840));
    }
   }
   for (int row=0; row<rows.Count;row++) {
 html.Append(StringTable.StringTable.GetString2(48816));
 // Every row is read only up to the width of rows[0]. Data cells use LocalizeNumber without a
 // separator and are not wrapped in a font.
 for (int col=0; col<rows[0].Length;col++) {
    html.Append(StringTable.StringTable.GetString2(48854)+ PersianDateHelper.LocalizeNumber(rows[row][col]) + StringTable.StringTable.GetString2(48516));
   } 
 html.Append(StringTable.StringTable.GetString2(48840));
   }
   if (totals != null) {
   // Each totals row has a fixed label, fetched from the string table, in a cell spanning
   // columnCount - 1, plus one value cell. The first row shows totals[1] and the second totals[2].
   // totals[0] is never read.
   html.Append(StringTable.StringTable.GetString2(48746) + (columnCount - 1).ToString() + StringTable.StringTable.GetString2(615466) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(StringTable.StringTable.GetString2(644342))) + StringTable.StringTable.GetString2(48516));       
   html.Append(StringTable.StringTable.GetString2(456880)+ FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(totals[1])) + StringTable.StringTable.GetString2(48516));
   html.Append(StringTable.StringTable.GetString2(48840));
   html.Append(StringTable.StringTable.GetString2(48746) + (columnCount - 1).ToString() + StringTable.StringTable.GetString2(615466) + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumberWithSeparator(StringTable.StringTable.GetString2(644402))) + StringTable.StringTable.GetString2(48516));       
   html.Append(StringTable.StringTable.GetString2(456880)+ FormatFontLabel(fonts[3],PersianDateHelper.LocalizeNumberWithSeparator(totals[2])) + StringTable.StringTable.GetString2(48516));
   html.Append(StringTable.StringTable.GetString2(48840));
  }
   html.Append(StringTable.StringTable.GetString2(48866));
   // The contact block appears only when Tel or Address equals 3, and each part is included only
   // under its own test. The phone text is localized and uses fonts[1]. The address text is
   // inserted as is with fonts[2]. Each part is followed by the same fragment.
   if (display.Tel == 3 || display.Address == 3) {
    string contactText="";
    if (display.Tel == 3) {
     contactText=contactText+FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(display.TelText)) + StringTable.StringTable.GetString2(48586);
    }
    if (display.Address == 3) {
     contactText=contactText+FormatFontLabel(fonts[2], display.AddressText) + StringTable.StringTable.GetString2(48586);
    }
    html.Append(StringTable.StringTable.GetString2(48886));
    html.Append(StringTable.StringTable.GetString2(48420) + contactText + StringTable.StringTable.GetString2(48516));
    html.Append(StringTable.StringTable.GetString2(48616));
   }
   // The footer string returned earlier by BuildPrintStyle goes through BuildFooter, and then one
   // last fragment ends the document.
   html.Append(BuildFooter(footer));
   html.Append(StringTable.StringTable.GetString2(38536));
   return html.ToString();
  }
 }
}
