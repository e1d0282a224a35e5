/*
 * Builds one HTML document for a printed invoice as a single string by appending StringTable
 * fragments around HTML-encoded text in a fixed order. The order is: page setup from
 * BuildPrintPage, a title, a seller block filled from Utils.DisplayData, a second party block from
 * values, the item table, totals, amount, debtor, description and signature sections, then an
 * optional contact block, an optional print date and the footer. Settings on the shared
 * DisplayInfo decide which columns and sections appear, and for most of them a setting equal to 2
 * shows the part. The labels and values lists are positional and paired by index, and each row's
 * cells are matched by position to the header names in columns. The fonts and page style returned
 * by BuildPrintPage are reused in every later step, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using App.Printing;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace InvoicePrinting
{
	/// <summary>
	/// The static helpers called here without qualification (BuildPrintPage, DescribeFont,
	/// FormatFontTag, BuildFooterHtml) come through ReceiptBuilder, because this class is not
	/// partial and declares only BuildReceipt.
	/// </summary>
	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// NoInlining keeps the JIT from inlining this method into its callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildReceipt(string title, List<string> columns, List<string[]> rows, bool compact, List<string> labels, List<string> values, string extraRows)
		{
			// Every visibility check below reads settings from this one DisplayInfo reference.
			DisplayInfo displayInfo = Utils.DisplayData;
			string pageStyle = "";
			// BuildPrintPage's out parameters overwrite both pageStyle and this array, so these
			// initial values are never read.
			Font[] fonts = new Font[5];
			StringBuilder stringBuilder = new StringBuilder();
			// BuildPrintPage writes the page opening and returns the fonts and page style through
			// out parameters. Only it receives labels[0], values[0], labels[1] and values[1].
			// Because the indices below are read on every call, values must hold at least 18
			// entries and labels at least 13.
			stringBuilder.Append(BuildPrintPage(compact, out fonts, out pageStyle, labels[0], values[0], labels[1], values[1]));
			// The item font fonts[4] is described by DescribeFont and placed between two fixed
			// fragments, before any content is written.
			stringBuilder.Append(StringTable.Get(27124) + DescribeFont(fonts[4]) + StringTable.Get(27218));
			stringBuilder.Append(StringTable.Get(181160));
			stringBuilder.Append(StringTable.Get(27294));
			// The title is encoded and set in fonts[3], the font used for every label and heading.
			// The raw title is tested again later to choose the signature layout.
			stringBuilder.Append(StringTable.Get(188960) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(title)) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			// A fixed heading opens the first party block. The groups that follow pair labels[2]
			// to labels[8] with SellerText, EconomicalCodeText, NationalCodeText, ShShText,
			// PostalCodeText, TelText and AddressText.
			stringBuilder.Append(StringTable.Get(191690) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(StringTable.Get(191748))) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[2])) + StringTable.Get(26994));
			// In each group the first value cell uses one fragment and later cells share another,
			// while the address value uses a third, so the order of cells inside a group matters.
			stringBuilder.Append(StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(displayInfo.SellerText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[3])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.EconomicalCodeText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[4])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.NationalCodeText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[5])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(displayInfo.ShShText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[6])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.PostalCodeText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[7])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(displayInfo.TelText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[8])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191968) + Helpers.HtmlEncoder.Encode(displayInfo.AddressText) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			// The second party block repeats labels 2 to 8 and the same cell layout, but takes its
			// values from values[2] to values[8] instead of DisplayInfo.
			stringBuilder.Append(StringTable.Get(191690) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(StringTable.Get(192074))) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[2])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(values[2]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[3])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[3]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[4])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[4]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[5])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191780) + Helpers.HtmlEncoder.Encode(values[5]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[6])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[6]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[7])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191886) + Helpers.HtmlEncoder.Encode(values[7]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(27294));
			stringBuilder.Append(StringTable.Get(183068) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[8])) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(191968) + Helpers.HtmlEncoder.Encode(values[8]) + StringTable.Get(26994));
			stringBuilder.Append(StringTable.Get(27318));
			// span is the width given to the always-shown spanning column, so the table keeps its
			// width when optional columns are dropped. It starts at 1 and grows by one for each of
			// seven optional columns that will be hidden. For example, if FactorRow and FactorUnit
			// are not 2 and everything else is shown, span is 3; if all seven are hidden, it is 8.
			int span = 1;
			if (displayInfo.FactorRow != 2)
			{
				span++;
			}
			if (displayInfo.FactorProductCode != 2)
			{
				span++;
			}
			if (displayInfo.FactorUnit != 2)
			{
				span++;
			}
			if (displayInfo.FactorCount != 2)
			{
				span++;
			}
			if (displayInfo.FactorAmountFi != 2)
			{
				span++;
			}
			// These two tests are the exact negation of the show tests used for the ShopPrice and
			// FactorStartTime columns below, so each is counted here exactly when its column is
			// left out. An empty values[17] hides both columns regardless of their settings.
			if (displayInfo.ShopPrice != 2 || Helpers.HtmlEncoder.IsEmpty(values[17]))
			{
				span++;
			}
			if (displayInfo.FactorStartTime != 2 || Helpers.HtmlEncoder.IsEmpty(values[17]))
			{
				span++;
			}
			stringBuilder.Append(StringTable.Get(27294));
			// Each header cell is emitted by matching its column name against string-table names.
			// A name that matches none of them produces no cell, and each optional column uses the
			// same test as the span count.
			foreach (string column in columns)
			{
				if (column == StringTable.Get(7358))
				{
					if (displayInfo.FactorRow == 2)
					{
						stringBuilder.Append(StringTable.Get(185426) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7370))
				{
					if (displayInfo.FactorProductCode == 2)
					{
						stringBuilder.Append(StringTable.Get(185486) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7326) || column == StringTable.Get(189232) || column == StringTable.Get(189266))
				{
					// The three names in this branch are always shown, and their header cell
					// carries the span computed above.
					stringBuilder.Append(StringTable.Get(189018) + span + StringTable.Get(74110) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
				}
				else if (column == StringTable.Get(7388))
				{
					if (displayInfo.FactorUnit == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7400))
				{
					if (displayInfo.FactorCount == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7414))
				{
					if (displayInfo.FactorAmountFi == 2)
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7460))
				{
					if (displayInfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7488))
				{
					if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
					{
						stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
					}
				}
				else if (column == StringTable.Get(7522) + CurrencyLabel.Currency + StringTable.Get(7174))
				{
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(column)) + StringTable.Get(26994));
				}
			}
			stringBuilder.Append(StringTable.Get(27318));
			stringBuilder.Append(StringTable.Get(181178));
			// An empty rows list writes no body rows and never reads rows[0]. Every row is walked
			// for the length of the first row, with cells matched to columns by index, so each row
			// and columns need at least that many entries.
			for (int i = 0; i < rows.Count; i++)
			{
				stringBuilder.Append(StringTable.Get(27294));
				for (int j = 0; j < rows[0].Length; j++)
				{
					// Body cell visibility repeats the header tests one for one. If one side
					// changes without the other, header and body cells fall out of alignment.
					if (columns[j] == StringTable.Get(7358))
					{
						if (displayInfo.FactorRow == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7370))
					{
						if (displayInfo.FactorProductCode == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7326) || columns[j] == StringTable.Get(189232) || columns[j] == StringTable.Get(189266))
					{
						// Body cells of the spanning column reuse span but follow it with a
						// different fragment than the header cell.
						stringBuilder.Append(StringTable.Get(189018) + span + StringTable.Get(27020) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
					}
					else if (columns[j] == StringTable.Get(7388))
					{
						if (displayInfo.FactorUnit == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7400))
					{
						if (displayInfo.FactorCount == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7414))
					{
						if (displayInfo.FactorAmountFi == 2)
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7460))
					{
						if (displayInfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7488))
					{
						if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
						{
							stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
						}
					}
					else if (columns[j] == StringTable.Get(7522) + CurrencyLabel.Currency + StringTable.Get(7174))
					{
						stringBuilder.Append(StringTable.Get(183504) + FormatFontTag(fonts[4], Helpers.HtmlEncoder.Encode(rows[i][j])) + StringTable.Get(26994));
					}
				}
				stringBuilder.Append(StringTable.Get(27318));
			}
			// A totals row is written when values[10] or values[11] is non-empty, when the
			// duration total in values[15] is shown, or when values[17] is non-empty.
			if (!Helpers.HtmlEncoder.IsEmpty(values[10]) || !Helpers.HtmlEncoder.IsEmpty(values[11]) || (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsEmpty(values[15])) || !Helpers.HtmlEncoder.IsEmpty(values[17]))
			{
				string totalLabel = labels[9];
				stringBuilder.Append(StringTable.Get(27294));
				// span is reset to 8 for the totals label cell, then reduced by one for each value
				// cell that follows in the same row. For example, with the duration total shown,
				// FactorAmountFi at 2 and values[17] empty, span is 8 − 1 − 1 = 6.
				span = 8;
				if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsEmpty(values[15]))
				{
					span--;
					// When the duration total is shown, the text of the FactorStartTime column
					// name inside labels[9] is replaced with another string-table text.
					totalLabel = totalLabel.Replace(StringTable.Get(7488), StringTable.Get(189288));
					if (displayInfo.FactorAmountFi == 2)
					{
						span--;
					}
					if (displayInfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
					{
						span--;
					}
				}
				if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
				{
					span--;
				}
				stringBuilder.Append(StringTable.Get(189018) + span + StringTable.Get(189322) + FormatFontTag(fonts[3], totalLabel) + StringTable.Get(26994));
				if (displayInfo.FactorCount == 2 && displayInfo.FactorDuration == 2 && !Helpers.HtmlEncoder.IsEmpty(values[15]))
				{
					// values[15] is formatted as a number. The fragment appended after it depends
					// on whether both, one or neither of the FactorAmountFi and ShopPrice columns
					// are shown, and nothing is appended when neither is.
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(values[15])) + StringTable.Get(26994));
					if (displayInfo.FactorAmountFi == 2 && displayInfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
					{
						stringBuilder.Append(StringTable.Get(191622));
					}
					else if (displayInfo.FactorAmountFi == 2)
					{
						stringBuilder.Append(StringTable.Get(189352));
					}
					else if (displayInfo.ShopPrice == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
					{
						stringBuilder.Append(StringTable.Get(189352));
					}
				}
				if (displayInfo.FactorStartTime == 2 && !Helpers.HtmlEncoder.IsEmpty(values[17]))
				{
					// This cell shows values[16], although its visibility test depends on
					// values[17].
					stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(values[16])) + StringTable.Get(26994));
				}
				// values[9] is always the last cell of the totals row.
				stringBuilder.Append(StringTable.Get(75144) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(values[9])) + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27318));
			}
			// When non-empty, values[10] and values[11] each get a line of their own after the
			// table, and their labels also pass through FormatNumber.
			if (!Helpers.HtmlEncoder.IsEmpty(values[10]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(labels[10])) + StringTable.Get(189532) + Helpers.HtmlEncoder.FormatNumber(values[10]) + StringTable.Get(27270));
			}
			if (!Helpers.HtmlEncoder.IsEmpty(values[11]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(labels[11])) + StringTable.Get(189532) + Helpers.HtmlEncoder.FormatNumber(values[11]) + StringTable.Get(27270));
			}
			// The labels[12] and values[12] line is written on every call.
			stringBuilder.Append(StringTable.Get(189646) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[12])) + StringTable.Get(189712) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[12])) + StringTable.Get(27270));
			// values[13] appears only when FactorAmountLetter is 2, in the same layout the debtor
			// letter lines use below.
			if (displayInfo.FactorAmountLetter == 2)
			{
				stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[13])) + StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[13]) + StringTable.Get(27270));
			}
			// values[18] is read only when ShowYourProfit is 2, and its line is skipped when it is
			// empty.
			if (displayInfo.ShowYourProfit == 2 && !Helpers.HtmlEncoder.IsEmpty(values[18]))
			{
				stringBuilder.Append(StringTable.Get(189396) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.FormatNumber(labels[18])) + StringTable.Get(189532) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[18])) + StringTable.Get(27270));
			}
			// extraRows is appended exactly as passed in, between the amount lines and the debtor
			// lines.
			stringBuilder.Append(extraRows);
			// The debtor section appears only when labels has more than 19 entries. Index 20 of
			// labels and values is read only when both debtor settings are 2.
			if (labels.Count > 19)
			{
				if (displayInfo.FactorDebtor == 2)
				{
					stringBuilder.Append(StringTable.Get(189646) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[19])) + StringTable.Get(189712) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(values[19])) + StringTable.Get(27270));
				}
				// With both debtor settings at 2, the letter line uses index 20. With only
				// FactorDebtorLetter at 2, it uses index 19 in the letter layout instead, so that
				// entry still appears.
				if (displayInfo.FactorDebtor == 2 && displayInfo.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[20])) + StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[20]) + StringTable.Get(27270));
				}
				else if (displayInfo.FactorDebtorLetter == 2)
				{
					stringBuilder.Append(StringTable.Get(189756) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[19])) + StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[19]) + StringTable.Get(27270));
				}
			}
			// Newlines in the description are replaced after encoding, so the replacement
			// survives as markup.
			if (displayInfo.FactorDesc == 2 && values[14] != "")
			{
				stringBuilder.Append(StringTable.Get(189822) + FormatFontTag(fonts[3], Helpers.HtmlEncoder.Encode(labels[14])) + StringTable.Get(3342) + Helpers.HtmlEncoder.Encode(values[14]).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			// The fixed description from DisplayInfo has no label and is written only when it is
			// not an empty string.
			if (displayInfo.FactorConstDesc == 2 && displayInfo.ConstDesc != "")
			{
				stringBuilder.Append(StringTable.Get(189822) + Helpers.HtmlEncoder.Encode(displayInfo.ConstDesc).Replace(StringTable.Get(13622), StringTable.Get(27064)) + StringTable.Get(27270));
			}
			// The signature section first picks an image fragment, then a layout by SignCount, and
			// counts other than 1 to 4 write nothing. Names come from the even slots SignList[0],
			// [2], [4] and [6], so SignList needs at least 2 × SignCount − 1 entries, for example
			// 7 for four signers.
			if (displayInfo.FactorSign == 2)
			{
				string signImage = StringTable.Get(75384);
				if (displayInfo.FactorSignPic == 2)
				{
					// When FactorSignPic is 2, the default image fragment is replaced by one built
					// around PrintConfig.SignatureAssets.SignImageSuffix.
					signImage = StringTable.Get(75424) + PrintConfig.SignatureAssets.SignImageSuffix + StringTable.Get(75550);
				}
				// A fixed string-table text in the title chooses between two layouts. In this one
				// the image follows the first name, while in the other layout, for two or more
				// signers, it follows the second name; with one signer both layouts match.
				if (title.Contains(StringTable.Get(189936)))
				{
					if (displayInfo.SignCount == 1)
					{
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190144));
					}
					else if (displayInfo.SignCount == 2)
					{
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190486) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(76944));
					}
					else if (displayInfo.SignCount == 3)
					{
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190486) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(76944));
						// A third signer gets a separate line, closed by its own fragment.
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.Get(190760));
					}
					else if (displayInfo.SignCount == 4)
					{
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190486) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(76944));
						stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.Get(191150) + FormatFontTag(fonts[3], displayInfo.SignList[6]) + StringTable.Get(76944));
					}
				}
				else if (displayInfo.SignCount == 1)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(27064) + signImage + StringTable.Get(190144));
				}
				else if (displayInfo.SignCount == 2)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
				}
				else if (displayInfo.SignCount == 3)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.Get(190760));
				}
				else if (displayInfo.SignCount == 4)
				{
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[0]) + StringTable.Get(191150) + FormatFontTag(fonts[3], displayInfo.SignList[2]) + StringTable.Get(27064) + signImage + StringTable.Get(27270));
					stringBuilder.Append(StringTable.Get(189948) + FormatFontTag(fonts[3], displayInfo.SignList[4]) + StringTable.Get(191150) + FormatFontTag(fonts[3], displayInfo.SignList[6]) + StringTable.Get(76944));
				}
			}
			stringBuilder.Append(StringTable.Get(27344));
			// This block tests for 3 rather than 2 and appears when either Tel or Address is 3.
			// Each line present is followed by the same fragment that replaces newlines in the
			// description.
			if (displayInfo.Tel == 3 || displayInfo.Address == 3)
			{
				string contactText = "";
				if (displayInfo.Tel == 3)
				{
					contactText = contactText + FormatFontTag(fonts[1], Helpers.HtmlEncoder.Encode(displayInfo.TelText)) + StringTable.Get(27064);
				}
				if (displayInfo.Address == 3)
				{
					// TelText is set in fonts[1] and AddressText in fonts[2], unlike the fonts[3]
					// used for labels above.
					contactText = contactText + FormatFontTag(fonts[2], displayInfo.AddressText) + StringTable.Get(27064);
				}
				stringBuilder.Append(StringTable.Get(27364));
				stringBuilder.Append(StringTable.Get(191472) + contactText + StringTable.Get(26994));
				stringBuilder.Append(StringTable.Get(27094));
			}
			// The date block is written only when PrintDate is 2. PrintDateColor equal to 1 swaps
			// the dateColor fragment, and the pageStyle from BuildPrintPage is inserted again
			// here.
			if (displayInfo.PrintDate == 2)
			{
				string dateColor = StringTable.Get(26198);
				if (displayInfo.PrintDateColor == 1)
				{
					dateColor = StringTable.Get(26232);
				}
				stringBuilder.Append(StringTable.Get(192104) + dateColor + StringTable.Get(29408) + pageStyle + StringTable.Get(29436));
				stringBuilder.Append(StringTable.Get(192268));
				// The current time is formatted with a format string from the table and today's
				// date with FormatDate, and both are encoded before insertion.
				stringBuilder.Append(StringTable.Get(29610) + Helpers.HtmlEncoder.Encode(System.DateTime.Now.ToString(StringTable.Get(27080))) + StringTable.Get(29616) + Helpers.HtmlEncoder.Encode(Helpers.HtmlEncoder.FormatDate(System.DateTime.Today)));
				stringBuilder.Append(StringTable.Get(20704));
			}
			// BuildFooterHtml takes the same pageStyle, and one last fragment closes the document
			// before the accumulated text is returned.
			stringBuilder.Append(BuildFooterHtml(pageStyle));
			stringBuilder.Append(StringTable.Get(20744));
			return stringBuilder.ToString();
		}
	}
}
