/*
 * Builds one HTML string for a printed invoice from a sale-type name, column titles, item rows and
 * a paired list of fixed titles and values, with many parts switched on or off by the display
 * settings. Everything is appended to a single StringBuilder in a fixed order: header markup,
 * title block and optional fixed fields, a column-title row, one row per item, a totals row,
 * summary and payment lines, notes, signatures, contact block, print-date line and footer. A
 * column count worked out before the title row is reused in both the title row and every item row,
 * so the two loops must follow the same column rules. Most on/off checks compare a setting with 2.
 */
using App.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace InvoicePrinting
{
	internal partial class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// factorFixedTitles and factorFixedValues are read by position, up to index 18 when the
		/// matching settings are on. Each factorDetails row is read at the position of its title in
		/// factorTitles. PrintCount decides between the user-name line, shown when it is anything
		/// but 1, and the signature block, shown only when it is 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildInvoiceHtml4(string saleTypeName, List<string> factorTitles, List<string[]> factorDetails, List<string> factorFixedTitles, List<string> factorFixedValues, int PrintCount)
		{
			// Every setting below is read from this one DisplayInfo object, so it is fetched once
			// and kept in a local.
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			// FishWidth must be an integer string. int.Parse throws on anything else, and no
			// fallback value is applied here.
			int width = int.Parse(displayData.FishWidth);
			// The parsed width is reduced by 6 before it goes into the markup, so a setting of 80
			// is written as 74.
			width -= 6;
			StringBuilder stringBuilder = new StringBuilder();
			Font[] array;
			string reportKey;
			// BuildHeaderHtml writes the header and also returns the font array and reportKey used
			// further down. Fonts 1 and 2 are used for the contact lines, font 3 for titles and
			// labels, and font 4 for item cells and the width line. reportKey appears again in the
			// print-date and closing markup.
			stringBuilder.Append(BuildHeaderHtml(out array, out reportKey));
			// The reduced width and a numbered description of the item font are placed between
			// fixed markup pieces.
			stringBuilder.Append(StringTable.StringTable.Get(29176) + width.ToString() + StringTable.StringTable.Get(29208) + DescribeFontNumbered(array[4], width) + StringTable.StringTable.Get(27218));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// The sale-type name is HTML-encoded first and then wrapped in the title font.
			stringBuilder.Append(StringTable.StringTable.Get(192936) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(saleTypeName)) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			// Each optional fixed field is its own row, using the same open and close pieces as
			// the other rows, and shows title plus value at the same index, here index 0.
			bool flag = displayData.FactorNumber == 2;
			if (flag)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				stringBuilder.Append(StringTable.StringTable.Get(192994) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[0])) + Helpers.HtmlEncoder.Encode(factorFixedValues[0]) + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// The date field uses index 1 of both fixed lists.
			bool flag3 = displayData.FactorDate == 2;
			if (flag3)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				stringBuilder.Append(StringTable.StringTable.Get(192994) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[1])) + Helpers.HtmlEncoder.Encode(factorFixedValues[1]) + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// Index 2 is written with no setting check, so this row is printed on every invoice.
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			stringBuilder.Append(StringTable.StringTable.Get(192994) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[2])) + Helpers.HtmlEncoder.Encode(factorFixedValues[2]) + StringTable.StringTable.Get(26994));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			// The delivery field uses index 17 of both fixed lists.
			bool flag6 = displayData.FactorDeliveryLoc == 2;
			if (flag6)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				stringBuilder.Append(StringTable.StringTable.Get(192994) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[17])) + Helpers.HtmlEncoder.Encode(factorFixedValues[17]) + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// Index 18 is read only on this path, so the fixed lists need that entry only when
			// PrintCount is not 1.
			bool flag8 = PrintCount != 1 && displayData.FactorUserFullName == 2;
			if (flag8)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				stringBuilder.Append(StringTable.StringTable.Get(192994) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[18])) + Helpers.HtmlEncoder.Encode(factorFixedValues[18]) + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// The count starts at 1 and gains one for every optional column that is hidden. For
			// example, with row number and unit hidden and the rest shown, it ends at 3. The count
			// is written into the markup of the three titles matched together below, in the title
			// row and in each item row.
			int num = 1;
			bool flag10 = displayData.FactorRow != 2;
			if (flag10)
			{
				num++;
			}
			bool flag11 = displayData.FactorProductCode != 2;
			if (flag11)
			{
				num++;
			}
			bool flag12 = displayData.FactorUnit != 2;
			if (flag12)
			{
				num++;
			}
			bool flag13 = displayData.FactorCount != 2;
			if (flag13)
			{
				num++;
			}
			bool flag14 = displayData.FactorAmountFi != 2;
			if (flag14)
			{
				// A hidden unit-price column adds to the span only if the discount unit is also
				// off or value 11 is empty. Otherwise the unit-price cell is still drawn to carry
				// the discount-unit value, as in the header and item loops.
				bool flag15 = displayData.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
				if (flag15)
				{
					num++;
				}
			}
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// Each title is checked against fixed table strings. A title that matches none of the
			// branches produces no cell at all.
			foreach (string text in factorTitles)
			{
				if (text == StringTable.StringTable.Get(1934))
				{
					if (displayData.FactorRow == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (text == StringTable.StringTable.Get(7902))
				{
					if (displayData.FactorProductCode == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (text == StringTable.StringTable.Get(7346) || text == StringTable.StringTable.Get(192448) || text == StringTable.StringTable.Get(192474))
				{
					// These three titles always get a cell, whatever the settings, and carry the
					// column count worked out above.
					stringBuilder.Append(StringTable.StringTable.Get(189018) + num.ToString() + StringTable.StringTable.Get(74110) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)) + StringTable.StringTable.Get(26994));
				}
				else if (text == StringTable.StringTable.Get(7388))
				{
					if (displayData.FactorUnit == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (text == StringTable.StringTable.Get(7400))
				{
					if (displayData.FactorCount == 2)
					{
						stringBuilder.Append(StringTable.StringTable.Get(75144) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)) + StringTable.StringTable.Get(26994));
					}
				}
				else if (text == StringTable.StringTable.Get(7910))
				{
					// This skip test is the same one that added the amount column to the count.
					// The column is therefore left out exactly when it was counted, and the row
					// widths stay consistent.
					bool flag19 = displayData.FactorAmountFi != 2 && (displayData.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]));
					if (flag19)
					{
						continue;
					}
					// The cell can hold the amount title, the discount-unit label, or both with a
					// separator between them. With the amount on and the discount unit off, only
					// the title is written. With the amount off, the discount unit on and value 11
					// not empty, only the label is written.
					stringBuilder.Append(StringTable.StringTable.Get(183504));
					bool flag20 = displayData.FactorAmountFi == 2;
					if (flag20)
					{
						stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)));
					}
					bool flag21 = displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
					if (flag21)
					{
						stringBuilder.Append(StringTable.StringTable.Get(27064));
					}
					bool flag22 = displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
					if (flag22)
					{
						stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(7508))));
					}
					stringBuilder.Append(StringTable.StringTable.Get(26994));
				}
				else if (text == StringTable.StringTable.Get(7972))
				{
					// This column is always drawn. An extra label and separator go in front of the
					// title only when the start-time setting is on and value 11 is not empty.
					stringBuilder.Append(StringTable.StringTable.Get(183504));
					bool flag23 = displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
					if (flag23)
					{
						stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(StringTable.StringTable.Get(7962))) + StringTable.StringTable.Get(27064));
					}
					stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(text)));
					stringBuilder.Append(StringTable.StringTable.Get(26994));
				}
			}
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			// Each item row goes through the titles by position j and reads factorDetails[i][j].
			// Every row array must be at least as long as factorTitles, and some branches also
			// read the positions next to j.
			for (int i = 0; i < factorDetails.Count; i++)
			{
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				for (int j = 0; j < factorTitles.Count; j++)
				{
					string title = factorTitles[j];
					if (title == StringTable.StringTable.Get(1934))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (title == StringTable.StringTable.Get(7902))
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (title == StringTable.StringTable.Get(7346) || title == StringTable.StringTable.Get(192448) || title == StringTable.StringTable.Get(192474))
					{
						// The same three titles get an item cell with the column count, using a
						// different middle piece from the one in the title row.
						stringBuilder.Append(StringTable.StringTable.Get(189018) + num.ToString() + StringTable.StringTable.Get(27020) + FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])) + StringTable.StringTable.Get(26994));
					}
					else if (title == StringTable.StringTable.Get(7388))
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (title == StringTable.StringTable.Get(7400))
					{
						if (displayData.FactorCount == 2)
						{
							stringBuilder.Append(StringTable.StringTable.Get(183504) + FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])) + StringTable.StringTable.Get(26994));
						}
					}
					else if (title == StringTable.StringTable.Get(7910))
					{
						// This is the same skip rule as in the title row, so title and item rows
						// have the same number of cells.
						bool flag27 = displayData.FactorAmountFi != 2 && (displayData.DiscountUnit != 2 || Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]));
						if (flag27)
						{
							continue;
						}
						stringBuilder.Append(StringTable.StringTable.Get(183504));
						bool flag28 = displayData.FactorAmountFi == 2;
						if (flag28)
						{
							stringBuilder.Append(FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])));
						}
						bool flag29 = displayData.FactorAmountFi == 2 && displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
						if (flag29)
						{
							stringBuilder.Append(StringTable.StringTable.Get(27064));
						}
						bool flag30 = displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
						if (flag30)
						{
							// The discount-unit value is taken from the next position, j + 1. That
							// entry must exist in the row even when its own title draws no cell.
							stringBuilder.Append(FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j + 1])));
						}
						stringBuilder.Append(StringTable.StringTable.Get(26994));
					}
					else if (title == StringTable.StringTable.Get(7972))
					{
						stringBuilder.Append(StringTable.StringTable.Get(183504));
						bool flag31 = displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
						if (flag31)
						{
							// The extra value is taken from two positions back, j - 2, so this
							// column must not be among the first two titles when this branch runs.
							stringBuilder.Append(FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j - 2])) + StringTable.StringTable.Get(27064));
						}
						stringBuilder.Append(FormatFontTag(array[4], Helpers.HtmlEncoder.Encode(factorDetails[i][j])));
						stringBuilder.Append(StringTable.StringTable.Get(26994));
					}
				}
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// The totals row is written when value 4 or value 5 is not empty, when the count and
			// duration settings are both on, or when value 11 is not empty.
			bool flag32 = !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[4]) || !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2) || !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
			if (flag32)
			{
				string str6 = factorFixedTitles[3];
				stringBuilder.Append(StringTable.StringTable.Get(27294));
				// The count is reset to 6 for the leading totals cell. It drops by one when the
				// count/duration cell is added and by one more when the amount cell is also
				// filled. With count and duration on and the amount on, it ends at 4.
				num = 6;
				bool flag33 = displayData.FactorCount == 2 && displayData.FactorDuration == 2;
				if (flag33)
				{
					num--;
					// In the count-and-duration case, one fixed piece in title 3 is replaced by
					// another before the title is written.
					str6 = str6.Replace(StringTable.StringTable.Get(7488), StringTable.StringTable.Get(189288));
					bool flag34 = displayData.FactorAmountFi == 2 || (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]));
					if (flag34)
					{
						num--;
					}
				}
				stringBuilder.Append(StringTable.StringTable.Get(189018) + num.ToString() + StringTable.StringTable.Get(189322) + FormatFontTag(array[3], str6) + StringTable.StringTable.Get(26994));
				bool flag35 = displayData.FactorCount == 2 && displayData.FactorDuration == 2;
				if (flag35)
				{
					// Value 9 is shown in the count position and goes through FormatValue instead
					// of Encode.
					stringBuilder.Append(StringTable.StringTable.Get(183504) + FormatFontTag(array[3], Helpers.HtmlEncoder.FormatValue(factorFixedValues[9])) + StringTable.StringTable.Get(26994));
					bool flag36 = displayData.FactorAmountFi == 2 || (displayData.DiscountUnit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]));
					if (flag36)
					{
						// This fixed piece takes the place of the amount column, so the totals row
						// lines up with the item rows.
						stringBuilder.Append(StringTable.StringTable.Get(194644));
					}
				}
				// The last totals cell holds value 3. When start time is on and value 11 is not
				// empty, value 10 and a separator come first.
				stringBuilder.Append(StringTable.StringTable.Get(183504));
				bool flag37 = displayData.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[11]);
				if (flag37)
				{
					stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.FormatValue(factorFixedValues[10])) + StringTable.StringTable.Get(27064));
				}
				stringBuilder.Append(FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedValues[3])));
				stringBuilder.Append(StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27318));
			}
			// Values 4 and 5 each get a line only when they are not empty, and both the title and
			// the value go through FormatValue.
			bool flag38 = !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[4]);
			if (flag38)
			{
				stringBuilder.Append(StringTable.StringTable.Get(193074) + FormatFontTag(array[3], Helpers.HtmlEncoder.FormatValue(factorFixedTitles[4])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.FormatValue(factorFixedValues[4]) + StringTable.StringTable.Get(27270));
			}
			bool flag39 = !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[5]);
			if (flag39)
			{
				stringBuilder.Append(StringTable.StringTable.Get(193074) + FormatFontTag(array[3], Helpers.HtmlEncoder.FormatValue(factorFixedTitles[5])) + StringTable.StringTable.Get(192624) + Helpers.HtmlEncoder.FormatValue(factorFixedValues[5]) + StringTable.StringTable.Get(27270));
			}
			// The line at index 6 has no setting check and is always written.
			stringBuilder.Append(StringTable.StringTable.Get(193140) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[6])) + StringTable.StringTable.Get(192824) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedValues[6])) + StringTable.StringTable.Get(27270));
			bool flag40 = displayData.FactorAmountLetter == 2;
			if (flag40)
			{
				// The index-7 line depends only on the amount-letter setting, not on whether the
				// value is empty.
				stringBuilder.Append(StringTable.StringTable.Get(193206) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[7])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(factorFixedValues[7]) + StringTable.StringTable.Get(27270));
			}
			// The index-12 line needs both the profit setting on and a non-empty value.
			bool flag41 = displayData.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[12]);
			if (flag41)
			{
				stringBuilder.Append(StringTable.StringTable.Get(193074) + FormatFontTag(array[3], Helpers.HtmlEncoder.FormatValue(factorFixedTitles[12])) + StringTable.StringTable.Get(192624) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedValues[12])) + StringTable.StringTable.Get(27270));
			}
			// This whole block depends on value 15 not being empty. The debtor lines (13 and 14)
			// are therefore skipped when value 15 is empty, even if the debtor setting is on. Each
			// letter line also needs its parent setting on.
			bool flag42 = !Helpers.HtmlEncoder.IsEmptyValue(factorFixedValues[15]);
			if (flag42)
			{
				bool flag43 = displayData.FactorEarnest == 2;
				if (flag43)
				{
					stringBuilder.Append(StringTable.StringTable.Get(193140) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[15])) + StringTable.StringTable.Get(192824) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedValues[15])) + StringTable.StringTable.Get(27270));
				}
				bool flag44 = displayData.FactorEarnest == 2 && displayData.FactorEarnestLetter == 2;
				if (flag44)
				{
					stringBuilder.Append(StringTable.StringTable.Get(193206) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[16])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(factorFixedValues[16]) + StringTable.StringTable.Get(27270));
				}
				bool flag45 = displayData.FactorDebtor == 2;
				if (flag45)
				{
					stringBuilder.Append(StringTable.StringTable.Get(193140) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[13])) + StringTable.StringTable.Get(192824) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedValues[13])) + StringTable.StringTable.Get(27270));
				}
				bool flag46 = displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2;
				if (flag46)
				{
					stringBuilder.Append(StringTable.StringTable.Get(193206) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[14])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(factorFixedValues[14]) + StringTable.StringTable.Get(27270));
				}
			}
			// Line breaks in the notes are replaced after encoding, so the replacement markup is
			// kept as markup.
			bool flag47 = displayData.FactorDesc == 2 && factorFixedValues[8] != "";
			if (flag47)
			{
				stringBuilder.Append(StringTable.StringTable.Get(193272) + FormatFontTag(array[3], Helpers.HtmlEncoder.Encode(factorFixedTitles[8])) + StringTable.StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(factorFixedValues[8]).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			// The fixed description comes from the display settings, has no title, and gets the
			// same line-break replacement as the notes.
			bool flag48 = displayData.FactorConstDesc == 2 && displayData.ConstDesc != "";
			if (flag48)
			{
				stringBuilder.Append(StringTable.StringTable.Get(193272) + Helpers.HtmlEncoder.Encode(displayData.ConstDesc).Replace(StringTable.StringTable.Get(13622), StringTable.StringTable.Get(27064)) + StringTable.StringTable.Get(27270));
			}
			// Signatures are printed only when PrintCount is 1 and the sign setting is on.
			bool flag49 = PrintCount == 1 && displayData.FactorSign == 2;
			if (flag49)
			{
				// A default piece is used unless the picture setting is on. In that case it
				// becomes image markup built around SignImageSuffix. It is written once, after the
				// first pair of names.
				string str7 = StringTable.StringTable.Get(75384);
				bool flag50 = displayData.FactorSignPic == 2;
				if (flag50)
				{
					str7 = StringTable.StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.StringTable.Get(75550);
				}
				// SignCount from 1 to 4 picks the layout. Names are read from the even SignList
				// positions 0, 2, 4 and 6. Any other count writes no signature line.
				bool flag51 = displayData.SignCount == 1;
				if (flag51)
				{
					stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[0]) + StringTable.StringTable.Get(27064) + str7 + StringTable.StringTable.Get(193316));
				}
				else
				{
					bool flag52 = displayData.SignCount == 2;
					if (flag52)
					{
						stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(array[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + str7 + StringTable.StringTable.Get(27270));
					}
					else
					{
						bool flag53 = displayData.SignCount == 3;
						if (flag53)
						{
							stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(array[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + str7 + StringTable.StringTable.Get(27270));
							// With three names, the third goes on a second line by itself.
							stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[4]) + StringTable.StringTable.Get(193932));
						}
						else
						{
							bool flag54 = displayData.SignCount == 4;
							if (flag54)
							{
								stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[0]) + StringTable.StringTable.Get(194322) + FormatFontTag(array[3], displayData.SignList[2]) + StringTable.StringTable.Get(27064) + str7 + StringTable.StringTable.Get(27270));
								// With four names, the second line holds the names at positions 4
								// and 6.
								stringBuilder.Append(StringTable.StringTable.Get(181336) + FormatFontTag(array[3], displayData.SignList[4]) + StringTable.StringTable.Get(194322) + FormatFontTag(array[3], displayData.SignList[6]) + StringTable.StringTable.Get(76944));
							}
						}
					}
				}
			}
			// This closing piece is always written, whether or not any signature line was added.
			stringBuilder.Append(StringTable.StringTable.Get(27344));
			// The contact block checks for 3, not 2. It is written when either the phone or the
			// address setting equals 3.
			bool flag55 = displayData.Tel == 3 || displayData.Address == 3;
			if (flag55)
			{
				string text2 = "";
				bool flag56 = displayData.Tel == 3;
				if (flag56)
				{
					// The phone uses font 1 and the address uses font 2, and each line ends with
					// the same separator piece.
					text2 = text2 + FormatFontTag(array[1], Helpers.HtmlEncoder.Encode(displayData.TelText)) + StringTable.StringTable.Get(27064);
				}
				bool flag57 = displayData.Address == 3;
				if (flag57)
				{
					text2 = text2 + FormatFontTag(array[2], displayData.AddressText) + StringTable.StringTable.Get(27064);
				}
				stringBuilder.Append(StringTable.StringTable.Get(27364));
				stringBuilder.Append(StringTable.StringTable.Get(191472) + text2 + StringTable.StringTable.Get(26994));
				stringBuilder.Append(StringTable.StringTable.Get(27094));
			}
			// The print-date line uses one of two color pieces, chosen by whether PrintDateColor
			// is 1, and includes reportKey.
			bool flag58 = displayData.PrintDate == 2;
			if (flag58)
			{
				string text3 = StringTable.StringTable.Get(26198);
				bool flag59 = displayData.PrintDateColor == 1;
				if (flag59)
				{
					text3 = StringTable.StringTable.Get(26232);
				}
				stringBuilder.Append(StringTable.StringTable.Get(29270) + text3 + StringTable.StringTable.Get(29408) + reportKey + StringTable.StringTable.Get(29436));
				stringBuilder.Append(StringTable.StringTable.Get(29458));
				// The time comes from DateTime.Now with a format string from the table. The date
				// comes from DateTime.Today through ToLocalDate. The two clock reads are separate
				// calls.
				stringBuilder.Append(StringTable.StringTable.Get(29610) + Helpers.HtmlEncoder.Encode(DateTime.Now.ToString(StringTable.StringTable.Get(27080))) + StringTable.StringTable.Get(29616) + Helpers.HtmlEncoder.Encode(Helpers.HtmlEncoder.ToLocalDate(DateTime.Today)));
				stringBuilder.Append(StringTable.StringTable.Get(20704));
			}
			// The closing markup uses reportKey again and is written whatever the print-date
			// setting is.
			stringBuilder.Append(StringTable.StringTable.Get(29646) + reportKey + StringTable.StringTable.Get(29838));
			stringBuilder.Append(StringTable.StringTable.Get(27294));
			// FooterHtml is inserted as it is, between fixed pieces, with no encoding.
			stringBuilder.Append(StringTable.StringTable.Get(29458) + PrintConfig.SignatureAssets.FooterHtml + StringTable.StringTable.Get(26842));
			stringBuilder.Append(StringTable.StringTable.Get(27318));
			stringBuilder.Append(StringTable.StringTable.Get(27344));
			stringBuilder.Append(StringTable.StringTable.Get(20744));
			// The builder is turned into a string only once, after every part has been appended in
			// order.
			return stringBuilder.ToString();
		}
	}
}
