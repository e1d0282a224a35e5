/*
 * Reads balances and period amounts from the main database and posts daily ledger entries into it.
 * All SQL text, parameter names and column names come from StringTable by integer key, and every
 * command runs on the inherited MainConnection. Which statements run, and how query text is
 * assembled, depends on Launcher2.SoftwareSetup.SelectedSoftware. The two posting methods first
 * read every source row for a date into DailyRecord values and close the reader. Only then do they
 * insert one row per record, dated the next day, into one of two numbered series: one for positive
 * amounts and one for the rest. Each series counter is seeded from a scalar query.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Classes;

namespace DailyLedger
{
	/// <summary>
	/// Inherits from DatabaseHelper so the static methods can use MainConnection and
	/// ExecuteMainScalar directly. Non-query statements go through
	/// DatabaseHelper.ExecuteMainNonQuery.
	/// </summary>
	internal class LedgerPosting : Core.Shared.DatabaseHelper
	{
		/// <summary>
		/// Holds one source row while the reader is open. PostDailyEntries sets only AccountId,
		/// Sequence, BranchCode and Amount. PostPeriodEntries sets only AccountId and Amount. All
		/// other fields keep their default of zero.
		/// </summary>
		private struct DailyRecord
		{
			public int AccountId;

			public int Sequence;

			public int BranchCode;

			public double Amount;

			public int Reference;

			public double Balance;

			public int Category;

			public double Rate;

			public int Status;

			public double Tax;
		}

		/// <summary>
		/// Picks a prefix from the string table for kinds 1 to 24 and appends the number formatted
		/// with a format string from the table. Any other kind leaves the prefix empty, so the
		/// result is only the formatted number.
		/// </summary>
		public static string BuildCodeLabel(int kind, int number)
		{
			string text = "";
			switch (kind)
			{
			case 1:
				text = StringTable.StringTable.GetString2(-295551850 ^ -295476258);
				break;
			case 2:
				text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17028810);
				break;
			case 3:
				text = StringTable.StringTable.GetString2(443561907 ^ 443640123);
				break;
			case 4:
				text = StringTable.StringTable.GetString2(228108386 ^ 228108154);
				break;
			case 5:
				text = StringTable.StringTable.GetString2(1984767224 ^ 1984768912);
				break;
			case 6:
				text = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275741547);
				break;
			case 7:
				text = StringTable.StringTable.GetString2(-715086434 ^ -715085122);
				break;
			case 8:
				text = StringTable.StringTable.GetString2(~797863334 ^ -797860567);
				break;
			case 9:
				text = StringTable.StringTable.GetString2(1757446115 ^ 1757487563);
				break;
			case 10:
				text = StringTable.StringTable.GetString2(1235189090 ^ 1235186202);
				break;
			case 11:
				text = StringTable.StringTable.GetString2(1984767224 ^ 1984768976);
				break;
			case 12:
				text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445577578);
				break;
			case 13:
				text = StringTable.StringTable.GetString2(1080837847 ^ 1080838495);
				break;
			case 14:
				text = StringTable.StringTable.GetString2(1163050068 ^ 1163047788);
				break;
			case 15:
				text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039024769);
				break;
			case 16:
				text = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493716919);
				break;
			case 17:
				text = StringTable.StringTable.GetString2(-2060120776 ^ -2060123520);
				break;
			case 18:
				text = StringTable.StringTable.GetString2(1942778350 ^ 1942781486);
				break;
			case 19:
				text = StringTable.StringTable.GetString2(102677060 >> 1 ^ 51249378);
				break;
			case 20:
				text = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635684699);
				break;
			case 21:
				text = StringTable.StringTable.GetString2(469257057 ^ 469255417);
				break;
			case 22:
				text = StringTable.StringTable.GetString2(7287340 ^ 7290236);
				break;
			case 23:
				text = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641961872);
				break;
			case 24:
				text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16942594);
				break;
			}
			// ToString with a format string uses the current culture, so the appended digits
			// follow that culture's formatting rules.
			text += number.ToString(StringTable.StringTable.GetString2(1614549262 ^ 1614676568));
			return text;
		}

		/// <summary>
		/// Maps each kind from 1 to 24 to a fixed true or false. Because result starts as true, any
		/// kind outside that range also returns true. For example, kind 2 gives false, while kinds
		/// 25 and 0 give true.
		/// </summary>
		public static bool GetFlag(int kind)
		{
			bool result = true;
			switch (kind)
			{
			case 1:
				result = true;
				break;
			case 2:
				result = false;
				break;
			case 3:
				result = true;
				break;
			case 4:
				result = true;
				break;
			case 5:
				result = false;
				break;
			case 6:
				result = false;
				break;
			case 7:
				result = true;
				break;
			case 8:
				result = false;
				break;
			case 9:
				result = true;
				break;
			case 10:
				result = false;
				break;
			case 11:
				result = true;
				break;
			case 12:
				result = false;
				break;
			case 13:
				result = true;
				break;
			case 14:
				result = false;
				break;
			case 15:
				result = false;
				break;
			case 16:
				result = true;
				break;
			case 17:
				result = true;
				break;
			case 18:
				result = false;
				break;
			case 19:
				result = false;
				break;
			case 20:
				result = true;
				break;
			case 21:
				result = false;
				break;
			case 22:
				result = true;
				break;
			case 23:
				result = false;
				break;
			case 24:
				result = true;
				break;
			}
			return result;
		}

		/// <summary>
		/// Runs a fixed series of non-query statements in order. Two run for every software, one
		/// more unless it is Coin, five more unless it is Bourse or Coin, and a final one only for
		/// AS. Nothing here catches errors, so an exception from one statement stops the ones after
		/// it.
		/// </summary>
		public static void ShowStartupMessages()
		{
			DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1749757769 ^ -1749629985));
			DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786268014));
			if (Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Coin)
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-357058059 ^ -357193167));
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Bourse && Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Coin)
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811632287));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1747812338 ^ -1747938258));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1139403553 ^ 1139539827));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044580279));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51202448));
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1080837847 ^ 1080971829));
			}
		}

		/// <summary>
		/// Returns the value of a column from the first row of a query, and AS uses a different
		/// query text. It returns 0.0 when there are no rows or when the checked column reads as an
		/// empty string, which is what a database null gives through ToString.
		/// </summary>
		public static double GetLatestBalance()
		{
			string query = StringTable.StringTable.GetString2(-295551850 ^ -295687784);
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				query = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580851057);
			}
			double result = 0.0;
			OleDbDataReader oleDbDataReader = new OleDbCommand(query, MainConnection).ExecuteReader();
			if (oleDbDataReader.HasRows)
			{
				oleDbDataReader.Read();
				if (oleDbDataReader[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61399661)].ToString() != "")
				{
					// double.Parse uses the current culture and throws on text that is not a
					// number, so a non-empty, non-numeric value fails instead of returning zero.
					result = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275645115)].ToString());
				}
			}
			oleDbDataReader.Close();
			return result;
		}

		/// <summary>
		/// Runs up to nine parameterised non-query commands, each given the date as its only
		/// parameter. The gating matches ShowStartupMessages: two always run, one unless Coin, five
		/// unless Bourse or Coin, and one only for AS.
		/// </summary>
		public static void SaveDailyRecords(DateTime date)
		{
			OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-2060120776 ^ -2059987772), MainConnection);
			// The OleDb provider binds parameters by position rather than by name, so each
			// AddWithValue must match the order of the placeholders in its statement text.
			oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1080837847 ^ 1080938845), date);
			oleDbCommand.ExecuteNonQuery();
			OleDbCommand oleDbCommand2 = new OleDbCommand(StringTable.StringTable.GetString2(1297863508 ^ 1297729792), MainConnection);
			oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -699288098), date);
			oleDbCommand2.ExecuteNonQuery();
			if (Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Coin)
			{
				OleDbCommand oleDbCommand3 = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044583797), MainConnection);
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(~-642583602 ^ 642554811), date);
				oleDbCommand3.ExecuteNonQuery();
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Bourse && Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Coin)
			{
				OleDbCommand oleDbCommand4 = new OleDbCommand(StringTable.StringTable.GetString2(-58935414 ^ -58807126), MainConnection);
				oleDbCommand4.Parameters.AddWithValue(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799509808), date);
				oleDbCommand4.ExecuteNonQuery();
				OleDbCommand oleDbCommand5 = new OleDbCommand(StringTable.StringTable.GetString2(469257057 ^ 469389341), MainConnection);
				oleDbCommand5.Parameters.AddWithValue(StringTable.StringTable.GetString2(1985665206 ^ 1985695548), date);
				oleDbCommand5.ExecuteNonQuery();
				OleDbCommand oleDbCommand6 = new OleDbCommand(StringTable.StringTable.GetString2(740378338 ^ 740515078), MainConnection);
				oleDbCommand6.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1362406075 ^ -1362443570), date);
				oleDbCommand6.ExecuteNonQuery();
				OleDbCommand oleDbCommand7 = new OleDbCommand(StringTable.StringTable.GetString2(1076887155 ^ 1076748851), MainConnection);
				oleDbCommand7.Parameters.AddWithValue(StringTable.StringTable.GetString2(1483675461 ^ 1483636943), date);
				oleDbCommand7.ExecuteNonQuery();
				OleDbCommand oleDbCommand8 = new OleDbCommand(StringTable.StringTable.GetString2(341681863 ^ 341817963), MainConnection);
				oleDbCommand8.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438139970), date);
				oleDbCommand8.ExecuteNonQuery();
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				OleDbCommand oleDbCommand9 = new OleDbCommand(StringTable.StringTable.GetString2(-2060120776 ^ -2059988952), MainConnection);
				oleDbCommand9.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179442795), date);
				oleDbCommand9.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The source rows are loaded into a list first because an open OleDbDataReader keeps the
		/// connection busy. No insert can run on MainConnection until the reader is closed.
		/// </summary>
		public static void PostDailyEntries(DateTime date)
		{
			List<DailyRecord> list = new List<DailyRecord>();
			OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(844479089 ^ 844605213), MainConnection);
			oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~388814184 ^ -388842211), date);
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				DailyRecord item = default(DailyRecord);
				// int.Parse and double.Parse throw on nulls or bad text. Since all reads finish
				// before any insert, a bad source row aborts the method before anything is
				// written.
				item.AccountId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275646299)].ToString());
				item.Sequence = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(-844885141 ^ -844789131)].ToString());
				item.BranchCode = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156283112)].ToString());
				item.Amount = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641835872)].ToString());
				list.Add(item);
			}
			oleDbDataReader.Close();
			int num = 0;
			try
			{
				// The cast unboxes the scalar, so a null, DBNull or non-int result throws and the
				// empty catch leaves the counter at 0. If the scalar returns 41, the first
				// positive entry is numbered 42.
				num = (int)ExecuteMainScalar(StringTable.StringTable.GetString2(523185688 ^ 523046288));
			}
			catch
			{
			}
			int num2 = 0;
			try
			{
				// Seeds the second counter in the same way; it is used for entries whose amount is
				// zero or negative.
				num2 = (int)ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811636391));
			}
			catch
			{
			}
			// Each record advances only the counter of the series it goes to. For example, with
			// counters 10 and 5 and amounts 150, -30 and 0, the inserts are number 11 with 150,
			// then 6 with 30, then 7 with 0.
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].Amount > 0.0)
				{
					num++;
					OleDbCommand oleDbCommand2 = new OleDbCommand(StringTable.StringTable.GetString2(1139403553 ^ 1139527485), MainConnection);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275652083), num);
					// New entries are dated one day after the source date. AddDays rolls over
					// month and year ends, so the 31st of December becomes the 1st of January.
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843658738), date.AddDays(1.0));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123556706), list[i].AccountId);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1438627681 ^ -1438487251), list[i].Amount);
					// Instead of a record field, this parameter is a fixed text from the string
					// table. The second series uses a different table key at the same position.
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157298333), StringTable.StringTable.GetString2(-832621652 ^ -832760244));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1239388477 ^ -1239266499), list[i].BranchCode);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179439121), list[i].Sequence);
					// Each insert runs on its own, and nothing here wraps them in a transaction.
					// If one insert throws, the rows written before it remain.
					oleDbCommand2.ExecuteNonQuery();
				}
				else
				{
					num2++;
					OleDbCommand oleDbCommand3 = new OleDbCommand(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210021384), MainConnection);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603881746), num2);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426442940), date.AddDays(1.0));
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172958714), list[i].AccountId);
					// Multiplying by -1 stores the non-positive amount as a positive value in the
					// second series, so -30 is written as 30.
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843658134), list[i].Amount * -1.0);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 7150138), StringTable.StringTable.GetString2(1942778350 ^ 1942901774));
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786278606), list[i].BranchCode);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1362406075 ^ -1362441036), list[i].Sequence);
					oleDbCommand3.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Builds the source query from a base text plus software-dependent pieces. Finance,
		/// Accounting, AccountingPlus and AS add the first piece. Accounting, AccountingPlus and AS
		/// add the second. Only AS adds the third. A closing piece is always appended, so Finance
		/// gets base, first piece and closing, while AS gets all of them.
		/// </summary>
		public static void PostPeriodEntries(DateTime date)
		{
			List<DailyRecord> list = new List<DailyRecord>();
			string text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16818436);
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text += StringTable.StringTable.GetString2(1496851848 ^ 1496975446);
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text += StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156278544);
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text += StringTable.StringTable.GetString2(989523572 >> 3 ^ 123561990);
			}
			text += StringTable.StringTable.GetString2(1139403553 ^ 1139527787);
			OleDbCommand oleDbCommand = new OleDbCommand(text, MainConnection);
			oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(228108386 ^ 228147176), date);
			OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
			while (oleDbDataReader.Read())
			{
				// Only the account and the amount are read here, so the inserts below carry no
				// branch or sequence values.
				DailyRecord item = default(DailyRecord);
				item.AccountId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(1757446115 ^ 1757572289)].ToString());
				item.Amount = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(7287340 ^ 7147868)].ToString());
				list.Add(item);
			}
			oleDbDataReader.Close();
			int num = 0;
			try
			{
				// The counters are seeded the same way as in PostDailyEntries, from different
				// scalar queries, and fall back to 0 when the cast or query throws.
				num = (int)ExecuteMainScalar(StringTable.StringTable.GetString2(-1707147642 ^ -1707293362));
			}
			catch
			{
			}
			int num2 = 0;
			try
			{
				num2 = (int)ExecuteMainScalar(StringTable.StringTable.GetString2(1235189090 ^ 1235042686));
			}
			catch
			{
			}
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].Amount > 0.0)
				{
					num++;
					// The text variable is reused for the insert statement because the query text
					// is no longer needed once the reader is closed.
					text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515011636);
					OleDbCommand oleDbCommand2 = new OleDbCommand(text, MainConnection);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123559964), num);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1601474887 ^ -1601609707), list[i].AccountId);
					// Here the account is bound before the date, in a different order from
					// PostDailyEntries. This order must match the placeholders in this statement
					// text.
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1208235251 ^ 1208355103), date.AddDays(1.0));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1409036609), list[i].Amount);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(960977845 ^ 960849311), StringTable.StringTable.GetString2(1235189090 ^ 1235048578));
					oleDbCommand2.ExecuteNonQuery();
				}
				else
				{
					num2++;
					text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086232715);
					OleDbCommand oleDbCommand3 = new OleDbCommand(text, MainConnection);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355589608), num2);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297735160), list[i].AccountId);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797725187), date.AddDays(1.0));
					// As in PostDailyEntries, a non-positive amount is negated, so the second
					// series stores its magnitude.
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(1320919480 ^ 1320787462), list[i].Amount * -1.0);
					oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16823952), StringTable.StringTable.GetString2(1208235251 ^ 1208357139));
					oleDbCommand3.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Builds a query by appending text pieces and reads one column from the first row. It
		/// returns 0.0 when there are no rows or the column is empty.
		/// </summary>
		public static double GetPeriodAmount(int period)
		{
			string text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571597139);
			// A period of -1 switches text to an alternate table entry and resets period to 0. The
			// query then ends with that alternate text followed by "0".
			if (period == -1)
			{
				text = StringTable.StringTable.GetString2(~830851839 ^ -830755070);
				period = 0;
			}
			double result = 0.0;
			string text2 = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044590653);
			// The first optional piece is added for Accounting, AccountingPlus, Check and AS. The
			// second is added for Accounting, AccountingPlus, Finance, Loan and AS.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Check || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text2 += StringTable.StringTable.GetString2(872718484 ^ 872866766);
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text2 += StringTable.StringTable.GetString2(1757446115 ^ 1757559185);
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				// For Loan and AS, one more piece is added only when text equals a further table
				// entry. Whether that happens therefore depends on which text the period check
				// chose.
				if (text == StringTable.StringTable.GetString2(-970542865 ^ -970463609))
				{
					text2 += StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209998468);
				}
			}
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				text2 += StringTable.StringTable.GetString2(-1617412706 ^ -1617268040);
			}
			// The period number is concatenated directly into the SQL rather than bound as a
			// parameter. Period 3 appends text followed by "3", and a negative period other than
			// -1 appends its minus sign as well.
			text2 = text2 + StringTable.StringTable.GetString2(1485183426 ^ 1485064592) + text + period.ToString();
			OleDbDataReader oleDbDataReader = new OleDbCommand(text2, MainConnection).ExecuteReader();
			if (oleDbDataReader.HasRows)
			{
				oleDbDataReader.Read();
				if (oleDbDataReader[StringTable.StringTable.GetString2(1358075176 ^ 1358119642)].ToString() != "")
				{
					// Parsing uses the current culture and throws on non-numeric text, as in
					// GetLatestBalance.
					result = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845507173)].ToString());
				}
			}
			oleDbDataReader.Close();
			return result;
		}
	}
}
