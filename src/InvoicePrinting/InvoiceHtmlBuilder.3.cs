/*
 * Builds one HTML invoice page as a string from a heading, column labels, row values and paired
 * label/value lists. Every show/hide choice is read from ValdaLor.Code.Utils.DisplayData, where a
 * flag equal to 2 shows a column or row. The header and the body run the same label tests, so each
 * cell lands under its heading. After the item rows come a totals row, label/value summary rows,
 * the caller's af fragment, debtor rows, notes and signatures. When Tel or Address is 3, a contact
 * box is added after a page break, and the footer closes the page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using App.Printing;
using ValdaLor.Controls;
using Helpers;
using PrintConfig;

namespace InvoicePrinting
{
	internal class InvoiceHtmlBuilder : ReceiptBuilder
	{
		/// <summary>
		/// Both x and y must hold at least 13 entries; x[13], x[14], y[13] and y[14] are read only
		/// when x.Count exceeds 13. The o rows are walked with the length of o[0], so no row may be
		/// shorter than the first, and m needs at least that many labels. When o is empty, no item
		/// rows are written.
		/// </summary>
		public static string BuildFactorReport(string e, List<string> m, List<string[]> o, bool s, List<string> x, List<string> y, string af)
		{
			// The settings object is read once here, and every flag test below uses this same
			// instance.
			ValdaLor.Code.DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
			string arg = "";
			Font[] fontArray;
			StringBuilder stringBuilder = new StringBuilder();
			// BuildReportPage supplies the font array through an out parameter, and entries 1 to 4
			// are used below. It also supplies arg, which is only passed on to BuildFooterHtml at
			// the end.
			stringBuilder.Append(ReceiptBuilder.BuildReportPage(s, out fontArray, out arg));
			int count = m.Count;
			stringBuilder.Append("<table style=\"border-collapse: collapse;page-break-after: avoid !important;page-break-inside: avoid !important\" cellspacing=\"0\">" + ReceiptBuilder.DescribeFont(fontArray[4]) + "<tbody>");
			stringBuilder.Append("<tr>");
			stringBuilder.Append("<td>");
			stringBuilder.Append("<div style=\"margin:0mm 0mm 0mm 25mm\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(e)) + "</div>");
			stringBuilder.Append("</td>");
			stringBuilder.Append("</table>");
			// num is 9 when FactorDate is not 2, otherwise 4. num2 is 9 when FactorNumber is not
			// 2, otherwise 5. Each is written as the percent width of one header cell.
			int num = 4;
			int num2 = 5;
			if (displayData.FactorNumber != 2)
			{
				num2 = 9;
			}
			if (displayData.FactorDate != 2)
			{
				num = 9;
			}
			if (displayData.FactorNumber == 2)
			{
				stringBuilder.Append("<td width=\"" + num.ToString() + "%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[0])) + HtmlEncoder.VqaS4MQeau(y[0]) + "</td>");
			}
			if (displayData.FactorDate == 2)
			{
				stringBuilder.Append("<td width=\"" + num2.ToString() + "%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[1])) + HtmlEncoder.VqaS4MQeau(y[1]) + "</td>");
			}
			stringBuilder.Append("</tbody>");
			stringBuilder.Append("</table>");
			stringBuilder.Append("<td width=\"34%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[2])) + HtmlEncoder.VqaS4MQeau(y[2]) + "</td>");
			stringBuilder.Append("</tbody>");
			// The name column's percent width starts at 1 and gains 1 for each hidden column, up
			// to 8. For example, with unit and count hidden, a shown sale price and
			// Ne1Sl1YEUI(y[11]) false, the width is 3. Sale price and start date also add 1
			// whenever Ne1Sl1YEUI(y[11]) is true, matching the tests that hide those columns.
			int num3 = 1;
			if (displayData.FactorRow != 2)
			{
				num3++;
			}
			if (displayData.FactorProductCode != 2)
			{
				num3++;
			}
			if (displayData.FactorUnit != 2)
			{
				num3++;
			}
			if (displayData.FactorCount != 2)
			{
				num3++;
			}
			if (displayData.FactorAmountFi != 2)
			{
				num3++;
			}
			if (displayData.ShopPrice != 2 || HtmlEncoder.Ne1Sl1YEUI(y[11]))
			{
				num3++;
			}
			if (displayData.FactorStartTime != 2 || HtmlEncoder.Ne1Sl1YEUI(y[11]))
			{
				num3++;
			}
			stringBuilder.Append("<thead>");
			// A label that matches none of the branches gets no heading here and no cell in the
			// body loop, so the columns stay aligned. The name label is always written, with the
			// width computed above.
			foreach (string text in m)
			{
				if (text == "ردیف")
				{
					if (displayData.FactorRow == 2)
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "کد کالا")
				{
					if (displayData.FactorProductCode == 2)
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "نام کالا" || text == "نام خدمت" || text == "نام")
				{
					stringBuilder.Append("<th width=\"" + num3.ToString() + "%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
				}
				else if (text == "واحد")
				{
					if (displayData.FactorUnit == 2)
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "تعداد/مقدار")
				{
					if (displayData.FactorCount == 2)
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "قیمت فی")
				{
					if (displayData.FactorAmountFi == 2)
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "قیمت فروش")
				{
					if (displayData.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "تاریخ شروع")
				{
					if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
					{
						stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
					}
				}
				else if (text == "مبلغ " + CurrencyLabel.Currency + "")
				{
					stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(text)) + "</th>");
				}
			}
			stringBuilder.Append("</thead>");
			// Fragments from StringTable.bJBBm7i7ajK open the body, and another opens each row.
			stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(181178));
			for (int i = 0; i < o.Count; i++)
			{
				stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
				for (int j = 0; j < o[0].Length; j++)
				{
					// Cells are matched by their column's label in m[j], not by position, with the
					// same show/hide tests as the header. Body cells use fontArray[4], while
					// headings use fontArray[3].
					if (m[j] == "ردیف")
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "کد کالا")
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "نام کالا" || m[j] == "نام خدمت" || m[j] == "نام")
					{
						stringBuilder.Append("<td width=\"" + num3.ToString() + "%\">" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
					}
					else if (m[j] == "واحد")
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "تعداد/مقدار")
					{
						if (displayData.FactorCount == 2)
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "قیمت فی")
					{
						if (displayData.FactorAmountFi == 2)
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "قیمت فروش")
					{
						if (displayData.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "تاریخ شروع")
					{
						if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
						{
							stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
						}
					}
					else if (m[j] == "مبلغ " + CurrencyLabel.Currency + "")
					{
						stringBuilder.Append("<td>" + ReceiptBuilder.FormatFontTag(fontArray[4], HtmlEncoder.VqaS4MQeau(o[i][j])) + "</td>");
					}
				}
				stringBuilder.Append("</tr>");
			}
			// The totals row is written when Ne1Sl1YEUI returns false for y[4], y[5] or y[11], or
			// when both count and duration are shown.
			if (!HtmlEncoder.Ne1Sl1YEUI(y[4]) || !HtmlEncoder.Ne1Sl1YEUI(y[5]) || (displayData.FactorCount == 2 && displayData.FactorDuration == 2) || !HtmlEncoder.Ne1Sl1YEUI(y[11]))
			{
				string text2 = x[3];
				stringBuilder.Append(StringTable.StringTable.bJBBm7i7ajK(27294));
				// count is reused here as the percent width of the first totals cell. It starts at
				// 8 and drops by 1 for each column that the totals row fills. For example, with
				// count and duration, unit price, sale price and start date all shown and
				// Ne1Sl1YEUI(y[11]) false, the width is 8-4 = 4.
				count = 8;
				if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
				{
					count--;
					// With duration shown, the word matched in x[3] is swapped for another fixed
					// word before the label is printed.
					text2 = text2.Replace("تعداد", "تمدید");
					if (displayData.FactorAmountFi == 2)
					{
						count--;
					}
					if (displayData.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
					{
						count--;
					}
				}
				if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
				{
					count--;
				}
				stringBuilder.Append("<th width=\"" + count.ToString() + "%\"><span style=\"float: right\">جمع</span><span style=\"float: left\">" + ReceiptBuilder.FormatFontTag(fontArray[3], text2) + "</th>");
				if (displayData.FactorCount == 2 && displayData.FactorDuration == 2)
				{
					// y[9] fills the count column of the totals row.
					stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(y[9])) + "</th>");
					// One blank cell is written for each of unit price and sale price that is
					// shown.
					if (displayData.FactorAmountFi == 2 && displayData.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
					{
						stringBuilder.Append("<th>&nbsp</th>");
						stringBuilder.Append("<th>&nbsp</th>");
					}
					else if (displayData.FactorAmountFi == 2)
					{
						stringBuilder.Append("<th>&nbsp</th>");
					}
					else if (displayData.ShopPrice == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
					{
						stringBuilder.Append("<th>&nbsp</th>");
					}
				}
				// y[10] is written under the start-date column, which the header shows under the
				// same test.
				if (displayData.FactorStartTime == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[11]))
				{
					stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(y[10])) + "</th>");
				}
				// y[3] is the final totals cell and is always written once this row is emitted.
				stringBuilder.Append("<th>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(y[3])) + "</th>");
				stringBuilder.Append("</tbody>");
			}
			// The y[4] and y[5] rows appear only when Ne1Sl1YEUI returns false for their values.
			// Both the label and the value pass through xefSCwgvqg here, not VqaS4MQeau.
			if (!HtmlEncoder.Ne1Sl1YEUI(y[4]))
			{
				stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(x[4])) + "</th>" + "<td>" + HtmlEncoder.xefSCwgvqg(y[4]) + "</td>" + "</tbody>");
			}
			if (!HtmlEncoder.Ne1Sl1YEUI(y[5]))
			{
				stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(x[5])) + "</th>" + "<td>" + HtmlEncoder.xefSCwgvqg(y[5]) + "</td>" + "</tbody>");
			}
			// The x[6]/y[6] row is written on every call, whatever the settings.
			stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[6])) + "</th>" + "<td width=\"84%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(y[6])) + "</td>" + "</tbody>");
			if (displayData.FactorAmountLetter == 2)
			{
				stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[7])) + "</th>" + "<td>" + HtmlEncoder.VqaS4MQeau(y[7]) + "</td>" + "</tbody>");
			}
			// The profit row needs both the ShowYourProfit flag and Ne1Sl1YEUI(y[12]) returning
			// false.
			if (displayData.ShowYourProfit == 2 && !HtmlEncoder.Ne1Sl1YEUI(y[12]))
			{
				stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.xefSCwgvqg(x[12])) + "</th>" + "<td>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(y[12])) + "</td>" + "</tbody>");
			}
			// af is appended exactly as given, between the profit row and the debtor rows.
			stringBuilder.Append(af);
			if (x.Count > 13)
			{
				// With both debtor flags on, x[13]/y[13] and then x[14]/y[14] are written. With
				// only the letter flag on, the x[13]/y[13] pair is written without a font tag on
				// the value.
				if (displayData.FactorDebtor == 2)
				{
					stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[13])) + "</th>" + "<td>" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(y[13])) + "</td>" + "</tbody>");
				}
				if (displayData.FactorDebtor == 2 && displayData.FactorDebtorLetter == 2)
				{
					stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[14])) + "</th>" + "<td>" + HtmlEncoder.VqaS4MQeau(y[14]) + "</td>" + "</tbody>");
				}
				else if (displayData.FactorDebtorLetter == 2)
				{
					stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[13])) + "</th>" + "<td>" + HtmlEncoder.VqaS4MQeau(y[13]) + "</td>" + "</tbody>");
				}
			}
			// The note row is skipped when y[8] is empty.
			if (displayData.FactorDesc == 2 && y[8] != "")
			{
				// Newlines in the note are turned into line breaks after the text is passed to
				// VqaS4MQeau.
				stringBuilder.Append("<th width=\"12%\">" + ReceiptBuilder.FormatFontTag(fontArray[3], HtmlEncoder.VqaS4MQeau(x[8])) + "</th>" + "<td>" + HtmlEncoder.VqaS4MQeau(y[8]).Replace("" + Environment.NewLine + "", "<br />") + "</td>" + "</tbody>");
			}
			// ConstDesc comes from the settings, not from the arguments, and spans two columns.
			if (displayData.FactorConstDesc == 2 && displayData.ConstDesc != "")
			{
				stringBuilder.Append("<th  colspan=\"2\">" + HtmlEncoder.VqaS4MQeau(displayData.ConstDesc).Replace("" + Environment.NewLine + "", "<br />") + "</td>" + "</tbody>");
			}
			// text3 is the space left for a signature: two line breaks by default, or a 120 by 120
			// image whose source is SignatureAssets.SignImageSuffix when FactorSignPic is 2.
			if (displayData.FactorSign == 2)
			{
				string text3 = "<br /><br />";
				if (displayData.FactorSignPic == 2)
				{
					// The image source is the whole value of SignImageSuffix, with nothing added
					// in front of it.
					text3 = "<img src=\"" + SignatureAssets.SignImageSuffix + "\" height=\"120\" width=\"120\" />";
				}
				// SignList is read only at even indexes 0, 2, 4 and 6, so it needs at least
				// 2*SignCount-1 entries. If the heading e contains this fixed phrase, text3 sits
				// under the first signer. Otherwise it sits under the second signer when SignCount
				// is 2 to 4, and under the first when SignCount is 1. A SignCount outside 1 to 4
				// writes no signature cells.
				if (e.Contains("و به شخص ثالثی واگذار ننموده ام"))
				{
					if (displayData.SignCount == 1)
					{
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".<br /> " + text3 + " </td>");
					}
					else if (displayData.SignCount == 2)
					{
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".<br /> " + text3 + "</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".</td>");
					}
					else if (displayData.SignCount == 3)
					{
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".<br /> " + text3 + "</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".</td>");
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[4]) + ".</td>");
					}
					else if (displayData.SignCount == 4)
					{
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".<br />" + text3 + "</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".</td>");
						stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[4]) + ".</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[6]) + ".</td>");
					}
				}
				else if (displayData.SignCount == 1)
				{
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".<br /> " + text3 + "</td>");
				}
				else if (displayData.SignCount == 2)
				{
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".<br /> " + text3 + "</td>");
				}
				else if (displayData.SignCount == 3)
				{
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".<br /> " + text3 + "</td>");
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[4]) + ".</td>");
				}
				else if (displayData.SignCount == 4)
				{
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[0]) + ".</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[2]) + ".<br /> " + text3 + "</td>");
					stringBuilder.Append("<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[4]) + ".</td>" + "<td></td>" + "<td style=\"height:100px\">" + ReceiptBuilder.FormatFontTag(fontArray[3], displayData.SignList[6]) + ".</td>");
				}
			}
			stringBuilder.Append("</table>");
			// The Tel and Address text, each flagged with 3, is gathered into text4 and placed in
			// a separate boxed block after a forced page break. The telephone text goes through
			// VqaS4MQeau; the address text is written as stored.
			if (displayData.Tel == 3 || displayData.Address == 3)
			{
				string text4 = "";
				if (displayData.Tel == 3)
				{
					text4 = text4 + ReceiptBuilder.FormatFontTag(fontArray[1], HtmlEncoder.VqaS4MQeau(displayData.TelText)) + "<br /><br />";
				}
				if (displayData.Address == 3)
				{
					text4 = text4 + ReceiptBuilder.FormatFontTag(fontArray[2], displayData.AddressText) + "<br /> <br />";
				}
				stringBuilder.Append("<div style = \"page-break-after:always;\" ></div>");
				stringBuilder.Append("<div style=\"display : flex; border:  1px solid #aaa; margin: 50px; padding:10px;  width: 90%;  direction: rtl; font-family:B Titr \"9pt\" !important; float: right\" align=\"right\">" + text4 + "</div>");
				stringBuilder.Append("</div>");
			}
			// arg is the value BuildReportPage gave back, passed here to produce the closing part
			// of the page.
			stringBuilder.Append(ReceiptBuilder.BuildFooterHtml(arg));
			stringBuilder.Append("</html>");
			return stringBuilder.ToString();
		}
	}
}
