/*
 * Brings an Access database, reached through the shared MainConnection, up to date. RunSetup opens
 * the connection and adds missing schema through ApplySchema. It then runs a version-gated check
 * in CheckSchemaVersion. Next it closes the connection while DispatchActions runs each upgrade
 * step whose threshold is newer than the stored version, and it closes the connection once more at
 * the end. Both version-gated paths go through IsVersionOlder, which compares parsed
 * System.Version values, so a stored value that does not parse turns every check false and nothing
 * runs. BuildCommandText separately builds one long string from string-table entries and
 * BuildTemplate results.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;

namespace AccessSync
{
		internal partial class AccessFormLookup : DatabaseHelper
		{
				/// <summary>
				/// The body is empty, so calling this changes no state.
				/// </summary>
				public static void Initialize()
				{
				}

				/// <summary>
				/// The result is the listed pieces joined in argument order, with nothing inserted
				/// between them. Each BuildTemplate call receives two string-table entries. The
				/// pieces alternate between a lone table entry and a BuildTemplate result, starting
				/// and ending with a lone entry. String.Concat treats a null argument as empty, so
				/// a null piece disappears without any error.
				/// </summary>
				public static string BuildCommandText()
				{
						// unchecked lets the constant arithmetic in the lookup keys wrap on int
						// overflow instead of being rejected at compile time.
						return unchecked(String.Concat(
								StringTable.StringTable.GetString2(1133865176 ^ 1133972864),
								BuildTemplate(
										StringTable.StringTable.GetString2(1473887095 ^ 1473866839),
										StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811621599)),
								StringTable.StringTable.GetString2(-702945589 ^ -702839947),
								BuildTemplate(
										StringTable.StringTable.GetString2(740378338 ^ 740306728),
										StringTable.StringTable.GetString2(2121285757 - -567432351 ^ -1606356796)),
								StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811621589),
								BuildTemplate(
										StringTable.StringTable.GetString2(206248768 ^ 206201560),
										StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811621519)),
								StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811621589),
								BuildTemplate(
										StringTable.StringTable.GetString2(1208235251 ^ 1208307011),
										StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045962354)),
								StringTable.StringTable.GetString2(1483675461 ^ 1483567867),
								BuildTemplate(
										StringTable.StringTable.GetString2(~1478348767 ^ -1478276592),
										StringTable.StringTable.GetString2(-(-228108386) ^ 228249192)),
								StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240749182),
								BuildTemplate(
										StringTable.StringTable.GetString2(206248768 ^ 206201332),
										StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613371260)),
								StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240749182),
								BuildTemplate(
										StringTable.StringTable.GetString2(~1362406075 ^ -1362478050),
										StringTable.StringTable.GetString2(650809123 >> 3 ^ 81475490)),
								StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240749182),
								BuildTemplate(
										StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811425313),
										StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045962210)),
								StringTable.StringTable.GetString2(1257761383 ^ 1257607129),
								BuildTemplate(
										StringTable.StringTable.GetString2(1496851848 ^ 1496927816),
										StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123423204)),
								StringTable.StringTable.GetString2(-1263446301 ^ -1263324323),
								BuildTemplate(
										StringTable.StringTable.GetString2(-702945589 ^ -703034407),
										StringTable.StringTable.GetString2(594645269 >> 2 ^ 148767477)),
								StringTable.StringTable.GetString2(-1239388477 ^ -1239282819),
								BuildTemplate(
										StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438142568),
										StringTable.StringTable.GetString2(120645507 >> 3 ^ 14973484)),
								StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123423266),
								BuildTemplate(
										StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571595025),
										StringTable.StringTable.GetString2(-1500320458 ^ -1500476866)),
								StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275635655),
								BuildTemplate(
										StringTable.StringTable.GetString2(~797863334 ^ -797901617),
										StringTable.StringTable.GetString2(121189729 ^ 121328249)),
								StringTable.StringTable.GetString2(-1006833710 ^ -1006728596),
								BuildTemplate(
										StringTable.StringTable.GetString2(-1073899485 ^ -1073995789),
										StringTable.StringTable.GetString2(-1073899485 ^ -1073742069)),
								StringTable.StringTable.GetString2(-715086434 ^ -714948576),
								BuildTemplate(
										StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337148556),
										StringTable.StringTable.GetString2(-2104748461 ^ -2104594075)),
								StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240749182),
								BuildTemplate(
										StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432508985),
										StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355611938)),
								StringTable.StringTable.GetString2(523185688 ^ 523062182),
								BuildTemplate(
										StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364039183),
										StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110539284)),
								StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61376785),
								BuildTemplate(
										StringTable.StringTable.GetString2(~2135269751 ^ -2135215742),
										StringTable.StringTable.GetString2(2121285757 - -567432351 ^ -1606356360)),
								StringTable.StringTable.GetString2(1916253098 ^ 1916130836),
								BuildTemplate(
										StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485630641),
										StringTable.StringTable.GetString2(1985665206 ^ 1985527606)),
								StringTable.StringTable.GetString2(1320919480 ^ 1320797190),
								BuildTemplate(
										StringTable.StringTable.GetString2(-357058059 ^ -357121721),
										StringTable.StringTable.GetString2(-144061167 ^ -143938935)),
								StringTable.StringTable.GetString2(-715086434 ^ -714948576),
								BuildTemplate(
										StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1603935628),
										StringTable.StringTable.GetString2(690454965 << 6 ^ 1239550696)),
								StringTable.StringTable.GetString2(~1745065628 ^ -1744958243),
								BuildTemplate(
										StringTable.StringTable.GetString2(-(-228108386) ^ 228186296),
										StringTable.StringTable.GetString2(-144061167 ^ -143938863)),
								StringTable.StringTable.GetString2(1757446115 ^ 1757551197),
								BuildTemplate(
										StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086180599),
										StringTable.StringTable.GetString2(-1500320458 ^ -1500476690)),
								StringTable.StringTable.GetString2(973781915 ^ 973659685),
								BuildTemplate(
										StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1603929620),
										StringTable.StringTable.GetString2(973781915 ^ 973656987)),
								StringTable.StringTable.GetString2(-(1438627681) ^ -1438503647),
								BuildTemplate(
										StringTable.StringTable.GetString2(508958356 << 6 ^ -1786456872),
										StringTable.StringTable.GetString2(-(-1235189090) ^ 1235031366)),
								StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723696578),
								BuildTemplate(
										StringTable.StringTable.GetString2(53269270 ^ 53322072),
										StringTable.StringTable.GetString2(1358075176 ^ 1357970708)),
								StringTable.StringTable.GetString2(1314539880 ^ 1314401494),
								BuildTemplate(
										StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723765438),
										StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572251116)),
								StringTable.StringTable.GetString2(1208235251 ^ 1208373581),
								BuildTemplate(
										StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179400877),
										StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174414122)),
								StringTable.StringTable.GetString2(-157420375 ^ -157314793),
								BuildTemplate(
										StringTable.StringTable.GetString2(-2060120776 ^ -2060157216),
										StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811622851)),
								StringTable.StringTable.GetString2(1985665206 ^ 1985527048),
								BuildTemplate(
										StringTable.StringTable.GetString2(-(-1235189090) ^ 1235093760),
										StringTable.StringTable.GetString2(740378338 ^ 740503078)),
								StringTable.StringTable.GetString2(~1967697360 ^ -1967835247),
								BuildTemplate(
										StringTable.StringTable.GetString2(1358075176 ^ 1358160328),
										StringTable.StringTable.GetString2(1573173967 ^ 1573310993)),
								StringTable.StringTable.GetString2(-1747812338 ^ -1747917392),
								BuildTemplate(
										StringTable.StringTable.GetString2(443561907 ^ 443630317),
										StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432310451)),
								StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485825673),
								BuildTemplate(
										StringTable.StringTable.GetString2(1080837847 ^ 1080955543),
										StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039180267)),
								StringTable.StringTable.GetString2(872718484 ^ 872858922),
								BuildTemplate(
										StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438220800),
										StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438207196)),
								StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838847322),
								BuildTemplate(
										StringTable.StringTable.GetString2(1473887095 ^ 1473823561),
										StringTable.StringTable.GetString2(341681863 ^ 341823469)),
								StringTable.StringTable.GetString2(783123034 ^ 783280100),
								BuildTemplate(
										StringTable.StringTable.GetString2(443561907 ^ 443704075),
										StringTable.StringTable.GetString2(53269270 ^ 53394006)),
								StringTable.StringTable.GetString2(1145022130 ^ 1144898316),
								BuildTemplate(
										StringTable.StringTable.GetString2(844478017 << 6 ^ -1787837074),
										StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1445701040)),
								StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571658885),
								BuildTemplate(
										StringTable.StringTable.GetString2(690454965 << 6 ^ 1239562478),
										StringTable.StringTable.GetString2(1358075176 ^ 1357970512)),
								StringTable.StringTable.GetString2(53269270 ^ 53393064),
								BuildTemplate(
										StringTable.StringTable.GetString2(1751747483 ^ 1751708347),
										StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845599749)),
								StringTable.StringTable.GetString2(121189729 ^ 121330885)
				));
		}

				/// <summary>
				/// Each step below runs only when the stored version is older than that step's
				/// threshold, and the steps run strictly in the order listed. A database several
				/// versions behind therefore runs every step whose threshold is above its version,
				/// oldest first. A database already at or past every threshold runs none of them.
				/// </summary>
				public static void DispatchActions()
				{
						// The version is read once, before any step runs. A step that changes the
						// stored version does not affect the later checks in this call, because
						// they all compare against this same value.
						string text4 = GetDatabaseVersion();
						// The checks are independent ifs, not else-ifs. For a stored 1.2 and
						// thresholds 1.5 and 1.10, both steps run, since 1.2 is below each.
						if (IsVersionOlder(text4, StringTable.StringTable.GetString2(1409158987 ^ 1409049979)))
						{
								ResetDisplaySettings();
						}
						// unchecked is needed here for the same reason as in BuildCommandText: the
						// key expression may overflow int before the XOR.
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363973045)))
						{
								SeedFormPermissions();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044571549)))
						{
								ApplyShortSetup();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445701260)))
						{
								UpdateLegacyRecords();
						}
						if (IsVersionOlder(text4, StringTable.StringTable.GetString2(-566376396 ^ -566255028)))
						{
								RepairReportSchema();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577214545)))
						{
								ApplyStaticPatch();
						}
						if (IsVersionOlder(text4, StringTable.StringTable.GetString2(-566376396 ^ -566254936)))
						{
								ApplySchemaUpdate1();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101009137)))
						{
								ApplySchemaUpdate2();
						}
						if (IsVersionOlder(text4, StringTable.StringTable.GetString2(1208235251 ^ 1208376883)))
						{
								ApplySchemaUpdate3();
						}
						if (IsVersionOlder(text4, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222817821)))
						{
								ApplySchemaUpdate4();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110536612)))
						{
								ImportBaseData();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(973781915 ^ 973656429)))
						{
								ImportSummaryData();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029491973)))
						{
								ImportDetailData();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(~-642583602 ^ 642737963)))
						{
								ImportShortData();
						}
						if (IsVersionOlder(
								text4,
								StringTable.StringTable.GetString2(~-642583602 ^ 642737949)))
						{
								ImportFinalData();
						}
				}

				/// <summary>
				/// The order matters. The schema must exist before CheckSchemaVersion queries it.
				/// UpgradeDatabase leaves the connection reopened, so the final Close releases the
				/// connection it reopened.
				/// </summary>
				public static void RunSetup()
				{
						// MainConnection must be open from here on, because SyncDatabase and
						// CheckSchemaVersion both run commands on it without opening it
						// themselves.
						ValdaLor.Code.Utils.OpenConnection();
						SyncDatabase();
						CheckSchemaVersion();
						// On return the connection is open again, even if an upgrade step threw,
						// because of the finally in UpgradeDatabase.
						UpgradeDatabase();
						MainConnection.Close();
				}

				/// <summary>
				/// Reads the stored version and, when it is below a threshold, probes with one
				/// command. A failing probe is the only signal that makes it run two fixed
				/// statements. A successful probe, or a version at or above the threshold, leaves
				/// the database untouched.
				/// </summary>
				private static void CheckSchemaVersion()
				{
						// Default used when the version query fails or returns nothing.
						// GetDatabaseVersion uses the same key, so both readers agree on this
						// fallback.
						string text = StringTable.StringTable.GetString2(1942778350 ^ 1942887120);
						OleDbCommand oleDbCommand = new OleDbCommand(
								StringTable.StringTable.GetString2(172830038 ^ 172967430),
								MainConnection);
						try
						{
								// When ExecuteScalar returns null (no row), ToString throws. The
								// empty catch turns that into "keep the default", the same as a
								// query error.
								text = oleDbCommand.ExecuteScalar().ToString();
						}
						catch
						{
						}
						// If the value read is not a parseable version, this is false, so an
						// unreadable version skips the probe entirely.
						if (IsVersionOlder(
								text,
								StringTable.StringTable.GetString2(1614549262 ^ 1614707662)))
						{
								// Records only whether the probe threw. The probe's result value
								// is discarded.
								bool flag2 = false;
								oleDbCommand = new OleDbCommand(
										StringTable.StringTable.GetString2(783123034 ^ 783280622),
										MainConnection);
								try
								{
										oleDbCommand.ExecuteScalar();
								}
								catch
								{
										flag2 = true;
								}
								// Both statements run one after the other on MainConnection. If
								// the first throws, the second is not reached, and the exception
								// leaves RunSetup.
								if (flag2)
								{
										ExecuteMainNonQuery(StringTable.StringTable.GetString2(1716354657 ^ 1716458085));
										ExecuteMainNonQuery(StringTable.StringTable.GetString2(867080685 ^ 866973021));
								}
						}
				}

				/// <summary>
				/// Adds to the open database what schema.sql holds and it lacks (tables, saved queries,
				/// first rows).
				/// </summary>
				private static void SyncDatabase()
				{
						// Works on the already-open MainConnection that RunSetup provides.
						ApplySchema(MainConnection);
				}

				/// <summary>
				/// Runs the upgrade steps for the database's version. Each step opens and closes the
				/// connection itself, so it is closed for them and opened again for RunSetup.
				/// </summary>
				private static void UpgradeDatabase()
				{
						// Closing first means each step, and GetDatabaseVersion inside
						// DispatchActions, finds the connection closed and handles opening it
						// itself.
						MainConnection.Close();
						try
						{
								// Any exception from a step still propagates to RunSetup after the
								// finally has run.
								DispatchActions();
						}
						finally
						{
								// Reopening in finally keeps RunSetup's closing
								// MainConnection.Close paired with an open connection, whether or
								// not the steps succeed.
								ValdaLor.Code.Utils.OpenConnection();
						}
				}

				/// <summary>
				/// The version stored in the database, read as CheckSchemaVersion reads it, with the same
				/// default when it cannot be read.
				/// </summary>
				public static string GetDatabaseVersion()
				{
						// Same default as CheckSchemaVersion, returned when the query fails or
						// yields no row.
						string text = StringTable.StringTable.GetString2(1942778350 ^ 1942887120);
						// The flag returned here is handed to CloseIfOpened after the query, so
						// the connection is handled according to what this call did at the start.
						bool opened = AutoIdentity();
						try
						{
								// A null scalar makes ToString throw. That is caught below, so an
								// empty result returns the default rather than failing.
								text = new OleDbCommand(StringTable.StringTable.GetString2(172830038 ^ 172967430), MainConnection).ExecuteScalar().ToString();
						}
						catch
						{
						}
						// The catch swallows every query failure, so this line is reached on both
						// the success and the failure paths, even though it is not in a finally.
						CloseIfOpened(opened);
						// Callers receive either the database's value as text or the default. They
						// never receive null from this method.
						return text;
				}

				/// <summary>
				/// True when version a (major.minor[.build[.revision]]) is older than version b; false when
				/// either is not a version.
				/// </summary>
				public static bool IsVersionOlder(string a, string b)
				{
						Version va, vb;
						// Components are compared numerically in order: major, minor, build,
						// revision. So 1.2 is older than 1.10, because 2 is less than 10, and 1.9
						// is not older than 1.9. A missing build or revision counts as -1, so 1.2
						// is older than 1.2.0. If either string fails to parse, the &&
						// short-circuits to false. That means an empty or unreadable stored
						// version never triggers an upgrade step.
						return Version.TryParse(a, out va) && Version.TryParse(b, out vb) && va < vb;
				}
		}
}
