/*
 * Builds and runs a fixed series of sixty-eight SQL statements, each from one shared format string
 * filled with a running row number, two looked-up strings, a flag, a third looked-up string and
 * two more flags. Every piece of text comes from StringTable.StringTable.GetString2 by integer
 * key, so this file holds no literal SQL or values. Each formatted statement goes straight to
 * ExecuteMainNonQuery, one call per row, in source order. The only state is the local counter,
 * which numbers the rows 1 to 68 in the order the calls appear.
 */
namespace AccessSync
{
	internal partial class AccessFormLookup : Core.Shared.DatabaseHelper
	{
		/// <summary>
		/// Takes no input and returns nothing; every row is fixed in the code. Rows run strictly
		/// one after another, so an exception from string.Format or ExecuteMainNonQuery ends the
		/// method and the calls after it never happen. Being static, it reaches ExecuteMainNonQuery
		/// without an instance, so that member is static as well. Running the method twice issues
		/// the same sixty-eight statements again with the same numbers 1 to 68, because the counter
		/// starts from 1 on each call.
		/// </summary>
		private static void WriteSampleLogs()
		{
			// The one format string is fetched once and reused for all sixty-eight statements.
			// Each call passes seven arguments, so it can use placeholders {0} to {6}. A
			// placeholder at {7} or above would make string.Format throw FormatException on the
			// first row, before anything is run.
			string format = StringTable.StringTable.GetString2(1076887155 ^ 1076683371);
			// Post-increment hands the current value to string.Format and then adds one. The first
			// row gets 1, the second gets 2, and the sixty-eighth gets 68, after which the counter
			// holds 69 and is no longer read. Moving a row changes its number, because numbers
			// follow source order.
			int index = 1;
			// Argument order is {0} number, {1} and {2} looked-up strings, {3} flag, {4} looked-up
			// string, {5} and {6} flags. string.Format renders the bools as "True" or "False",
			// which is how they appear in the statement text.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1283141262 ^ -1282945920),
				StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580729379),
				true,
				StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601670983),
				true, true));
			// Each key is a constant integer expression made of XOR, shifts, negation, complement,
			// addition or subtraction. Its value is fixed when the code is built, and only that
			// final value reaches GetString2.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234985844),
				StringTable.StringTable.GetString2(-58935414 ^ -58945566),
				true,
				StringTable.StringTable.GetString2(1243953438 ^ 1243939106),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1500320458 ^ -1500384496),
				StringTable.StringTable.GetString2(1208235251 ^ 1208429255),
				true,
				StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493786303),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1573173967 ^ 1573364881),
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603826390),
				true,
				StringTable.StringTable.GetString2(890639164 >> 2 ^ 222730935),
				true, true));
			// unchecked lets a constant expression wrap on overflow instead of failing to build.
			// For example -533574636 - 1722370307 is -2255944943, which is below int.MinValue and
			// wraps to 2039022353. That wrapped value is then XORed with the second constant.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039094661),
				StringTable.StringTable.GetString2(53269270 ^ 53464492),
				true,
				StringTable.StringTable.GetString2(~1449846254 ^ -1449824935),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1051817594 << 4 ^ -350979738),
				StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635569801),
				true,
				StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571713587),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1006833710 ^ -1006636858),
				StringTable.StringTable.GetString2(690454965 << 6 ^ 1239443854),
				true,
				StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16881158),
				true, true));
			// Row 8 is the first row whose {3} flag is false; {5} and {6} stay true. Rows 1 to 7
			// pass true for all three flags.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046045914),
				StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641959138),
				false,
				StringTable.StringTable.GetString2(890639164 >> 2 ^ 222689977),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-625316183 ^ -625381057),
				StringTable.StringTable.GetString2(341681863 ^ 341752051),
				true,
				StringTable.StringTable.GetString2(-1707147642 ^ -1707220786),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1844724841 ^ 1844927449),
				StringTable.StringTable.GetString2(-699391404 ^ -699393476),
				true,
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604015338),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811569841),
				StringTable.StringTable.GetString2(-702945589 ^ -702947677),
				true,
				StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240900092),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-715086434 ^ -714898022),
				StringTable.StringTable.GetString2(1614549262 ^ 1614555494),
				true,
				StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156145594),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1893170179 ^ 1892965425),
				StringTable.StringTable.GetString2(1208235251 ^ 1208224923),
				true,
				StringTable.StringTable.GetString2(973781915 ^ 973767591),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-699391404 ^ -699203024),
				StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163035708),
				true,
				StringTable.StringTable.GetString2(523185688 ^ 523179556),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-970542865 ^ -970616731),
				StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16953634),
				true,
				StringTable.StringTable.GetString2(1051817594 << 4 ^ -350789732),
				true, true));
			// Row 16 follows the same pattern as most rows: {3}, {5} and {6} all true. Only the
			// four looked-up strings make it differ from its neighbours.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-357058059 ^ -357263051),
				StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756930265),
				true,
				StringTable.StringTable.GetString2(443561907 ^ 443551631),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(973781915 ^ 973708151),
				StringTable.StringTable.GetString2(1145022130 ^ 1144817560),
				true,
				StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641769746),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-144061167 ^ -143987643),
				StringTable.StringTable.GetString2(1243953438 ^ 1243954640),
				true,
				StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039094297),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1473887095 ^ 1473944311),
				StringTable.StringTable.GetString2(-1500320458 ^ -1500321288),
				true,
				StringTable.StringTable.GetString2(-1006833710 ^ -1006636838),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(844479089 ^ 844536797),
				StringTable.StringTable.GetString2(783123034 ^ 783124116),
				true,
				StringTable.StringTable.GetString2(~-642583602 ^ 642650937),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-157420375 ^ -157362877),
				StringTable.StringTable.GetString2(53269270 ^ 53270488),
				true,
				StringTable.StringTable.GetString2(-1843518062 ^ -1843578214),
				true, true));
			// The {2} key here, 523185688 ^ 523184854, appears again in row 47. Both rows
			// therefore ask GetString2 for the same key in that slot.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(443561907 ^ 443749787),
				StringTable.StringTable.GetString2(523185688 ^ 523184854),
				true,
				StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8324103),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1105059125 ^ -1105133417),
				StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811498917),
				true,
				StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363904255),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-500968699 ^ -501157491),
				StringTable.StringTable.GetString2(-1900315197 ^ -1900316403),
				true,
				StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156204174),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046042940),
				StringTable.StringTable.GetString2(1893170179 ^ 1893169357),
				true,
				StringTable.StringTable.GetString2(1573173967 ^ 1573365191),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1283141262 ^ -1282935934),
				StringTable.StringTable.GetString2(1716354657 ^ 1716353711),
				true,
				StringTable.StringTable.GetString2(973781915 ^ 973710483),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337004242),
				StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355717800),
				true,
				StringTable.StringTable.GetString2(53269270 ^ 53464094),
				true, true));
			// The {4} key here, 1844724841 ^ 1844927329, is used again in row 39. Repeated keys
			// mean repeated lookups of the same entry, not new values.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(~1449846254 ^ -1449772691),
				StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8134593),
				true,
				StringTable.StringTable.GetString2(1844724841 ^ 1844927329),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1496851848 ^ 1497040432),
				StringTable.StringTable.GetString2(341681863 ^ 341680649),
				true,
				StringTable.StringTable.GetString2(1320919480 ^ 1320730288),
				true, true));
			// Row 30 is the second row with {3} set to false while {5} and {6} stay true, like row
			// 8. In every other row before 59, {3} is true.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234984590),
				StringTable.StringTable.GetString2(1358075176 ^ 1358016830),
				false,
				StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485743875),
				true, true));
			// The {4} key unchecked(1245393705 + 358627757) ^ 1603826654 appears here in row 31
			// and again in rows 44 and 47. The sum 1604021462 fits in an int, so unchecked has no
			// effect on this key.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1409158987 ^ 1409100547),
				StringTable.StringTable.GetString2(1257761383 ^ 1257762473),
				true,
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603826654),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1573173967 ^ 1573363379),
				StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438626735),
				true,
				StringTable.StringTable.GetString2(-1073899485 ^ -1073838293),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(~388814184 ^ -389018103),
				StringTable.StringTable.GetString2(-144061167 ^ -144061985),
				true,
				StringTable.StringTable.GetString2(-484252410 ^ -484312562),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1707147642 ^ -1707222456),
				StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438103814),
				true,
				StringTable.StringTable.GetString2(~830851839 ^ -830920184),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(718239629 ^ 718033789),
				StringTable.StringTable.GetString2(1496851848 ^ 1496850758),
				true,
				StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110443080),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1409158987 ^ 1409100377),
				StringTable.StringTable.GetString2(1065793432 ^ 1065792342),
				true,
				StringTable.StringTable.GetString2(1473887095 ^ 1473946751),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1749757769 ^ -1749551741),
				StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101132433),
				true,
				StringTable.StringTable.GetString2(1080837847 ^ 1081039327),
				true, true));
			// Row 38 uses the same {2} key, 1133865176 ^ 1133866006, as row 46. Its {4} key also
			// matches row 28, so parts of the statement text recur across rows.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1617412706 ^ -1617225528),
				StringTable.StringTable.GetString2(1133865176 ^ 1133866006),
				true,
				StringTable.StringTable.GetString2(1844724841 ^ 1844927329),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445652892),
				StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635764909),
				true,
				StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044517057),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811572479),
				StringTable.StringTable.GetString2(1916253098 ^ 1916054954),
				true,
				StringTable.StringTable.GetString2(443561907 ^ 443607013),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1749757769 ^ -1749551751),
				StringTable.StringTable.GetString2(1473887095 ^ 1473945229),
				true,
				StringTable.StringTable.GetString2(-1900315197 ^ -1900518709),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(172830038 ^ 172886872),
				StringTable.StringTable.GetString2(-58935414 ^ -58748304),
				true,
				StringTable.StringTable.GetString2(1496851848 ^ 1497053824),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641771030),
				StringTable.StringTable.GetString2(7287340 ^ 7288546),
				true,
				StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493786623),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(867080685 ^ 867024781),
				StringTable.StringTable.GetString2(-1747812338 ^ -1747811136),
				true,
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603826654),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044519259),
				StringTable.StringTable.GetString2(1133865176 ^ 1133866006),
				true,
				StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601670735),
				true, true));
			// Rows 46 and 48 share the {4} key 1474374209 ^ 916382754 ^ 1635570027. A three-way
			// XOR is evaluated left to right, and the result does not depend on the grouping.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1065793432 ^ 1065718062),
				StringTable.StringTable.GetString2(523185688 ^ 523184854),
				true,
				StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635570027),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493792303),
				StringTable.StringTable.GetString2(~1478348767 ^ -1478347538),
				true,
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603826654),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(121189729 ^ 121246619),
				StringTable.StringTable.GetString2(-1073899485 ^ -1073898259),
				true,
				StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635570027),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1496851848 ^ 1497039526),
				StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756929151),
				true,
				StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029445893),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1893170179 ^ 1892965217),
				StringTable.StringTable.GetString2(443561907 ^ 443560829),
				true,
				StringTable.StringTable.GetString2(-426321768 ^ -426391664),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-625316183 ^ -625391315),
				StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469266679),
				true,
				StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123531172),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(53269270 ^ 53474468),
				StringTable.StringTable.GetString2(1133865176 ^ 1133859662),
				true,
				StringTable.StringTable.GetString2(1751747483 ^ 1751757735),
				true, true));
			// Rows 53 and 54 pass the same {2} key, 120645507 >> 3 ^ 15083366. Shift binds tighter
			// than XOR, so the right shift by 3 happens first and the XOR second.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684609286),
				StringTable.StringTable.GetString2(120645507 >> 3 ^ 15083366),
				true,
				StringTable.StringTable.GetString2(1985665206 ^ 1985667210),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1483675461 ^ 1483489125),
				StringTable.StringTable.GetString2(120645507 >> 3 ^ 15083366),
				true,
				StringTable.StringTable.GetString2(1243953438 ^ 1243939106),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-702945589 ^ -702886229),
				StringTable.StringTable.GetString2(-58935414 ^ -58946532),
				true,
				StringTable.StringTable.GetString2(-1239388477 ^ -1239394561),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(~388814184 ^ -389021159),
				StringTable.StringTable.GetString2(121189729 ^ 121249239),
				true,
				StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515072148),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469459895),
				StringTable.StringTable.GetString2(206248768 ^ 206058052),
				true,
				StringTable.StringTable.GetString2(-625316183 ^ -625380959),
				true, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1844724841 ^ 1844931915),
				StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162974494),
				true,
				StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234985578),
				true, true));
			// Rows 59 to 66 form a block where {3} is false. In all of them except row 64, {5} is
			// also false. {6} is true here, as it is in every one of the sixty-eight rows.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603814832),
				StringTable.StringTable.GetString2(1080837847 ^ 1081044801),
				false,
				StringTable.StringTable.GetString2(-844885141 ^ -844871779),
				false, true));
			// Row 60 keeps the block pattern: {3} false, {5} false, {6} true. Only the looked-up
			// strings set it apart from rows 59, 61, 62, 63 and 65.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838930244),
				StringTable.StringTable.GetString2(-395201980 << 6 ^ 477083798),
				false,
				StringTable.StringTable.GetString2(594645269 >> 2 ^ 148648115),
				false, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1942778350 ^ 1942968374),
				StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174332098),
				false,
				StringTable.StringTable.GetString2(-702945589 ^ -702959043),
				false, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1751747483 ^ 1751818647),
				StringTable.StringTable.GetString2(718239629 ^ 718036507),
				false,
				StringTable.StringTable.GetString2(-399707475 << 1 ^ -799428180),
				false, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(1314539880 ^ 1314480928),
				StringTable.StringTable.GetString2(1297863508 ^ 1297864602),
				false,
				StringTable.StringTable.GetString2(989523572 >> 3 ^ 123701910),
				false, true));
			// Row 64 is the one row in the 59 to 66 block where {5} is true while {3} is false.
			// That gives the same flag pattern as rows 8 and 30.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-157420375 ^ -157360599),
				StringTable.StringTable.GetString2(740378338 ^ 740377132),
				false,
				StringTable.StringTable.GetString2(-357058059 ^ -357259275),
				true, true));
			// Row 65 goes back to {3} false and {5} false, and row 66 does the same.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-1747812338 ^ -1747866976),
				StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275718639),
				false,
				StringTable.StringTable.GetString2(1485183426 ^ 1485196596),
				false, true));
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641772280),
				StringTable.StringTable.GetString2(594645269 >> 2 ^ 148852179),
				false,
				StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209861350),
				false, true));
			// Rows 67 and 68 end the series with all three flags true again, matching rows 1 to 7.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(-2104748461 ^ -2104541865),
				StringTable.StringTable.GetString2(1573173967 ^ 1573174785),
				true,
				StringTable.StringTable.GetString2(-970542865 ^ -970608665),
				true, true));
			// This is the last row, number 68. The counter moves to 69, but nothing reads it, so
			// adding a row after this one would number it 69 with no other change.
			ExecuteMainNonQuery(string.Format(format, index++,
				StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029442859),
				StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179471151),
				true,
				StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493786359),
				true, true));
		}
	}
}
