/*
 * Runs five separate import steps against the main OleDb database and provides subject lookup and
 * sort-clause helpers. Each Import method makes a BeforeUpgrade backup, opens the shared
 * MainConnection, runs a fixed series of statements from the string table, and in three cases
 * calls a matching Write method to insert numbered rows. The connection is closed in a finally
 * block. Row numbers come from a scalar query plus one, then increase by one per row. GetSubjects
 * reads rows into SubjectDetail objects, and BuildOrderClause builds sort text from a
 * SearchFilter.
 */
using System;
using System.Windows.Forms;

namespace AccessSync
{
	internal partial class AccessFormLookup : Core.Shared.DatabaseHelper
	{
		/// <summary>
		/// Backs up the database, runs five fixed statements in order, then inserts the base rows.
		/// Any exception stops the sequence at the failing step, skips the remaining statements and
		/// the row insert, and is absorbed so the method still returns normally.
		/// </summary>
		private static void ImportBaseData()
		{
			try
			{
				// The backup is taken before the connection opens and before any statement runs,
				// so it holds the state from before this step. The final true argument is passed
				// through to the helper unchanged.
				Core.Shared.DatabaseHelper.CreateBackupInDefaultFolder(Core.Shared.DatabaseHelper.BackupKind.BeforeUpgrade, StringTable.StringTable.GetString2(960977845 ^ 960783187), true);
				// Opens MainConnection, which both ExecuteMainNonQuery and WriteBaseRows use.
				// WriteBaseRows does not open it itself, so it must stay after this call.
				ValdaLor.Code.Utils.OpenConnection();
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1757446115 ^ 1757628183));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811577349));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029437647));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046035102));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1967697360 ^ -1967910899));
				// Runs only if all five statements succeeded, and uses the connection that is
				// still open.
				WriteBaseRows();
				return;
			}
			catch (Exception ex)
			{
				// The exception is discarded, so a failed step is invisible to the caller apart
				// from the database state it leaves behind.
				return;
			}
			finally
			{
				// Closes MainConnection on every path, including after a caught exception.
				Core.Shared.DatabaseHelper.MainConnection.Close();
			}
		}

		/// <summary>
		/// Inserts five rows through one reused format string, numbering them with consecutive ids.
		/// Requires MainConnection to already be open, which ImportBaseData ensures.
		/// </summary>
		private static void WriteBaseRows()
		{
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-2104748461 ^ -2104535861), Core.Shared.DatabaseHelper.MainConnection);
			int val = 1;
			try
			{
				// The scalar result is cast to int and incremented. If the query throws or returns
				// something the cast rejects, such as DBNull, the empty catch leaves val at 1. For
				// example, a result of 7 gives the five rows ids 8, 9, 10, 11 and 12.
				val = (int)oleDbCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			// Fetched once and filled seven times per row. string.Format renders the bool
			// arguments as "True" or "False".
			string cmdStr = StringTable.StringTable.GetString2(1243953438 ^ 1244013830);
			// val++ passes the current value and then increments, so each following row gets the
			// next id. In every row here, the fourth and sixth arguments are false and the seventh
			// is true.
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, new object[]
			{
				val++,
				StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438446997),
				StringTable.StringTable.GetString2(-715086434 ^ -714894314),
				false,
				StringTable.StringTable.GetString2(1145022130 ^ 1145021052),
				false,
				true
			}));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, new object[]
			{
				val++,
				StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156192914),
				StringTable.StringTable.GetString2(973781915 ^ 973703699),
				false,
				StringTable.StringTable.GetString2(~830851839 ^ -830852658),
				false,
				true
			}));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, new object[]
			{
				val++,
				StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493799859),
				StringTable.StringTable.GetString2(102677060 >> 1 ^ 51145898),
				false,
				StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838740522),
				false,
				true
			}));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, new object[]
			{
				val++,
				StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757141959),
				StringTable.StringTable.GetString2(1716354657 ^ 1716408297),
				false,
				StringTable.StringTable.GetString2(1757446115 ^ 1757444909),
				false,
				true
			}));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, new object[]
			{
				val++,
				StringTable.StringTable.GetString2(844479089 ^ 844560857),
				StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162972636),
				false,
				StringTable.StringTable.GetString2(-699391404 ^ -699390310),
				false,
				true
			}));
		}

		/// <summary>
		/// Follows the same backup, open, five statements and close sequence as ImportBaseData,
		/// then inserts a single row. Exceptions are absorbed the same way.
		/// </summary>
		private static void ImportSummaryData()
		{
			try
			{
				Core.Shared.DatabaseHelper.CreateBackupInDefaultFolder(Core.Shared.DatabaseHelper.BackupKind.BeforeUpgrade, StringTable.StringTable.GetString2(-357058059 ^ -357238235), true);
				ValdaLor.Code.Utils.OpenConnection();
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-144061167 ^ -144011569));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1080837847 ^ 1081016975));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1573173967 ^ 1573385953));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1663592410 ^ 1663776668));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1362406075 ^ -1362624004));
				WriteSummaryRow();
				return;
			}
			catch (Exception ex)
			{
				return;
			}
			finally
			{
				Core.Shared.DatabaseHelper.MainConnection.Close();
			}
		}

		/// <summary>
		/// Inserts one row whose id is the scalar result plus one, or 1 if the query or cast fails.
		/// Needs MainConnection already open.
		/// </summary>
		private static void WriteSummaryRow()
		{
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(1297863508 ^ 1297650124), Core.Shared.DatabaseHelper.MainConnection);
			int val = 1;
			try
			{
				val = (int)oleDbCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			// Unlike the base rows, this row passes true for the fourth, sixth and seventh
			// arguments.
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350979144), new object[]
			{
				val++,
				StringTable.StringTable.GetString2(867080685 ^ 866974729),
				StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469461579),
				true,
				StringTable.StringTable.GetString2(1314539880 ^ 1314482262),
				true,
				true
			}));
		}

		/// <summary>
		/// Same pattern, but with three statements before WriteDetailRows. A failure in any of them
		/// skips the detail insert.
		/// </summary>
		private static void ImportDetailData()
		{
			try
			{
				Core.Shared.DatabaseHelper.CreateBackupInDefaultFolder(Core.Shared.DatabaseHelper.BackupKind.BeforeUpgrade, StringTable.StringTable.GetString2(690454965 << 6 ^ 1239626774), true);
				ValdaLor.Code.Utils.OpenConnection();
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1358075176 ^ 1358023756));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(443561907 ^ 443772525));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1208235251 ^ 1208446735));
				WriteDetailRows();
				return;
			}
			catch (Exception ex)
			{
				return;
			}
			finally
			{
				Core.Shared.DatabaseHelper.MainConnection.Close();
			}
		}

		/// <summary>
		/// Inserts twenty rows with consecutive ids, each built from the same three-argument format
		/// string: an id and two strings. Needs MainConnection already open.
		/// </summary>
		private static void WriteDetailRows()
		{
			System.Data.OleDb.OleDbCommand oleDbCommand = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-1073899485 ^ -1073822573), Core.Shared.DatabaseHelper.MainConnection);
			int val = 1;
			try
			{
				val = (int)oleDbCommand.ExecuteScalar() + 1;
			}
			catch
			{
			}
			string cmdStr = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044522117);
			// Each line consumes one id. With a starting val of 1, the rows get ids 1 through 20
			// in the order written.
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1757446115 ^ 1757634231), StringTable.StringTable.GetString2(2104703635 ^ 2104518559)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1243953438 ^ 1244010654), StringTable.StringTable.GetString2(1257761383 ^ 1257551723)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-1105059125 ^ -1105132697), StringTable.StringTable.GetString2(~388814184 ^ -388991077)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(690454965 << 6 ^ 1239633066), StringTable.StringTable.GetString2(~-642583602 ^ 642666813)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-1263446301 ^ -1263373109), StringTable.StringTable.GetString2(1314539880 ^ 1314460772)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-500968699 ^ -501157543), StringTable.StringTable.GetString2(-625316183 ^ -625396827)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240700744), StringTable.StringTable.GetString2(1208235251 ^ 1208445439)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1139403553 ^ 1139460509), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275699061)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-1105059125 ^ -1105133509), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039111197)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845651617), StringTable.StringTable.GetString2(102677060 >> 1 ^ 51118126)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(867080685 ^ 867023505), StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438444141)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1663592410 ^ 1663779938), StringTable.StringTable.GetString2(~1967697360 ^ -1967911133)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(~830851839 ^ -830925898), StringTable.StringTable.GetString2(973781915 ^ 973727383)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(7287340 ^ 7083252), StringTable.StringTable.GetString2(443561907 ^ 443771583)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1065793432 ^ 1065718114), StringTable.StringTable.GetString2(206248768 ^ 206063180)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(unchecked(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179545295), StringTable.StringTable.GetString2(-(-1163050068) ^ 1162994008))));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-500968699 ^ -501156761), StringTable.StringTable.GetString2(206248768 ^ 206063180)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(989523572 >> 3 ^ 123501556), StringTable.StringTable.GetString2(1757446115 ^ 1757618927)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(1751747483 ^ 1751821577), StringTable.StringTable.GetString2(~388814184 ^ -388991077)));
			Core.Shared.DatabaseHelper.ExecuteMainNonQuery(string.Format(cmdStr, val++, StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438286034), StringTable.StringTable.GetString2(-1263446301 ^ -1263399953)));
		}

		/// <summary>
		/// Backs up the database and runs three statements with no row insert. Errors are absorbed
		/// and the connection is closed in finally.
		/// </summary>
		private static void ImportShortData()
		{
			try
			{
				Core.Shared.DatabaseHelper.CreateBackupInDefaultFolder(Core.Shared.DatabaseHelper.BackupKind.BeforeUpgrade, StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757136371), true);
				ValdaLor.Code.Utils.OpenConnection();
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1893170179 ^ 1892950355));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~2135269751 ^ -2135358654));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~797863334 ^ -797783031));
				return;
			}
			catch (Exception ex)
			{
				return;
			}
			finally
			{
				Core.Shared.DatabaseHelper.MainConnection.Close();
			}
		}

		/// <summary>
		/// Same shape as ImportShortData: backup, open, three statements, then close in finally. No
		/// rows are written.
		/// </summary>
		private static void ImportFinalData()
		{
			try
			{
				Core.Shared.DatabaseHelper.CreateBackupInDefaultFolder(Core.Shared.DatabaseHelper.BackupKind.BeforeUpgrade, StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438285690), true);
				ValdaLor.Code.Utils.OpenConnection();
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601687431));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1749757769 ^ -1749577843));
				Core.Shared.DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123487986));
				return;
			}
			catch (Exception ex)
			{
				return;
			}
			finally
			{
				Core.Shared.DatabaseHelper.MainConnection.Close();
			}
		}

		/// <summary>
		/// Returns whatever RecordGuard.SoftwareRules.ValidateEdit reports for the given id.
		/// </summary>
		public static bool IsValidId(int a)
		{
			return RecordGuard.SoftwareRules.ValidateEdit(a);
		}

		/// <summary>
		/// Returns whatever RecordGuard.SoftwareRules.ValidateDelete reports for the given id.
		/// </summary>
		public static bool IsActiveId(int a)
		{
			return RecordGuard.SoftwareRules.ValidateDelete(a);
		}

		/// <summary>
		/// Opens MainConnection, runs one query and maps each row to a SubjectDetail. The list
		/// keeps the reader's row order. The reader and connection are closed after the loop.
		/// </summary>
		public static System.Collections.Generic.List<Subjects.Details.SubjectDetail> GetSubjects(int a)
		{
			string text = "";
			// Only a positive a appends a string-table suffix followed by the number. For zero or
			// negative values the base query runs with nothing appended.
			if (a > 0)
			{
				text = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8353849) + a.ToString();
			}
			System.Collections.Generic.List<Subjects.Details.SubjectDetail> list = new System.Collections.Generic.List<Subjects.Details.SubjectDetail>();
			ValdaLor.Code.Utils.OpenConnection();
			// The query text is the base string plus the optional suffix, joined directly with no
			// separator added here.
			System.Data.OleDb.OleDbDataReader oleDbDataReader = new System.Data.OleDb.OleDbCommand(StringTable.StringTable.GetString2(-1105059125 ^ -1105116753) + text, Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
			while (oleDbDataReader.Read())
			{
				string summary = "";
				// Summary is chosen by comparing the text form of a single column against two
				// fixed strings in order. The first match wins, and if neither matches Summary
				// stays empty.
				if (oleDbDataReader[StringTable.StringTable.GetString2(-426321768 ^ -426394504)].ToString() == StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200880675))
				{
					summary = StringTable.StringTable.GetString2(1133865176 ^ 1133906982);
				}
				else if (oleDbDataReader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240683808)].ToString() == StringTable.StringTable.GetString2(2104703635 ^ 2104516505))
				{
					summary = StringTable.StringTable.GetString2(1080837847 ^ 1081025475);
				}
				// SubID uses a direct int cast, so the column's value must already be an int.
				// Code, SubName and Comment are trimmed, while Reference is kept as returned by
				// ToString.
				Subjects.Details.SubjectDetail item = new Subjects.Details.SubjectDetail
				{
					SubID = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603895284)],
					Code = oleDbDataReader[StringTable.StringTable.GetString2(844478017 << 6 ^ -1787890336)].ToString().Trim(),
					SubName = oleDbDataReader[StringTable.StringTable.GetString2(690454965 << 6 ^ 1239615584)].ToString().Trim(),
					Comment = oleDbDataReader[StringTable.StringTable.GetString2(-566376396 ^ -566317804)].ToString().Trim(),
					Reference = oleDbDataReader[StringTable.StringTable.GetString2(508958356 << 6 ^ -1786268488)].ToString(),
					Summary = summary
				};
				list.Add(item);
			}
			oleDbDataReader.Close();
			Core.Shared.DatabaseHelper.MainConnection.Close();
			return list;
		}

		/// <summary>
		/// Builds sort text that starts with a fixed prefix, followed by a primary column and
		/// direction, and optionally a second column and direction.
		/// </summary>
		public static string BuildOrderClause(string PluginNameShow, bool defaultSortAsc, ValdaLor.Entities.SearchFilter sf)
		{
			string str = StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029427021);
			// If sf.Sort1 is null, PluginNameShow becomes the primary column.
			string text = sf.Sort1 ?? PluginNameShow;
			// The direction follows the same choice as the column: defaultSortAsc when Sort1 is
			// null, otherwise sf.SortAsc1.
			bool flag = sf.Sort1 == null ? defaultSortAsc : sf.SortAsc1;
			str = str + text + (flag ? StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039113335) : StringTable.StringTable.GetString2(1473887095 ^ 1473961519));
			// A secondary sort is considered only when Sort1 is set and differs from Sort2 by
			// string equality. For example, Sort1 "A" with Sort2 "A" adds nothing, and so does a
			// null Sort1 with any Sort2.
			if (sf.Sort1 != null && sf.Sort1 != sf.Sort2)
			{
				// A null Sort2 adds an empty string. Otherwise a fixed separator, Sort2 and the
				// direction text chosen by sf.SortAsc2 are appended.
				str += ((sf.Sort2 == null) ? "" : (StringTable.StringTable.GetString2(-1006833710 ^ -1006663008) + sf.Sort2 + (sf.SortAsc2 ? StringTable.StringTable.GetString2(890639164 >> 2 ^ 222749097) : StringTable.StringTable.GetString2(1139403553 ^ 1139445369))));
			}
			return str;
		}
	}
}
