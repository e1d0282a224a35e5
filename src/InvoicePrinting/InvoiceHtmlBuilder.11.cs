/*
 * Builds one store receipt as an HTML string in a single StringBuilder, reading layout switches
 * from DisplayData and taking the fonts and opening markup from ReceiptBuilder.BuildHeaderHtml.
 * After the title and info rows it writes a header row from the column names in listFactor, then
 * one row per product, then the duration, payment, totals, notes, signature, contact and date
 * sections. Product cells are matched to columns by position, so each listFactorProducts array
 * must line up with listFactor. listFactorLabel and listFactorVariable are read at fixed indexes 0
 * to 12, and at 13 and 14 when more labels are given, so callers must fill them in that order. The
 * same test on FactorAmountFi, DiscountUnit and listFactorVariable[11] recurs in the header, rows
 * and duration row so that their cells stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using App.Printing;
using static StringTable.StringTable;
using static Helpers.HtmlEncoder;
using static PrintConfig.SignatureAssets;
namespace InvoicePrinting { 		internal partial class InvoiceHtmlBuilder:ReceiptBuilder {
		#region متد ایجاد فاکتور خام فروشگاهی
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string RenderReceipt(string strFinout, List<string> listFactor, List<string[]> listFactorProducts, List<string> listFactorLabel, List<string> listFactorVariable, string BarcodeString) {
			ValdaLor.Code.DisplayInfo ac = ValdaLor.Code.Utils.DisplayData;
			// int.Parse throws FormatException if FishWidth is not an integer. The usable width is
			// that value minus 6, so 80 gives 74.
			int ad = int.Parse(ac.FishWidth);
			ad = ad - 6;
			string ae = "";
			// The out argument of BuildHeaderHtml replaces this array; only slots 1 to 4 are read
			// afterwards.
			System.Drawing.Font[] fonts = new System.Drawing.Font[5];
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append(ReceiptBuilder.BuildHeaderHtml(out fonts, out ae));
			sb.Append(GetText(29176) + ad.ToString() + GetText(29208) + DescribeFontNumbered(fonts[4], ad) + GetText(27218));
			sb.Append(GetText(27294));
			sb.Append(GetText(192936) + FormatFontTag(fonts[3], Encode(strFinout)) + GetText(26994));
			sb.Append(GetText(27318));
			// The number and date rows appear only when their setting equals 2, while the row
			// built from index 2 is always written.
			if (ac.FactorNumber == 2) {
				sb.Append(GetText(27294));
				sb.Append(GetText(192994) + FormatFontTag(fonts[3], Encode(listFactorLabel[0])) + Encode(listFactorVariable[0]) + GetText(26994));
				sb.Append(GetText(27318));
			}
			if (ac.FactorDate == 2) {
				sb.Append(GetText(27294));
				sb.Append(GetText(192994) + FormatFontTag(fonts[3], Encode(listFactorLabel[1])) + Encode(listFactorVariable[1]) + GetText(26994));
				sb.Append(GetText(27318));
			}
			sb.Append(GetText(27294));
			sb.Append(GetText(192994) + FormatFontTag(fonts[3], Encode(listFactorLabel[2])) + Encode(listFactorVariable[2]) + GetText(26994));
			sb.Append(GetText(27318));
			// colCount is one plus the number of optional columns whose setting is not 2, and it
			// is written into the markup of the name-like cells. For example, with row and unit
			// shown and code, count and amount hidden, it is 1 + 3 = 4.
			int colCount = 1;
			if (ac.FactorRow != 2) {
				colCount = colCount + 1;
			}
			if (ac.FactorProductCode != 2) {
				colCount = colCount + 1;
			}
			if (ac.FactorUnit != 2) {
				colCount = colCount + 1;
			}
			if (ac.FactorCount != 2) {
				colCount = colCount + 1;
			}
			if (ac.FactorAmountFi != 2) {
				// The amount column counts as hidden only when the discount part would not be
				// shown either, which matches the test used for its header and row cells.
				if(ac.DiscountUnit!=2 || IsValueNull(listFactorVariable[11])) {
					colCount = colCount + 1;
				}
			}
			#region عنوان ستون
			sb.Append(GetText(27294));
			// Each name is compared with fixed table strings. A name that matches none of them
			// produces no cell, and cells appear in the order of listFactor.
			foreach (string strFactor in listFactor) {
				if (strFactor == GetText(1934)) {
					if (ac.FactorRow == 2) {
						sb.Append(GetText(75144) + FormatFontTag(fonts[3], Encode(strFactor)) + GetText(26994));
					}
				} else if (strFactor == GetText(7902)) {
					if (ac.FactorProductCode == 2) {
						sb.Append(GetText(75144) + FormatFontTag(fonts[3], Encode(strFactor)) + GetText(26994));
					}
				} else if (strFactor == GetText(7346) || strFactor == GetText(192448) || strFactor == GetText(192474)) {
					sb.Append(GetText(189018) + colCount.ToString() + GetText(74110) + FormatFontTag(fonts[3], Encode(strFactor)) + GetText(26994));
				} else if (strFactor == GetText(7388)) {
					if (ac.FactorUnit == 2) {
						sb.Append(GetText(75144) + FormatFontTag(fonts[3], Encode(strFactor)) + GetText(26994));
					}
				} else if (strFactor == GetText(7400)) {
					if (ac.FactorCount == 2) {
						sb.Append(GetText(75144) + FormatFontTag(fonts[3], Encode(strFactor)) + GetText(26994));
					}
				} else if (strFactor == GetText(7910)) {
					// && binds tighter than ||, so this reads FactorAmountFi == 2 || (DiscountUnit
					// == 2 && listFactorVariable[11] not null). Both parts share one cell, and the
					// separator goes between them only when both are present.
					if (ac.FactorAmountFi == 2 || ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
						sb.Append(GetText(183504));
						if (ac.FactorAmountFi == 2) {
							sb.Append(FormatFontTag(fonts[3], Encode(strFactor)));
						}
						if (ac.FactorAmountFi == 2 && ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
							sb.Append(GetText(27064));
						}
						if (ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
							sb.Append(FormatFontTag(fonts[3], Encode(GetText(7508))));
						}
						sb.Append(GetText(26994));
					}
				} else if (strFactor == GetText(7972)) {
					// This cell is always written. The extra label before it appears only when
					// FactorStartTime is 2 and listFactorVariable[11] is not null.
					sb.Append(GetText(183504));
					if (ac.FactorStartTime == 2 && !IsValueNull(listFactorVariable[11])) {
						sb.Append(FormatFontTag(fonts[3], Encode(GetText(7962))) + GetText(27064));
					}
					sb.Append(FormatFontTag(fonts[3], Encode(strFactor)));
					sb.Append(GetText(26994));
				}
			}
			sb.Append(GetText(27318));
			#endregion
			#region ردیف ها
			for (int i = 0; i < listFactorProducts.Count; i++) {
				sb.Append(GetText(27294));
				// j indexes both listFactor and the product array, which is how each value finds
				// its column.
				for (int j = 0; j < listFactor.Count; j++) {
					string strFactor = listFactor[j];
					if (strFactor == GetText(1934)) {
						if (ac.FactorRow == 2) {
							sb.Append(GetText(183504) + FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])) + GetText(26994));
						}
					} else if (strFactor == GetText(7902)) {
						if (ac.FactorProductCode == 2) {
							sb.Append(GetText(183504) + FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])) + GetText(26994));
						}
					} else if (strFactor == GetText(7346) || strFactor == GetText(192448) || strFactor == GetText(192474)) {
						sb.Append(GetText(189018) + colCount.ToString() + GetText(27020) + FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])) + GetText(26994));
					} else if (strFactor == GetText(7388)) {
						if (ac.FactorUnit == 2) {
							sb.Append(GetText(183504) + FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])) + GetText(26994));
						}
					} else if (strFactor == GetText(7400)) {
						if (ac.FactorCount == 2) {
							sb.Append(GetText(183504) + FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])) + GetText(26994));
						}
					} else if (strFactor == GetText(7910)) {
						if (ac.FactorAmountFi == 2 || ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
							sb.Append(GetText(183504));
							if (ac.FactorAmountFi == 2) {
								sb.Append(FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])));
							}
							if (ac.FactorAmountFi == 2 && ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
								sb.Append(GetText(27064));
							}
							if (ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
								// The discount value is taken from the slot right after the amount
								// column, so the product array must hold it at j + 1.
								sb.Append(FormatFontTag(fonts[4], Encode(listFactorProducts[i][j + 1])));
							}
							sb.Append(GetText(26994));
						}
					} else if (strFactor == GetText(7972)) {
						sb.Append(GetText(183504));
						if (ac.FactorStartTime == 2 && !IsValueNull(listFactorVariable[11])) {
							// This prefix reads the value two slots before this column, so the
							// column needs at least two entries in front of it.
							sb.Append(FormatFontTag(fonts[4], Encode(listFactorProducts[i][j - 2])) + GetText(27064));
						}
						sb.Append(FormatFontTag(fonts[4], Encode(listFactorProducts[i][j])));
						sb.Append(GetText(26994));
					}
				}
				sb.Append(GetText(27318));
			}
			#endregion
			#region مدت زمان
			// The row is written when either payment value is present, when count and duration are
			// both 2, or when listFactorVariable[11] is not null.
			if (!IsValueNull(listFactorVariable[4]) || !IsValueNull(listFactorVariable[5]) || (ac.FactorCount == 2 && ac.FactorDuration == 2 || !IsValueNull(listFactorVariable[11]))) {
				string lblDuration = listFactorLabel[3];
				sb.Append(GetText(27294));
				// colCount is reused here and starts from 6. With count and duration on it drops
				// to 5, and to 4 when the amount cell is also shown.
				colCount = 6;
				if (ac.FactorCount == 2 && ac.FactorDuration == 2) {
					colCount = colCount - 1;
					lblDuration = lblDuration.Replace(GetText(7488), GetText(189288));
					if (ac.FactorAmountFi == 2 || ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
						colCount = colCount - 1;
					}
				}
				sb.Append(GetText(189018) + colCount.ToString() + GetText(189322) + FormatFontTag(fonts[3], lblDuration) + GetText(26994));
				if (ac.FactorCount == 2 && ac.FactorDuration == 2) {
					// The duration value in slot 9 goes in its own cell, and the following cell
					// keeps the row aligned under the amount column.
					sb.Append(GetText(183504) + FormatFontTag(fonts[3], FormatValue(listFactorVariable[9])) + GetText(26994));
					if (ac.FactorAmountFi == 2 || ac.DiscountUnit == 2 && !IsValueNull(listFactorVariable[11])) {
						sb.Append(GetText(194644));
					}
				}
				sb.Append(GetText(183504));
				if (ac.FactorStartTime == 2 && !IsValueNull(listFactorVariable[11])) {
					sb.Append(FormatFontTag(fonts[3], FormatValue(listFactorVariable[10])) + GetText(27064));
				}
				// The last cell repeats the start-time pattern of the product rows, with slot 10
				// as the prefix and slot 3 as the value.
				sb.Append(FormatFontTag(fonts[3], Encode(listFactorVariable[3])));
				sb.Append(GetText(26994));
				sb.Append(GetText(27318));
			}
			#endregion
			#region نحوه پرداخت و مانده بدهی
			// Each payment row, from slots 4 and 5, is written only when its value is not null.
			if (!IsValueNull(listFactorVariable[4])) {
				sb.Append(GetText(193074) + FormatFontTag(fonts[3], FormatValue(listFactorLabel[4])) + GetText(192624) + FormatValue(listFactorVariable[4]) + GetText(27270));
			}
			if (!IsValueNull(listFactorVariable[5])) {
				sb.Append(GetText(193074) + FormatFontTag(fonts[3], FormatValue(listFactorLabel[5])) + GetText(192624) + FormatValue(listFactorVariable[5]) + GetText(27270));
			}
			#endregion
			#region بدهکار
			// The row from slot 6 is always written. The amount-in-words row from slot 7 depends
			// on FactorAmountLetter.
			sb.Append(GetText(193140) + FormatFontTag(fonts[3], Encode(listFactorLabel[6])) + GetText(192824) + FormatFontTag(fonts[3], Encode(listFactorVariable[6])) + GetText(27270));
			if (ac.FactorAmountLetter == 2) {
				sb.Append(GetText(193206) + FormatFontTag(fonts[3], Encode(listFactorLabel[7])) + GetText(3342) + Encode(listFactorVariable[7]) + GetText(27270));
			}
			if (ac.ShowYourProfit == 2 && !IsValueNull(listFactorVariable[12])) {
				sb.Append(GetText(193074) + FormatFontTag(fonts[3], FormatValue(listFactorLabel[12])) + GetText(192624) + FormatFontTag(fonts[3], Encode(listFactorVariable[12])) + GetText(27270));
			}
			// BarcodeString is appended without Encode, so it enters the output exactly as given.
			sb.Append(BarcodeString);
			// Slots 13 and 14 are read only when listFactorLabel has more than 13 entries. Slot 14
			// is used only when both debtor settings are 2, and then both lists need at least 15
			// entries.
			if (listFactorLabel.Count > 13) {
				if (ac.FactorDebtor == 2) {
					sb.Append(GetText(193140) + FormatFontTag(fonts[3], Encode(listFactorLabel[13])) + GetText(192824) + FormatFontTag(fonts[3], Encode(listFactorVariable[13])) + GetText(27270));
				}
				if (ac.FactorDebtor == 2 && ac.FactorDebtorLetter == 2) {
					sb.Append(GetText(193206) + FormatFontTag(fonts[3], Encode(listFactorLabel[14])) + GetText(3342) + Encode(listFactorVariable[14]) + GetText(27270));
				} else {
					// With FactorDebtor not 2, the words row takes its label and value from slot
					// 13 instead of 14.
					if (ac.FactorDebtorLetter == 2) {
						sb.Append(GetText(193206) + FormatFontTag(fonts[3], Encode(listFactorLabel[13])) + GetText(3342) + Encode(listFactorVariable[13]) + GetText(27270));
					}
				}
			}
			#endregion
			#region توضیحات
			// The note is written only when it is not an empty string. Its line breaks are
			// replaced after encoding.
			if (ac.FactorDesc == 2 && listFactorVariable[8] != "") {
				sb.Append(GetText(193272) + FormatFontTag(fonts[3], Encode(listFactorLabel[8])) + GetText(3342) + Encode(listFactorVariable[8]).Replace(GetText(13622), GetText(27064)) + GetText(27270));
			}
			// The fixed note comes from the settings and gets the same encoding and line-break
			// replacement as the invoice note.
			if (ac.FactorConstDesc == 2 && ac.ConstDesc != "") {
				sb.Append(GetText(193272) + Encode(ac.ConstDesc).Replace(GetText(13622), GetText(27064)) + GetText(27270));
			}
			#endregion
			#region امضا و تاییدیه
			if (ac.FactorSign == 2) {
				// signPic keeps this table text unless FactorSignPic is 2, when it becomes the
				// image markup.
				string signPic = GetText(75384);
				if (ac.FactorSignPic == 2) {
					// The signature image width is 40% of the usable width, so 74 gives 29.6. It
					// is formatted with the invariant culture.
					signPic = GetText(185590) + (ad * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + GetText(185648) + SignImageSuffix + GetText(75550);
				}
				// Whether strFinout contains this table string decides where signPic is placed.
				// SignList is read only at even indexes 0, 2, 4 and 6, so SignCount n needs 2n - 1
				// entries, and a count outside 1 to 4 writes nothing.
				if (strFinout.Contains(GetText(189936))) {
					if (ac.SignCount == 1) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(27064) + signPic + GetText(193316));
					} else if (ac.SignCount == 2) {
						// Here the image follows the first name, while in the other branch it
						// follows the second name.
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(27064) + signPic + GetText(193658) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(76944));
					} else if (ac.SignCount == 3) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(27064) + signPic + GetText(193658) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(76944));
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[4]) + GetText(193932));
					} else if (ac.SignCount == 4) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(27064) + signPic + GetText(193658) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(76944));
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[4]) + GetText(194322) + FormatFontTag(fonts[3], ac.SignList[6]) + GetText(76944));
					}
				} else {
					if (ac.SignCount == 1) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(27064) + signPic + GetText(193316));
					} else if (ac.SignCount == 2) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(194322) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(27064) + signPic + GetText(27270));
					} else if (ac.SignCount == 3) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(194322) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(27064) + signPic + GetText(27270));
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[4]) + GetText(193932));
					} else if (ac.SignCount == 4) {
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[0]) + GetText(194322) + FormatFontTag(fonts[3], ac.SignList[2]) + GetText(27064) + signPic + GetText(27270));
						sb.Append(GetText(181336) + FormatFontTag(fonts[3], ac.SignList[4]) + GetText(194322) + FormatFontTag(fonts[3], ac.SignList[6]) + GetText(76944));
					}
				}
			}
			#endregion
			#region پایان فاکتور
			sb.Append(GetText(27344));
			#endregion
			#region آدرس و تلفن
			// This block tests for 3, not 2. TelText is encoded but AddressText is inserted as
			// given.
			if (ac.Tel == 3 || ac.Address == 3) {
				string telAddress = "";
				if (ac.Tel == 3) {
					telAddress += FormatFontTag(fonts[1], Encode(ac.TelText)) + GetText(27064);
				}
				if (ac.Address == 3) {
					telAddress += FormatFontTag(fonts[2], ac.AddressText) + GetText(27064);
				}
				sb.Append(GetText(27364));
				sb.Append(GetText(191472) + telAddress + GetText(26994));
				sb.Append(GetText(27094));
			}
			#endregion
			#region تاریخ و ساعت
			if (ac.PrintDate == 2) {
				string dateColor = GetText(26198);
				// A PrintDateColor of 1 switches to the second table string.
				if(ac.PrintDateColor==1) {
                    dateColor = GetText(26232);
                }
				sb.Append(GetText(29270) + dateColor + GetText(29408) + ae + GetText(29436));
				sb.Append(GetText(29458));
				// The time uses a format string from the table, and the date goes through
				// FormatDate.
				sb.Append(GetText(29610) + Encode(DateTime.Now.ToString(GetText(27080))) + GetText(29616) + Encode(FormatDate(DateTime.Today)));
				sb.Append(GetText(20704));
			}
			// The footer is always written and reuses the ae value produced by BuildHeaderHtml.
			// FooterText is inserted without Encode.
			sb.Append(GetText(29646) + ae + GetText(29838));
			sb.Append(GetText(27294));
			sb.Append(GetText(29458) + FooterText + GetText(26842));
			sb.Append(GetText(27318));
			sb.Append(GetText(27344));
			#endregion
			// The closing markup is appended last, and the builder's contents are returned.
			sb.Append(GetText(20744));
			return sb.ToString();
		}
		#endregion
	}
}
