/*
 * Builds HTML report pages for printing as strings: a page opening from BuildReportPage supplies
 * the fonts and footer text, then a title row, a header row, the data rows, an optional summary
 * row, an optional contact block and the footer from BuildFooterHtml are appended in that order.
 * BuildReport can add a leading row before the data. BuildReportWithNote instead adds a free-text
 * note and signature lines after the summary. Both read the DisplayInfo from Utils.DisplayData to
 * decide which contact and signature parts appear, and both use fonts at indexes 1 to 4, so
 * BuildReportPage must return at least five fonts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;
using Helpers;
namespace App.Printing
{
	using StringTable = global::StringTable.StringTable;

internal partial class ReceiptBuilder
{
	public static string BuildReport(string title, List<string> headers, List<string[]> rows, string[] summaryRow, bool alternateLayout, string[] leadingRow)
	{
		DisplayInfo display = Utils.DisplayData;
		string footerText;
		Font[] fonts;
		StringBuilder html = new StringBuilder();
		// BuildReportPage also fills fonts and footerText through its out parameters, so it has to
		// run before anything that uses them.
		html.Append(BuildReportPage(alternateLayout, out fonts, out footerText));
		// The header count is the table width, and every spanning calculation below is measured
		// against it.
		int columnCount = headers.Count;
		html.Append(StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.Get(27218));
		html.Append(StringTable.Get(181160));
		// The title cell has the full column count written into its markup, so the title stretches
		// across every header column.
		html.Append(StringTable.Get(27224) + columnCount.ToString() + StringTable.Get(74080) + FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(27270));
		html.Append(StringTable.Get(27294));
		foreach (string header in headers)
		{
			html.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(header)) + StringTable.Get(26994));
		}
		html.Append(StringTable.Get(27318));
		html.Append(StringTable.Get(181178));
		if (leadingRow != null)
		{
			// Entry 0 is a label and each later entry takes one column, so the label is given the
			// columns left over. With 5 headers and a 3-entry leading row, leadingCount is 2, the
			// label gets 3 and the two values fill the rest. If the values alone need all the
			// columns, the leading row is left out.
			int leadingCount = leadingRow.Length - 1;
			if (columnCount - leadingCount > 0)
			{
				html.Append(StringTable.Get(27224) + (columnCount - leadingCount).ToString() + StringTable.Get(74110) + FormatFontTag(fonts[3], HtmlEncoder.Encode(leadingRow[0])) + StringTable.Get(26994));
				for (int index = 1; index < leadingRow.Length; index++)
				{
					html.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(leadingRow[index])) + StringTable.Get(26994));
				}
				html.Append(StringTable.Get(27318));
			}
		}
		foreach (string[] row in rows)
		{
			html.Append(StringTable.Get(27294));
			// The column count comes from the first row, so every row needs at least as many
			// entries as rows[0]; an empty list simply produces no data rows.
			for (int column = 0; column < rows[0].Length; column++)
			{
				// A cell that contains this string-table fragment is appended without encoding, so
				// any markup in it stays live. Every other cell is HTML-encoded, and the null
				// check keeps Contains from being called on a null cell.
				if (row[column] != null && row[column].Contains(StringTable.Get(181198)))
				{
					html.Append(StringTable.Get(27332) + row[column] + StringTable.Get(26994));
				}
				else
				{
					html.Append(StringTable.Get(27332) + HtmlEncoder.Encode(row[column]) + StringTable.Get(26994));
				}
			}
			html.Append(StringTable.Get(27318));
		}
		if (summaryRow != null)
		{
			// Only non-empty entries after the label are shown, so the label's span is the header
			// count minus those entries. With 4 headers and {"Total", "", "12", "30"}, filledCount
			// is 2, "Total" spans 2 columns and "12" and "30" take one each.
			int filledCount = 0;
			for (int index = 1; index < summaryRow.Length; index++)
			{
				if (summaryRow[index] != "")
				{
					filledCount++;
				}
			}
			if (columnCount - filledCount > 0)
			{
				html.Append(StringTable.Get(27224) + (columnCount - filledCount).ToString() + StringTable.Get(74110) + FormatFontTag(fonts[3], HtmlEncoder.Encode(summaryRow[0])) + StringTable.Get(26994));
				for (int index = 1; index < summaryRow.Length; index++)
				{
					if (summaryRow[index] != "")
					{
						html.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(summaryRow[index])) + StringTable.Get(26994));
					}
				}
				html.Append(StringTable.Get(27318));
			}
		}
		html.Append(StringTable.Get(27344));
		// Read is called on the DisplayInfo before its Tel and Address values are checked.
		display.Read();
		if (display.Tel == 3 || display.Address == 3)
		{
			string contactHtml = "";
			if (display.Tel == 3)
			{
				// The phone text is HTML-encoded, but the address text below is added as it is, so
				// any markup in the address is kept.
				contactHtml = contactHtml + FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + StringTable.Get(27064);
			}
			if (display.Address == 3)
			{
				contactHtml = contactHtml + FormatFontTag(fonts[2], display.AddressText) + StringTable.Get(27064);
			}
			html.Append(StringTable.Get(27364));
			html.Append(StringTable.Get(27466) + contactHtml + StringTable.Get(26994));
			html.Append(StringTable.Get(27094));
		}
		// The footer text comes from the earlier BuildReportPage call.
		html.Append(BuildFooterHtml(footerText));
		html.Append(StringTable.Get(20744));
		return html.ToString();
	}

	/// <summary>
	/// Follows the same steps as BuildReport up to the summary row, but has no leading row and
	/// encodes every data cell without exception.
	/// </summary>
	public static string BuildReportWithNote(string title, List<string> headers, List<string[]> rows, string[] summaryRow, bool alternateLayout, string note)
	{
		DisplayInfo display = Utils.DisplayData;
		string footerText;
		Font[] fonts;
		StringBuilder html = new StringBuilder();
		html.Append(BuildReportPage(alternateLayout, out fonts, out footerText));
		int columnCount = headers.Count;
		html.Append(StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.Get(27218));
		html.Append(StringTable.Get(181160));
		html.Append(StringTable.Get(27224) + columnCount.ToString() + StringTable.Get(74080) + FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(27270));
		html.Append(StringTable.Get(27294));
		foreach (string header in headers)
		{
			html.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(header)) + StringTable.Get(26994));
		}
		html.Append(StringTable.Get(27318));
		html.Append(StringTable.Get(181178));
		foreach (string[] row in rows)
		{
			html.Append(StringTable.Get(27294));
			for (int column = 0; column < rows[0].Length; column++)
			{
				html.Append(StringTable.Get(27332) + HtmlEncoder.Encode(row[column]) + StringTable.Get(26994));
			}
			html.Append(StringTable.Get(27318));
		}
		if (summaryRow != null)
		{
			int filledCount = 0;
			for (int index = 1; index < summaryRow.Length; index++)
			{
				if (summaryRow[index] != "")
				{
					filledCount++;
				}
			}
			if (columnCount - filledCount > 0)
			{
				html.Append(StringTable.Get(27224) + (columnCount - filledCount).ToString() + StringTable.Get(74110) + FormatFontTag(fonts[3], HtmlEncoder.Encode(summaryRow[0])) + StringTable.Get(26994));
				for (int index = 1; index < summaryRow.Length; index++)
				{
					if (summaryRow[index] != "")
					{
						html.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(summaryRow[index])) + StringTable.Get(26994));
					}
				}
				html.Append(StringTable.Get(27318));
			}
		}
		// Only an exactly empty note is skipped.
		if (note != "")
		{
			html.Append(StringTable.Get(27294));
			// The line breaks are replaced after encoding, so the break markup is kept as markup
			// while the rest of the text is encoded.
			html.Append(StringTable.Get(181214) + HtmlEncoder.Encode(note).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(26994));
			html.Append(StringTable.Get(27318));
		}
		// In this method the signature settings are read before display.Read is called further
		// down.
		if (display.FactorSign == 2)
		{
			string signImage = StringTable.Get(75384);
			// The configured signature image replaces the default one unless the title contains
			// this string-table fragment.
			if (display.FactorSignPic == 2 && !title.Contains(StringTable.Get(181320)))
			{
				signImage = StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.Get(75550);
			}
			// Titles that match either fragment use a layout where the signature image comes
			// straight after the first name and before the second. Other titles place the image
			// after the second name.
			if (title.Contains(StringTable.Get(72412)) || title.Contains(StringTable.Get(72474)))
			{
				// Names are taken from the even indexes of SignList (0, 2, 4, 6), so SignCount n
				// needs at least 2n-1 entries. A SignCount other than 1 to 4 adds no signature
				// lines.
				if (display.SignCount == 1)
				{
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(181532));
				}
				else if (display.SignCount == 2)
				{
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(181874) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(76944));
				}
				else if (display.SignCount == 3)
				{
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(181874) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(76944));
					// A third signer goes on a second line, closed with a different fragment from
					// the one that closes the first line.
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[4]) + StringTable.Get(182148));
				}
				else if (display.SignCount == 4)
				{
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(181874) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(76944));
					html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[4]) + StringTable.Get(182538) + FormatFontTag(fonts[3], display.SignList[6]) + StringTable.Get(76944));
				}
			}
			else if (display.SignCount == 1)
			{
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(181532));
			}
			else if (display.SignCount == 2)
			{
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(182538) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
			}
			else if (display.SignCount == 3)
			{
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(182538) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[4]) + StringTable.Get(182148));
			}
			else if (display.SignCount == 4)
			{
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[0]) + StringTable.Get(182538) + FormatFontTag(fonts[3], display.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
				html.Append(StringTable.Get(181336) + FormatFontTag(fonts[3], display.SignList[4]) + StringTable.Get(182538) + FormatFontTag(fonts[3], display.SignList[6]) + StringTable.Get(76944));
			}
		}
		html.Append(StringTable.Get(27344));
		display.Read();
		if (display.Tel == 3 || display.Address == 3)
		{
			string contactHtml = "";
			if (display.Tel == 3)
			{
				contactHtml = contactHtml + FormatFontTag(fonts[1], HtmlEncoder.Encode(display.TelText)) + StringTable.Get(27064);
			}
			if (display.Address == 3)
			{
				contactHtml = contactHtml + FormatFontTag(fonts[2], display.AddressText) + StringTable.Get(27064);
			}
			html.Append(StringTable.Get(27364));
			// The contact block uses a different opening fragment here than in BuildReport;
			// everything else matches.
			html.Append(StringTable.Get(182860) + contactHtml + StringTable.Get(26994));
			html.Append(StringTable.Get(27094));
		}
		html.Append(BuildFooterHtml(footerText));
		html.Append(StringTable.Get(20744));
		return html.ToString();
	}
}
}
