/*
 * Builds RTF text for a printed points report: a title, up to seven rows built from two parallel
 * string lists, optional remarks and signature lines, an optional phone/address line and closing
 * text. BuildPreviewText and BuildPrintText follow the same path, but the preview pairs list
 * entries through BuildPairRow and closes with BuildFooter, while the print version emits one row
 * per index through BuildSingleRow and adds an optional timestamp and a final centered line. Both
 * read layout switches from the shared Utils.DisplayData. Both need at least seven entries in each
 * list and an entry at index 1 of SignDescList.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using Launcher2;
using PersianDateUtils;

#endregion Using Directives

namespace DocumentPrinting
{
	/// <exclude />
	internal class ReportPrinter : ReportBuilder4.PrintDocumentBuilder
	{
		#region 私有方法

		/// <summary>
		/// Returns one centered RTF paragraph, or "", chosen by which of point and point2 are
		/// non-empty and whose size flag equals 2. The caller passes an appendList entry as
		/// fontscore and pointSum and a lineList entry as point and point2. Only fontscore and
		/// pointSum go through FormatFontLabel.
		/// </summary>
		private static string BuildPairRow(Font font, string fontscore, string point, 
			int pointFontSize, string pointSum, string point2, int point2FontSize)
		{
			string result = "";
			// Example: point "5" and point2 "8" with both flags 2 take this branch and write both
			// labelled amounts in one paragraph. If point2 is "" the next branch writes only the
			// first amount.
			if (point != "" && point2 != "" && pointFontSize == 2 && point2FontSize ==2)
			{
				result += "{\\qc\n";
				result += "{\\fs" + FormatFontLabel(font, PersianDateHelper.LocalizeNumber(fontscore)) + "}  ";
				result += "更换零售客户本次消费获" + "{\\fs" + PersianDateHelper.LocalizeNumber(point) + "}";
				result += "{\\fs" + FormatFontLabel(font, PersianDateHelper.LocalizeNumber(pointSum)) + "}";
				result += "更换零售客户本次消费获" + "{\\fs" + PersianDateHelper.LocalizeNumber(point2) + "}";
				result += "分。\\par  }\n";
			}
			else if (point != "" && pointFontSize == 2)
			{
				// This branch is reached when point is set but point2 is empty or its flag is not
				// 2. It covers the fourth row, which always passes point2 as "" with flag 0.
				result += "{\\qc\n";
				result += "{\\fs" + FormatFontLabel(font, PersianDateHelper.LocalizeNumber(fontscore)) + "}  ";
				result += "零售客户本次消费获" + "{\\fs" + PersianDateHelper.LocalizeNumber(point) + "}";
				result += "分。\\par  }\n";
			}
			else if (point2 != "" && point2FontSize == 2)
			{
				// This branch is reached only when the first amount is absent or its flag is not
				// 2, so the second label and amount stand alone.
				result += "{\\qc\n";
				result += "{\\fs" + FormatFontLabel(font, PersianDateHelper.LocalizeNumber(pointSum)) + "}  ";
				result += "更换零售客户本次消费获" + "{\\fs" + PersianDateHelper.LocalizeNumber(point2) + "}";
				result += "分。\\par  }\n";
			}
			// An empty string lets callers append the result without checking it, so a row with no
			// data adds nothing.
			return result;
		}

		/// <summary>
		/// Here point receives the appendList entry and pointSum the lineList entry, which sets the
		/// order the two values appear in the row.
		/// </summary>
		private static string BuildSingleRow(Font font, string point, 
			string pointSum, int pointFontSize)
		{
			// Any flag other than 2 suppresses the row. The last row's flag comes from
			// DisplayData.FactorDesc.
			if (pointFontSize != 2) { return ""; }

			string result = "";
			if (pointSum != "")
			{
				// The row is wrapped in its own group, so braces stay balanced.
				result += "{";
				result += "积分" + "{\\fs" + FormatFontLabel(font, PersianDateHelper.LocalizeNumber(point)) + "}" + "积分，现累计";
				result += "{\\fs" + PersianDateHelper.LocalizeNumber(pointSum) + "}";
				result += "分。}";
			}

			return result;
		}

		#endregion 私有方法

		#region public static string BuildPreviewText(string title, ...)

		/// <summary>
		/// Produces the preview variant. It reads fonts[1] through fonts[4], so the array returned
		/// by BuildPrintStyle must have at least five entries. appendList and lineList are read at
		/// indexes 0–6, and shorter lists throw ArgumentOutOfRangeException.
		/// </summary>
		public static string BuildPreviewText(string title, bool isReprint, List<string> appendList, List<string> lineList)
		{
			DisplayInfo dispinfo = Utils.DisplayData;

		    string className;
		    Font[] fonts;
			StringBuilder ss = new StringBuilder();

			// BuildPrintStyle supplies both the style prefix and, through its out parameters, the
			// fonts and the className later handed to BuildFooter, so it must run first.
			ss.Append(BuildPrintStyle(isReprint, out fonts, out className));
			ss.Append("\\cf0 \\f" + FormatFontDescriptor(fonts[4]) + " ");
			ss.Append("\\fs28\n");
			ss.Append("{\\fs" + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(title)) + "}\\par ");
			ss.Append("\\par\n");

			// The three calls consume list indexes in pairs: (0,1), (2,3) and (4,5). Each call can
			// merge two amounts into one centered paragraph.
			ss.Append(BuildPairRow(fonts[3], appendList[0], lineList[0], 2, appendList[1], lineList[1], 2));
			ss.Append(BuildPairRow(fonts[3], appendList[2], lineList[2], 2, appendList[3], lineList[3], 2));
			ss.Append(BuildPairRow(fonts[3], appendList[4], lineList[4], 2, appendList[5], lineList[5], 2));
			// Index 6 has no partner. Its visibility depends on FactorDesc rather than the fixed
			// 2, and the zero flag on the empty second half keeps only the single-amount branch
			// reachable.
			ss.Append(BuildPairRow(fonts[3], appendList[6], lineList[6], dispinfo.FactorDesc, "", "", 0));

            if (dispinfo.SignDescList[1].DescEnable && dispinfo.SignDescList[1].Desc != "")
            {
                // HTML "<br />" breaks in the remark become RTF \par tokens, so a multi-line
                // remark prints as separate paragraphs.
                ss.Append("{\\qc " + PersianDateHelper.LocalizeNumber(dispinfo.SignDescList[1].Desc.Replace("<br />", @" \par ")) + "}\\par ");
            }

            if (dispinfo.SignDescList[1].SignEnable)
            {
                string signDigital = "";
                if (dispinfo.SignDescList[1].SignDigitalEnable)
                {
                    // When enabled, the picture group is placed beside the first signature label.
                    signDigital = @"{\pict\wmetafile8" + SoftwareSetup.AppDirectory + "}";
                }

                // Only counts 1 to 4 produce signature lines. Any other count writes nothing here,
                // although the blank paragraphs after this block are still added.
                if (dispinfo.SignDescList[1].SignCount == 1)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "\\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 2)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "      ");
                    ss.Append(@"" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "   \\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 3)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "      ");
                    ss.Append(@"交款" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "   \\par\\cf0 \n");
                    ss.Append(@"经手员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign3) + " \\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 4)
                {
                    ss.Append(@"\fs20\qr " + string.Concat(FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1), "  ", signDigital, "      "));
                    ss.Append(@"" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "      \\par\\cf0 \n");
                    ss.Append(@"销售员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign3) + "     验货员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign4) + "   \\par\\cf0 \n");
                }
            }
			
			ss.Append("\\par\\par  \n");

			//电话和地址
			if (dispinfo.Tel == 3 || dispinfo.Address == 3)
			{
				// Collects the phone and address text; a value of 3 in either setting turns that
				// part on. With only Tel == 3, the line holds just the phone label and two spaces.
				string value = string.Empty;
				if (dispinfo.Tel == 3)
				{
					value += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(dispinfo.TelText)) + "  ";
				}

				if (dispinfo.Address == 3)
				{
					value += FormatFontLabel(fonts[2], dispinfo.AddressText) + "   ";
				}

                ss.Append("\\qr\n");
				ss.Append("{\\fs20 " + value + "\\par  }\n");
				ss.Append("\n");
			}
			ss.Append(BuildFooter(className));
			// This closing brace is the only brace in the method without a match written here. It
			// ends the text begun by the BuildPrintStyle prefix.
			ss.Append("}");

			return ss.ToString();
		}

		#endregion public static string BuildPreviewText(string title, ...)

		#region public static string BuildPrintText(string title, ...)

		/// <summary>
		/// Produces the print variant from the same inputs and the same index limits as
		/// BuildPreviewText. It takes its style and printDate from BuildFishStyle and writes one
		/// conditional row per list index instead of pairs.
		/// </summary>
		public static string BuildPrintText(string title, bool isReprint, List<string> appendList, List<string> lineList)
		{
			DisplayInfo dispinfo = Utils.DisplayData;

			string printDate = "";
			// The out argument of BuildFishStyle replaces this array, so its size here does not
			// limit which fonts indexes are valid.
			Font[] fonts = new Font[5];
			StringBuilder ss = new StringBuilder();

            ss.Append(BuildFishStyle(out fonts, out printDate));
			ss.Append("\\cf0 \\f" + FormatFontDescriptor(fonts[4]) + " ");
			ss.Append("\\fs28\n");
			ss.Append("{\\fs" + FormatFontLabel(fonts[3], PersianDateHelper.LocalizeNumber(title)) + "}\\par ");
			ss.Append("\\par\n");

			// Each index becomes its own row, shown only when its lineList entry is non-empty.
			ss.Append(BuildSingleRow(fonts[3], appendList[0], lineList[0], 2));
			ss.Append(BuildSingleRow(fonts[3], appendList[1], lineList[1], 2));
			ss.Append(BuildSingleRow(fonts[3], appendList[2], lineList[2], 2));
			ss.Append(BuildSingleRow(fonts[3], appendList[3], lineList[3], 2));
			ss.Append(BuildSingleRow(fonts[3], appendList[4], lineList[4], 2));
			ss.Append(BuildSingleRow(fonts[3], appendList[5], lineList[5], 2));
			// As in the preview, index 6 is gated by FactorDesc, so a setting other than 2 hides
			// this row even when it has data.
			ss.Append(BuildSingleRow(fonts[3], appendList[6], lineList[6], dispinfo.FactorDesc));
			
            if (dispinfo.SignDescList[1].DescEnable && dispinfo.SignDescList[1].Desc != "")
            {
                ss.Append("{\\qc " + PersianDateHelper.LocalizeNumber(dispinfo.SignDescList[1].Desc.Replace("<br />", @" \par ")) + "}\\par ");
            }

            if (dispinfo.SignDescList[1].SignEnable)
            {
                string signDigital = "";
                if (dispinfo.SignDescList[1].SignDigitalEnable)
                {
                    signDigital = @"{\pict\wmetafile8" + SoftwareSetup.AppDirectory + "}";
                }

                if (dispinfo.SignDescList[1].SignCount == 1)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "\\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 2)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "      ");
                    ss.Append(@"" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "   \\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 3)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "      ");
                    ss.Append(@"交款" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "   \\par\\cf0 \n");
                    ss.Append(@"经手员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign3) + " \\par\\cf0 \n");
                }
                else if (dispinfo.SignDescList[1].SignCount == 4)
                {
                    ss.Append(@"\fs20\qr " + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign1) + "  " + signDigital + "      ");
                    ss.Append(@"" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign2) + "      \\par\\cf0 \n");
                    ss.Append(@"销售员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign3) + "     验货员" + FormatFontLabel(fonts[3], dispinfo.SignDescList[1].Sign4) + "   \\par\\cf0 \n");
                }
            }
			
			ss.Append("\\par\\par  \n");

			//电话和地址
			if (dispinfo.Tel == 3 || dispinfo.Address == 3)
			{
				string value = string.Empty;
				if (dispinfo.Tel == 3)
				{
					value += FormatFontLabel(fonts[1], PersianDateHelper.LocalizeNumber(dispinfo.TelText)) + "  ";
				}

				if (dispinfo.Address == 3)
				{
					value += FormatFontLabel(fonts[2], dispinfo.AddressText) + "   ";
				}

                ss.Append("\\qr\n");
				ss.Append("{\\fs20 " + value + "\\par  }\n");
				ss.Append("\n");
			}

			if (dispinfo.PrintDate == 2)
			{
				// printDate is placed directly after \fs in its own group, so it must be text that
				// RTF accepts there. The time and the localized date then form one centered
				// paragraph.
				ss.Append("{\\fs" + printDate + "}");
				ss.Append("\\qc ");
					ss.Append("{\\fs20 " + PersianDateHelper.LocalizeNumber(DateTime.Now.ToString("HH:mm:ss")));
					ss.Append("   " + PersianDateHelper.LocalizeNumber(PersianDateHelper.LocalizeDate(DateTime.Today)));
				ss.Append("}\\par  \n");
			}
			// This group is written whether or not the date line was printed.
			ss.Append("{\\fs" + printDate + "}");

			ss.Append("\\qc ");
			// The last centered paragraph prints the SoftwareSetup.UserPassword value before the
			// closing brace ends the text.
			ss.Append("{\\fs20 " + SoftwareSetup.UserPassword + "\\par  }\n");
			ss.Append("\\qc ");
			ss.Append("\n");
			ss.Append("}");

			return ss.ToString();
		}

		#endregion public static string BuildPrintText(string title, ...)
    }
}
