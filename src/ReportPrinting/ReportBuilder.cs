/*
 * Builds report text for printing as one string, joining text fragments fetched from StringLookup
 * with values that ReportBase.GetPrint pairs with a font. Both methods follow the same order:
 * GetInitPrinter supplies the opening text and fills a five-slot font array and a display string,
 * the body is appended, a telephone/address block is added when a DisplayInfo code equals 3, and
 * GetEndPrinter then takes that same display string before a last fragment closes the text.
 * BuildSummary lays two parallel name lists out in rows, with the store name, a count and a total
 * above them. BuildPrintPage writes a title, a body and an optional signature block taken from the
 * fourth entry of SignDescList.
 */
using System;

using System.Collections.Generic;

using System.Drawing.Printing;

using System.Linq;

using System.Windows.Forms;


using System.Drawing;


using System.Text;


using System.Management;


using System.Drawing.Drawing2D;

using ValdaLor.Code;



namespace ReportPrinting
{
	internal class ReportBuilder : ReportBase
	{
		public static string BuildSummary(string storeName, List<string> listNameLeft, List<string> listNameRight, bool hasLogo, string total)
		{
			string logo = StringLookup.Get(-556364906 ^ -556397428);
			if (!hasLogo)
			{
				logo = StringLookup.Get(891024771 << 1 ^ 1782014512);
			}

			DisplayInfo display = Utils.DisplayData;
			string displayStr = "";
			Font[] fontList = new Font[5];
			StringBuilder sb = new StringBuilder();
			// GetInitPrinter replaces fontList through its out parameter. In this file only slots
			// 1 to 4 are read: 3 for labels, 4 for values, 1 for the telephone and 2 for the
			// address.
			sb.Append(ReportBase.GetInitPrinter(hasLogo, out fontList, out displayStr));
			// The left list's length is written into two header fragments, so the header reflects
			// the whole left list.
			int count = listNameLeft.Count;
			sb.Append(StringLookup.Get(1903005539 ^ 1902981477) + ReportBase.GetFontTag(fontList[4]) + StringLookup.Get(unchecked(-1799326023 - 1547343508) ^ 948264513));
			sb.Append(StringLookup.Get(unchecked(1603944829 + 1203011935) ^ -1488028490) + count.ToString() + StringLookup.Get(-2039974810 ^ -2040452314) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(storeName)) + StringLookup.Get(1191067817 - 1437855931 ^ -246746762));
			// Right-list entries 2 and 3 are joined by a fragment into one header cell, so
			// listNameRight needs at least four entries here.
			sb.Append(StringLookup.Get(-1322813914 ^ -1322792884) + count.ToString() + StringLookup.Get(-1691731054 ^ -1692179450) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameRight[2] + StringLookup.Get(-1807584244 << 3 ^ -1575778302) + listNameRight[3])) + StringLookup.Get(unchecked(-1097904244 + -1190671701) ^ 2006426799));
			sb.Append(StringLookup.Get(unchecked(-1799326023 - 1547343508) ^ 948711667) + logo + StringLookup.Get(-23759359 ^ -23287907) + logo + StringLookup.Get(137655841 ^ 137672237) + total + StringLookup.Get(1026334139 >> 4 ^ 64690275));
			// Entry 0 of both lists forms the first row, on its own before the loops.
			sb.Append(StringLookup.Get(unchecked(182903616 - 1965226485) ^ -1782360163) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[0])) + StringLookup.Get(1574243045 ^ 1574287201));
			sb.Append(StringLookup.Get(-23759359 ^ -23738153) + ReportBase.GetPrint(fontList[4], DateFormatter.FormatValue(listNameRight[0])) + StringLookup.Get(-258454430 ^ -258412058));
			sb.Append(StringLookup.Get(500127691 ^ 500164867));
			// Rows 1 to 4 are read by fixed index, so both lists need at least five entries.
			// listNameRight is read at every index used for listNameLeft and must be at least as
			// long.
			for (int pos = 1; pos < 5; pos++)
			{
				sb.Append(StringLookup.Get(-2039974810 ^ -2039952682));
				sb.Append(StringLookup.Get(1056965571 ^ 1057013013) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[pos])) + StringLookup.Get(~2040337361 ^ -2040376918));
				sb.Append(StringLookup.Get(500127691 ^ 500164893) + ReportBase.GetPrint(fontList[4], DateFormatter.FormatValue(listNameRight[pos])) + StringLookup.Get(unchecked(1254773774 - 33333267) ^ 1221398143));
				sb.Append(StringLookup.Get(~-1392160914 ^ 1392119385));
			}
			// Entries from 5 up to, but not including, Count-2 are grouped in twos per row. With
			// Count 9, pos 5 takes entries 5 and 6. With Count 10, pos 5 takes 5 and 6, then pos 7
			// finds 8 not below 8 and takes 7 alone. The last two entries are left for the final
			// loop.
			for (int pos = 5; pos < listNameLeft.Count - 2; pos += 2)
			{
				sb.Append(StringLookup.Get(-23759359 ^ -23738191));
				sb.Append(StringLookup.Get(unchecked(711033916 - -97532178) ^ 808518552) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[pos])) + StringLookup.Get(-984107737 ^ 444241713 ^ -550658158));
				sb.Append(StringLookup.Get(-1057878505 ^ 1512062667 ^ -1697477110) + ReportBase.GetPrint(fontList[4], DateFormatter.FormatValue(listNameRight[pos])) + StringLookup.Get(-641860112 ^ -641908620));
				// When the second entry of the pair equals one looked-up value, its right value
				// goes to GetPrint without DateFormatter.FormatValue and is wrapped in other
				// fragments.
				if (pos + 1 < listNameLeft.Count - 2 && listNameLeft[pos + 1] == StringLookup.Get(-1137747087 ^ -1137936425))
				{
					sb.Append(StringLookup.Get(1150327047 ^ 1150298065) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[pos + 1])) + StringLookup.Get(-1537579042 ^ -1537549734));
					sb.Append(StringLookup.Get(-1529082535 ^ -1529039985) + ReportBase.GetPrint(fontList[4], listNameRight[pos + 1]) + StringLookup.Get(-390324158 ^ -390292026));
				}
				else if (pos + 1 < listNameLeft.Count - 2)
				{
					sb.Append(StringLookup.Get(1456273854 ^ 1456228200) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[pos + 1])) + StringLookup.Get(137655841 ^ 137677733));
					sb.Append(StringLookup.Get(1903005539 ^ 1902981557) + ReportBase.GetPrint(fontList[4], DateFormatter.FormatValue(listNameRight[pos + 1])) + StringLookup.Get(-1338413789 ^ 1768602564 ^ -648844445));
				}
				sb.Append(StringLookup.Get(-1748159251 ^ -1748137435));
			}
			// The last two entries each get a row of their own, so Count must be at least 2.
			for (int pos = listNameLeft.Count - 2; pos < listNameLeft.Count; pos++)
			{
				sb.Append(StringLookup.Get(-1529082535 ^ -1529039895));
				sb.Append(StringLookup.Get(~-719036363 ^ 719003932) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(listNameLeft[pos])) + StringLookup.Get(1695275541 ^ 1695246225));
				sb.Append(StringLookup.Get(unchecked(2070867368 - -1111100013) ^ -1112660675) + ReportBase.GetPrint(fontList[4], DateFormatter.FormatValue(listNameRight[pos])) + StringLookup.Get(unchecked(-1458212126 + -2056537345) ^ 780243045));
				sb.Append(StringLookup.Get(unchecked(1992407231 + -901541721) ^ 1090910126));
			}
			sb.Append(StringLookup.Get(-434697259 ^ -434653897));
			// Code 3 for Tel or Address adds the contact block. The telephone goes through
			// DateFormatter.FormatString and font 1, and the address goes in unchanged with font
			// 2. If only one code is 3, only that part appears.
			if (display.Tel == 3 || display.Address == 3)
			{
				string text = "";
				if (display.Tel == 3)
				{
					text = text + ReportBase.GetPrint(fontList[1], DateFormatter.FormatString(display.TelText)) + StringLookup.Get(~1131448760 ^ -1131426931);
				}
				if (display.Address == 3)
				{
					text = text + ReportBase.GetPrint(fontList[2], display.AddressText) + StringLookup.Get(~2040337361 ^ -2040376860);
				}
				sb.Append(StringLookup.Get(405782214 ^ 405733424));
				sb.Append(StringLookup.Get(unchecked(-356538087 - -675420200) ^ 318864485) + text + StringLookup.Get(-1980640298 >> 2 ^ -495138447));
				sb.Append(StringLookup.Get(1750756333 ^ 1750783493));
			}
			// GetEndPrinter receives the displayStr filled by GetInitPrinter, so the init call
			// must come first.
			sb.Append(ReportBase.GetEndPrinter(displayStr));
			sb.Append(StringLookup.Get(1056965571 ^ 1057002827));
			return sb.ToString();
		}
		public static string BuildPrintPage(string title, string content, bool hasLogo)
		{
			// Only the exact Environment.NewLine sequence is replaced; other line-break forms stay
			// in content as they are.
			content = content.Replace(Environment.NewLine, StringLookup.Get(415579481 >> 5 ^ 13631048));
			DisplayInfo display = Utils.DisplayData;
			string displayStr = "";
			Font[] fontList = new Font[5];
			StringBuilder sb = new StringBuilder();
			sb.Append(ReportBase.GetInitPrinter(hasLogo, out fontList, out displayStr));
			sb.Append(StringLookup.Get(unchecked(-(-801278597)) ^ 801256579) + ReportBase.GetFontTag(fontList[4]) + StringLookup.Get(unchecked(182903616 - 1965226485) ^ -1782360273));
			// The title is passed through FormatValue, but content goes to GetPrint only after the
			// newline replacement.
			sb.Append(StringLookup.Get(~-718396463 ^ 718745528) + ReportBase.GetPrint(fontList[3], DateFormatter.FormatValue(title)) + StringLookup.Get(410965937 ^ 410937641));
			sb.Append(StringLookup.Get(1929927361 ^ 1929481583) + ReportBase.GetPrint(fontList[4], content) + StringLookup.Get(846488026 >> 3 ^ 105788067));
			// The signature settings come from SignDescList[3], so that list needs at least four
			// entries. When SignEnable is false, no signature text is added.
			if (display.SignDescList[3].SignEnable)
			{
				// signStr starts as a fixed fragment. With SignDigitalEnable it becomes
				// AppState.SignDigitalText between two fragments. In every branch it is placed
				// right after Sign1.
				string signStr = StringLookup.Get(~108941584 ^ -108563689);
				if (display.SignDescList[3].SignDigitalEnable)
				{
					signStr = StringLookup.Get(339206853 ^ 338771173) + AppState.SignDigitalText + StringLookup.Get(-1707725927 ^ -1707084921);
				}
				// SignCount picks how many labels are printed, from Sign1 up to Sign4. Any value
				// other than 1 to 4 adds nothing, not even signStr.
				if (display.SignDescList[3].SignCount == 1)
				{
					sb.Append(StringLookup.Get(-2132832351 ^ -2133241487) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign1) + StringLookup.Get(unchecked(-(-1363856178)) ^ 1363834616) + signStr + StringLookup.Get(-1034064912 ^ -1034177444));
				}
				else if (display.SignDescList[3].SignCount == 2)
				{
					sb.Append(StringLookup.Get(2127943105 ^ 2127760145) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign1) + StringLookup.Get(648104733 ^ 648148695) + signStr + StringLookup.Get(~-356940175 ^ 356554900) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign2) + StringLookup.Get(-7726752 >> 4 ^ -113710));
				}
				else if (display.SignDescList[3].SignCount == 3)
				{
					sb.Append(StringLookup.Get(-1470944991 ^ -1470760975) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign1) + StringLookup.Get(648104733 ^ 648148695) + signStr + StringLookup.Get(-1470944991 ^ -1470773189) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign2) + StringLookup.Get(unchecked(-(-189800068)) ^ 190250176));
					// With three labels, Sign3 goes in a second append after Sign1 and Sign2.
					sb.Append(StringLookup.Get(-2141963412 << 3 ^ 44500400) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign3) + StringLookup.Get(unchecked(1603944829 + 1203011935) ^ -1488445360));
				}
				else if (display.SignDescList[3].SignCount == 4)
				{
					sb.Append(StringLookup.Get(1903005539 ^ 1902858675) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign1) + StringLookup.Get(unchecked(-1458212126 + -2056537345) ^ 780242987) + signStr + StringLookup.Get(-1633536874 ^ -1633364596) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign2) + StringLookup.Get(-1057878505 ^ 1512062667 ^ -1697328488));
					// With four labels, Sign3 and Sign4 share the second append.
					sb.Append(StringLookup.Get(371306844 ^ 371683212) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign3) + StringLookup.Get(-451598903 ^ -451690013) + ReportBase.GetPrint(fontList[3], display.SignDescList[3].Sign4) + StringLookup.Get(2013615645 ^ 2013508697));
				}
			}
			// This fragment is appended whether or not a signature block was written.
			sb.Append(StringLookup.Get(310755914 ^ 310738088));
			// The same contact-block rule as in BuildSummary applies, with its own set of
			// fragments.
			if (display.Tel == 3 || display.Address == 3)
			{
				string text = "";
				if (display.Tel == 3)
				{
					text = text + ReportBase.GetPrint(fontList[1], DateFormatter.FormatString(display.TelText)) + StringLookup.Get(unchecked(2070867368 - -1111100013) ^ -1113045537);
				}
				if (display.Address == 3)
				{
					text = text + ReportBase.GetPrint(fontList[2], display.AddressText) + StringLookup.Get(unchecked(978050490 + 1198342599) ^ -2118540725);
				}
				sb.Append(StringLookup.Get(1935095660 >> 5 ^ 60426061));
				sb.Append(StringLookup.Get(-556364906 ^ -556386638) + text + StringLookup.Get(unchecked(711033916 - -97532178) ^ 808517834));
				sb.Append(StringLookup.Get(-2132832351 ^ -2132856247));
			}
			sb.Append(ReportBase.GetEndPrinter(displayStr));
			sb.Append(StringLookup.Get(-1309273952 ^ -1309243864));
			return sb.ToString();

		}
	}
}
