/*
 * Builds one HTML string for a printed invoice by appending fragments looked up from StringTable,
 * mixed with HTML-encoded caller data and fields of the shared display settings.
 * ReceiptBuilder.BuildPrintPage runs first and hands back, through out parameters, the fonts array
 * and page style that every later step uses. The sections then follow a fixed order: seller block,
 * buyer block, item table header and rows, an optional totals row, summary lines, the caller's
 * extra HTML, debt and note lines, signatures, contact footer, print date and the base footer.
 * Most sections are gated by display-setting fields compared with 2 or 3. Labels and values are
 * read by fixed index, so each list needs at least 13 entries, and more when settings reach
 * indices up to 18.
 */
using ValdaLor.Code;
using ValdaLor.Controls;
using App.Printing;
using PrintConfig;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;


namespace InvoicePrinting
{
	/// <summary>
	/// Derives from ReceiptBuilder so it can call that class's static page, font-tag and footer
	/// helpers; the class shown here declares no state of its own.
	/// </summary>
	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// The attribute tells the JIT never to inline this method. The method reads labels,
		/// values, columns and rows by position, and gets all of its on/off choices from
		/// Utils.DisplayData, so the same inputs can produce different markup under different
		/// display settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildInvoiceHtml2(string title, List<string> columns, List<string[]> rows, bool compactLayout, List<string> labels, List<string> values, string extraHtml)
		{
			// Settings are read once into a local, and every gate below reads this same object.
			DisplayInfo displayInfo = Utils.DisplayData;
			string pageStyle = "";
			// This array is replaced by BuildPrintPage's out parameter. Below, fonts[3] wraps
			// captions, headers and summary text, fonts[4] wraps item cells, and fonts[1] and
			// fonts[2] wrap the phone and address lines.
			Font[] fonts = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// Must come first, because it assigns fonts and pageStyle; it also consumes labels[0],
			// values[0], labels[1] and values[1], which appear nowhere else.
			stringBuilder.Append(ReceiptBuilder.BuildPrintPage(compactLayout, out fonts, out pageStyle, labels[0], values[0], labels[1], values[1]));
			// The description of fonts[4] is placed between two fixed fragments.
			stringBuilder.Append(StringTable.StringTable.Get(27124) + ReceiptBuilder.DescribeFont(fonts[4]) + StringTable.StringTable.Get(27218));
			stringBuilder.Append(StringTable.StringTable.Get(181160));
			// Each block row below opens with fragment 27294 and closes with 27318; keeping these
			// in pairs keeps the row structure balanced.
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(188960) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(title)) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// This heading's text comes from the string table itself, yet it is encoded like
			// caller text.
			stringBuilder.Append(StringTable.StringTable.Get(191690) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(191748))) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// Seller block: labels[2] to labels[8] are paired with the seller, code, phone and
			// address texts held in the display settings.
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[2])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(displayInfo.SellerText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[3])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.EconomicalCodeText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[4])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.NationalCodeText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[5])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(displayInfo.ShShText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[6])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.PostalCodeText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[7])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.TelText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[8])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191968) + Helpers.HtmlEncoder.Encode(displayInfo.AddressText) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// Buyer block: the same captions, labels[2] to labels[8], are reused, but paired with
			// values[2] to values[8], so both blocks share one set of captions.
			stringBuilder.Append(StringTable.StringTable.Get(191690) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(192074))) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[2])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(values[2]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[3])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[3]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[4])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[4]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[5])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(values[5]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[6])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[6]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[7])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[7]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(183068) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[8])) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(191968) + Helpers.HtmlEncoder.Encode(values[8]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			// The span for the wide description-type columns starts at 1 and gains one for each
			// optional column that will not be drawn. The start and end time tests are the exact
			// negation of the tests in the loops below, so each optional column is either drawn or
			// counted here, never both. Example: FactorRow and FactorUnit not 2, the others 2, and
			// values[17] not blank gives 1 + 2 = 3.
			int columnSpan = 1;
			if (displayInfo.FactorRow != 2) columnSpan++;
			if (displayInfo.FactorProductCode != 2) columnSpan++;
			if (displayInfo.FactorUnit != 2) columnSpan++;
			if (displayInfo.FactorCount != 2) columnSpan++;
			if (displayInfo.FactorAmountFi != 2) columnSpan++;
			if (displayInfo.FactorStartTime != 2 || Helpers.HtmlEncoder.IsBlank(values[17])) columnSpan++;
			if (displayInfo.FactorEndTime != 2 || Helpers.HtmlEncoder.IsBlank(values[17])) columnSpan++;
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// Header pass: each column name is compared with fixed table entries. An optional
			// column whose setting is not 2 falls out of the if-chain with nothing appended, and
			// its width is taken up by columnSpan instead.
			foreach (string column in columns)
			{
				if (column == StringTable.StringTable.Get(7358))
				{
					if (displayInfo.FactorRow == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(185426) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7370))
				{
					if (displayInfo.FactorProductCode == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(185486) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7326) || column == StringTable.StringTable.Get(189232) || column == StringTable.StringTable.Get(189266))
				{
					stringBuilder.Append(StringTable.StringTable.Get(189018) + columnSpan.ToString() + StringTable.StringTable.Get(74110) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
					continue;
				}
				else if (column == StringTable.StringTable.Get(7388))
				{
					if (displayInfo.FactorUnit == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7400))
				{
					if (displayInfo.FactorCount == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7414))
				{
					if (displayInfo.FactorAmountFi == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7488))
				{
					if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else if (column == StringTable.StringTable.Get(7508))
				{
					if (displayInfo.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
						continue;
					}
				}
				else
				{
					// The last accepted name is built from CurrencyLabel.Currency at call time, so
					// it matches only when the column text was built with that same currency; any
					// other unmatched name adds no header cell.
					if (!(column == StringTable.StringTable.Get(7522) + CurrencyLabel.Currency + StringTable.StringTable.Get(7174))) continue;
					stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.StringTable.Get(26994));
				}
			}
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			// Fixed fragment placed between the header row and the item rows.
			stringBuilder.Append(StringTable.StringTable.Get(181178));
			// Item rows repeat the header pass's choices column by column, so cells line up under
			// the headers. The inner loop bounds every row by rows[0].Length and looks up
			// columns[j], so each row must be at least that long and columns must have at least
			// that many names. An empty rows list writes no item rows.
			for (int i = 0; i < rows.Count; i++)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				for (int j = 0; j < rows[0].Length; j++)
				{
					// Item cells use fonts[4] and fragment 183504, while header cells use
					// fonts[3].
					if (columns[j] == StringTable.StringTable.Get(7358))
					{
						if (displayInfo.FactorRow == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7370))
					{
						if (displayInfo.FactorProductCode == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7326) || columns[j] == StringTable.StringTable.Get(189232) || columns[j] == StringTable.StringTable.Get(189266))
					{
						// Wide cells repeat columnSpan with fragment 27020 where the header used
						// 74110.
						stringBuilder.Append(StringTable.StringTable.Get(189018) + columnSpan.ToString() + StringTable.StringTable.Get(27020) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
					}
					else if (columns[j] == StringTable.StringTable.Get(7388))
					{
						if (displayInfo.FactorUnit == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7400))
					{
						if (displayInfo.FactorCount == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7414))
					{
						if (displayInfo.FactorAmountFi == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7488))
					{
						if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.StringTable.Get(7508))
					{
						if (displayInfo.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else
					{
						// A cell whose column name matches no known name, including the currency
						// one, is dropped, just as its header was.
						if (!(columns[j] == StringTable.StringTable.Get(7522) + CurrencyLabel.Currency + StringTable.StringTable.Get(7174))) continue;
						stringBuilder.Append(StringTable.StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.StringTable.Get(26994));
					}
				}
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// The totals row appears when values[10] or values[11] has text, when the duration
			// total applies (FactorCount and FactorDuration both 2 and values[15] not blank), or
			// when the end-time column is shown.
			if (!Helpers.HtmlEncoder.IsBlank(values[10]) || !Helpers.HtmlEncoder.IsBlank(values[11]) || (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsBlank(values[15])) || (displayInfo.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17])))
			{
				string totalLabel = labels[9];
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				// The label cell starts from a span of 8 and loses one for each cell written after
				// it: the duration value, the placeholder written when FactorAmountFi is 2, start
				// time and end time. Example: duration applies, FactorAmountFi is 2 and both time
				// columns are shown, so 8 - 4 = 4, followed by five more cells ending with
				// values[9].
				columnSpan = 8;
				if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsBlank(values[15]))
				{
					columnSpan--;
					// In the duration case, each occurrence in labels[9] of the same table entry
					// that matches the FactorStartTime column is replaced with entry 189288.
					totalLabel = totalLabel.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288));
					if (displayInfo.FactorAmountFi == 2)
					{
						columnSpan--;
					}
				}
				if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
				{
					columnSpan--;
				}
				if (displayInfo.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
				{
					columnSpan--;
				}
				// totalLabel goes into the font tag without HTML encoding, so any markup in
				// labels[9] is written through as it is.
				stringBuilder.Append(StringTable.StringTable.Get(189018) + columnSpan.ToString() + StringTable.StringTable.Get(189322) + ReceiptBuilder.FormatFontTag(fonts[3], totalLabel) + StringTable.StringTable.Get(26994));
				if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsBlank(values[15]))
				{
					// These cells use EncodeValue rather than Encode, unlike the item cells.
					stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[15])) + StringTable.StringTable.Get(26994));
					if (displayInfo.FactorAmountFi == 2)
					{
						// A fixed cell fills the slot under the FactorAmountFi column, and the
						// span reduction at the top depends on it.
						stringBuilder.Append(StringTable.StringTable.Get(189352));
					}
				}
				// values[16] is written under the same test as the column, and that test checks
				// values[17], not values[16].
				if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
				{
					stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[16])) + StringTable.StringTable.Get(26994));
				}
				if (displayInfo.FactorEndTime == 2 && !Helpers.HtmlEncoder.IsBlank(values[17]))
				{
					stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[17])) + StringTable.StringTable.Get(26994));
				}
				// values[9] is always the last cell of the totals row.
				stringBuilder.Append(StringTable.StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(values[9])) + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// Optional summary lines for values[10] and values[11] are each written only when that
			// value has text.
			if (!Helpers.HtmlEncoder.IsBlank(values[10]))
			{
				stringBuilder.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(labels[10])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeValue(values[10]) + StringTable.StringTable.Get(27270));
			}
			if (!Helpers.HtmlEncoder.IsBlank(values[11]))
			{
				stringBuilder.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(labels[11])) + StringTable.StringTable.Get(189532) + Helpers.HtmlEncoder.EncodeValue(values[11]) + StringTable.StringTable.Get(27270));
			}
			// Written on every call, so labels[12] and values[12] must always exist.
			stringBuilder.Append(StringTable.StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[12])) + StringTable.StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[12])) + StringTable.StringTable.Get(27270));
			// The amount-in-words line uses labels[13] and values[13] only when FactorAmountLetter
			// is 2.
			if (displayInfo.FactorAmountLetter == 2)
			{
				stringBuilder.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[13])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[13]) + StringTable.StringTable.Get(27270));
			}
			// values[18] is read only after ShowYourProfit equals 2, so a shorter list is fine
			// while that setting is off.
			if (displayInfo.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsBlank(values[18]))
			{
				stringBuilder.Append(StringTable.StringTable.Get(189396) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.EncodeValue(labels[18])) + StringTable.StringTable.Get(189532) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[18])) + StringTable.StringTable.Get(27270));
			}
			// The caller's HTML is added without encoding, between the summary lines and the debt
			// lines.
			stringBuilder.Append(extraHtml);
			// Only labels.Count is checked here, so when a debt setting is on, values must also
			// hold index 19.
			if (labels.Count > 19)
			{
				if (displayInfo.FactorDebtor == 2)
				{
					stringBuilder.Append(StringTable.StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[19])) + StringTable.StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[19])) + StringTable.StringTable.Get(27270));
				}
				// When both debt settings are on, the amount in words comes from index 20 if the
				// caller supplied it. When only the words setting is on, index 19 is written in the
				// words layout in place of the plain debt line.
				if (displayInfo.FactorDebtor == 2 && displayInfo.FactorDebtorLetter == 2)
				{
					if (labels.Count > 20 && values.Count > 20)
						stringBuilder.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[20])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[20]) + StringTable.StringTable.Get(27270));
				}
				else if (displayInfo.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(StringTable.StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[19])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[19]) + StringTable.StringTable.Get(27270));
				}
			}
			// The notes line is skipped only for an exact empty string. Line breaks are replaced
			// after encoding, so the replacement text is kept as markup.
			if (displayInfo.FactorDesc == 2 && values[14] != "")
			{
				stringBuilder.Append(StringTable.StringTable.Get(189822) + ReceiptBuilder.FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[14]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			// The fixed description from the settings gets the same line-break replacement as the
			// notes but no caption; an empty string skips it.
			if (displayInfo.FactorConstDesc == 2 && displayInfo.ConstDesc != "")
			{
				stringBuilder.Append(StringTable.StringTable.Get(189822) + Helpers.HtmlEncoder.Encode(displayInfo.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			// Signature block: the image fragment defaults to entry 75384 and is rebuilt around
			// SignatureAssets.SignImageSuffix when FactorSignPic is 2.
			if (displayInfo.FactorSign == 2)
			{
				string signatureImage = StringTable.StringTable.Get(75384);
				if (displayInfo.FactorSignPic == 2)
				{
					signatureImage = StringTable.StringTable.Get(75424) + SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
				}
				// The title test picks between two layouts. In this one the image follows the
				// first signer alone. In the other, the first two signers share a part and the
				// image follows both. Both layouts read only the even SignList indices 0, 2, 4 and
				// 6, so SignCount n needs at least 2n - 1 entries.
				if (title.Contains(StringTable.StringTable.Get(189936)))
				{
					switch (displayInfo.SignCount)
					{
					// SignCount values other than 1 to 4 add no signature markup; signer names go
					// into font tags without encoding.
					case 1:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(190144));
						break;
					case 2:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(190486) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(76944));
						break;
					case 3:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(190486) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(76944));
						// In both layouts a third signer gets a row of its own, closed with
						// 190760.
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.StringTable.Get(190760));
						break;
					case 4:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(190486) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(76944));
						// A fourth signer shares the second row with the third, joined by fragment
						// 191150.
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[6]) + StringTable.StringTable.Get(76944));
						break;
					}
				}
				else
				{
					switch (displayInfo.SignCount)
					{
					case 1:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(190144));
						break;
					case 2:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(27270));
						break;
					case 3:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(27270));
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.StringTable.Get(190760));
						break;
					case 4:
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.StringTable.Get(27064) + signatureImage + StringTable.StringTable.Get(27270));
						stringBuilder.Append(StringTable.StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayInfo.SignList[6]) + StringTable.StringTable.Get(76944));
						break;
					}
				}
			}
			// Fixed fragment placed before the optional contact and date sections.
			stringBuilder.Append(StringTable.StringTable.Get(27344));
			// The contact footer tests against 3 rather than the 2 used elsewhere, and either
			// setting alone is enough to show it.
			if (displayInfo.Tel == 3 || displayInfo.Address == 3)
			{
				string contactHtml = "";
				if (displayInfo.Tel == 3)
				{
					// The phone text is encoded here, but the address text below is not, so markup
					// in AddressText is written through as it is.
					contactHtml = contactHtml + ReceiptBuilder.FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(displayInfo.TelText)) + StringTable.StringTable.Get(27064);
				}
				if (displayInfo.Address == 3)
				{
					contactHtml = contactHtml + ReceiptBuilder.FormatFontTag(fonts[2], displayInfo.AddressText) + StringTable.StringTable.Get(27064);
				}
				stringBuilder.Append(StringTable.StringTable.Get(27364));
				stringBuilder.Append(StringTable.StringTable.Get(191472) + contactHtml + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27094));
			}
			// The print-date block takes its color from entry 26198, or 26232 when PrintDateColor
			// is 1, and reuses pageStyle from BuildPrintPage.
			if (displayInfo.PrintDate == 2)
			{
				string dateColor = StringTable.StringTable.Get(26198);
				if (displayInfo.PrintDateColor == 1)
				{
					dateColor = StringTable.StringTable.Get(26232);
				}
				stringBuilder.Append(StringTable.StringTable.Get(192104) + dateColor + StringTable.StringTable.Get(29408) + pageStyle + StringTable.StringTable.Get(29436));
				stringBuilder.Append(StringTable.StringTable.Get(192268));
				// The time comes from DateTime.Now with a table format pattern, and the date from
				// ToLocalDateString applied to DateTime.Today.
				stringBuilder.Append(StringTable.StringTable.Get(29610) + Helpers.HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.StringTable.Get(27080))) + StringTable.StringTable.Get(29616) + Helpers.HtmlEncoder.Encode(Helpers.HtmlEncoder.ToLocalDateString(DateTime.Today)));
				stringBuilder.Append(StringTable.StringTable.Get(20704));
			}
			// The base footer also receives pageStyle, and the final fragment closes the document
			// before the whole string is returned.
			stringBuilder.Append(ReceiptBuilder.BuildFooterHtml(pageStyle));
			stringBuilder.Append(StringTable.StringTable.Get(20744));
			return stringBuilder.ToString();
		}
	}
}
