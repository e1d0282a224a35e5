/*
 * Builds printable ticket markup as one string from a title, a column list, row cells and two
 * positional lists of labels and values, with Utils.DisplayData deciding which parts appear. Each
 * builder follows the same order: opening, title, header fields, column heading row, data rows,
 * duration, description, signature description, signature block, telephone and address, closing.
 * BuildReceipt and BuildServiceReceipt get their opening, fonts and a closing token from
 * znp5eRJo8k and finish with msB5DB8ikX on that token. BuildFishTicket and BuildCompactTicket get
 * them from rMO5tp5s8j, size the ticket from FishWidth, and can also stamp the current date.
 * Literal fragments come from StringLookup.vFFg9nOlbaS, and caller text goes through
 * Escaping.B4N3NrJWEf before it is added.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;
using PrintBase;
using LocalizedText;
using TextEscaper;

namespace App.Printing
{
		/// <summary>
		/// Holds no fields, so nothing is shared between calls except what the helpers and
		/// Utils.DisplayData hold. Each builder reads the display settings once at its start and
		/// returns a finished string without printing anything itself.
		/// </summary>
		internal class TicketPrinter : ReceiptBase
		{
			/// <summary>
			/// Columns are matched by name against fixed lookup strings, and rows hold one cell per
			/// column position. The labels and values lists are indexed by position: 0 and 1 are
			/// gated by FactorNumber and FactorDate, 2 picks one of two header layouts, 3 is the
			/// description, 4 the duration, and 5 to 8 are read only in the extended layout.
			/// labels[2] is read on every call, so labels needs at least three entries.
			/// </summary>
			public static string BuildReceipt(string title, List<string> columns, List<string[]> rows, bool reception, List<string> labels, List<string> values)
			{
				// All visibility decisions below read this one local, so the whole ticket is built
				// from a single snapshot reference of the settings.
				DisplayInfo displayData = Utils.DisplayData;
				string text = "";
				// The empty array is replaced by the out argument on the next call, so the fonts
				// used are the ones znp5eRJo8k returns. Index 3 is used for labels and headings,
				// index 4 for cell values, 1 for the telephone text and 2 for the address.
				Font[] array = new Font[5];
				StringBuilder stringBuilder = new StringBuilder();
				// Besides returning the opening fragment, this call sets text, which is held until
				// the end and handed to msB5DB8ikX. The opening and closing therefore come from
				// one call and must stay paired.
				stringBuilder.Append(znp5eRJo8k(reception, out array, out text));
				// Counts every column passed in, including ones that the settings later hide, and
				// this count is written into the title row.
				int count = columns.Count;
				// The cell-value font, array[4], is turned into a fragment by K0p5ksKk16 and
				// placed between two lookup fragments near the top of the ticket.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1071230374) + TicketPrinter.K0p5ksKk16(array[4]) + StringLookup.vFFg9nOlbaS(~-865987918 ^ 865958965));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-1199984664 + -1685650787) ^ 1409916235));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1903258873));
				// The title is escaped first and then wrapped with the heading font, so the font
				// wrapper itself is never escaped.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2026627885 ^ 2026026909) + count + StringLookup.vFFg9nOlbaS(95787389 ^ 96253645) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(title)) + StringLookup.vFFg9nOlbaS(-440163543 ^ -440192079));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-589058538 ^ -589086774));
				// Two counts written next to the number and date values. num starts at 1 and num2
				// at 2, and each grows to 4 when the other field is hidden. For example, with
				// FactorNumber 2 and FactorDate 1 the number value gets 4, and with both at 2 they
				// get 1 and 2.
				int num = 1;
				int num2 = 2;
				if (displayData.FactorNumber != 2)
				{
					num2 = 4;
				}
				if (displayData.FactorDate != 2)
				{
					num = 4;
				}
				// An enclosing fragment opens only when at least one of the two fields is shown,
				// and the check at the matching close uses the same condition. The two conditions
				// must stay identical or the wrapper is left unbalanced.
				if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~744729731 ^ -744701256));
				}
				if (displayData.FactorNumber == 2)
				{
					// The label is escaped and wrapped with the heading font, while the value on
					// the next line is escaped but keeps the surrounding default font.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1101172045 ^ 1101777169) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[0])) + StringLookup.vFFg9nOlbaS(unchecked(-1455844909 - 1987362625) ^ 851722762));
					// num is used here and was set from FactorDate, so hiding the date widens the
					// number's count from 1 to 4.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2126001844 ^ 263591949 ^ -1896315407) + num + StringLookup.vFFg9nOlbaS(unchecked(-(-132872005)) ^ 132260747) + Escaping.B4N3NrJWEf(values[0]) + StringLookup.vFFg9nOlbaS(-731271331 >> 3 ^ -91380365));
				}
				if (displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2076829610 ^ 2076222454) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[1])) + StringLookup.vFFg9nOlbaS(-823689131 ^ -823717683));
					// num2 was set from FactorNumber: 2 when both fields show, 4 when the number
					// is hidden.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1249415627 ^ 1248970107) + num2 + StringLookup.vFFg9nOlbaS(-589058538 ^ -588580136) + Escaping.B4N3NrJWEf(values[1]) + StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 528737445));
				}
				if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1192354219 ^ 1192325239));
				}
				// The simple layout: when labels[2] equals neither of two lookup values, it prints
				// as one label and value pair in its own block. Entries 5 to 8 are not read on
				// this path.
				if (labels[2] != StringLookup.vFFg9nOlbaS(-1140881955 ^ 793703155 ^ -1799822846) && labels[2] != StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599242071))
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 528737785));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1287673509 ^ -1288246009) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + StringLookup.vFFg9nOlbaS(~790118908 ^ -790155621));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1749223954 << 6 ^ 281743828) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(95787389 ^ 95750629));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 811234394));
				}
				// The extended layout, taken when labels[2] equals a third lookup value. It prints
				// values[2], the optional fields 5 and 6, and field 7 with an optional unit suffix
				// from values[8].
				if (labels[2] == StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681679860))
				{
					// num is reused as the count for values[2]: 1 when FactorTableName is 2, 4
					// otherwise. The extra width fills the slot that the table-name pair would
					// have used.
					num = 1;
					if (displayData.FactorTableName != 2)
					{
						num = 4;
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1325807807 << 6 ^ 1047609732));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~420889282 ^ -421463711) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + StringLookup.vFFg9nOlbaS(149482 ^ 186226));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1558897615 ^ -1558427519) + num + StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1070622834) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140753187));
					// labels[5] and values[5] are printed only when FactorTableName is 2, which is
					// the same case that keeps the count above at 1.
					if (displayData.FactorTableName == 2)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-737998650 ^ -737522534) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[5])) + StringLookup.vFFg9nOlbaS(-1830993048 << 6 ^ -1219474792));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(346751790 >> 2 ^ 86201717) + Escaping.B4N3NrJWEf(values[5]) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13629781));
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1433513205 ^ 589711769 ^ 1985442992));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1140881955 ^ 793703155 ^ -1800280342));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599254069) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[6])) + StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2020516504));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1484324174 ^ 1483827440) + Escaping.B4N3NrJWEf(values[6]) + StringLookup.vFFg9nOlbaS(unchecked(-929245852 - 219128237) ^ -1148345553));
					// text2 stays empty unless FactorUnit is 2, so values[8] is read only then.
					// The labels[7] row is written either way, with an empty suffix when the unit
					// is hidden.
					string text2 = "";
					if (displayData.FactorUnit == 2)
					{
						text2 = Escaping.B4N3NrJWEf(values[8]);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-326691684 ^ -326217536) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[7])) + StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317698181));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(398262903 ^ 397711305) + Escaping.B4N3NrJWEf(values[7]) + StringLookup.vFFg9nOlbaS(398262903 ^ 398266241) + text2 + StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71965618));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1849855339 ^ 1849826487));
				}
				// The counts are reused for the column layout and are crossed over: num goes to
				// the FactorRow column but is set from FactorProductCode, and num2 the reverse.
				// With Row shown and ProductCode hidden, the Row column gets 2 and so takes the
				// hidden column's share.
				num = 1;
				num2 = 1;
				if (displayData.FactorRow != 2)
				{
					num2 = 2;
				}
				if (displayData.FactorProductCode != 2)
				{
					num = 2;
				}
				// num3 is the count for the one column that is always printed. It starts at 1,
				// adds 2 when Row and ProductCode are both hidden, and adds 1 for each of Unit,
				// Count and TableName that is hidden. For example, Row and ProductCode hidden,
				// Unit shown, Count hidden and TableName shown gives 1+2+1=4, with a maximum of 6.
				int num3 = 1;
				if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
				{
					num3 += 2;
				}
				if (displayData.FactorUnit != 2)
				{
					num3++;
				}
				if (displayData.FactorCount != 2)
				{
					num3++;
				}
				if (displayData.FactorTableName != 2)
				{
					num3++;
				}
				// Opens the column heading row. Every heading appended in the loop falls between
				// this fragment and the one after the loop.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1912752530 ^ -1912789078));
				// Each column name is compared with six lookup names in order. A name that matches
				// none of them produces no heading, and four of the six headings print only when
				// their display setting is 2.
				foreach (string text3 in columns)
				{
					// The FactorRow column heading, written with num, which was set from
					// FactorProductCode.
					if (text3 == StringLookup.vFFg9nOlbaS(1192354219 ^ 1192361869))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1925656507 ^ -1926134539) + num + StringLookup.vFFg9nOlbaS(1249415627 ^ 1248960975) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599830769));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(810514220 << 6 ^ 333305138))
					{
						// The FactorProductCode column heading, written with num2, which was set
						// from FactorRow.
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1669746625 ^ 12024811 ^ -1664639132) + num2 + StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597378257) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(1264250819 ^ 1264222043));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(unchecked(-1147856447 - -2108564592) ^ 960700471))
					{
						// This column has no setting check and always prints, carrying num3 so
						// that it absorbs the width of the hidden columns.
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(261179682 ^ 261627282) + num3 + StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71547694) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(~1597980372 ^ -1598008909));
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140295059))
					{
						// Printed only when FactorTableName is 2. It carries no count of its own,
						// because hidden table names are already counted into num3.
						if (displayData.FactorTableName == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(233824389 ^ 233382927) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(-902786759 ^ -902823519));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905898798))
					{
						// The unit heading follows the same rule, printing only when FactorUnit is
						// 2 with no count, since a hidden unit adds one to num3.
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 811344140) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592009692));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(unchecked(-(-832423700)) ^ 832428368))
					{
						// The sixth named column is printed unconditionally and without a count.
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(1687661171 >> 5 ^ 52591065) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(398262903 ^ 398299887));
					}
				}
				// Closes the heading row, and the next fragment begins the data part.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2138530348 ^ 2138567664));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(974836528 ^ 974388432));
				// Every row is assumed to have at least rows[0].Length cells, and columns is
				// assumed to have at least that many names. A shorter row or column list throws an
				// index exception. An empty rows list writes no data rows and never touches
				// rows[0].
				for (int i = 0; i < rows.Count; i++)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-609832799 ^ -609869467));
					// The inner bound comes from the first row, not from columns, so any columns
					// past that length get a heading but no cells.
					for (int j = 0; j < rows[0].Length; j++)
					{
						// Cells go through the same six-way name match as the headings, by the
						// column name at the same position, so a cell prints exactly when its
						// heading printed.
						if (columns[j] == StringLookup.vFFg9nOlbaS(399760922 ^ 399753276))
						{
							if (displayData.FactorRow == 2)
							{
								// Cell text is escaped and wrapped with the value font, array[4],
								// while headings use array[3]. The count num matches the heading's
								// so that the columns line up.
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1721295296 << 5 ^ 753573040) + num + StringLookup.vFFg9nOlbaS(1181932450 ^ 1181895440) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(unchecked(-(-874826766)) ^ 874798230));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1903289103))
						{
							if (displayData.FactorProductCode == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(2105956219 ^ 1525918184 ^ 662481443) + num2 + StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009707902) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044474737));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-1732700254 ^ -1732703836))
						{
							// The always-shown column again carries num3, the same count as its
							// heading.
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599258329) + num3 + StringLookup.vFFg9nOlbaS(-499487172 ^ -499450226) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(unchecked(-(674020073)) ^ -673983089));
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767706368))
						{
							if (displayData.FactorTableName == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-783842731 ^ -783871041) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-781189772 ^ -781226516));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(unchecked(-(335949180)) ^ -335950634))
						{
							if (displayData.FactorUnit == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592009386) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905867752));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(6854829 ^ 6850281))
						{
							// This branch uses the same opening lookup key as the unit cell above,
							// with a different closing key.
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592009386) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140753187));
						}
					}
					// Closes one data row. It is appended once per row, even when no cell in that
					// row matched a known column.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(947201331 ^ 947238127));
				}
				// Duration prints only when FactorDuration is 2 and values[4] differs from two
				// lookup values. Both the label and the value are wrapped with the heading font.
				if (displayData.FactorDuration == 2)
				{
					if (values[4] != StringLookup.vFFg9nOlbaS(~-56882473 ^ 56884326) && values[4] != StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905278274))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(398262903 ^ 397710387) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[4])) + StringLookup.vFFg9nOlbaS(-434164008 ^ -434734778) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(values[4])) + StringLookup.vFFg9nOlbaS(-531914157 ^ -531942401));
					}
				}
				// The description needs FactorDesc 2 and a non-empty values[3]. A null values[3]
				// passes the empty check and then fails at Replace. The Replace runs before
				// escaping, so its inserted text is escaped too, and the value uses the cell font.
				if (displayData.FactorDesc == 2 && values[3] != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(393231948 >> 4 ^ 25072994) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[3])) + StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 811264112) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(values[3].Replace(StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131982616), StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767114762)))) + StringLookup.vFFg9nOlbaS(1181932450 ^ 1181895182));
				}
				// Signature description settings always come from entry 2 of SignDescList. Here
				// Desc is escaped first and then has Replace applied, so the replacement text is
				// not itself escaped, which is the opposite order from the description above.
				if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(589250138 >> 5 ^ 17919860) + Escaping.B4N3NrJWEf(displayData.SignDescList[2].Desc).Replace(StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141712365), StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2020516562)) + StringLookup.vFFg9nOlbaS(2026627885 ^ 2026599041));
				}
				// The signature area depends on SignEnable, on a title test, and on SignCount from
				// 1 to 4. Any other count adds nothing here.
				if (displayData.SignDescList[2].SignEnable)
				{
					// text4 is the fragment placed next to the signature names. It is a fixed
					// lookup string unless digital signing is enabled.
					string text4 = StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 528865877);
					if (displayData.SignDescList[2].SignDigitalEnable)
					{
						// With digital signing enabled, the uEZwSFpt1t value from
						// AppContext.AppInfo is placed between two lookup fragments, without
						// escaping.
						text4 = StringLookup.vFFg9nOlbaS(unchecked(193219039 - 1001984218) ^ -808609899) + AppContext.AppInfo.uEZwSFpt1t + StringLookup.vFFg9nOlbaS(346751790 >> 2 ^ 86201907);
					}
					// The title test picks one of two arrangements. When it matches, text4 follows
					// Sign1 in the first line. Otherwise it follows the last name in that line,
					// for example after Sign2 when SignCount is 2.
					if (title.Contains(StringLookup.vFFg9nOlbaS(~420889282 ^ -420535323)))
					{
						// Sign names are wrapped with the heading font but not escaped, unlike the
						// caller-supplied text elsewhere.
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(589250138 >> 5 ^ 17919704) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1192354219 ^ 1192325493) + text4 + StringLookup.vFFg9nOlbaS(1249415627 ^ 1248922061));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1249415627 ^ 1248921313) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-1140881955 ^ 793703155 ^ -1800280080) + text4 + StringLookup.vFFg9nOlbaS(-434164008 ^ -434718804) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1140881955 ^ 793703155 ^ -1799895654));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							// With three names, Sign1 and Sign2 share the first append and Sign3
							// gets a second append with its own opening and closing fragments.
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(~386087449 ^ -386575668) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044474679) + text4 + StringLookup.vFFg9nOlbaS(1181932450 ^ 1182483158) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(974836528 ^ 974938500));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317240119) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1129020345 ^ -1128456487));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							// With four names, the signatures are split two per append: Sign1,
							// text4 and Sign2, then Sign3 and Sign4.
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1966066883 ^ 1965448169) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(unchecked(-(335949180)) ^ -335986086) + text4 + StringLookup.vFFg9nOlbaS(1433513205 ^ 589711769 ^ 1985903640) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1626020106 ^ -1626188734));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1644215736) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1626020106 ^ -1625457974) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(149482 ^ 324958));
						}
					}
					else if (displayData.SignDescList[2].SignCount == 1)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-564115846 ^ -563490480) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1264250819 ^ 1264221981) + text4 + StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1070638266));
					}
					else if (displayData.SignDescList[2].SignCount == 2)
					{
						// Both names come before text4 here, unlike the title-matched case, where
						// text4 sits between Sign1 and Sign2.
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1353047314 - -415920581) ^ 1769593341) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 529197057) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765120268) + text4 + StringLookup.vFFg9nOlbaS(~-700850537 ^ 700887236));
					}
					else if (displayData.SignDescList[2].SignCount == 3)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1912752530 ^ -1913380540) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(149482 ^ 777174) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1732700254 ^ -1732671620) + text4 + StringLookup.vFFg9nOlbaS(1264250819 ^ 1264221807));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64626454) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(~2046716266 ^ -2046292981));
					}
					else if (displayData.SignDescList[2].SignCount == 4)
					{
						// The whole expression is in an unchecked block only because of the
						// constant arithmetic inside the lookup keys. The output is the same as in
						// the other branches.
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -591421034) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13039089) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-(-1464430061) ^ 1464466739) + text4 + StringLookup.vFFg9nOlbaS(1742200245 + 1227577942 ^ -1325160025)));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-781189772 ^ -781817250) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(1433513205 ^ 589711769 ^ 1985902928) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1645189158));
					}
				}
				// This fragment is appended whether or not any signature was printed. It divides
				// the signature area from the contact block.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1433513205 ^ 589711769 ^ 1985442970));
				// The contact block appears when Tel or Address equals 3. text5 collects the
				// pieces, so with both enabled the telephone comes before the address inside one
				// wrapper.
				if (displayData.Tel == 3 || displayData.Address == 3)
				{
					string text5 = "";
					if (displayData.Tel == 3)
					{
						// TelText is escaped and then wrapped with font 1, and each piece ends
						// with its own trailing fragment.
						text5 = text5 + TicketPrinter.wGt5hR1hwV(array[1], Escaping.B4N3NrJWEf(displayData.TelText)) + StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681219604);
					}
					if (displayData.Address == 3)
					{
						// AddressText is wrapped with font 2 exactly as stored, without going
						// through Escaping.B4N3NrJWEf.
						text5 = text5 + TicketPrinter.wGt5hR1hwV(array[2], displayData.AddressText) + StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905867682);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767115486));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009103182) + text5 + StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64166056));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2020516596));
				}
				// Closes the document with the token obtained at the start from znp5eRJo8k.
				stringBuilder.Append(TicketPrinter.msB5DB8ikX(text));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2026627885 ^ 2026609511));
				return stringBuilder.ToString();
			}
			/// <summary>
			/// This builder makes a ticket whose width comes from the FishWidth setting. It uses
			/// rMO5tp5s8j for setup and writes each header field on its own line as a label
			/// directly followed by its value. The index rules for labels and values match
			/// BuildReceipt: 0 number, 1 date, 2 layout selector, 3 description, 4 duration, 5 to 8
			/// extended fields. There is no reception flag.
			/// </summary>
			public static string BuildFishTicket(string title, List<string> columns, List<string[]> rows, List<string> labels, List<string> values)
			{
				DisplayInfo displayData = Utils.DisplayData;
				// FishWidth must parse as an integer, or int.Parse throws FormatException. The 6
				// subtracted on the next line reduces the usable width, so for example "56" gives
				// 50, which is then passed as the width to MFK5L59PU8 and used for scaling the
				// digital signature.
				int num = int.Parse(displayData.FishWidth);
				num -= 6;
				string text = "";
				Font[] array = new Font[5];
				StringBuilder stringBuilder = new StringBuilder();
				// Unlike the receipt builders, setup goes through rMO5tp5s8j, which fills the
				// fonts and the token text without needing a reception flag.
				stringBuilder.Append(TicketPrinter.rMO5tp5s8j(out array, out text));
				// The reduced width appears twice: as a number in the markup and as the argument
				// to MFK5L59PU8 with the cell font.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1218410934 + 862190495) ^ 2080631883) + num.ToString() + StringLookup.vFFg9nOlbaS(810514220 << 6 ^ 333271614) + TicketPrinter.MFK5L59PU8(array[4], num) + StringLookup.vFFg9nOlbaS(-1626020106 ^ -1626048626));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-62203802 ^ -62240350));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(417578044 ^ 418052346) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(title)) + StringLookup.vFFg9nOlbaS(398262903 ^ 398299887));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592009376));
				if (displayData.FactorNumber == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317698521));
					// The label is wrapped with the heading font and the value is appended
					// straight after it, both escaped, with no separate slot and therefore no
					// count.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(346751790 >> 2 ^ 86215789) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[0])) + Escaping.B4N3NrJWEf(values[0]) + StringLookup.vFFg9nOlbaS(-640488638 ^ -640517158));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(-212046641)) ^ 212009709));
				}
				if (displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-62203802 ^ -62240350));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2026822150 ^ 2026346144) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[1])) + Escaping.B4N3NrJWEf(values[1]) + StringLookup.vFFg9nOlbaS(-1129020345 ^ -1129048865));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1626020106 ^ -1626048726));
				}
				// The same two-layout split on labels[2] as in BuildReceipt, but each field is
				// written as one line with open and close fragments around it.
				if (labels[2] != StringLookup.vFFg9nOlbaS(1192354219 ^ 1192787005) && labels[2] != StringLookup.vFFg9nOlbaS(1249415627 ^ 1248922727))
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599830957));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64668826) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(-1732700254 ^ -1732671686));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1736242017 + 1722134305) ^ -836619426));
				}
				// The extended layout writes labels 2, 5, 6 and 7 as separate lines. Entry 5
				// prints only when FactorTableName is 2, and values[8] is appended after values[7]
				// only when FactorUnit is 2.
				if (labels[2] == StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141171383))
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-589058538 ^ -589086766));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1101172045 ^ 1101775339) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64166056));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1742200245 + 1227577942) ^ -1325159977));
					if (displayData.FactorTableName == 2)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765120018));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1164416536 ^ -1164892850) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[5])) + Escaping.B4N3NrJWEf(values[5]) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145781254));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(1249415627 ^ 1249378327));
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1602891680 << 5 ^ -247110204));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-783842731 ^ -783364365) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[6])) + Escaping.B4N3NrJWEf(values[6]) + StringLookup.vFFg9nOlbaS(unchecked(2083913688 + 2144970584) ^ -66111576));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1071230308));
					string text2 = "";
					if (displayData.FactorUnit == 2)
					{
						text2 = Escaping.B4N3NrJWEf(values[8]);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009707532));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2126001844 ^ 263591949 ^ -1896309273) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[7])) + Escaping.B4N3NrJWEf(values[7]) + StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71993052) + text2 + StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131963258));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(947201331 ^ 947238127));
				}
				// The column counts use the same rule as BuildReceipt under other names: num2,
				// used by the FactorRow column, becomes 2 when ProductCode is hidden, and num3,
				// used by the ProductCode column, becomes 2 when Row is hidden.
				int num2 = 1;
				int num3 = 1;
				if (displayData.FactorRow != 2)
				{
					num3 = 2;
				}
				if (displayData.FactorProductCode != 2)
				{
					num2 = 2;
				}
				// num4 matches num3 in BuildReceipt. It is 1, plus 2 when Row and ProductCode are
				// both hidden, plus 1 each for hidden Unit, Count and TableName. With everything
				// hidden it is 6.
				int num4 = 1;
				if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
				{
					num4 += 2;
				}
				if (displayData.FactorUnit != 2)
				{
					num4++;
				}
				if (displayData.FactorCount != 2)
				{
					num4++;
				}
				if (displayData.FactorTableName != 2)
				{
					num4++;
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(801270586 ^ 1613446095 ^ 1340719409));
				// The same six-name heading match as the receipt, with lookup strings of its own.
				// Names matching none print no heading.
				foreach (string text3 in columns)
				{
					if (text3 == StringLookup.vFFg9nOlbaS(974836528 ^ 974836964))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(233824389 ^ 233223221) + num2 + StringLookup.vFFg9nOlbaS(-2114930637 >> 5 ^ -66669115) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(~420889282 ^ -420926043));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(~1583273804 ^ -1583282171))
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131521874) + num3 + StringLookup.vFFg9nOlbaS(unchecked(-2099860410 - -1149869384) ^ -949388918) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(417578044 ^ 417541284));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(-531914157 ^ -531907511))
					{
						// The always-shown column with num4. The unchecked block only covers the
						// constant arithmetic in the keys.
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-1147856447 - -2108564592 ^ 961178241) + num4 + StringLookup.vFFg9nOlbaS(1638731892 + 1089523658 ^ -1567305670) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(6854829 ^ 6817845)));
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(-564115846 ^ -563487804))
					{
						if (displayData.FactorTableName == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(~1583273804 ^ -1582830535) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 528737445));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(1966066883 ^ 1966068369))
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1083423304 ^ 1657836031 ^ 575008573) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765120334));
						}
					}
					else if (text3 == StringLookup.vFFg9nOlbaS(522466959 ^ 522463435))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(1876923645 ^ 1876512887) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text3)) + StringLookup.vFFg9nOlbaS(-1925656507 ^ -1925693219));
					}
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(947201331 ^ 947238127));
				// Same preconditions as the receipt rows: columns and every row need at least
				// rows[0].Length entries, and an empty rows list skips this part.
				for (int i = 0; i < rows.Count; i++)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-783842731 ^ -783871087));
					for (int j = 0; j < rows[0].Length; j++)
					{
						// The column name is read once per cell and then compared against the six
						// lookup names, giving the same visibility as the matching heading.
						string column = columns[j];
						if (column == StringLookup.vFFg9nOlbaS(-640488638 ^ -640488298))
						{
							if (displayData.FactorRow == 2)
							{
								// The Row cell uses num2 here, the same count as its heading in
								// this method, so the widths stay matched.
								stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(1772407839 ^ 1772984495) + num2 + StringLookup.vFFg9nOlbaS(-2099860410 - -1149869384 ^ -949410192) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(2083913688 + 2144970584 ^ -66111576)));
							}
						}
						else if (column == StringLookup.vFFg9nOlbaS(1083423304 ^ 1657836031 ^ 574819073))
						{
							if (displayData.FactorProductCode == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1644199458) + num3 + StringLookup.vFFg9nOlbaS(-1721295296 << 5 ^ 753596420) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1732700254 ^ -1732671686));
							}
						}
						else if (column == StringLookup.vFFg9nOlbaS(417578044 ^ 417571366))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(95787389 ^ 96259533) + num4 + StringLookup.vFFg9nOlbaS(1749223954 << 6 ^ 281745740) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(~-1108872848 ^ 1108909591));
						}
						else if (column == StringLookup.vFFg9nOlbaS(2058708870 ^ 2059205176))
						{
							if (displayData.FactorTableName == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(810514220 << 6 ^ 332725908) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-640488638 ^ -640517158));
							}
						}
						else if (column == StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141729097))
						{
							if (displayData.FactorUnit == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(308790840 ^ 309261228) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145781254));
							}
						}
						else if (column == StringLookup.vFFg9nOlbaS(-737998650 ^ -737995134))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(2138530348 ^ 2138986424) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(417578044 ^ 417541284));
						}
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(-1045510164)) ^ 1045539272));
				}
				// Duration follows the same rule as in BuildReceipt: FactorDuration 2 and
				// values[4] different from two lookup values. Label and value both use the heading
				// font.
				if (displayData.FactorDuration == 2)
				{
					if (values[4] != StringLookup.vFFg9nOlbaS(-531914157 ^ -531911907) && values[4] != StringLookup.vFFg9nOlbaS(-783842731 ^ -783412117))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(2058708870 ^ 2059205200) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[4])) + StringLookup.vFFg9nOlbaS(947201331 ^ 947698475) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(values[4])) + StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 528737681));
					}
				}
				// Description text is replaced and then escaped, as in BuildReceipt, but here it
				// is not wrapped with the cell font. A null values[3] throws at Replace once
				// FactorDesc is 2.
				if (displayData.FactorDesc == 2 && values[3] != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1287673509 ^ -1288292577) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[3])) + StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905895050) + Escaping.B4N3NrJWEf(values[3].Replace(StringLookup.vFFg9nOlbaS(unchecked(-(1255468604)) ^ -1255453390), StringLookup.vFFg9nOlbaS(1046259682 ^ 1046230844))) + StringLookup.vFFg9nOlbaS(1849855339 ^ 1849826503));
				}
				// Signature description from SignDescList[2], escaped first and then replaced, so
				// the inserted replacement is not escaped.
				if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009119628) + Escaping.B4N3NrJWEf(displayData.SignDescList[2].Desc).Replace(StringLookup.vFFg9nOlbaS(-609832799 ^ -609817513), StringLookup.vFFg9nOlbaS(unchecked(-(674020073)) ^ -673983031)) + StringLookup.vFFg9nOlbaS(-1912752530 ^ -1912789054));
				}
				if (displayData.SignDescList[2].SignEnable)
				{
					// text4 defaults to a lookup fragment. With digital signing it also carries a
					// size derived from the width: num times 0.4, formatted with the invariant
					// culture so the decimal separator does not follow the machine's locale. For
					// example, width 50 gives "20".
					string text4 = StringLookup.vFFg9nOlbaS(1849855339 ^ 1849959171);
					if (displayData.SignDescList[2].SignDigitalEnable)
					{
						text4 = StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141126281) + (num * 0.4).ToString(System.Globalization.CultureInfo.InvariantCulture) + StringLookup.vFFg9nOlbaS(unchecked(-(-132872005)) ^ 132266633) + AppContext.AppInfo.uEZwSFpt1t + StringLookup.vFFg9nOlbaS(810514220 << 6 ^ 332684792);
					}
					// As in BuildReceipt, the title test decides whether text4 sits straight after
					// Sign1 or after the last name in the first line. SignCount values outside 1
					// to 4 add nothing.
					if (title.Contains(StringLookup.vFFg9nOlbaS(-609832799 ^ -610259335)))
					{
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1264250819 ^ 1263761641) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(643594703 << 5 ^ -879777474) + text4 + StringLookup.vFFg9nOlbaS(-589058538 ^ -588630512));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(1255468604)) ^ -1256028434) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(522466959 ^ 522495569) + text4 + StringLookup.vFFg9nOlbaS(-1626020106 ^ -1625456766) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(149482 ^ 324958));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							// With three names the third is appended on its own, and with four,
							// Sign3 and Sign4 share the second append.
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71506944) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(unchecked(-1015189596 + 1494935644) ^ 479774942) + text4 + StringLookup.vFFg9nOlbaS(-589058538 ^ -588630174) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(~744729731 ^ -744824376));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(398262903 ^ 397710685) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317236867));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-640488638 ^ -639927192) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317698243) + text4 + StringLookup.vFFg9nOlbaS(-62203802 ^ -62701294) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(1687661171 >> 5 ^ 52563943));
							stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-1147856447 - -2108564592 ^ 961194267) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(1749223954 << 6 ^ 281745596) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(1638731892 + 1089523658 ^ -1566879094)));
						}
					}
					else if (displayData.SignDescList[2].SignCount == 1)
					{
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-(-663032432) ^ 663520602) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(2083913688 + 2144970584 ^ -66111506) + text4 + StringLookup.vFFg9nOlbaS(393231948 >> 4 ^ 25074658)));
					}
					else if (displayData.SignDescList[2].SignCount == 2)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-499487172 ^ -499910378) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1876923645 ^ 1876297921) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(unchecked(1353047314 - -415920581) ^ 1769004553) + text4 + StringLookup.vFFg9nOlbaS(~-56882473 ^ 56845444));
					}
					else if (displayData.SignDescList[2].SignCount == 3)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(2105956219 ^ 1525918184 ^ 662464953) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-440163543 ^ -439730411) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(~-56882473 ^ 56845814) + text4 + StringLookup.vFFg9nOlbaS(393231948 >> 4 ^ 24613448));
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-(335949180) ^ -336575058) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-(-832423700) ^ 831806858)));
					}
					else if (displayData.SignDescList[2].SignCount == 4)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(~-1397128674 ^ 1397746379) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-1732700254 ^ -1733260386) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(unchecked(-(-212046641)) ^ 212009967) + text4 + StringLookup.vFFg9nOlbaS(-783842731 ^ -783870983));
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13041383) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1455844909 - 1987362625 ^ 852315822) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(-(335949180) ^ -335585232)));
					}
				}
				// Appended unconditionally before the optional contact block, as in the other
				// builders.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2058708870 ^ 2058745456));
				// The contact block works as in BuildReceipt: Tel or Address equal to 3 enables
				// it, with the escaped telephone in font 1 followed by the unescaped address in
				// font 2.
				if (displayData.Tel == 3 || displayData.Address == 3)
				{
					string text5 = "";
					if (displayData.Tel == 3)
					{
						text5 = text5 + TicketPrinter.wGt5hR1hwV(array[1], Escaping.B4N3NrJWEf(displayData.TelText)) + StringLookup.vFFg9nOlbaS(-440163543 ^ -440192009);
					}
					if (displayData.Address == 3)
					{
						text5 = text5 + TicketPrinter.wGt5hR1hwV(array[2], displayData.AddressText) + StringLookup.vFFg9nOlbaS(-531914157 ^ -531942771);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592010058));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140280633) + text5 + StringLookup.vFFg9nOlbaS(2047131648 ^ 2047103128));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1602891680 << 5 ^ -247110404));
				}
				// The date stamp prints only when PrintDate is 2. text6 is a lookup fragment,
				// replaced by another when PrintDateColor is 1, and the token text from rMO5tp5s8j
				// is inserted right after it.
				if (displayData.PrintDate == 2)
				{
					string text6 = StringLookup.vFFg9nOlbaS(233824389 ^ 233795065);
					if (displayData.PrintDateColor == 1)
					{
						text6 = StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767118154);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-589058538 ^ -589088918) + text6 + StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131964904) + text + StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141760825));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2058708870 ^ 2058747326));
					// DateTime.Now is formatted with a lookup format string and escaped. A
					// separate read of DateTime.Today goes through Escaping.dOX3tAcwM1 and is
					// escaped as well, so both reflect the moment the string is built, not when it
					// prints.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(674020073)) ^ -673980473) + Escaping.B4N3NrJWEf(DateTime.Now.ToString(StringLookup.vFFg9nOlbaS(~1583273804 ^ -1583237027))) + StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009710362) + Escaping.B4N3NrJWEf(Escaping.dOX3tAcwM1(DateTime.Today)));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-2099860410 - -1149869384) ^ -949997140));
				}
				// The closing differs from the receipt builders: the token text is inserted again
				// between lookup fragments, followed by the HFlwwZFmR0 value from
				// AppContext.AppInfo and several closing fragments, and msB5DB8ikX is not called.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1181932450 ^ 1181892950) + text + StringLookup.vFFg9nOlbaS(unchecked(-2099860410 - -1149869384) ^ -949956038));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(308790840 ^ 308762620));
				stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(2083913688 + 2144970584 ^ -66700992) + AppContext.AppInfo.HFlwwZFmR0 + StringLookup.vFFg9nOlbaS(-1199984664 + -1685650787 ^ 1409294981)));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1145810078 ^ 1145781570));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1772407839 ^ 1772379625));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-902786759 ^ -902764173));
				return stringBuilder.ToString();
			}
			/// <summary>
			/// This builder makes a service ticket. It has the same setup and closing as
			/// BuildReceipt but adds a service-name and service-count block. Index meanings shift:
			/// 0 number, 1 date, 2 service name, 3 service count, 4 description, 5 duration. There
			/// is no table-name handling.
			/// </summary>
			public static string BuildServiceReceipt(string title, List<string> columns, List<string[]> rows, bool reception, List<string> labels, List<string> values)
			{
				DisplayInfo displayData = Utils.DisplayData;
				string text = "";
				Font[] array = new Font[5];
				StringBuilder stringBuilder = new StringBuilder();
				// Same opening as BuildReceipt: the reception flag goes to znp5eRJo8k, which
				// supplies the fonts and the token used by msB5DB8ikX at the end.
				stringBuilder.Append(znp5eRJo8k(reception, out array, out text));
				int count = columns.Count;
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2020469725 ^ 2020440775) + TicketPrinter.K0p5ksKk16(array[4]) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145781734));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-783842731 ^ -783372901));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1534581357 >> 5 ^ -47918872));
				// The title row again carries columns.Count, so it includes columns that may be
				// hidden later.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767754856) + count + StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681710974) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(title)) + StringLookup.vFFg9nOlbaS(95787389 ^ 95750629));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(-1464430061)) ^ 1464466481));
				// Three counts for the number and date pair. num is the number value's count, num3
				// the date label's and num2 the date value's. Hiding the number turns num3 and
				// num2 into 2 and 3, and hiding the date turns num into 3. For example, number
				// hidden and date shown gives the date label 2 and its value 3.
				int num = 1;
				int num2 = 1;
				int num3 = 1;
				if (displayData.FactorNumber != 2)
				{
					num2 = 3;
					num3 = 2;
				}
				if (displayData.FactorDate != 2)
				{
					num = 3;
				}
				// The wrapper opens only if either field is shown, and the close below uses the
				// same condition, so both tests must change together.
				if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1912752530 ^ -1912789078));
				}
				if (displayData.FactorNumber == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(398262903 ^ 397690411) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[0])) + StringLookup.vFFg9nOlbaS(~1583273804 ^ -1583237077));
					// num is 1 while the date is shown and 3 when it is hidden, letting the number
					// value fill the date's space.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1264250819 ^ 1263778675) + num + StringLookup.vFFg9nOlbaS(589250138 >> 5 ^ 17935676) + Escaping.B4N3NrJWEf(values[0]) + StringLookup.vFFg9nOlbaS(846012109 ^ 846040661));
				}
				if (displayData.FactorDate == 2)
				{
					// Unlike BuildReceipt, the date label also carries a count (num3), because the
					// date pair may need to stretch when the number is hidden.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1732700254 ^ -1733278958) + num3 + StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131521840) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[1])) + StringLookup.vFFg9nOlbaS(-1721295296 << 5 ^ 753096856));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597401701) + num2 + StringLookup.vFFg9nOlbaS(233824389 ^ 233223243) + Escaping.B4N3NrJWEf(values[1]) + StringLookup.vFFg9nOlbaS(-1732700254 ^ -1732671686));
				}
				if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(399760922 ^ 399724486));
				}
				// The same three-count scheme is reused for the service pair. FactorServiceName
				// plays the part of FactorNumber and FactorServiceCount the part of FactorDate,
				// with labels and values at indexes 2 and 3.
				num = 1;
				num2 = 1;
				num3 = 1;
				if (displayData.FactorServiceName != 2)
				{
					num2 = 3;
					num3 = 2;
				}
				if (displayData.FactorServiceCount != 2)
				{
					num = 3;
				}
				// Opened only when a service field is shown, and matched by the identical test
				// before the column section.
				if (displayData.FactorServiceName == 2 || displayData.FactorServiceCount == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~-1108872848 ^ 1108909899));
				}
				if (displayData.FactorServiceName == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1626020106 ^ -1625447766) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + StringLookup.vFFg9nOlbaS(~386087449 ^ -386116226));
					// The service-name value uses num, which becomes 3 when the service count is
					// hidden.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1353047314 - -415920581) ^ 1769544295) + num + StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765563676) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(-1558897615 ^ -1558868823));
				}
				if (displayData.FactorServiceCount == 2)
				{
					// The service-count label uses num3 and its value num2, each growing when the
					// service name is hidden, the same as the date pair above.
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009100672) + num3 + StringLookup.vFFg9nOlbaS(-1512991726 ^ 214895985 ^ -1458057811) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[3])) + StringLookup.vFFg9nOlbaS(unchecked(-(-212046641)) ^ 212009897));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1512991726 ^ 214895985 ^ -1458057773) + num2 + StringLookup.vFFg9nOlbaS(1083423304 ^ 1657836031 ^ 575307641) + Escaping.B4N3NrJWEf(values[3]) + StringLookup.vFFg9nOlbaS(unchecked(770907106 + -1854180663) ^ -1083302349));
				}
				if (displayData.FactorServiceName == 2 || displayData.FactorServiceCount == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(846012109 ^ 846040849));
				}
				// Column counts cross over as in BuildReceipt: num, used by the Row column, grows
				// when ProductCode is hidden, and num2, used by ProductCode, grows when Row is
				// hidden.
				num = 1;
				num2 = 1;
				if (displayData.FactorRow != 2)
				{
					num2 = 2;
				}
				if (displayData.FactorProductCode != 2)
				{
					num = 2;
				}
				// num4 has no TableName term here, so its range is 1 to 5. For example, Row and
				// ProductCode hidden with Unit and Count shown gives 3.
				int num4 = 1;
				if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
				{
					num4 += 2;
				}
				if (displayData.FactorUnit != 2)
				{
					num4++;
				}
				if (displayData.FactorCount != 2)
				{
					num4++;
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(-1045510164)) ^ 1045539280));
				// Only five names are matched here, since there is no table-name column. Any other
				// column name prints no heading.
				foreach (string text2 in columns)
				{
					if (text2 == StringLookup.vFFg9nOlbaS(-737998650 ^ -737995040))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-(674020073) ^ -673574489) + num + StringLookup.vFFg9nOlbaS(-1164416536 ^ -1164879380) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text2)) + StringLookup.vFFg9nOlbaS(-1147856447 - -2108564592 ^ 960736937)));
						}
					}
					else if (text2 == StringLookup.vFFg9nOlbaS(-1558897615 ^ -1558904317))
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(308790840 ^ 309236360) + num2 + StringLookup.vFFg9nOlbaS(974836528 ^ 974381876) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text2)) + StringLookup.vFFg9nOlbaS(1484324174 ^ 1484287446));
						}
					}
					else if (text2 == StringLookup.vFFg9nOlbaS(unchecked(-(-1045510164)) ^ 1045505554))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(974836528 ^ 974358400) + num4 + StringLookup.vFFg9nOlbaS(393231948 >> 4 ^ 25048032) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text2)) + StringLookup.vFFg9nOlbaS(-1534581357 >> 5 ^ -47918668));
					}
					else if (text2 == StringLookup.vFFg9nOlbaS(~2046716266 ^ -2046719801))
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1177232151 ^ 426822014 ^ 1599942371) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text2)) + StringLookup.vFFg9nOlbaS(-1287673509 ^ -1287702077));
						}
					}
					else if (text2 == StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1644770518))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(801270586 ^ 1613446095 ^ 1341101183) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text2)) + StringLookup.vFFg9nOlbaS(-1512991726 ^ 214895985 ^ -1457649157));
					}
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(~744729731 ^ -744701280));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 810797640));
				// Rows need the same shape as in the other builders: every row at least
				// rows[0].Length cells and columns at least that many names.
				for (int i = 0; i < rows.Count; i++)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905867452));
					for (int j = 0; j < rows[0].Length; j++)
					{
						if (columns[j] == StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009676778))
						{
							if (displayData.FactorRow == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(1264250819 ^ 1263778675) + num + StringLookup.vFFg9nOlbaS(-1558897615 ^ -1558868861) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-564115846 ^ -564078878));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-902786759 ^ -902787317))
						{
							if (displayData.FactorProductCode == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140279051) + num2 + StringLookup.vFFg9nOlbaS(~1681256653 ^ -1681219712) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140753187));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-1830993048 << 6 ^ -1219443706))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1627232870 ^ -1732502331 ^ 129445359) + num4 + StringLookup.vFFg9nOlbaS(unchecked(-(674020073)) ^ -673983067) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592009692));
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(unchecked(1742200245 + 1227577942) ^ -1325193639))
						{
							if (displayData.FactorUnit == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140752977) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1522461087 ^ -1522432263));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317729369))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(~1597980372 ^ -1598009151) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(~-1108872848 ^ 1108909591));
						}
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1515529782 << 2 ^ -1767115020));
				}
				// Duration reads index 5 here, and is skipped when values[5] equals either of two
				// lookup values.
				if (displayData.FactorDuration == 2)
				{
					if (values[5] != StringLookup.vFFg9nOlbaS(~386087449 ^ -386085720) && values[5] != StringLookup.vFFg9nOlbaS(1192354219 ^ 1192785813))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(846012109 ^ 845447633) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[5])) + StringLookup.vFFg9nOlbaS(~386087449 ^ -386573314) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(values[5])) + StringLookup.vFFg9nOlbaS(1168672607 ^ -1934609805 ^ -921164672));
					}
				}
				// The description comes from index 4, with no Replace step, and the value is
				// wrapped with the cell font. values[4] is read only when FactorDesc is 2.
				if (displayData.FactorDesc == 2 && values[4] != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-929245852 - 219128237) ^ -1148932887) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[4])) + StringLookup.vFFg9nOlbaS(6854829 ^ 6853979) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(values[4])) + StringLookup.vFFg9nOlbaS(417578044 ^ 417541520));
				}
				// Same signature-description handling as elsewhere: escape first, then apply the
				// lookup replacement.
				if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-564115846 ^ -563488476) + Escaping.B4N3NrJWEf(displayData.SignDescList[2].Desc).Replace(StringLookup.vFFg9nOlbaS(-531914157 ^ -531890523), StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -445255501)) + StringLookup.vFFg9nOlbaS(~1597980372 ^ -1598009209));
				}
				// The signature block has no text4 fragment. Two title tests pick between three
				// fragment sets, and if neither matches, the third set is used.
				if (displayData.SignDescList[2].SignEnable)
				{
					// The first title test. Each SignCount from 1 to 4 has its own fragments, with
					// three and four names split across two appends.
					if (title.Contains(StringLookup.vFFg9nOlbaS(unchecked(-1015189596 + 1494935644) ^ 480167640)))
					{
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 810775212) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2020059282));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-499487172 ^ -499910378) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(unchecked(-929245852 - 219128237) ^ -1148932213) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(1687661171 >> 5 ^ 52563943));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1721295296 << 5 ^ 753557290) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13039089) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13228921));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(6854829 ^ 6360967) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(~-56882473 ^ 57307062));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-(-1464430061) ^ 1463876295) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(2026822150 ^ 2026325562) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1797165381 + 1369758065 ^ -427754856)));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(~386087449 ^ -386575668) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(unchecked(1742200245 + 1227577942) ^ -1324702665) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(~-1077013617 ^ 1077370564));
						}
					}
					else if (title.Contains(StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 72095182)))
					{
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(2058708870 ^ 2059202732) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145189888));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1912752530 ^ -1913380540) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-783842731 ^ -783409559) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-783842731 ^ -784256799));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1132000226 ^ -1131504844) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-434164008 ^ -434720028) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(947201331 ^ 947099527));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1145810078 ^ 1145191348) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(2058708870 ^ 2059205912));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(398262903 ^ 397710685) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-781189772 ^ -781819576) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1669746625 ^ 12024811 ^ -1664583328));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(95787389 ^ 96210519) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1626020106 ^ -1625457974) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(-1905896320 ^ -1906252236));
						}
					}
					else if (displayData.SignDescList[2].SignCount == 1)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-737998650 ^ -737501204) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(unchecked(-(-1045510164)) ^ 1045924584));
					}
					else if (displayData.SignDescList[2].SignCount == 2)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1565816438 ^ -1566433632) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-499487172 ^ -499328346) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(75172059 ^ -1863521472 ^ -1802415825));
					}
					else if (displayData.SignDescList[2].SignCount == 3)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-902786759 ^ -902232557) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-737998650 ^ -737821604) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(~-700850537 ^ 700486620));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(2083913688 + 2144970584) ^ -66703334) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(2076829610 ^ 2077185366));
					}
					else if (displayData.SignDescList[2].SignCount == 4)
					{
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-(-212046641) ^ 212468763) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(2020469725 ^ 2020302663) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(1638731892 + 1089523658 ^ -1566879094)));
						stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-438097720 - -1249361086 ^ 810775212) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-(1255468604) ^ -1255299746) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -445394215)));
					}
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(970614153 ^ 970650751));
				// Contact block as in BuildReceipt: Tel or Address equal to 3, escaped telephone
				// in font 1, address as stored in font 2.
				if (displayData.Tel == 3 || displayData.Address == 3)
				{
					string text3 = "";
					if (displayData.Tel == 3)
					{
						text3 = text3 + TicketPrinter.wGt5hR1hwV(array[1], Escaping.B4N3NrJWEf(displayData.TelText)) + StringLookup.vFFg9nOlbaS(2020469725 ^ 2020440835);
					}
					if (displayData.Address == 3)
					{
						text3 = text3 + TicketPrinter.wGt5hR1hwV(array[2], displayData.AddressText) + StringLookup.vFFg9nOlbaS(947201331 ^ 947238381);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1455651133 ^ -1590407038 ^ 134759499));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1903731647) + text3 + StringLookup.vFFg9nOlbaS(1168672607 ^ -1934609805 ^ -921164364));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~386087449 ^ -386116326));
				}
				// Closed with the token from znp5eRJo8k, as in BuildReceipt.
				stringBuilder.Append(TicketPrinter.msB5DB8ikX(text));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1168672607 ^ -1934609805 ^ -921121434));
				return stringBuilder.ToString();
			}
			/// <summary>
			/// This builder makes a width-sized ticket for services. Its setup, date stamp and
			/// closing match BuildFishTicket, its fields match BuildServiceReceipt, and each header
			/// field is a single label-and-value line. Indexes: 0 number, 1 date, 2 service name, 3
			/// service count, 4 description, 5 duration.
			/// </summary>
			public static string BuildCompactTicket( string title, List <string> columns, List <string[]> rows, List <string> labels, List <string> values )
			{
				DisplayInfo displayData = Utils.DisplayData;
				// FishWidth must parse as an integer, and the result is reduced by 6 before use.
				// For example, "80" becomes 74 and is passed to MFK5L59PU8.
				int @fixed = int.Parse( displayData.FishWidth );
				@fixed -= 6;
				string empty = "";
				Font[] array = new Font[5];
				StringBuilder stringBuilder = new StringBuilder();
				// rMO5tp5s8j fills the fonts and the token, here named empty. The token is used
				// twice later, in the date stamp and in the closing.
				stringBuilder.Append(TicketPrinter.rMO5tp5s8j(out array, out empty));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1264250819 ^ 1264219869) + @fixed.ToString() + StringLookup.vFFg9nOlbaS(unchecked(1423340779 + 287859704) ^ 1711161821) + TicketPrinter.MFK5L59PU8(array[4], @fixed) + StringLookup.vFFg9nOlbaS(-589058538 ^ -589086866));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-731271331 >> 3 ^ -91380689));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(2138530348 ^ 2139028988) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(title)) + StringLookup.vFFg9nOlbaS(-1325807807 << 6 ^ 1047609560));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-823689131 ^ -823717495));
				// Each enabled header field is its own line, with no counts, so hiding one field
				// needs no width adjustment for the others.
				if (displayData.FactorNumber == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-737998650 ^ -737961726));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(308790840 ^ 309225010) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[0])) + Escaping.B4N3NrJWEf(values[0]) + StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044474737));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905867428));
				}
				if (displayData.FactorDate == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(801270586 ^ 1613446095 ^ 1340719409));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(970614153 ^ 970179971) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[1])) + Escaping.B4N3NrJWEf(values[1]) + StringLookup.vFFg9nOlbaS(-1912752530 ^ -1912789258));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1966066883 ^ 1966038303));
				}
				// Service name and service count are gated by their own settings rather than by a
				// labels[2] comparison, so no lookup match decides the layout here.
				if (displayData.FactorServiceName == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~-700850537 ^ 700887212));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2138530348 ^ 2139013670) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[2])) + Escaping.B4N3NrJWEf(values[2]) + StringLookup.vFFg9nOlbaS(75172059 ^ -1863521472 ^ -1802013949));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1433513205 ^ 589711769 ^ 1985442992));
				}
				if (displayData.FactorServiceCount == 2)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~744729731 ^ -744701256));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597415135) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[3])) + Escaping.B4N3NrJWEf(values[3]) + StringLookup.vFFg9nOlbaS(~1583273804 ^ -1583237077));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71965430));
				}
				// Same crossed counts as BuildServiceReceipt: num, for the Row column, grows when
				// ProductCode is hidden, and num2, for ProductCode, grows when Row is hidden.
				int num = 1;
				int num2 = 1;
				if (displayData.FactorRow != 2)
				{
					num2 = 2;
				}
				if (displayData.FactorProductCode != 2)
				{
					num = 2;
				}
				// num3 has no TableName term, giving a range of 1 to 5, as in BuildServiceReceipt.
				int num3 = 1;
				if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
				{
					num3 += 2;
				}
				if (displayData.FactorUnit != 2)
				{
					num3++;
				}
				if (displayData.FactorCount != 2)
				{
					num3++;
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-609832799 ^ -609869467));
				// Five names are matched, with Row, ProductCode and Unit conditional, and two
				// always printed.
				foreach (string text in columns)
				{
					if (text == StringLookup.vFFg9nOlbaS(-1721295296 << 5 ^ 753127380))
					{
						if (displayData.FactorRow == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1083423304 ^ 1657836031 ^ 575307527) + num + StringLookup.vFFg9nOlbaS(1966066883 ^ 1965489351) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text)) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145781254));
						}
					}
					else if (text == StringLookup.vFFg9nOlbaS(unchecked(-1797165381 + 1369758065) ^ -427399014))
					{
						if (displayData.FactorProductCode == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-499487172 ^ -499959156) + num2 + StringLookup.vFFg9nOlbaS(308790840 ^ 309261884) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text)) + StringLookup.vFFg9nOlbaS(398262903 ^ 398299887));
						}
					}
					else if (text == StringLookup.vFFg9nOlbaS(-823689131 ^ -823665927))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1353265340 ^ -1424210834 ^ 71557018) + num3 + StringLookup.vFFg9nOlbaS(-434164008 ^ -434757924) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text)) + StringLookup.vFFg9nOlbaS(unchecked(-1147856447 - -2108564592) ^ 960736937));
					}
					else if (text == StringLookup.vFFg9nOlbaS(unchecked(1638731892 + 1089523658) ^ -1566704020))
					{
						if (displayData.FactorUnit == 2)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(939841640 << 3 ^ -1071642678) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text)) + StringLookup.vFFg9nOlbaS(unchecked(1423340779 + 287859704) ^ 1711163515));
						}
					}
					else if (text == StringLookup.vFFg9nOlbaS(-1925656507 ^ -1925657087))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(2026627885 ^ 2026710951) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(text)) + StringLookup.vFFg9nOlbaS(-1512991726 ^ 214895985 ^ -1457649157));
					}
				}
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1742200245 + 1227577942) ^ -1325159977));
				// Same shape preconditions as the other builders. An empty rows list skips the
				// loop without reading rows[0].
				for (int i = 0; i < rows.Count; i++)
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(1694585498 ^ 1694614366));
					for (int j = 0; j < rows[0].Length; j++)
					{
						if (columns[j] == StringLookup.vFFg9nOlbaS(1772407839 ^ 1772407755))
						{
							if (displayData.FactorRow == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(970614153 ^ 970142009) + num + StringLookup.vFFg9nOlbaS(-1287673509 ^ -1287702039) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(unchecked(-(674020073)) ^ -673983089));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-731271331 >> 3 ^ -91417251))
						{
							if (displayData.FactorProductCode == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(846012109 ^ 845433469) + num2 + StringLookup.vFFg9nOlbaS(unchecked(-1147856447 - -2108564592) ^ 960736899) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(1249415627 ^ 1249378643));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-1325807807 << 6 ^ 1047628524))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -444844835) + num3 + StringLookup.vFFg9nOlbaS(-2044503529 ^ -2044474715) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905867752));
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(-56745789 ^ 539498111 ^ -592041746))
						{
							if (displayData.FactorUnit == 2)
							{
								stringBuilder.Append(StringLookup.vFFg9nOlbaS(1308427710 ^ 1308464212) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(~386087449 ^ -386116226));
							}
						}
						else if (columns[j] == StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597972625))
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1558897615 ^ -1558868517) + TicketPrinter.wGt5hR1hwV(array[4], Escaping.B4N3NrJWEf(rows[i][j])) + StringLookup.vFFg9nOlbaS(2026822150 ^ 2026785438));
						}
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(18426272 ^ 18462844));
				}
				// Duration at index 5, skipped when the value equals either of two lookup values.
				if (displayData.FactorDuration == 2)
				{
					if (values[5] != StringLookup.vFFg9nOlbaS(unchecked(-(-874826766)) ^ 874825024) && values[5] != StringLookup.vFFg9nOlbaS(-434164008 ^ -434718490))
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1522461087 ^ -1521972867) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[5])) + StringLookup.vFFg9nOlbaS(1057417339 >> 1 ^ 529197605) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(values[5])) + StringLookup.vFFg9nOlbaS(233824389 ^ 233795881));
					}
				}
				// The description from index 4 gets a lookup replacement before escaping and no
				// font wrapper, as in BuildFishTicket. A null values[4] throws at Replace when
				// FactorDesc is 2.
				if (displayData.FactorDesc == 2 && values[4] != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2020469725 ^ 2019838963) + TicketPrinter.wGt5hR1hwV(array[3], Escaping.B4N3NrJWEf(labels[4])) + StringLookup.vFFg9nOlbaS(1966066883 ^ 1966063925) + Escaping.B4N3NrJWEf(values[4].Replace(StringLookup.vFFg9nOlbaS(1308427710 ^ 1308449096), StringLookup.vFFg9nOlbaS(149482 ^ 186164))) + StringLookup.vFFg9nOlbaS(2058708870 ^ 2058745386));
				}
				if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
				{
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(417578044 ^ 417995794) + Escaping.B4N3NrJWEf(displayData.SignDescList[2].Desc).Replace(StringLookup.vFFg9nOlbaS(-781189772 ^ -781213310), StringLookup.vFFg9nOlbaS(unchecked(-1015189596 + 1494935644) ^ 479774942)) + StringLookup.vFFg9nOlbaS(~-1397128674 ^ 1397156941));
				}
				// Three fragment groups chosen by two title tests, with no text4 and no digital
				// signing, as in BuildServiceReceipt.
				if (displayData.SignDescList[2].SignEnable)
				{
					if (title.Contains(StringLookup.vFFg9nOlbaS(~790118908 ^ -790552357)))
					{
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1736242017 + 1722134305) ^ -836029016) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-781189772 ^ -781817878));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(-1905896320 ^ -1905278038) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-(1255468604) ^ -1256026632) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-(335949180) ^ -335585232)));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-609832799 ^ -609278069) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-499487172 ^ -499912192) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1903644553));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-440163543 ^ -439733245) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(75172059 ^ -1863521472 ^ -1801553659));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(801270586 ^ 1613446095 ^ 1340131295) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(974836528 ^ 974343948) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-1129020345 ^ -1129171213));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-289176467 ^ -1932873985 ^ 1644215736) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(1694585498 ^ 1695076006) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(unchecked(-(-832423700)) ^ 832271776));
						}
					}
					else if (title.Contains(StringLookup.vFFg9nOlbaS(-1140724667 ^ -1140362591)))
					{
						if (displayData.SignDescList[2].SignCount == 1)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(2058708870 ^ 2059202732) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(970614153 ^ 970194711));
						}
						else if (displayData.SignDescList[2].SignCount == 2)
						{
							stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(2020469725 ^ 2019851511) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-(1255468604) ^ -1256026632) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-(-1464430061) ^ 1464852313)));
						}
						else if (displayData.SignDescList[2].SignCount == 3)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2009671120 ^ -2009117414) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(unchecked(1736242017 + 1722134305) ^ -836026690) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(~386087449 ^ -386238638));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(399760922 ^ 400181552) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(947461343 << 4 ^ -2020059282));
						}
						else if (displayData.SignDescList[2].SignCount == 4)
						{
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(308790840 ^ 309219602) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(2047131648 ^ 2047695932) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(1083423304 ^ 1657836031 ^ 574986499));
							stringBuilder.Append(StringLookup.vFFg9nOlbaS(1192354219 ^ 1192785537) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(-1287673509 ^ -1288293017) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(1145810078 ^ 1145904682));
						}
					}
					else if (displayData.SignDescList[2].SignCount == 1)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(~1597980372 ^ -1597417983) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-1141733659 ^ -1141623783));
					}
					else if (displayData.SignDescList[2].SignCount == 2)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(522466959 ^ 523084197) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(1308427710 ^ 1308340516) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(~420889282 ^ -420540535));
					}
					else if (displayData.SignDescList[2].SignCount == 3)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(846012109 ^ 845449703) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(~386087449 ^ -386240132) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13228921));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1353047314 - -415920581) ^ 1769593341) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(2058708870 ^ 2058605946));
					}
					else if (displayData.SignDescList[2].SignCount == 4)
					{
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1732700254 ^ -1733263224) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign1) + StringLookup.vFFg9nOlbaS(-869954355 >> 6 ^ -13229399) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign2) + StringLookup.vFFg9nOlbaS(2020469725 ^ 2020301161));
						stringBuilder.Append(StringLookup.vFFg9nOlbaS(~386087449 ^ -386575668) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign3) + StringLookup.vFFg9nOlbaS(18426272 ^ 18849082) + TicketPrinter.wGt5hR1hwV(array[3], displayData.SignDescList[2].Sign4) + StringLookup.vFFg9nOlbaS(-287197006 ^ -286848506));
					}
				}
				// Appended whether or not a signature was printed.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-1455844909 - 1987362625) ^ 851723108));
				if (displayData.Tel == 3 || displayData.Address == 3)
				{
					string text2 = "";
					if (displayData.Tel == 3)
					{
						text2 = text2 + TicketPrinter.wGt5hR1hwV(array[1], Escaping.B4N3NrJWEf(displayData.TelText)) + StringLookup.vFFg9nOlbaS(unchecked(-(-832423700)) ^ 832395210);
					}
					if (displayData.Address == 3)
					{
						text2 = text2 + TicketPrinter.wGt5hR1hwV(array[2], displayData.AddressText) + StringLookup.vFFg9nOlbaS(846012109 ^ 846040595);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(1638731892 + 1089523658) ^ -1566739916));
					stringBuilder.Append(unchecked(StringLookup.vFFg9nOlbaS(1742200245 + 1227577942 ^ -1324718455) + text2 + StringLookup.vFFg9nOlbaS(-(-874826766) ^ 874798230)));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(2076829610 ^ 2076800854));
				}
				// The date stamp is as in BuildFishTicket. A colour fragment switches when
				// PrintDateColor is 1, followed by the token and the escaped current time and
				// date.
				if (displayData.PrintDate == 2)
				{
					string text3 = StringLookup.vFFg9nOlbaS(1849855339 ^ 1849819159);
					if (displayData.PrintDateColor == 1)
					{
						text3 = StringLookup.vFFg9nOlbaS(unchecked(193219039 - 1001984218) ^ -808733541);
					}
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-2114930637 >> 5 ^ -66118467) + text3 + StringLookup.vFFg9nOlbaS(~420889282 ^ -420927685) + empty + StringLookup.vFFg9nOlbaS(1749223954 << 6 ^ 281157282));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1830993048 << 6 ^ -1219477448));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(unchecked(-(-1045510164)) ^ 1045537476) + Escaping.B4N3NrJWEf(DateTime.Now.ToString(StringLookup.vFFg9nOlbaS(~-1397128674 ^ 1397157135))) + StringLookup.vFFg9nOlbaS(-1317726749 ^ -1317695691) + Escaping.B4N3NrJWEf(Escaping.dOX3tAcwM1(DateTime.Today)));
					stringBuilder.Append(StringLookup.vFFg9nOlbaS(-376943623 ^ 1728465210 ^ -1903265055));
				}
				// The closing matches BuildFishTicket: the token again, then the HFlwwZFmR0 value
				// and the closing fragments, without msB5DB8ikX.
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1765083606 ^ -1765118754) + empty + StringLookup.vFFg9nOlbaS(unchecked(1423340779 + 287859704) ^ 1711162199));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-1325807807 << 6 ^ 1047609732));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(846012109 ^ 845447357) + AppContext.AppInfo.HFlwwZFmR0 + StringLookup.vFFg9nOlbaS(unchecked(-438097720 - -1249361086) ^ 811234694));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(-531301003 ^ 86088984 ^ -445255247));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1192354219 ^ 1192325213));
				stringBuilder.Append(StringLookup.vFFg9nOlbaS(1542500831 << 6 ^ -64221302));
				return stringBuilder.ToString();
			}
		}
}
