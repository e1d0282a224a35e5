/*
 * Builds one text document for a titled table and returns it. BuildReportPage supplies the opening
 * text, the fonts and the footer text. StringTable fragments are then appended for the title, the
 * column headings, an optional header line, the data rows, two optional footer lines and a contact
 * block that depends on DisplayInfo. BuildFooterHtml and a closing fragment finish the document.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using ValdaLor.Code;
using App.Printing;

namespace InvoicePrinting
{
	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static string BuildReceipt(string title, List<string> columns, List<string[]> rows, string[] footerCells, bool pageOption, string[] headerCells, string[] extraFooterCells)
		{
			DisplayInfo displayInfo = Utils.DisplayData;
			string footerText = "";
			Font[] fonts = new Font[5];
			StringBuilder html = new StringBuilder();
			// BuildReportPage fills fonts and footerText through out parameters, so it must run
			// before anything that reads them. The out call replaces the array created above.
			html.Append(BuildReportPage(pageOption, out fonts, out footerText));
			int columnCount = columns.Count;
			html.Append(StringTable.StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.StringTable.Get(27218));
			html.Append(StringTable.StringTable.Get(181160));
			html.Append(StringTable.StringTable.Get(27224) + columnCount.ToString() + StringTable.StringTable.Get(74080) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(title)) + StringTable.StringTable.Get(27270));
			html.Append(StringTable.StringTable.Get(27294));
			foreach (string column in columns)
			{
				html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
			}
			html.Append(StringTable.StringTable.Get(27318));
			html.Append(StringTable.StringTable.Get(181178));
			if (headerCells != null)
			{
				// The header line is written only when headerCells has no more entries than there
				// are columns. For example, 5 columns and 3 header cells give headerRest 2, and
				// the number written before the first cell is 5 - 2 - 1 = 2.
				int headerRest = headerCells.Length - 1;
				if (columnCount - headerRest > 0)
				{
					html.Append(StringTable.StringTable.Get(27224) + (columnCount - headerRest - 1).ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(headerCells[0])) + StringTable.StringTable.Get(26994));
					for (int i = 1; i < headerCells.Length; i++)
					{
						html.Append(StringTable.StringTable.Get(75018) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(headerCells[i])) + StringTable.StringTable.Get(26994));
					}
					html.Append(StringTable.StringTable.Get(27318));
				}
			}
			for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++)
			{
				html.Append(StringTable.StringTable.Get(27294));
				// The cell count comes from the first row, so every row needs at least that many
				// entries, and any extra entries are not written. An empty rows list writes
				// nothing and never reads rows[0].
				for (int cellIndex = 0; cellIndex < rows[0].Length; cellIndex++)
				{
					html.Append(StringTable.StringTable.Get(27332) + Helpers.HtmlEncoder.Encode(rows[rowIndex][cellIndex]) + StringTable.StringTable.Get(26994));
				}
				html.Append(StringTable.StringTable.Get(27318));
			}
			if (footerCells != null)
			{
				int footerRest = footerCells.Length - 1;
				if (columnCount - footerRest > 0)
				{
					// This uses the same length check as the header line, but the number written
					// is columnCount - footerRest with no extra subtraction. For example, 5
					// columns and 3 cells give 3.
					html.Append(StringTable.StringTable.Get(27224) + (columnCount - footerRest).ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(footerCells[0])) + StringTable.StringTable.Get(26994));
					for (int i = 1; i < footerCells.Length; i++)
					{
						html.Append(StringTable.StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(footerCells[i])) + StringTable.StringTable.Get(26994));
					}
					html.Append(StringTable.StringTable.Get(27318));
				}
			}
			if (extraFooterCells != null)
			{
				int extraRest = extraFooterCells.Length - 1;
				if (columnCount - extraRest > 0)
				{
					// This follows the header line's arithmetic rather than the first footer's.
					// For example, 5 columns and 3 cells give 5 - 2 - 1 = 2.
					html.Append(StringTable.StringTable.Get(27224) + (columnCount - extraRest - 1).ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(extraFooterCells[0])) + StringTable.StringTable.Get(26994));
					for (int i = 1; i < extraFooterCells.Length; i++)
					{
						html.Append(StringTable.StringTable.Get(75018) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(extraFooterCells[i])) + StringTable.StringTable.Get(26994));
					}
					html.Append(StringTable.StringTable.Get(27318));
				}
			}
			html.Append(StringTable.StringTable.Get(27344));
			// Read runs before Tel and Address are tested, so the checks below see the values
			// loaded at this point.
			displayInfo.Read();
			// The contact block is appended only when Tel or Address equals 3. Each part that
			// qualifies is added in turn, telephone first, and each is followed by the same
			// separator fragment.
			if (displayInfo.Tel == 3 || displayInfo.Address == 3)
			{
				string contactHtml = "";
				if (displayInfo.Tel == 3)
				{
					contactHtml = contactHtml + FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(displayInfo.TelText)) + StringTable.StringTable.Get(27064);
				}
				if (displayInfo.Address == 3)
				{
					contactHtml = contactHtml + FormatFontTag(fonts[2], displayInfo.AddressText) + StringTable.StringTable.Get(27064);
				}
				html.Append(StringTable.StringTable.Get(27364));
				html.Append(StringTable.StringTable.Get(191472) + contactHtml + StringTable.StringTable.Get(26994));
				html.Append(StringTable.StringTable.Get(27094));
			}
			// The footer built from footerText comes after all table and contact content.
			html.Append(BuildFooterHtml(footerText));
			html.Append(StringTable.StringTable.Get(20744));
			return html.ToString();
		}
	}
}
