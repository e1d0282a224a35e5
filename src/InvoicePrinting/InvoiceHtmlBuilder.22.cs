/*
 * Builds one invoice as a single HTML string for printing. It starts from ReceiptBuilder's header,
 * then adds the invoice code, optional info rows, a table of item rows, totals and summary lines,
 * descriptions, signatures, contact details, the print date and a footer. Nearly every piece of
 * markup is a fragment looked up with StringTable.Get. Whether a part is printed depends on the
 * display settings in ValdaLor.Code.Utils.DisplayData, where a value of 2 usually switches it on,
 * and on factorType. The lists footer and data run in parallel: footer[k] is the label for the
 * value data[k].
 */
using App.Printing;
using Helpers;
using PrintConfig;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;

namespace InvoicePrinting
{
	using StringTable;

	/// <summary>
	/// Inherits from ReceiptBuilder and calls its static helpers BuildHeaderHtml, FormatFontTag and
	/// DescribeFontNumbered; its only member is BuildInvoiceHtml3.
	/// </summary>
	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// Each row in dataList is matched to titles by index, so dataList[i][j] is the cell under
		/// titles[j], and every row needs an entry at each index whose title is handled. footer and
		/// data are read at indices 0 to 18, but only when the branch that uses that index runs.
		/// factorType 1 turns on signatures and hides the user-name row. factorType 3 hides several
		/// columns and replaces the totals block with a single duration line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildInvoiceHtml3(string code, List<string> titles, List<string[]> dataList, List<string> footer, List<string> data, int factorType)
		{
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			// int.Parse throws if FishWidth is not an integer. A FishWidth of "80" gives a width
			// of 74 after the next line.
			int width = int.Parse(displayData.FishWidth);
			width -= 6;
			string topPad = "";
			// This array is replaced by the out argument of BuildHeaderHtml. Later code uses
			// indices 1 to 4: fonts[3] for labels and headings, fonts[4] for item cells and the
			// width description, fonts[1] for the phone text and fonts[2] for the address.
			Font[] fonts = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// This call has to come first because it fills fonts and topPad, and the rest of the
			// method uses both.
			stringBuilder.Append(ReceiptBuilder.BuildHeaderHtml(out fonts, out topPad));
			stringBuilder.Append(StringTable.Get(29176) + width.ToString() + StringTable.Get(29208) + ReceiptBuilder.DescribeFontNumbered(fonts[4], width) + StringTable.Get(27218));
			// Each block of cells sits between the fragments StringTable.Get(27294) and
			// StringTable.Get(27318); this one holds the encoded invoice code.
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(188960) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(code)) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			// The optional info rows below share one layout. The label footer[k] is wrapped in
			// fonts[3], and the value data[k] follows HTML-encoded but with no font tag.
			if (displayData.FactorNumber == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(192412) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[0])) + HtmlEncoder.Encode(data[0]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			if (displayData.FactorDate == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(192412) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[1])) + HtmlEncoder.Encode(data[1]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// The row for footer[2] and data[2] has no setting check and is always printed.
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(192412) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[2])) + HtmlEncoder.Encode(data[2]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			if (displayData.FactorDeliveryLoc == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(192412) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[17])) + HtmlEncoder.Encode(data[17]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// When factorType is 1, the user-name row stays hidden even if its setting is on.
			if (factorType != 1 && displayData.FactorUserFullName == 2)
			{
				stringBuilder.Append(StringTable.Get(27294));
				stringBuilder.Append(StringTable.Get(192412) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[18])) + HtmlEncoder.Encode(data[18]) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// columnSpan ends up as 1 plus the number of optional columns that are hidden. Each
			// condition below is the exact opposite of the one that shows that column in the
			// header and body loops. Example: row and unit hidden, everything else shown,
			// factorType 2 and data[11] not empty gives 1+1+1 = 3.
			int columnSpan = 1;
			if (displayData.FactorRow != 2)
			{
				columnSpan++;
			}
			if (displayData.FactorProductCode != 2)
			{
				columnSpan++;
			}
			if (displayData.FactorUnit != 2)
			{
				columnSpan++;
			}
			if (displayData.FactorCount != 2)
			{
				columnSpan++;
			}
			if (displayData.FactorAmountFi != 2 || factorType == 3)
			{
				columnSpan++;
			}
			if (displayData.FactorStartTime != 2 || HtmlEncoder.IsEmptyValue(data[11]) || factorType == 3)
			{
				columnSpan++;
			}
			if (displayData.FactorEndTime != 2 || HtmlEncoder.IsEmptyValue(data[11]) || factorType == 3)
			{
				columnSpan++;
			}
			if (factorType == 3)
			{
				columnSpan++;
			}
			// Header row. A title that matches none of the compared strings produces no cell.
			stringBuilder.Append(StringTable.Get(27294));
			foreach (string title in titles)
			{
				if (title == StringTable.Get(1934))
				{
					if (displayData.FactorRow == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7902))
				{
					if (displayData.FactorProductCode == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7346) || title == StringTable.Get(192448) || title == StringTable.Get(192474))
				{
					// Each of the three wide titles spans columnSpan columns, so the width of the
					// hidden columns is taken up here.
					stringBuilder.Append(StringTable.Get(189018) + columnSpan.ToString() + StringTable.Get(74110) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
				}
				else if (title == StringTable.Get(7388))
				{
					if (displayData.FactorUnit == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7400))
				{
					if (displayData.FactorCount == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7910))
				{
					if (displayData.FactorAmountFi == 2 && factorType != 3)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7962))
				{
					// The start and end columns depend on data[11] for the whole table, not on any
					// value in the row. When data[11] is empty, both columns disappear from the
					// header and from every row.
					if (displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]) && factorType != 3)
					{
						stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7508))
				{
					if (displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]) && factorType != 3)
					{
						stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
				else if (title == StringTable.Get(7972))
				{
					if (factorType != 3)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(title)) + StringTable.Get(26994));
					}
				}
			}
			stringBuilder.Append(StringTable.Get(27318));
			// Body rows go through titles with the same branches as the header, so each cell lands
			// under its heading. Any change to a visibility condition has to be made in both loops
			// and in the columnSpan count.
			for (int i = 0; i < dataList.Count; i++)
			{
				stringBuilder.Append(StringTable.Get(27294));
				for (int j = 0; j < titles.Count; j++)
				{
					string title = titles[j];
					if (title == StringTable.Get(1934))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7902))
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7346) || title == StringTable.Get(192448) || title == StringTable.Get(192474))
					{
						// The wide cell uses a different middle fragment (27020) than the header
						// (74110), but the same columnSpan.
						stringBuilder.Append(StringTable.Get(189018) + columnSpan.ToString() + StringTable.Get(27020) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
					}
					else if (title == StringTable.Get(7388))
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7400))
					{
						if (displayData.FactorCount == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7910))
					{
						if (displayData.FactorAmountFi == 2 && factorType != 3)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7962))
					{
						if (displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]) && factorType != 3)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7508))
					{
						if (displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]) && factorType != 3)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
					else if (title == StringTable.Get(7972))
					{
						if (factorType != 3)
						{
							stringBuilder.Append(StringTable.Get(183504) + ReceiptBuilder.FormatFontTag(fonts[4], HtmlEncoder.Encode(dataList[i][j])) + StringTable.Get(26994));
						}
					}
				}
				stringBuilder.Append(StringTable.Get(27318));
			}
			// factorType 3 skips the totals, amounts, earnest and debtor lines. It gets at most
			// the duration line in the else branch.
			if (factorType != 3)
			{
				// The totals row is printed when data[4] or data[5] is non-empty, when count and
				// duration are both on, or when the end-time column is shown.
				if (!HtmlEncoder.IsEmptyValue(data[4]) || !HtmlEncoder.IsEmptyValue(data[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2 || displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmptyValue(data[11])))
				{
					string totalLabel = footer[3];
					stringBuilder.Append(StringTable.Get(27294));
					// The label span starts at 8 and loses one for each optional cell that the
					// code below appends after the label. Example: count, duration and AmountFi
					// on, both time columns shown, gives 8-1-1-1-1 = 4. The data[3] cell is always
					// appended last.
					columnSpan = 8;
					if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
					{
						columnSpan--;
						// When the duration total is shown, one fixed substring of the label is
						// replaced. The label is not HTML-encoded before it is wrapped.
						totalLabel = totalLabel.Replace(StringTable.Get(7488), StringTable.Get(189288));
						if (displayData.FactorAmountFi == 2)
						{
							columnSpan--;
						}
					}
					if (displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]))
					{
						columnSpan--;
					}
					if (displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]))
					{
						columnSpan--;
					}
					stringBuilder.Append(StringTable.Get(189018) + columnSpan.ToString() + StringTable.Get(189322) + ReceiptBuilder.FormatFontTag(fonts[3], totalLabel) + StringTable.Get(26994));
					if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(data[9])) + StringTable.Get(26994));
						if (displayData.FactorAmountFi == 2)
						{
							// This fixed fragment stands in for the AmountFi column in the totals
							// row, and it takes the place of the one span unit removed above.
							stringBuilder.Append(StringTable.Get(189352));
						}
					}
					if (displayData.FactorStartTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]))
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(data[10])) + StringTable.Get(26994));
					}
					if (displayData.FactorEndTime == 2 && !HtmlEncoder.IsEmptyValue(data[11]))
					{
						stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(data[11])) + StringTable.Get(26994));
					}
					stringBuilder.Append(StringTable.Get(75144) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(data[3])) + StringTable.Get(26994));
					stringBuilder.Append(StringTable.Get(27318));
				}
				// data[4] and data[5] each get their own line, but only when the value is
				// non-empty. Both the label and the value go through HtmlEncoder.FormatNumber.
				if (!HtmlEncoder.IsEmptyValue(data[4]))
				{
					stringBuilder.Append(StringTable.Get(192692) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(footer[4])) + StringTable.Get(192624) + HtmlEncoder.FormatNumber(data[4]) + StringTable.Get(27270));
				}
				if (!HtmlEncoder.IsEmptyValue(data[5]))
				{
					stringBuilder.Append(StringTable.Get(192692) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(footer[5])) + StringTable.Get(192624) + HtmlEncoder.FormatNumber(data[5]) + StringTable.Get(27270));
				}
				// Within this branch, the footer[6] and data[6] line has no setting check and is
				// always printed.
				stringBuilder.Append(StringTable.Get(192758) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[6])) + StringTable.Get(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(data[6])) + StringTable.Get(27270));
				// Both values of this line are HTML-encoded, but only the label is wrapped in a
				// font tag.
				if (displayData.FactorAmountLetter == 2)
				{
					stringBuilder.Append(StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[7])) + StringTable.Get(3342) + HtmlEncoder.Encode(data[7]) + StringTable.Get(27270));
				}
				if (displayData.ShowYourProfit == 2 && !HtmlEncoder.IsEmptyValue(data[12]))
				{
					stringBuilder.Append(StringTable.Get(192692) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.FormatNumber(footer[12])) + StringTable.Get(192624) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(data[12])) + StringTable.Get(27270));
				}
				// When data[15] is empty, this check also hides the debtor lines for data[13] and
				// data[14], even if FactorDebtor is on. Each "Letter" line also needs its parent
				// setting to be on.
				if (!HtmlEncoder.IsEmptyValue(data[15]))
				{
					if (displayData.FactorEarnest == 2)
					{
						stringBuilder.Append(StringTable.Get(192758) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[15])) + StringTable.Get(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(data[15])) + StringTable.Get(27270));
					}
					if (displayData.FactorEarnest == 2 && displayData.FactorEarnestLetter == 2)
					{
						stringBuilder.Append(StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[16])) + StringTable.Get(3342) + HtmlEncoder.Encode(data[16]) + StringTable.Get(27270));
					}
					if (displayData.FactorDebtor == 2)
					{
						stringBuilder.Append(StringTable.Get(192758) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[13])) + StringTable.Get(192824) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(data[13])) + StringTable.Get(27270));
					}
					if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
					{
						stringBuilder.Append(StringTable.Get(189756) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[14])) + StringTable.Get(3342) + HtmlEncoder.Encode(data[14]) + StringTable.Get(27270));
					}
				}
			}
			else if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
			{
				// factorType 3 only gets this line, and only when count and duration are both on.
				// Label and value are each wrapped in fonts[3].
				stringBuilder.Append(StringTable.Get(189646) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[9])) + StringTable.Get(189712) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(data[9])) + StringTable.Get(27270));
			}
			// The description is printed for every factorType. It needs FactorDesc set to 2 and
			// data[8] not empty.
			if (displayData.FactorDesc == 2 && data[8] != "")
			{
				// One fixed substring is swapped for another after encoding, and the same pair is
				// used for ConstDesc.
				stringBuilder.Append(StringTable.Get(192892) + ReceiptBuilder.FormatFontTag(fonts[3], HtmlEncoder.Encode(footer[8])) + StringTable.Get(3342) + HtmlEncoder.Encode(data[8]).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			// The constant description comes from the display settings rather than from data, and
			// it is printed with no label.
			if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
			{
				stringBuilder.Append(StringTable.Get(192892) + HtmlEncoder.Encode(displayData.ConstDesc).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			// Signatures are printed only for factorType 1.
			if (factorType == 1 && displayData.FactorSign == 2)
			{
				// By default the image part is a fixed fragment. When FactorSignPic is 2, it is
				// built around SignatureAssets.SignImageSuffix.
				string signImage = StringTable.Get(75384);
				if (displayData.FactorSignPic == 2)
				{
					signImage = StringTable.Get(75424) + SignatureAssets.SignImageSuffix + StringTable.Get(75550);
				}
				// SignCount picks the layout, and only the even SignList indices are read: 1 uses
				// [0], 2 uses [0] and [2], 3 adds [4], and 4 adds [4] and [6]. Any other count
				// prints no signature block. Whenever a block is printed, signImage follows the
				// first line.
				if (displayData.SignCount == 1)
				{
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190144));
				}
				else if (displayData.SignCount == 2)
				{
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
				}
				else if (displayData.SignCount == 3)
				{
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.Get(190760));
				}
				else if (displayData.SignCount == 4)
				{
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[0]) + StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[4]) + StringTable.Get(191150) + ReceiptBuilder.FormatFontTag(fonts[3], displayData.SignList[6]) + StringTable.Get(76944));
				}
			}
			// Closes the main section that the contact, date and footer parts come after.
			stringBuilder.Append(StringTable.Get(27344));
			// For the contact block, Tel and Address are compared with 3 rather than 2. The phone
			// text is encoded in fonts[1], and the address is inserted in fonts[2] as it is.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string contactHtml = "";
				if (displayData.Tel == 3)
				{
					contactHtml = contactHtml + ReceiptBuilder.FormatFontTag(fonts[1], HtmlEncoder.Encode(displayData.TelText)) + StringTable.Get(27064);
				}
				if (displayData.Address == 3)
				{
					contactHtml = contactHtml + ReceiptBuilder.FormatFontTag(fonts[2], displayData.AddressText) + StringTable.Get(27064);
				}
				stringBuilder.Append(StringTable.Get(27364));
				stringBuilder.Append(StringTable.Get(191472) + contactHtml + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27094));
			}
			// The date colour is one of two fragments, chosen by whether PrintDateColor is 1.
			// topPad from the header goes into the markup that opens the date block.
			if (displayData.PrintDate == 2)
			{
				string dateColor = StringTable.Get(26198);
				if (displayData.PrintDateColor == 1)
				{
					dateColor = StringTable.Get(26232);
				}
				stringBuilder.Append(StringTable.Get(29270) + dateColor + StringTable.Get(29408) + topPad + StringTable.Get(29436));
				stringBuilder.Append(StringTable.Get(29458));
				// The clock time comes from DateTime.Now using a format string from StringTable,
				// and the date comes from HtmlEncoder.ToLocalDateString applied to DateTime.Today.
				// Both are HTML-encoded.
				stringBuilder.Append(StringTable.Get(29610) + HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.Get(27080))) + StringTable.Get(29616) + HtmlEncoder.Encode(HtmlEncoder.ToLocalDateString(DateTime.Today)));
				stringBuilder.Append(StringTable.Get(20704));
			}
			// The footer is always printed. It reuses topPad, then adds
			// SignatureAssets.FooterText, and the last two fragments close the document.
			stringBuilder.Append(StringTable.Get(29646) + topPad + StringTable.Get(29838));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(29458) + SignatureAssets.FooterText + StringTable.Get(26842));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27344));
			stringBuilder.Append(StringTable.Get(20744));
			return stringBuilder.ToString();
		}
	}
}
