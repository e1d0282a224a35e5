/*
 * Builds one HTML invoice page as a string from a title, a column list with row data, and parallel
 * label and value lists read by fixed index. BuildReportPage supplies the opening markup, fonts
 * and page style. The method then writes the heading rows, the item table, summary and total rows,
 * notes, signatures and contact lines, and ends with BuildFooterHtml using that same page style.
 * Which parts appear depends on settings from Utils.DisplayData, most compared with 2, and on
 * invoiceType: type 1 adds signatures and hides the user name row, and type 3 replaces the totals
 * with a single duration row. Markup pieces come from StringTable.Get by number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace InvoicePrinting
{
	/// <summary>
	/// Holds only one static method, so output depends only on its arguments and the shared display
	/// settings, with no instance state kept between calls.
	/// </summary>
	internal class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
	{
		/// <summary>
		/// labels and values are parallel lists read by fixed positions up to 18. Callers must
		/// supply every index that the active settings reach; labels[2] and values[2] are always
		/// read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildInvoiceHtml2(string title, List<string> columns, List<string[]> rows, bool landscape, List<string> labels, List<string> values, int invoiceType)
		{
			// Every show or hide choice below reads this one settings object. A field equal to 2
			// includes its section; Tel and Address are tested against 3 instead.
			ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
			string pageStyle = "";
			// This array is replaced through the out argument of BuildReportPage. After that call,
			// index 3 is used for headings and labels, 4 for table cells, 1 for the phone line and
			// 2 for the address.
			Font[] fonts = new Font[5];
			StringBuilder sb = new StringBuilder();
			// Must run first, because it writes the opening markup and produces both the fonts and
			// the pageStyle that BuildFooterHtml needs at the end.
			sb.Append(App.Printing.ReceiptBuilder.BuildReportPage(landscape, out fonts, out pageStyle));
			sb.Append(StringTable.StringTable.Get(27124) + App.Printing.ReceiptBuilder.DescribeFont(fonts[4]) + StringTable.StringTable.Get(27218));
			sb.Append(StringTable.StringTable.Get(181160));
			sb.Append(StringTable.StringTable.Get(27294));
			// The title is encoded, then wrapped in the heading font on its own row.
			sb.Append(StringTable.StringTable.Get(188960) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(title)) + StringTable.StringTable.Get(26994));
			sb.Append(StringTable.StringTable.Get(27318));
			// The number and date cells share one row nine wide: 4 plus 5 when both show. If
			// either is hidden, the other widens to 9 by itself; if both are hidden, the row is
			// written with no cells.
			int numberSpan = 4;
			int dateSpan = 5;
			if (di.FactorNumber != 2)
			{
				dateSpan = 9;
			}
			if (di.FactorDate != 2)
			{
				numberSpan = 9;
			}
			sb.Append(StringTable.StringTable.Get(27294));
			if (di.FactorNumber == 2)
			{
				// The label sits in the heading font and its value follows in plain text inside
				// the same cell.
				sb.Append(StringTable.StringTable.Get(189018) + numberSpan.ToString() + StringTable.StringTable.Get(189048) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[0])) + Helpers.HtmlEncoder.Encode(values[0]) + StringTable.StringTable.Get(26994));
			}
			if (di.FactorDate == 2)
			{
				sb.Append(StringTable.StringTable.Get(189018) + dateSpan.ToString() + StringTable.StringTable.Get(189048) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[1])) + Helpers.HtmlEncoder.Encode(values[1]) + StringTable.StringTable.Get(26994));
			}
			sb.Append(StringTable.StringTable.Get(27318));
			sb.Append(StringTable.StringTable.Get(27294));
			// The third label and value pair gets its own row regardless of any setting.
			sb.Append(StringTable.StringTable.Get(189126) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[2])) + Helpers.HtmlEncoder.Encode(values[2]) + StringTable.StringTable.Get(26994));
			sb.Append(StringTable.StringTable.Get(27318));
			if (di.FactorDeliveryLoc == 2)
			{
				sb.Append(StringTable.StringTable.Get(27294));
				sb.Append(StringTable.StringTable.Get(189126) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[17])) + Helpers.HtmlEncoder.Encode(values[17]) + StringTable.StringTable.Get(26994));
				sb.Append(StringTable.StringTable.Get(27318));
			}
			// The row for index 18 is left out on type 1 invoices even when FactorUserFullName is
			// 2.
			if (invoiceType != 1 && di.FactorUserFullName == 2)
			{
				sb.Append(StringTable.StringTable.Get(27294));
				sb.Append(StringTable.StringTable.Get(189126) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[18])) + Helpers.HtmlEncoder.Encode(values[18]) + StringTable.StringTable.Get(26994));
				sb.Append(StringTable.StringTable.Get(27318));
			}
			// descSpan widens the description column to absorb every optional column that is not
			// shown, so the header, body and totals line up. It starts at 1 and gains one per
			// hidden column, under the same conditions the header and body loops use. The last
			// increment for type 3 covers the currency column, which that type drops. Example:
			// type 1, row numbers and unit hidden, all else shown with values[11] filled, gives 3.
			int descSpan = 1;
			if (di.FactorRow != 2)
			{
				descSpan++;
			}
			if (di.FactorProductCode != 2)
			{
				descSpan++;
			}
			if (di.FactorUnit != 2)
			{
				descSpan++;
			}
			if (di.FactorCount != 2)
			{
				descSpan++;
			}
			if (di.FactorAmountFi != 2 || invoiceType == 3)
			{
				descSpan++;
			}
			// The start and end time columns also vanish when values[11] is empty or zero. That
			// test is repeated in the header loop, the body loop and the summary row; changing it
			// in one place only would misalign the table.
			if (di.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) || invoiceType == 3)
			{
				descSpan++;
			}
			if (di.FactorEndTime != 2 || Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) || invoiceType == 3)
			{
				descSpan++;
			}
			if (invoiceType == 3)
			{
				descSpan++;
			}
			sb.Append(StringTable.StringTable.Get(27294));
			// Headings are matched by text against table entries. A heading that matches none of
			// them produces no cell, and all three description headings get the widened span.
			foreach (string column in columns)
			{
				if (column == StringTable.StringTable.Get(7358))
				{
					if (di.FactorRow == 2)
					{
						sb.Append(StringTable.StringTable.Get(185426) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7370))
				{
					if (di.FactorProductCode == 2)
					{
						sb.Append(StringTable.StringTable.Get(185486) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7326) || column == StringTable.StringTable.Get(189232) || column == StringTable.StringTable.Get(189266))
				{
					sb.Append(StringTable.StringTable.Get(189018) + descSpan.ToString() + StringTable.StringTable.Get(74110) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
				}
				else if (column == StringTable.StringTable.Get(7388))
				{
					if (di.FactorUnit == 2)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7400))
				{
					if (di.FactorCount == 2)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7414))
				{
					if (di.FactorAmountFi == 2 && invoiceType != 3)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7488))
				{
					if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) && invoiceType != 3)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7508))
				{
					if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) && invoiceType != 3)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (column == StringTable.StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.Get(7174) && invoiceType != 3)
				{
					sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
				}
			}
			sb.Append(StringTable.StringTable.Get(27318));
			sb.Append(StringTable.StringTable.Get(181178));
			// Each body row repeats the header's matching column by column. Cells are read up to
			// rows[0].Length and paired with columns[j], so every row and the column list must be
			// at least that long. When rows is empty, rows[0] is never read.
			for (int i = 0; i < rows.Count; i++)
			{
				sb.Append(StringTable.StringTable.Get(27294));
				for (int j = 0; j < rows[0].Length; j++)
				{
					if (columns[j] == StringTable.StringTable.Get(7358))
					{
						if (di.FactorRow == 2)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7370))
					{
						if (di.FactorProductCode == 2)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7326) || columns[j] == StringTable.StringTable.Get(189232) || columns[j] == StringTable.StringTable.Get(189266))
					{
						// Body description cells use the same descSpan as the heading, with a
						// different table entry after the span.
						sb.Append(StringTable.StringTable.Get(189018) + descSpan.ToString() + StringTable.StringTable.Get(27020) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
					}
					else if (columns[j] == StringTable.StringTable.Get(7388))
					{
						if (di.FactorUnit == 2)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7400))
					{
						if (di.FactorCount == 2)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7414))
					{
						if (di.FactorAmountFi == 2 && invoiceType != 3)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7488))
					{
						if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) && invoiceType != 3)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7508))
					{
						if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]) && invoiceType != 3)
						{
							sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.Get(7174) && invoiceType != 3)
					{
						sb.Append(StringTable.StringTable.Get(183504) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
					}
				}
				sb.Append(StringTable.StringTable.Get(27318));
			}
			// Invoices other than type 3 get the summary, amount, profit and balance rows; type 3
			// gets only the duration row in the else branch.
			if (invoiceType != 3)
			{
				// The summary row appears when values[4] or values[5] is filled, when count and
				// duration both show, or when the end time shows with values[11] filled.
				if (!Helpers.HtmlEncoder.IsEmptyOrZero(values[4]) || !Helpers.HtmlEncoder.IsEmptyOrZero(values[5]) || (di.FactorCount == 2 && di.FactorDuration == 2) || (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11])))
				{
					string summaryLabel = labels[3];
					sb.Append(StringTable.StringTable.Get(27294));
					// The label cell restarts at span 8 and loses one for each optional append
					// below that it is paired with; the values[3] cell is always added last.
					// Example: count and duration, amount, start and end all showing gives 8 minus
					// 4, that is 4.
					descSpan = 8;
					if (di.FactorCount == 2 && di.FactorDuration == 2)
					{
						descSpan--;
						// When duration shows, the part of the label equal to the start time
						// heading text is swapped for another table entry.
						summaryLabel = summaryLabel.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288));
						if (di.FactorAmountFi == 2)
						{
							descSpan--;
						}
					}
					if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]))
					{
						descSpan--;
					}
					if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]))
					{
						descSpan--;
					}
					sb.Append(StringTable.StringTable.Get(189018) + descSpan.ToString() + StringTable.StringTable.Get(189322) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], summaryLabel) + StringTable.StringTable.Get(26994));
					// These appends must keep the same order and conditions as the decrements
					// above, or the row width drifts from the table's.
					if (di.FactorCount == 2 && di.FactorDuration == 2)
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(values[9])) + StringTable.StringTable.Get(26994));
						if (di.FactorAmountFi == 2)
						{
							sb.Append(StringTable.StringTable.Get(189352));
						}
					}
					if (di.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]))
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(values[10])) + StringTable.StringTable.Get(26994));
					}
					if (di.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[11]))
					{
						sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(values[11])) + StringTable.StringTable.Get(26994));
					}
					sb.Append(StringTable.StringTable.Get(75144) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(values[3])) + StringTable.StringTable.Get(26994));
					sb.Append(StringTable.StringTable.Get(27318));
				}
				// The values[4] and values[5] rows each appear only when their value is non-empty,
				// independently of whether the summary row was written.
				if (!Helpers.HtmlEncoder.IsEmptyOrZero(values[4]))
				{
					sb.Append(StringTable.StringTable.Get(189396) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(labels[4])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeLine(values[4]) + StringTable.StringTable.Get(27270));
				}
				if (!Helpers.HtmlEncoder.IsEmptyOrZero(values[5]))
				{
					sb.Append(StringTable.StringTable.Get(189396) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(labels[5])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeLine(values[5]) + StringTable.StringTable.Get(27270));
				}
				// The labels[6] and values[6] row is written on every invoice except type 3. Its
				// value goes through Encode and the heading font, unlike the values[4] and
				// values[5] rows.
				sb.Append(StringTable.StringTable.Get(189646) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[6])) + StringTable.StringTable.Get(189712) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[6])) + StringTable.StringTable.Get(27270));
				if (di.FactorAmountLetter == 2)
				{
					sb.Append(StringTable.StringTable.Get(189756) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[7])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[7]) + StringTable.StringTable.Get(27270));
				}
				// Both ShowYourProfit at 2 and a filled values[12] are required.
				if (di.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmptyOrZero(values[12]))
				{
					sb.Append(StringTable.StringTable.Get(189396) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeLine(labels[12])) + StringTable.StringTable.Get(189532) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[12])) + StringTable.StringTable.Get(27270));
				}
				// values[15] gates both the earnest and the debtor groups: when it is empty or
				// zero, neither prints, even with FactorDebtor at 2. Each in-words row also
				// requires its main row's setting.
				if (!Helpers.HtmlEncoder.IsEmptyOrZero(values[15]))
				{
					if (di.FactorEarnest == 2)
					{
						sb.Append(StringTable.StringTable.Get(189646) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[15])) + StringTable.StringTable.Get(189712) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[15])) + StringTable.StringTable.Get(27270));
					}
					if (di.FactorEarnest == 2 && di.FactorEarnestLetter == 2)
					{
						sb.Append(StringTable.StringTable.Get(189756) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[16])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[16]) + StringTable.StringTable.Get(27270));
					}
					if (di.FactorDebtor == 2)
					{
						sb.Append(StringTable.StringTable.Get(189646) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[13])) + StringTable.StringTable.Get(189712) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[13])) + StringTable.StringTable.Get(27270));
					}
					if (di.FactorDebtor == 2 && di.FactorDebtorLetter == 2)
					{
						sb.Append(StringTable.StringTable.Get(189756) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[14]) + StringTable.StringTable.Get(27270));
					}
				}
			}
			else
			{
				// Type 3 shows only the labels[9] and values[9] row, and only when count and
				// duration are both 2.
				if (di.FactorCount == 2 && di.FactorDuration == 2)
				{
					sb.Append(StringTable.StringTable.Get(189646) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[9])) + StringTable.StringTable.Get(189712) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[9])) + StringTable.StringTable.Get(27270));
				}
			}
			// Both note blocks replace the line breaks matched by the string table entry with the
			// break markup after encoding.
			if (di.FactorDesc == 2 && values[8] != "")
			{
				// Unlike the other tests, only the exact empty string hides this note, so a value
				// of zero still prints.
				sb.Append(StringTable.StringTable.Get(189822) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[8])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[8]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			if (di.FactorConstDesc == 2 && di.ConstDesc != "")
			{
				// The fixed note text comes from the settings rather than from values, and it has
				// no label.
				sb.Append(StringTable.StringTable.Get(189822) + Helpers.HtmlEncoder.Encode(di.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			if (invoiceType == 1 && di.FactorSign == 2)
			{
				// msgDisplay is placed once, after the first row of names. When FactorSignPic is 2
				// it becomes image markup built around SignImageSuffix.
				string msgDisplay = StringTable.StringTable.Get(75384);
				if (di.FactorSignPic == 2)
				{
					msgDisplay = StringTable.StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
				}
				// Names come from even positions 0, 2, 4 and 6 of SignList, two per row, and
				// counts 3 and 4 add a second row. A SignCount outside 1 to 4 prints no signature
				// block.
				if (di.SignCount == 1)
				{
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + StringTable.StringTable.Get(27064) + msgDisplay + StringTable.StringTable.Get(190144));
				}
				else if (di.SignCount == 2)
				{
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + msgDisplay + StringTable.StringTable.Get(27270));
				}
				else if (di.SignCount == 3)
				{
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + msgDisplay + StringTable.StringTable.Get(27270));
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + StringTable.StringTable.Get(190760));
				}
				else if (di.SignCount == 4)
				{
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[0]) + StringTable.StringTable.Get(191150) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[2]) + StringTable.StringTable.Get(27064) + msgDisplay + StringTable.StringTable.Get(27270));
					sb.Append(StringTable.StringTable.Get(189948) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[4]) + StringTable.StringTable.Get(191150) + App.Printing.ReceiptBuilder.FormatFontTag(fonts[3], di.SignList[6]) + StringTable.StringTable.Get(76944));
				}
			}
			sb.Append(StringTable.StringTable.Get(27344));
			// The contact block appears when Tel or Address is 3. Each included line ends with the
			// same break entry used in the notes.
			if (di.Tel == 3 || di.Address == 3)
			{
				string contactHtml = "";
				if (di.Tel == 3)
				{
					// The phone text is encoded and uses fonts[1], while the address uses
					// fonts[2].
					contactHtml = contactHtml + App.Printing.ReceiptBuilder.FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(di.TelText)) + StringTable.StringTable.Get(27064);
				}
				if (di.Address == 3)
				{
					contactHtml = contactHtml + App.Printing.ReceiptBuilder.FormatFontTag(fonts[2], di.AddressText) + StringTable.StringTable.Get(27064);
				}
				sb.Append(StringTable.StringTable.Get(27364));
				sb.Append(StringTable.StringTable.Get(191472) + contactHtml + StringTable.StringTable.Get(26994));
				sb.Append(StringTable.StringTable.Get(27094));
			}
			// The footer reuses the pageStyle from the opening call, and the final table entry is
			// appended after it.
			sb.Append(App.Printing.ReceiptBuilder.BuildFooterHtml(pageStyle));
			sb.Append(StringTable.StringTable.Get(20744));
			return sb.ToString();
		}
	}
}
