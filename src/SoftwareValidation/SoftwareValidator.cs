/*
 * Gates work on a fiscal year, builds display captions, reads an account's debit and credit
 * totals, and runs fixed batches of main-database commands, all chosen by
 * Launcher2.SoftwareSetup.SelectedSoftware. Because every method reads the selected product on
 * each call, it must be set before any of them run. ValidateSoftwareRequirements passes the year
 * to a series of DatabaseHelper.HasDailyEntry checks and stops at the first one that reports an
 * entry. HasSufficientBalance writes its totals into the two shared static fields, where any later
 * reader sees them until the next call. ExecuteSetupCommands and ExecuteTeardownCommands send
 * fixed statements through DatabaseHelper.ExecuteMainNonQuery, one at a time and in the listed
 * order.
 */
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace SoftwareValidation
{
	/// <summary>
	/// Derives from DatabaseHelper, yet every member is static and reaches its base only through
	/// class-qualified calls, so an instance carries no state of its own.
	/// </summary>
	internal class SoftwareValidator : DatabaseHelper
	{
		/// <summary>
		/// Filled from the first row of the HasSufficientBalance query. It starts at 0 and is never
		/// reset, so a query that returns no rows leaves the value from the previous call in place.
		/// </summary>
		public static double TotalDebit;

		/// <summary>
		/// Paired with TotalDebit and set by the same read. It keeps its prior value under the same
		/// no-row rule.
		/// </summary>
		public static double TotalCredit;

		/// <summary>
		/// Starts from name and appends subGroup, then group, each after its own separator, but
		/// only when the matching DisplayData switch equals 2 and that part is not the empty
		/// string. For example, name "A", subGroup "B", group "" with both switches at 2 gives "A"
		/// + separator + "B". A null part passes the != "" test, and concatenating null adds
		/// nothing, so only its separator is appended.
		/// </summary>
		public static string AppendSelectionSuffix(string name, string subGroup, string group)
		{
			string text = name;
			if (Utils.DisplayData.FactorSelectSub == 2 && subGroup != "")
			{
				text = text + StringTable.StringTable.GetString2(-1239388477 ^ -1239302127) + subGroup;
			}
			if (Utils.DisplayData.FactorSelectGroup == 2 && group != "")
			{
				text = text + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179445043) + group;
			}
			return text;
		}

		/// <summary>
		/// Builds a caption in a fixed order: group prefix, subgroup prefix, name, serial, then
		/// table number. Note that group comes before subgroup here, the reverse of
		/// AppendSelectionSuffix. Each optional part is added only when its DisplayData switch
		/// equals 2 and the value is not "". The result starts empty, so with every switch off it
		/// is exactly name.
		/// </summary>
		public static string BuildFactorCaption(string name, string subGroup, string group, string serial, string tableNo)
		{
			string text = "";
			if (Utils.DisplayData.FactorGroup == 2 && group != "")
			{
				text = text + group + StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817933775);
			}
			if (Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
			{
				text = text + subGroup + StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163072134);
			}
			text += name;
			if (Utils.DisplayData.FactorSerial == 2 && serial != "")
			{
				// The serial is placed between two separate fixed strings, so it appears wrapped
				// rather than just prefixed.
				text = text + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235938768) + serial + StringTable.StringTable.GetString2(989523572 >> 3 ^ 123693674);
			}
			if (Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
			{
				// Before appending, every occurrence of one fixed substring in tableNo is replaced
				// with another. Replace returns a new string and leaves the caller's tableNo
				// unchanged.
				text = text + StringTable.StringTable.GetString2(-1747812338 ^ -1747829308) + tableNo.Replace(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799433650), StringTable.StringTable.GetString2(1716354657 ^ 1716372395));
			}
			return text;
		}

		/// <summary>
		/// Returns false at the first check that reports an entry for yearId, after showing an
		/// OK-only information box for that check. Returns true when no check fires or the product
		/// falls in no group. The groups overlap: AccountingPlus runs the first two groups, Asset
		/// runs the first and last, and AS runs three. Because of this, the order of the blocks
		/// decides which message a user sees when several checks would fire.
		/// </summary>
		public static bool ValidateSoftwareRequirements(int yearId)
		{
			// This first group covers six products. Every check in it, and in the later groups,
			// passes the same yearId with a different pair of strings.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148753049), StringTable.StringTable.GetString2(1314539880 ^ 1314594866), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1080837847 ^ 1080944677), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148661079), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786508694), StringTable.StringTable.GetString2(~-642583602 ^ 642540907), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-2104748461 ^ -2104641071), StringTable.StringTable.GetString2(1139403553 ^ 1139403827), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-970542865 ^ -970522375), StringTable.StringTable.GetString2(740378338 ^ 740306872), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(~830851839 ^ -830765774), StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601476181), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51309982), StringTable.StringTable.GetString2(-1263446301 ^ -1263517767), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-715086434 ^ -715057846), StringTable.StringTable.GetString2(-970542865 ^ -970541059), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Reached by AccountingPlus and AS only when none of the first group's checks fired.
			// Inventory starts its checks here.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-144061167 ^ -144162137), StringTable.StringTable.GetString2(-426321768 ^ -426266174), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222573969), StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845462149), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1844724841 ^ 1844827183), StringTable.StringTable.GetString2(1409158987 ^ 1409246737), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029276617), StringTable.StringTable.GetString2(1145022130 ^ 1145020832), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16980364), StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200746895), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236037260), StringTable.StringTable.GetString2(~797863334 ^ -797862581), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1751747483 ^ 1751653063), StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337154238), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222574189), StringTable.StringTable.GetString2(1751747483 ^ 1751747721), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1320919480 ^ 1320817314), StringTable.StringTable.GetString2(~1362406075 ^ -1362478050), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-357058059 ^ -357168435), StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044707547), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				// This check reuses the same second argument as the check at the top of this group
				// and differs only in its first string.
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(53269270 ^ 53305524), StringTable.StringTable.GetString2(-426321768 ^ -426266174), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(~830851839 ^ -830765376), StringTable.StringTable.GetString2(1314539880 ^ 1314541178), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350874816), StringTable.StringTable.GetString2(172830038 ^ 172770316), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1358075176 ^ 1358110980), StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438103258), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1663592410 ^ 1663685452), StringTable.StringTable.GetString2(-157420375 ^ -157508109), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438516045), StringTable.StringTable.GetString2(-1749757769 ^ -1749755995), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(783123034 ^ 783087364), StringTable.StringTable.GetString2(1208235251 ^ 1208311209), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-1843518062 ^ -1843424986), StringTable.StringTable.GetString2(960977845 ^ 960978087), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(740378338 ^ 740348962), StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641919350), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1297863508 ^ 1297770464), StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601476181), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// The && means HasDailyEntry is called only when Order is selected, so other products
			// never pay for this query.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Order && DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(341681863 ^ 341578709), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572185318), yearId))
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577172471), StringTable.StringTable.GetString2(172830038 ^ 172829252), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return false;
			}
			// Bourse appears in no other group, so these two checks are its only gate.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse)
			{
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(121189729 ^ 121150397), StringTable.StringTable.GetString2(-426321768 ^ -426266174), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-2060120776 ^ -2060142432), StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163049798), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-1105059125 ^ -1104966239), StringTable.StringTable.GetString2(1257761383 ^ 1257669437), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16989374), StringTable.StringTable.GetString2(1133865176 ^ 1133866954), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Coin likewise appears only here, with four checks.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
			{
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(~1362406075 ^ -1362477554), StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432507141), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485584047), StringTable.StringTable.GetString2(1139403553 ^ 1139403827), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-702945589 ^ -703034101), StringTable.StringTable.GetString2(1297863508 ^ 1297791502), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1358075176 ^ 1358110940), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476878354), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(7287340 ^ 7231846), StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756966625), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-1073899485 ^ -1073992117), StringTable.StringTable.GetString2(~1478348767 ^ -1478346958), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(740378338 ^ 740306210), StringTable.StringTable.GetString2(-1843518062 ^ -1843424318), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046203730), StringTable.StringTable.GetString2(973781915 ^ 973782153), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Last group. Asset and AS reach it only if every earlier check for them passed.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1984767224 ^ 1984716128), StringTable.StringTable.GetString2(-144061167 ^ -144137141), yearId))
				{
					MessageBoxFa.Show(StringTable.StringTable.GetString2(1297863508 ^ 1297711572), StringTable.StringTable.GetString2(1297863508 ^ 1297863750), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return false;
				}
			}
			// Reached when no check fired, including for products that match none of the groups
			// above.
			return true;
		}

		/// <summary>
		/// Returns true when the account's debit total minus its credit total is strictly less than
		/// amount. For example, debit 500 and credit 200 leave 300: an amount of 400 gives true,
		/// while an amount of 300 gives false because equality does not count. detailId 0 means no
		/// detail filter is added.
		/// </summary>
		public static bool HasSufficientBalance(int accountId, int detailId, double amount)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			// Only a nonzero detailId adds the three filter fragments, each ending in that id.
			// Otherwise all three stay empty and the query covers the whole account.
			if (detailId != 0)
			{
				text = StringTable.StringTable.GetString2(-2104748461 ^ -2104633775) + detailId.ToString();
				text2 = StringTable.StringTable.GetString2(1065793432 ^ 1065842608) + detailId.ToString();
				text3 = StringTable.StringTable.GetString2(1139403553 ^ 1139288945) + detailId.ToString();
			}
			Utils.OpenConnection();
			// The query text is concatenated from fixed pieces: text is spliced in seven times,
			// text2 and text3 once each, and accountId is appended last. Because both ids are
			// ints, their ToString output contains only digits and an optional sign.
			OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(1257761383 ^ 1257646623) + text + StringTable.StringTable.GetString2(-970542865 ^ -970492789) + text + StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723737722) + text + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438119586) + text + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572144506) + text + StringTable.StringTable.GetString2(1257761383 ^ 1257644105) + text2 + StringTable.StringTable.GetString2(-1747812338 ^ -1747760038) + text3 + StringTable.StringTable.GetString2(-(-1163050068) ^ 1163096632) + text + StringTable.StringTable.GetString2(1844724841 ^ 1844808621) + text + StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039009831) + accountId.ToString(), DatabaseHelper.MainConnection);
			OleDbDataReader oleDbDataReader = command.ExecuteReader();
			if (oleDbDataReader.HasRows)
			{
				// Only the first row is read.
				oleDbDataReader.Read();
				// Each column is converted through ToString and then double.Parse. A DBNull value
				// turns into "", which double.Parse rejects with a FormatException.
				TotalDebit = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(-2060120776 ^ -2060132592)].ToString());
				TotalCredit = double.Parse(oleDbDataReader[StringTable.StringTable.GetString2(~388814184 ^ -388826973)].ToString());
			}
			// The reader is closed before the connection, so the connection is never closed while
			// a reader is still open on it.
			oleDbDataReader.Close();
			DatabaseHelper.MainConnection.Close();
			// Compares using the static fields, which may still hold values from an earlier call
			// if this query found no rows.
			if (TotalDebit - TotalCredit < amount)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The three branches are exclusive. Bourse and Coin share the last two commands but differ
		/// in the first. Order runs its own four commands. Every other product runs a common four,
		/// and Inventory, AccountingPlus and AS add three more. Commands run one by one in the
		/// listed order, each as a separate ExecuteMainNonQuery call.
		/// </summary>
		public static void ExecuteSetupCommands()
		{
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
			{
				// One variable holds each statement in turn. Coin replaces only the first
				// statement, so both products still run the same second and third.
				string text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571543269);
				if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
				{
					text = StringTable.StringTable.GetString2(-357058059 ^ -357170251);
				}
				DatabaseHelper.ExecuteMainNonQuery(text);
				text = StringTable.StringTable.GetString2(~830851839 ^ -830763100);
				DatabaseHelper.ExecuteMainNonQuery(text);
				text = StringTable.StringTable.GetString2(-844885141 ^ -844781445);
				DatabaseHelper.ExecuteMainNonQuery(text);
			}
			else if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228135910));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1844724841 ^ 1844838327));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-144061167 ^ -144150179));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163067524));
			}
			else
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(53269270 ^ 53308980));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469366325));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1663592410 ^ 1663687264));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044624407));
				// Only these three products get the extra commands, the same set that gets the
				// extra commands in ExecuteTeardownCommands.
				if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
				{
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(443561907 ^ 443648503));
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493630583));
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723752142));
				}
			}
		}

		/// <summary>
		/// Runs one command for every product, then two more only for Inventory, AccountingPlus and
		/// AS.
		/// </summary>
		public static void ExecuteTeardownCommands()
		{
			DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786504208));
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
			{
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1900315197 ^ -1900363011));
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1916253098 ^ 1916144698));
			}
		}

		/// <summary>
		/// Empty. All work is done through the static members, so creating an instance sets nothing
		/// up.
		/// </summary>
		public SoftwareValidator()
		{
		}
	}
}
