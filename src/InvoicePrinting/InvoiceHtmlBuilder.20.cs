/*
 * Builds one invoice as a single HTML string from a title, column names, row cells and parallel
 * label and value lists. Each section is switched on or off by the display settings read from
 * ValdaLor.Code.Utils.DisplayData. BuildReportPage starts the page and supplies the fonts and a
 * text that is later handed to BuildFooterHtml, so those two calls frame everything appended
 * between them. In between, the method writes the header fields, the item table, an optional
 * totals row, the summary lines, notes, signatures and contact details, in that order. A setting
 * flag means shown only when it equals 2, except Tel and Address, which are tested against 3.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Runtime.CompilerServices;
using Helpers;
using App.Printing;
using PrintConfig;

namespace InvoicePrinting
{
	using StringTable;

	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// Preconditions traced from the indexes used: values needs at least 16 entries and labels
		/// at least 7 on every call, and up to 19 when the delivery-location or user-name sections
		/// are on. Each row must hold at least as many cells as rows[0], and columns must hold at
		/// least that many names. A printMode of 1 drops the user-name line and allows the
		/// signature block; any other value does the reverse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildInvoiceHtml(string title, List<string> columns, List<string[]> rows, bool pageOption, List<string> labels, List<string> values, int printMode)
		{
			// Every show or hide test below reads this one local, and a flag equal to 2 means the
			// section is drawn.
			ValdaLor.Code.DisplayInfo factorReport = ValdaLor.Code.Utils.DisplayData;
			string text = "";
			// This array is replaced by the out argument of BuildReportPage, and the code then
			// reads fonts[1] to fonts[4], so the page builder must return at least five fonts.
			Font[] fonts = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(BuildReportPage(pageOption, out fonts, out text));
			// fonts[4] is also the font used for every item cell in the table body further down.
			stringBuilder.Append(StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.Get(27218));
			stringBuilder.Append(StringTable.Get(181160));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(188960) + FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			// num is the span of the number cell and num2 the span of the date cell, but each is
			// widened by the other field's flag. With both shown they are 4 and 5, filling nine
			// columns together. Hide the date and num becomes 9, so the number cell alone fills
			// the same nine.
			int num = 4;
			int num2 = 5;
			if (factorReport.FactorNumber != 2)
			{
				num2 = 9;
			}
			if (factorReport.FactorDate != 2)
			{
				num = 9;
			}
			stringBuilder.Append(StringTable.Get(27294));
			if (factorReport.FactorNumber == 2)
			{
				stringBuilder.Append(StringTable.Get(189018) + num.ToString() + StringTable.Get(189048) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[0])) + HtmlEncoder.Encode(values[0]) + StringTable.Get(26994));
			}
			if (factorReport.FactorDate == 2)
			{
				stringBuilder.Append(StringTable.Get(189018) + num2.ToString() + StringTable.Get(189048) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[1])) + HtmlEncoder.Encode(values[1]) + StringTable.Get(26994));
			}
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			// labels[2] and values[2] are written on every call, with no setting to hide them.
			stringBuilder.Append(StringTable.Get(189126) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[2])) + HtmlEncoder.Encode(values[2]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			if (factorReport.FactorDeliveryLoc == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(189126) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[17])) + HtmlEncoder.Encode(values[17]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// printMode 1 is also the mode that allows signatures further down, and in that mode
			// the user name is never shown.
			if (printMode != 1 && factorReport.FactorUserFullName == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(189126) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[18])) + HtmlEncoder.Encode(values[18]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// columnWidth is the span of the wide description-style column. It starts at 1 and
			// grows by one for each of the seven optional columns that is hidden, so the table
			// keeps its total width. Example: with the row number and unit hidden and the rest
			// shown, it ends at 3.
			int columnWidth = 1;
			if (factorReport.FactorRow != 2)
			{
				columnWidth++;
			}
			if (factorReport.FactorProductCode != 2)
			{
				columnWidth++;
			}
			if (factorReport.FactorUnit != 2)
			{
				columnWidth++;
			}
			if (factorReport.FactorCount != 2)
			{
				columnWidth++;
			}
			if (factorReport.FactorAmountFi != 2)
			{
				columnWidth++;
			}
			// The discount and start columns also count as hidden when values[11] is an empty amount.
			// This matches the tests that decide whether those cells are drawn.
			if (factorReport.DiscountUnit != 2 || HtmlEncoder.IsEmptyAmount(values[11]))
			{
				columnWidth++;
			}
			if (factorReport.FactorStartTime != 2 || HtmlEncoder.IsEmptyAmount(values[11]))
			{
				columnWidth++;
			}
			stringBuilder.Append(StringTable.Get(27294));
			// Header cells are matched by column name against string-table entries. A name
			// matching none of them produces no cell, and cells follow the order of columns.
			foreach (string col in columns)
			{
				if (col == StringTable.Get(7358))
				{
					if (factorReport.FactorRow == 2)
					{
						stringBuilder.Append(StringTable.Get(185426) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7370))
				{
					if (factorReport.FactorProductCode == 2)
					{
						stringBuilder.Append(StringTable.Get(185486) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7326) || col == StringTable.Get(189232) || col == StringTable.Get(189266))
				{
					// The three names in this branch share one always-drawn cell spanning
					// columnWidth, so whichever of them the caller supplies takes up the room of
					// the hidden columns.
					stringBuilder.Append(StringTable.Get(189018) + columnWidth.ToString() + StringTable.Get(74110) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
				}
				else if (col == StringTable.Get(7388))
				{
					if (factorReport.FactorUnit == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7400))
				{
					if (factorReport.FactorCount == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7414))
				{
					if (factorReport.FactorAmountFi == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7436))
				{
					// This is the width-count test above with its conditions negated. The two must
					// stay in step or the wide column's span will not add up.
					if (factorReport.DiscountUnit == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7488))
				{
					if (factorReport.FactorStartTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
					}
				}
				else if (col == StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.Get(7174))
				{
					// The currency column name is built from the current currency label, so it
					// matches only when the caller used the same label. It is never hidden.
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.Encode(col)) + StringTable.Get(26994));
				}
			}
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(181178));
			// Each body cell is chosen by the same name tests and flags as its header, which keeps
			// cells under their headers; if the two sets of tests drift apart, the columns shift.
			// An empty rows list writes no body rows and never touches rows[0].
			for (int j = 0; j < rows.Count; j++)
			{
				stringBuilder.Append(StringTable.Get(27294));
				// The bound comes from the first row for every row, and columns[i] is read with
				// the same index. That is why every row and columns must have at least
				// rows[0].Length entries.
				for (int i = 0; i < rows[0].Length; i++)
				{
					if (columns[i] == StringTable.Get(7358))
					{
						if (factorReport.FactorRow == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7370))
					{
						if (factorReport.FactorProductCode == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7326) || columns[i] == StringTable.Get(189232) || columns[i] == StringTable.Get(189266))
					{
						// The span here must equal the one used for the header cell for the table
						// to line up.
						stringBuilder.Append(StringTable.Get(189018) + columnWidth.ToString() + StringTable.Get(27020) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
					}
					else if (columns[i] == StringTable.Get(7388))
					{
						if (factorReport.FactorUnit == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7400))
					{
						if (factorReport.FactorCount == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7414))
					{
						if (factorReport.FactorAmountFi == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7436))
					{
						if (factorReport.DiscountUnit == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7488))
					{
						if (factorReport.FactorStartTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
						}
					}
					else if (columns[i] == StringTable.Get(7522) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.Get(7174))
					{
						stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], HtmlEncoder.Encode(rows[j][i])) + StringTable.Get(26994));
					}
				}
				stringBuilder.Append(StringTable.Get(27318));
			}
			// The totals row appears when values[4] or values[5] is non-empty, when the count and
			// duration totals are shown, or when the end-time total is shown with a non-empty
			// values[11].
			if (!HtmlEncoder.IsEmptyAmount(values[4]) || !HtmlEncoder.IsEmptyAmount(values[5]) || ((factorReport.FactorCount == 2 && factorReport.FactorDuration == 2) || (factorReport.FactorEndTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))))
			{
				string totalRow = labels[3];
				stringBuilder.Append(StringTable.Get(27294));
				// columnWidth is reused here as the span of the label cell. It starts at 8 and
				// loses one for each extra total cell appended after the label. Example: count and
				// duration shown with FactorAmountFi on, plus both time totals, gives 8 - 1 - 1 -
				// 1 - 1 = 4.
				columnWidth = 8;
				if (factorReport.FactorCount == 2 && factorReport.FactorDuration == 2)
				{
					columnWidth--;
					// When the count total is shown, one string-table sequence in the label is
					// swapped for another before the label is written.
					totalRow = totalRow.Replace(StringTable.Get(7488), StringTable.Get(189288));
					if (factorReport.FactorAmountFi == 2)
					{
						columnWidth--;
					}
				}
				if (factorReport.FactorStartTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
				{
					columnWidth--;
				}
				if (factorReport.FactorEndTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
				{
					columnWidth--;
				}
				stringBuilder.Append(StringTable.Get(189018) + columnWidth.ToString() + StringTable.Get(189322) + FormatFontTag(fonts[3], totalRow) + StringTable.Get(26994));
				if (factorReport.FactorCount == 2 && factorReport.FactorDuration == 2)
				{
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(values[9])) + StringTable.Get(26994));
					if (factorReport.FactorAmountFi == 2)
					{
						// With FactorAmountFi on, this fixed piece fills the column after the
						// count total, which is why the span above loses a second one in that
						// case.
						stringBuilder.Append(StringTable.Get(189352));
					}
				}
				if (factorReport.FactorStartTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
				{
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(values[10])) + StringTable.Get(26994));
				}
				if (factorReport.FactorEndTime == 2 && !HtmlEncoder.IsEmptyAmount(values[11]))
				{
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(values[11])) + StringTable.Get(26994));
				}
				// values[3] is always the last cell of the totals row, whichever optional cells
				// came before it.
				stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(values[3])) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// values[4] and values[5] each get their own line only when non-empty, independent of
			// any display flag.
			if (!HtmlEncoder.IsEmptyAmount(values[4]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(labels[4])) + StringTable.Get(189532) + HtmlEncoder.FormatAmount(values[4]) + StringTable.Get(27270));
			}
			if (!HtmlEncoder.IsEmptyAmount(values[5]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(labels[5])) + StringTable.Get(189532) + HtmlEncoder.FormatAmount(values[5]) + StringTable.Get(27270));
			}
			// labels[6] and values[6] are written on every call, with no flag or emptiness test.
			stringBuilder.Append(StringTable.Get(189646) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[6])) + StringTable.Get(189712) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[6])) + StringTable.Get(27270));
			if (factorReport.FactorAmountLetter == 2)
			{
				stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[7])) + StringTable.Get(3342) + HtmlEncoder.Encode(values[7]) + StringTable.Get(27270));
			}
			if (factorReport.ShowYourProfit == 2 && !HtmlEncoder.IsEmptyAmount(values[12]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], HtmlEncoder.FormatAmount(labels[12])) + StringTable.Get(189532) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[12])) + StringTable.Get(27270));
			}
			// All four earnest and debtor lines are gated by values[15] being non-empty, so the
			// debtor lines disappear when values[15] is empty even if FactorDebtor is on. Each
			// letter line also needs its parent flag, so FactorEarnestLetter alone draws nothing.
			if (!HtmlEncoder.IsEmptyAmount(values[15]))
			{
				if (factorReport.FactorEarnest == 2)
				{
					stringBuilder.Append(StringTable.Get(189646) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[15])) + StringTable.Get(189712) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[15])) + StringTable.Get(27270));
				}
				if (factorReport.FactorEarnest == 2 && factorReport.FactorEarnestLetter == 2)
				{
					stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[16])) + StringTable.Get(3342) + HtmlEncoder.Encode(values[16]) + StringTable.Get(27270));
				}
				if (factorReport.FactorDebtor == 2)
				{
					stringBuilder.Append(StringTable.Get(189646) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[13])) + StringTable.Get(189712) + FormatFontTag(fonts[3], HtmlEncoder.Encode(values[13])) + StringTable.Get(27270));
				}
				if (factorReport.FactorDebtor == 2 && factorReport.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[14])) + StringTable.Get(3342) + HtmlEncoder.Encode(values[14]) + StringTable.Get(27270));
				}
			}
			// Both free-text notes swap the same string-table sequence after encoding.
			if (factorReport.FactorDesc == 2 && values[8] != "")
			{
				// Because the replacement runs on already encoded text, the substituted piece
				// reaches the output without being escaped. values[8] is tested against the empty
				// string here, not with IsEmptyAmount.
				stringBuilder.Append(StringTable.Get(189822) + FormatFontTag(fonts[3], HtmlEncoder.Encode(labels[8])) + StringTable.Get(3342) + HtmlEncoder.Encode(values[8]).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			if (factorReport.FactorConstDesc == 2 && factorReport.ConstDesc != "")
			{
				// ConstDesc comes from the settings rather than the arguments and is written
				// without a label.
				stringBuilder.Append(StringTable.Get(189822) + HtmlEncoder.Encode(factorReport.ConstDesc).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			if (printMode == 1 && factorReport.FactorSign == 2)
			{
				// picTag defaults to one fixed piece and is replaced by an image reference built
				// around SignImageSuffix when FactorSignPic is on. It is placed once, after the
				// first line of signers.
				string picTag = StringTable.Get(75384);
				if (factorReport.FactorSignPic == 2)
				{
					picTag = StringTable.Get(75424) + SignatureAssets.SignImageSuffix + StringTable.Get(75550);
				}
				// Signers are read from the even positions 0, 2, 4 and 6 of SignList, two to a
				// line, so a SignCount of n needs at least 2n - 1 entries. SignCount 3 puts
				// SignList[4] alone on a second line, and a SignCount outside 1 to 4 writes no
				// signature lines.
				if (factorReport.SignCount == 1)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[0]) + StringTable.Get(27064) + picTag + StringTable.Get(190144));
				}
				else if (factorReport.SignCount == 2)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], factorReport.SignList[2]) + StringTable.Get(27064) + picTag + StringTable.Get(27270));
				}
				else if (factorReport.SignCount == 3)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], factorReport.SignList[2]) + StringTable.Get(27064) + picTag + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[4]) + StringTable.Get(190760));
				}
				else if (factorReport.SignCount == 4)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], factorReport.SignList[2]) + StringTable.Get(27064) + picTag + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], factorReport.SignList[4]) + StringTable.Get(191150) + FormatFontTag(fonts[3], factorReport.SignList[6]) + StringTable.Get(76944));
				}
			}
			stringBuilder.Append(StringTable.Get(27344));
			// Contact details use the flag value 3 instead of 2. Phone and address each add their
			// own piece, in fonts[1] and fonts[2], ahead of one shared cell.
			if (factorReport.Tel == 3 || factorReport.Address == 3)
			{
				string contactNum = "";
				if (factorReport.Tel == 3)
				{
					contactNum = contactNum + FormatFontTag(fonts[1], HtmlEncoder.Encode(factorReport.TelText)) + StringTable.Get(27064);
				}
				if (factorReport.Address == 3)
				{
					contactNum = contactNum + FormatFontTag(fonts[2], factorReport.AddressText) + StringTable.Get(27064);
				}
				stringBuilder.Append(StringTable.Get(27364));
				stringBuilder.Append(StringTable.Get(191472) + contactNum + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27094));
			}
			// text is the out value that BuildReportPage produced at the start, and the piece
			// appended after the footer is the last one before the string is returned.
			stringBuilder.Append(BuildFooterHtml(text));
			stringBuilder.Append(StringTable.Get(20744));
			return stringBuilder.ToString();
		}
	}
}
