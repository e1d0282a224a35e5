/*
 * Lets the user bring spreadsheet rows into the database through a modal wizard, with a column
 * layout and a write routine chosen by the product selected in Launcher2.SoftwareSetup.
 * ShowImportWizard picks one of four Show methods. Each one builds an ExcelData from a two-row
 * string grid, a list of typed ExcelField definitions and an import callback, then hands it to
 * ExcelImportWizardForm. Each callback takes the rows and an update flag and opens the shared
 * Core.Shared.DatabaseHelper.MainConnection. It reads starting ids, then for each valid row
 * resolves or creates a group, a parent and a child, finds any existing record, and inserts,
 * updates or ignores it, recording the outcome on the row. Counters for new ids live in locals for
 * one call, so inserts within a call are numbered in sequence.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace ExcelImportWorkflows
{
    /// <summary>
    /// Holds only static members: one public entry point, four layout builders and four matching
    /// row writers. No state survives between calls, because each writer keeps its counters in
    /// local variables.
    /// </summary>
    internal class ExcelImportLauncher
    {
        /// <summary>
        /// Compares the selected software against the constants in a fixed order, and
        /// AccountingPlus and AS share the accounting layout. Each branch returns right after its
        /// Show call, so exactly one wizard opens per call.
        /// </summary>
        public static void ShowImportWizard()
        {
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                ExcelImportLauncher.ShowAccountingImport();
                return;
            }
            // Checked only after the accounting pair, so reordering these tests doesn't change the
            // result as long as each constant appears in just one branch.
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                ExcelImportLauncher.ShowInventoryImport();
                return;
            }
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                ExcelImportLauncher.ShowOrderImport();
                return;
            }
            // Reached when none of the four constants match, including any value not listed above.
            // The default layout is bound to ImportDefaultRows, which writes no price rows.
            ExcelImportLauncher.ShowDefaultImport();
        }
        
        /// <summary>
        /// Builds the fifteen-column default layout and shows it modally. ShowDialog blocks until
        /// the wizard closes, so the method returns only after the user is done with it.
        /// </summary>
        private static void ShowDefaultImport()
        {
            // The grid has two rows of fifteen strings, one column per field added below, and some
            // second-row cells are empty. The bound delegate is ImportDefaultRows. Its casts
            // expect String at positions 0 to 5, 9, 10 and 13 and Double at 6 to 8, 11, 12 and 14,
            // which matches the pattern of ExcelDataType values in the Fields.Add calls below.
            // Keep both sides in the same order.
            ExcelData excelData = new ExcelData(new string[,]
            {
                {
					StringTable.StringTable.GetString2(1751747483 ^ 1751815457),
					StringTable.StringTable.GetString2(-157420375 ^ -157367217),
					StringTable.StringTable.GetString2(-1749757769 ^ -1749751669),
					StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838931790),
					StringTable.StringTable.GetString2(-699391404 ^ -699200020),
					StringTable.StringTable.GetString2(594645269 >> 2 ^ 148659405),
					StringTable.StringTable.GetString2(-(-1577060571) ^ 1577484849),
					StringTable.StringTable.GetString2(508958356 << 6 ^ -1786565120),
					StringTable.StringTable.GetString2(-1239388477 ^ -1238964779),
					StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493791059),
					StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240697350),
					StringTable.StringTable.GetString2(-702945589 ^ -702583303),
					StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515293974),
					StringTable.StringTable.GetString2(-58935414 ^ -58751070),
					StringTable.StringTable.GetString2(-1283141262 ^ -1282940620)
                },
				{
					StringTable.StringTable.GetString2(-(1601474887) ^ -1601216263),
					StringTable.StringTable.GetString2(-715086434 ^ -714822690),
					StringTable.StringTable.GetString2(1984767224 ^ 1984671642),
					StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156567560),
					StringTable.StringTable.GetString2(~1362406075 ^ -1362239788),
					StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811498589),
					StringTable.StringTable.GetString2(594645269 >> 2 ^ 148565995),
					StringTable.StringTable.GetString2(-1105059125 ^ -1104893583),
					StringTable.StringTable.GetString2(-500968699 ^ -500968193),
					"",
					"",
					StringTable.StringTable.GetString2(-1707147642 ^ -1707148932),
					StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723852678),
					"",
					StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432471405)
                }
            }, new Func<List<ExcelRow>, bool, bool>(ExcelImportLauncher.ImportDefaultRows));
			// Every field passes null as its fourth argument and a default that matches its type:
			// an empty string for String fields and 0.0 for Double fields.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1358075176 ^ 1358007186),
                    true,
                    StringTable.StringTable.GetString2(-1707147642 ^ -1707576000),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1006833710 ^ -1006641356),
                    true,
                    StringTable.StringTable.GetString2(-1900315197 ^ -1900154387),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// The field at position 2 is the only one in this layout created with false as its
			// second argument, and the same holds in the other three layouts.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364092363),
                    false,
                    StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811900715),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                   StringTable.StringTable.GetString2(-426321768 ^ -426379470),
                    true,
                    StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757287469),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(~1745065628 ^ -1744877861),
                    true,
                    StringTable.StringTable.GetString2(1314539880 ^ 1314702836),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432462039),
                    true,
                    StringTable.StringTable.GetString2(~388814184 ^ -388651393),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Positions 6, 7 and 8 are Double with a 0.0 default. ImportDefaultRows casts them
			// with (double), so giving them another type here would make those casts throw and
			// mark the row Fail.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1747812338 ^ -1747711260),
                    true,
                    StringTable.StringTable.GetString2(783123034 ^ 782962442),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580619215),
                    true,
                    StringTable.StringTable.GetString2(1716354657 ^ 1716253489),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046278294),
                    true,
                    StringTable.StringTable.GetString2(718239629 ^ 717880029),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			// This field, like the one at position 13, passes an empty string as its third
			// argument where the other fields pass a string-table text.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044520557),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613455002),
                    true,
                    StringTable.StringTable.GetString2(1051817594 << 4 ^ -351147204),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635337553),
                    true,
                    StringTable.StringTable.GetString2(1751747483 ^ 1752106699),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577485201),
                    true,
                    StringTable.StringTable.GetString2(1409158987 ^ 1408795163),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
			);
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337000912),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-844885141 ^ -844684499),
                    true,
                    StringTable.StringTable.GetString2(1496851848 ^ 1497278680),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
            // The bool returned by ShowDialog is discarded, so the launcher behaves the same
            // however the wizard was closed.
            new ExcelImportWizardForm(excelData).ShowDialog();
        }
		
        /// <summary>
        /// Builds the eighteen-column layout used for both AccountingPlus and AS. Positions 0 to 14
        /// have the same types as the default layout, and positions 15, 16 and 17 add Double,
        /// String and Double. ImportAccountingRows reads 8, 13, 14 and 15 as price amount, tags,
        /// weight and limit.
        /// </summary>
        private static void ShowAccountingImport()
        {
            // Two rows of eighteen strings, matching the eighteen fields added below, with several
            // empty second-row cells. The bound delegate is ImportAccountingRows, which casts each
            // position to the type declared for it here.
            ExcelData excelData = new ExcelData(new string[,]
            {
                {
					StringTable.StringTable.GetString2(844478017 << 6 ^ -1787916550),
					StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606310406),
					StringTable.StringTable.GetString2(1984767224 ^ 1984765124),
					StringTable.StringTable.GetString2(-(-228108386) ^ 228296648),
					StringTable.StringTable.GetString2(~830851839 ^ -830924104),
					StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086103115),
					StringTable.StringTable.GetString2(-144061167 ^ -143702021),
					StringTable.StringTable.GetString2(2104703635 ^ 2104865171),
					StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515294026),
					StringTable.StringTable.GetString2(-1747812338 ^ -1747866198),
					StringTable.StringTable.GetString2(1984767224 ^ 1984826174),
					StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209785122),
					StringTable.StringTable.GetString2(-(-1577060571) ^ 1577485201),
					StringTable.StringTable.GetString2(594645269 >> 2 ^ 148853895),
					StringTable.StringTable.GetString2(718239629 ^ 718030593),
					StringTable.StringTable.GetString2(1663592410 ^ 1663784828),
					StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044524001),
					StringTable.StringTable.GetString2(~1967697360 ^ -1967889815)
                },
				{
					StringTable.StringTable.GetString2(-(-469257057) ^ 469517601),
					StringTable.StringTable.GetString2(-(-469257057) ^ 469517601),
					StringTable.StringTable.GetString2(1065793432 ^ 1065368826),
					StringTable.StringTable.GetString2(1496851848 ^ 1497280010),
					StringTable.StringTable.GetString2(872718484 ^ 872557316),
					StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240904950),
					StringTable.StringTable.GetString2(-144061167 ^ -143702337),
					StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039449771),
					StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039022827),
					"",
					"",
					StringTable.StringTable.GetString2(-(101133407) ^ -101133221),
					StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275774339),
					"",
					StringTable.StringTable.GetString2(341681863 ^ 341680445),
					StringTable.StringTable.GetString2(7287340 ^ 6928770),
					"",
					StringTable.StringTable.GetString2(1663592410 ^ 1663597288)
                }
            }, new Func<List<ExcelRow>, bool, bool>(ExcelImportLauncher.ImportAccountingRows));
			// As in every layout, String fields default to an empty string and the fourth argument
			// is null.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1614549262 ^ 1614745524),
                    true,
                    StringTable.StringTable.GetString2(1076887155 ^ 1076458933),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                   StringTable.StringTable.GetString2(1751747483 ^ 1751825277),
                    true,
                    StringTable.StringTable.GetString2(1751747483 ^ 1752106933),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// The field at position 2 is again the one created with false. Its value is the record
			// key that ImportAccountingRows combines with childId to find an existing record.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838729432),
                    false,
                    StringTable.StringTable.GetString2(1243953438 ^ 1243812702),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-58935414 ^ -58746848),
                    true,
                    StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845295883),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1663592410 ^ 1663780962),
                    true,
                    StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17040854),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1716354657 ^ 1716340457),
                    true,
                    StringTable.StringTable.GetString2(341681863 ^ 341518895),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Positions 6, 7 and 8 are Double. ImportAccountingRows writes 6 and 7 to the record
			// and reads position 8 as the price amount.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1893170179 ^ 1892808425),
                    true,
                    StringTable.StringTable.GetString2(-1843518062 ^ -1843877694),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1483675461 ^ 1483316293),
                    true,
                    StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174177288),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-58935414 ^ -59097956),
                    true,
                    StringTable.StringTable.GetString2(-1707147642 ^ -1707576576),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			// Position 9 passes an empty third argument, as position 16 does further down. Both
			// are read as strings and written to the record.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1239388477 ^ -1239202969),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61457257),
                    true,
                    StringTable.StringTable.GetString2(~1478348767 ^ -1478181700),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485506565),
                    true,
                    StringTable.StringTable.GetString2(-2104748461 ^ -2104845565),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437936258),
                    true,
                    StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432041231),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			// Position 13 is a String that the writer uses as price tags. Tags count as set only
			// when the cell's text is non-empty.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1716354657 ^ 1716407971),
                    true,
                    StringTable.StringTable.GetString2(-426321768 ^ -426748274),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Positions 14 and 15 are Double fields read as price weight and price limit. The
			// writer treats weight 0 and limit 1000 as the defaults that by themselves cause no
			// price row.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1663592410 ^ 1663784790),
                    true,
                    StringTable.StringTable.GetString2(-1843518062 ^ -1843876866),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438295406),
                    true,
                    StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337244958),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			// Position 16 is a String written to the record right after the user id, and the
			// Double at position 17 below is written after it.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1133865176 ^ 1133926640),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515078170),
                    true,
                    StringTable.StringTable.GetString2(121189729 ^ 121616433),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
            new ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Builds the twelve-column inventory layout: String at 0 to 5, Double at 6, String at 7, 8
        /// and 9, and Double at 10 and 11. ImportInventoryRows reads 6, 9, 10 and 11 as price
        /// amount, tags, weight and limit, and writes 7 and 8 to the record.
        /// </summary>
        private static void ShowInventoryImport()
        {
            // Two rows of twelve strings; the second row leaves three middle cells empty. The
            // bound delegate is ImportInventoryRows.
            ExcelData excelData = new ExcelData(new string[,]
            {
                {
					StringTable.StringTable.GetString2(~1967697360 ^ -1967895403),
					StringTable.StringTable.GetString2(-699391404 ^ -699198798),
					StringTable.StringTable.GetString2(~1745065628 ^ -1745071777),
					StringTable.StringTable.GetString2(-(-228108386) ^ 228296648),
					StringTable.StringTable.GetString2(-58935414 ^ -58746830),
					StringTable.StringTable.GetString2(-58935414 ^ -58945790),
					StringTable.StringTable.GetString2(890639164 >> 2 ^ 222498777),
					StringTable.StringTable.GetString2(872718484 ^ 872910128),
					StringTable.StringTable.GetString2(-399707475 << 1 ^ -799356260),
					StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811575721),
					StringTable.StringTable.GetString2(-2060120776 ^ -2060042828),
					StringTable.StringTable.GetString2(-566376396 ^ -566298478)
                },
				{
					StringTable.StringTable.GetString2(890639164 >> 2 ^ 222399119),
					StringTable.StringTable.GetString2(-702945589 ^ -702682997),
					StringTable.StringTable.GetString2(960977845 ^ 960614615),
					StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845297173),
					StringTable.StringTable.GetString2(-1843518062 ^ -1843876350),
					StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046118070),
					StringTable.StringTable.GetString2(-426321768 ^ -426320030),
					"",
					"",
					"",
					StringTable.StringTable.GetString2(960977845 ^ 960977999),
					StringTable.StringTable.GetString2(-(1438627681) ^ -1438203087)
                }
            }, new Func<List<ExcelRow>, bool, bool>(ExcelImportLauncher.ImportInventoryRows));
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(650809123 >> 3 ^ 81416030),
                    true,
                    StringTable.StringTable.GetString2(-399707475 << 1 ^ -799052132),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                   StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029440235),
                    true,
                    StringTable.StringTable.GetString2(-699391404 ^ -698962310),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 2 is the false field here too, and ImportInventoryRows uses its value with
			// childId to look up an existing record.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(523185688 ^ 523179556),
                    false,
                    StringTable.StringTable.GetString2(1297863508 ^ 1298004244),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-1283141262 ^ -1282933032),
                    true,
                    StringTable.StringTable.GetString2(1751747483 ^ 1752106759),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-484252410 ^ -484324674),
                    true,
                    StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61628467),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-484252410 ^ -484254322),
                    true,
                    StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432041143),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 6 is the only Double before the last two fields. ImportInventoryRows casts
			// it to double as the price amount once its text is non-empty.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1751747483 ^ 1752105101),
                    true,
                    StringTable.StringTable.GetString2(120645507 >> 3 ^ 14717302),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			// Position 7 passes an empty third argument. The writer stores this string with the
			// record, right after position 3's value.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162973680),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1496851848 ^ 1497041486),
                    true,
                    StringTable.StringTable.GetString2(1139403553 ^ 1139763133),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(740378338 ^ 740455968),
                    true,
                    StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234826100),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Positions 10 and 11 are the price weight and limit. A price row is written only when
			// amount, tags, weight or limit differs from 0, empty, 0 and 1000 respectively.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432394451),
                    true,
                    StringTable.StringTable.GetString2(1985665206 ^ 1985763034),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1133865176 ^ 1133926526),
                    true,
                    StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635336345),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
            new ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Builds the eleven-column order layout, the smallest of the four: String at 0 to 3,
        /// Double at 4 and 5, String at 6 to 9 and Double at 10. ImportOrderRows takes the group
        /// name from position 3; position 5 is a Double in this layout.
        /// </summary>
        private static void ShowOrderImport()
        {
            // Two rows of eleven strings, with two empty cells in the second row. The bound
            // delegate is ImportOrderRows.
            ExcelData excelData = new ExcelData(new string[,]
            {
                {
					StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485741453),
					StringTable.StringTable.GetString2(-(2029386765) ^ -2029440235),
					StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174524780),
					StringTable.StringTable.GetString2(~830851839 ^ -830861944),
					StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039450781),
					StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046279192),
					StringTable.StringTable.GetString2(1473887095 ^ 1473942749),
					StringTable.StringTable.GetString2(973781915 ^ 973706275),
					StringTable.StringTable.GetString2(-426321768 ^ -426379972),
					StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355659168),
					StringTable.StringTable.GetString2(-426321768 ^ -426748974)
                },
				{
					StringTable.StringTable.GetString2(~1478348767 ^ -1478082976),
					StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445839530),
					StringTable.StringTable.GetString2(783123034 ^ 782960952),
					StringTable.StringTable.GetString2(523185688 ^ 523184942),
					StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571964434),
					StringTable.StringTable.GetString2(1573173967 ^ 1573007713),
					StringTable.StringTable.GetString2(-1500320458 ^ -1500223820),
					StringTable.StringTable.GetString2(-1105059125 ^ -1104893605),
					"",
					"",
					StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61533013)
                }
            }, new Func<List<ExcelRow>, bool, bool>(ExcelImportLauncher.ImportOrderRows));
			// Positions 0 and 1 name the parent and the child, as in the other layouts.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-625316183 ^ -625381357),
                    true,
                    StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234826916),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                   StringTable.StringTable.GetString2(121189729 ^ 121243015),
                    true,
                    StringTable.StringTable.GetString2(-2060120776 ^ -2060222186),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 2 is the false field and the record key used with childId to look up an
			// existing record.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1751747483 ^ 1751757735),
                    false,
                    StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275914297),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 3 supplies the group name for ImportOrderRows; an empty name there means
			// group id 1.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(~1478348767 ^ -1478358872),
                    true,
                    StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438202761),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Positions 4 and 5 are Double. The writer binds position 5 before position 4 in both
			// its insert and its update.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044283461),
                    true,
                    StringTable.StringTable.GetString2(-1105059125 ^ -1104892005),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-426321768 ^ -426748160),
                    true,
                    StringTable.StringTable.GetString2(1663592410 ^ 1664019082),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438289506),
                    true,
                    StringTable.StringTable.GetString2(1065793432 ^ 1065368324),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613455080),
                    true,
                    StringTable.StringTable.GetString2(-1500320458 ^ -1500225110),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 8 passes an empty third argument and is written to the record as a string.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493791059),
                    true,
                    "",
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(2104703635 ^ 2104497493),
                    true,
                    StringTable.StringTable.GetString2(1916253098 ^ 1915830070),
                    null,
                    ExcelDataType.String,
                    ""
                )
            );
			// Position 10 is the last Double, bound just before the user id in the order writer.
			excelData.Fields.Add
            (
                new ExcelField
                (
                    StringTable.StringTable.GetString2(-58935414 ^ -59097920),
                    true,
                    StringTable.StringTable.GetString2(1485183426 ^ 1484821650),
                    null,
                    ExcelDataType.Double,
                    0.0
                )
            );
            new ExcelImportWizardForm(excelData).ShowDialog();
        }

        /// <summary>
        /// Writes default-layout rows and sets each handled row's AddResult to Insert, Update,
        /// Ignored or Fail; rows with IsValid false are left untouched. Lookups run parent, then
        /// child, then record, because the child lookup needs parentId and the record lookup needs
        /// childId. _CanUpdate decides whether an existing record is overwritten or ignored. The
        /// method returns true whenever it reaches the end, even if every row failed, so callers
        /// learn outcomes only from AddResult.
        /// </summary>
        private static bool ImportDefaultRows(List<ExcelRow> rows, bool _CanUpdate)
        {
            // These ids are declared outside the loop, but each row assigns all four before using
            // them, so nothing carries over from the previous row.
            int groupId = 0;
            int parentId = 0;
            int childId = 0;
            int recordId = 0;
            // Opens the shared MainConnection that every command below uses. It is closed only
            // after the loop, so all rows go through the same connection.
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader;
            // The four scalar reads seed local counters for new parent, child, record and group
            // ids. Each new entry takes counter+1: with a starting value of 41, the first created
            // parent gets 42 and the second 43.
            OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156568632), Core.Shared.DatabaseHelper.MainConnection);
            int lastParentId = 0;
            try
            {
                // The empty catch leaves the counter at 0 when the command throws or its result is
                // not a boxed int, such as a database null, which the (int) unboxing can't
                // convert. The first new id is then 1.
                lastParentId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastChildId = 0;
            // Same pattern for the child counter. The four reads are independent, so one failing
            // doesn't stop the others.
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(2104703635 ^ 2104863365), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastChildId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastRecordId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580620477), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastRecordId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastGroupId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1984767224 ^ 1984672826), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastGroupId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // Rows are handled in list order, and the counters advance only as inserts happen, so
            // the order of rows decides which ids new entries receive.
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows whose IsValid is false get no database work and keep whatever AddResult
                // they already had.
                if (rows[i].IsValid)
                {
                    // Any exception in this block, whether from a cell cast or a failing command,
                    // marks only this row as Fail, and the loop continues with the next row.
                    // Nothing here undoes commands already run for the row, such as a group
                    // inserted before the failure.
                    try
                    {
                        // Position 5 names the group. An empty name uses id 1 with no lookup or
                        // insert. The (string) cast throws for a non-string cell, which ends in
                        // the catch.
                        if ((string)rows[i].Values[5] == "")
                        {
                            groupId = 1;
                        }
                        else
                        {
                            // Looks the group up by name with one parameter. When rows come back,
                            // only the first row's id column is read.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100777305), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50973780), (string)rows[i].Values[5]);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                groupId = (int)oleDbDataReader[StringTable.StringTable.GetString2(-157420375 ^ -157588187)];
                            }
                            else
                            {
                                groupId = 0;
                            }
                            // The reader is closed before the next command on the shared
                            // connection is built and run.
                            oleDbDataReader.Close();
							// No match found. A new group is inserted with the next counter value,
							// and that value becomes this row's groupId, so a later row with the
							// same name finds it by lookup instead of inserting again. For
							// example, lastGroupId 7 becomes 8, the group is inserted as 8, and
							// groupId is 8.
							if (groupId == 0)
							{
                                lastGroupId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571877031), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039451959), lastGroupId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799050708), (string)rows[i].Values[5]);
                                oleDbCommand.ExecuteNonQuery();
                                groupId = lastGroupId;
                            }
                        }
                        // Position 0 names the parent and follows the group's rule: empty means id
                        // 1; otherwise look it up by name and, with no match, insert it under the
                        // next parent counter value.
                        if ((string)rows[i].Values[0] == "")
                        {
							parentId = 1;
						}
						else
						{
							oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-970542865 ^ -970972457), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1449846254 ^ -1449948935), (string)rows[i].Values[0]);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								parentId = (int)oleDbDataReader[StringTable.StringTable.GetString2(1614549262 ^ 1614447104)];
							}
							else
							{
								parentId = 0;
							}
							oleDbDataReader.Close();
							if (parentId == 0)
							{
                            // lastParentId advances only when an insert follows, so a name found
                            // by lookup consumes no id.
                            lastParentId++;
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351144818), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222499015), lastParentId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81773324), (string)rows[i].Values[0]);
                            oleDbCommand.ExecuteNonQuery();
                            parentId = lastParentId;
                        }
                        }
                        // Position 1 names the child, and empty means id 1. The lookup passes both
                        // the name and parentId, and a new child is stored with that parentId.
                        // When position 0 was empty, that parentId is 1.
                        if ((string)rows[i].Values[1] == "")
                        {
                            childId = 1;
                        }
                        else
                        {
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(~1362406075 ^ -1362247314), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -702581793), (string)rows[i].Values[1]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438196585), parentId);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                childId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029218107)];
                            }
                            else
                            {
                                childId = 0;
                            }
                            oleDbDataReader.Close();
                            if (childId == 0)
                            {
                                // The new child's parameters are bound as id, name, then parentId,
                                // matching the positional order of the command text.
                                lastChildId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-625316183 ^ -625148933), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408801041), lastChildId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234823286), (string)rows[i].Values[1]);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-357058059 ^ -357487107), parentId);
								oleDbCommand.ExecuteNonQuery();
                                childId = lastChildId;
                            }
                        }
                        // Finds an existing record by position 2 together with childId. recordId
                        // ends as 0 when nothing is found, and 0 is what later selects an insert
                        // over an update.
                        oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788148168), Core.Shared.DatabaseHelper.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(844479089 ^ 844311859), (string)rows[i].Values[2]);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206408986), childId);
                        oleDbDataReader = oleDbCommand.ExecuteReader();
                        if (oleDbDataReader.HasRows)
                        {
							oleDbDataReader.Read();
							recordId = (int)oleDbDataReader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635750571)];
						}
						else
						{
							recordId = 0;
						}
                        oleDbDataReader.Close();
                        // Removes every occurrence of the text from StringTools.AddHiddenChar in
                        // positions 4 and 10 and writes the result back into the row. The
                        // duplicate checks and the insert or update below therefore all see the
                        // cleaned values.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        rows[i].Values[10] = ((string)rows[i].Values[10]).Replace(StringTools.AddHiddenChar(), "");
                        // Four duplicate checks run before any write, and the first match marks
                        // the row Ignored. This one checks a non-empty position 3 value with
                        // ExistsRecordKeepOpen, passing the row's recordId; an empty position 3
                        // skips the check.
                        if ((string)rows[i].Values[3] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(783123034 ^ 782963972), StringTable.StringTable.GetString2(1916253098 ^ 1915823314), (string)rows[i].Values[3], StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485692927), recordId, true))
                        {
                            // A match on position 3 stops the row here, so the checks on positions
                            // 4 and 10 don't run.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[4] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(~2135269751 ^ -2135111210), StringTable.StringTable.GetString2(1139403553 ^ 1139768503), (string)rows[i].Values[4], StringTable.StringTable.GetString2(1314539880 ^ 1314709196), (string)rows[i].Values[4], StringTable.StringTable.GetString2(1257761383 ^ 1257748143), recordId, true))
                        {
                            // Position 4's value is passed twice to ExistsInEitherFieldKeepOpen,
                            // once for each of two field names, so a match reported for either
                            // field ignores the row.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[10] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(~1745065628 ^ -1745158595), StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8031385), (string)rows[i].Values[10], StringTable.StringTable.GetString2(1051817594 << 4 ^ -351145980), (string)rows[i].Values[10], StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240890632), recordId, true))
                        {
                            // Position 10 gets the same two-field check as position 4, with its
                            // own table and field names.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[10] != "" && (string)rows[i].Values[10] == (string)rows[i].Values[4])
                        {
                            // Positions 4 and 10 holding the same non-empty text, for example both
                            // "A7", ignore the row even when neither exists in the database. Two
                            // empty values don't trigger this.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
						else if (recordId == 0)
						{
							// A new record takes the next record counter value, bound below as the
							// first parameter.
							lastRecordId++;
                            // OleDb binds parameters by position, not by name, so these
                            // AddWithValue calls must stay in the order the command text expects.
                            // Position 8 is bound before positions 6 and 7.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228474788), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~-642583602 ^ 642577473), lastRecordId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-295551850 ^ -295392300), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577489633), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1483675461 ^ 1483665173), (double)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577489537), (double)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1314539880 ^ 1314706710), (double)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476712348), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1362406075 ^ -1362246882), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788149146), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515298532), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1208235251 ^ 1208133691), (string)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(844479089 ^ 844310173), (double)rows[i].Values[11]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-832621652 ^ -832983366), (double)rows[i].Values[12]);
                            // The current user's ID is bound between position 12 and position 13,
                            // in the same place in the update below.
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14691638), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355285796), (string)rows[i].Values[13]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(740378338 ^ 740809606), (double)rows[i].Values[14]);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
						else if (_CanUpdate)
						{
                            // Reached for an existing record only when _CanUpdate is true. The
                            // update binds the same values in the same order as the insert, minus
                            // the new id, with recordId bound last.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788146228), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1716354657 ^ 1716250915), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426752862), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1617412706 ^ -1617312306), (double)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1749757769 ^ -1749922579), (double)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1449846254 ^ -1449949585), (double)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1133865176 ^ 1133769796), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100776453), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432042617), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432045287), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1473887095 ^ 1474242495), (string)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408799655), (double)rows[i].Values[11]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577489869), (double)rows[i].Values[12]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811903149), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1984767224 ^ 1984674234), (string)rows[i].Values[13]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(523185688 ^ 522826620), (double)rows[i].Values[14]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157545255), recordId);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // An existing record with _CanUpdate false is left unchanged and
                            // reported as Ignored, the same result the duplicate checks give.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Sets Fail plus a fixed description from the string table. The exception
                        // is discarded, so its message never reaches the row.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046235350);
                    }
                }
            }
            // Closes the connection opened at the start once the loop has handled every row.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            // The result is true no matter how many rows were inserted, updated, ignored or
            // failed.
            return true;
        }

        /// <summary>
        /// Handles groups, parents, children, records and duplicate checks as ImportDefaultRows
        /// does, plus an optional price row per record under one price group. It reads five
        /// counters and a price-group id at the start. After each insert or update it adds or
        /// changes a price row whenever any price value differs from its default.
        /// </summary>
        private static bool ImportAccountingRows(List<ExcelRow> rows, bool _CanUpdate)
        {
            int groupId = 0;
            int parentId = 0;
            int childId = 0;
            int recordId = 0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader;
            // Parent, child, record and group counters are seeded here with the same empty-catch
            // pattern, so a failed read leaves that counter at 0.
            OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811926233), Core.Shared.DatabaseHelper.MainConnection);
            int lastParentId = 0;
            try
            {
                lastParentId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastChildId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604189376), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastChildId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastRecordId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81772950), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastRecordId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastGroupId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1139403553 ^ 1139768291), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastGroupId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // The fifth counter numbers new price rows. It advances on both the insert path and
            // the update path, so within one call all new price ids form one sequence.
            int lastPriceId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-625316183 ^ -625194469), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastPriceId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // priceGroupId starts at 1 and is replaced by the id from this query's first row, if
            // any. Every price row written in this call uses that same value.
            int priceGroupId = 1;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(2104703635 ^ 2104859477), Core.Shared.DatabaseHelper.MainConnection);
            // Unlike the counter reads, this read has no catch, so a failure here, including
            // int.Parse rejecting the column's text, leaves the method before any row is handled.
            oleDbDataReader = oleDbCommand.ExecuteReader();
            if (oleDbDataReader.HasRows)
            {
                oleDbDataReader.Read();
                priceGroupId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(1139403553 ^ 1139795637)].ToString());
            }
            oleDbDataReader.Close();
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
						// Position 5 names the group; empty uses id 1, otherwise it is looked up
						// or inserted with the next group id, as in the default writer.
						if ((string)rows[i].Values[5] == "")
						{
							groupId = 1;
						}
						else
						{
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(~1478348767 ^ -1478188762), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 443983557), (string)rows[i].Values[5]);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								groupId = (int)oleDbDataReader[StringTable.StringTable.GetString2(783123034 ^ 782963670)];
							}
							else
							{
								groupId = 0;
							}
							oleDbDataReader.Close();
							if (groupId == 0)
							{
								lastGroupId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786563428), Core.Shared.DatabaseHelper.MainConnection);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426751298), lastGroupId);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635344149), (string)rows[i].Values[5]);
								oleDbCommand.ExecuteNonQuery();
								groupId = lastGroupId;
							}
						}
                        // Position 0 resolves the parent, and a newly inserted parent takes the
                        // next parent counter value.
                        if ((string)rows[i].Values[0] == "")
                        {
                            parentId = 1;
                        }
                        else
                        {
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8030519), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297957308), (string)rows[i].Values[0]);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                parentId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818384915)];
                            }
                            else
                            {
                                parentId = 0;
                            }
                            oleDbDataReader.Close();
							if (parentId == 0)
							{
								lastParentId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61636481), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172734814), lastParentId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571970904), (string)rows[i].Values[0]);
								oleDbCommand.ExecuteNonQuery();
                                parentId = lastParentId;
                            }
                        }
						// Position 1 resolves the child under parentId, and a new child is stored
						// with that parentId.
						if ((string)rows[i].Values[1] == "")
						{
							childId = 1;
						}
						else
						{
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1073899485 ^ -1074066423), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355287922), (string)rows[i].Values[1]);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484819914), parentId);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								childId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601307761)];
							}
							else
							{
								childId = 0;
							}
							oleDbDataReader.Close();
							if (childId == 0)
							{
								lastChildId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1751747483 ^ 1752112841), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157588749), lastChildId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426750580), (string)rows[i].Values[1]);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437944256), parentId);
								oleDbCommand.ExecuteNonQuery();
								childId = lastChildId;
							}
						}
                        // The record lookup uses position 2 and childId, so a child left at id 1
                        // because its name was empty shares that lookup space with other such
                        // rows.
                        oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239874360), Core.Shared.DatabaseHelper.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239874050), (string)rows[i].Values[2]);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -702582639), childId);
                        oleDbDataReader = oleDbCommand.ExecuteReader();
                        if (oleDbDataReader.HasRows)
                        {
                            oleDbDataReader.Read();
                            recordId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641981672)];
                        }
                        else
                        {
                            recordId = 0;
                        }
                        oleDbDataReader.Close();
                        // Price values start at their defaults: amount 0, empty tags, weight 0 and
                        // limit 1000. Each one is replaced only when its cell's text is non-empty.
                        // These four decide below whether a price row is touched at all.
                        double priceAmount = 0.0;
                        if (rows[i].Values[6].ToString() != "")
                        {
                            priceAmount = (double)rows[i].Values[8];
                        }
                        string priceTags = "";
                        if (rows[i].Values[13].ToString() != "")
                        {
                            priceTags = (string)rows[i].Values[13];
                        }
                        double priceWeight = 0.0;
                        if (rows[i].Values[14].ToString() != "")
                        {
                            priceWeight = (double)rows[i].Values[14];
                        }
                        // The limit default of 1000 is the same number the price condition
                        // compares against, so an empty limit cell together with other defaults
                        // writes no price row.
                        double priceLimit = 1000.0;
                        if (rows[i].Values[15].ToString() != "")
                        {
                            priceLimit = (double)rows[i].Values[15];
                        }
                        // Strips the AddHiddenChar text from positions 4 and 10 before the
                        // duplicate checks, writing the cleaned strings back into the row.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        rows[i].Values[10] = ((string)rows[i].Values[10]).Replace(StringTools.AddHiddenChar(), "");
                        // Same four-step duplicate chain as the default writer, on positions 3, 4
                        // and 10. The first match makes the row Ignored, and no record or price
                        // row is written.
                        if ((string)rows[i].Values[3] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110805534), StringTable.StringTable.GetString2(~830851839 ^ -830692744), (string)rows[i].Values[3], StringTable.StringTable.GetString2(1076887155 ^ 1076863675), recordId, true))
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[4] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(1496851848 ^ 1497281238), StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684842864), (string)rows[i].Values[4], StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355288514), (string)rows[i].Values[4], StringTable.StringTable.GetString2(523185688 ^ 523203280), recordId, true))
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[10] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8031313), StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601308369), (string)rows[i].Values[10], StringTable.StringTable.GetString2(1757446115 ^ 1757866055), (string)rows[i].Values[10], StringTable.StringTable.GetString2(-1617412706 ^ -1617403562), recordId, true))
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[10] != "" && (string)rows[i].Values[10] == (string)rows[i].Values[4])
                        {
                            // Equal non-empty values at positions 10 and 4 ignore the row even
                            // when neither exists in the database.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
						else if (recordId == 0)
						{
							// The new record id is taken before the insert and stays in
							// lastRecordId, so the price row below can refer to it.
							lastRecordId++;
                            // Positional binding order: new id, positions 2, 3, 6, 7, 9, childId,
                            // groupId, positions 4, 10, 11, 12, the user ID, then positions 16 and
                            // 17.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604177556), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2060120776 ^ -2060126904), lastRecordId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438195747), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1006833710 ^ -1006996504), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201013903), (double)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(740378338 ^ 740809372), (double)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566537048), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123640262), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1751747483 ^ 1752111549), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843873494), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625151391), (string)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811931015), (double)rows[i].Values[11]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1263446301 ^ -1263023115), (double)rows[i].Values[12]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1747812338 ^ -1747668536), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1942778350 ^ 1942678700), (string)rows[i].Values[16]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234821126), (double)rows[i].Values[17]);
                            oleDbCommand.ExecuteNonQuery();
                            // A price row is added only for a non-default price. Amount 0, no
                            // tags, weight 0 and limit 1000 write nothing, while limit 500 alone
                            // writes a price row with amount 0, weight 0 and no tags.
                            if (priceAmount != 0.0 || priceTags != "" || priceWeight != 0.0 || priceLimit != 1000.0)
                            {
                                // The price row is bound with the new price id, priceGroupId and
                                // lastRecordId, which at this point holds the id just given to the
                                // record.
                                lastPriceId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1942778350 ^ 1942673302), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-357058059 ^ -357461737), lastPriceId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123304256), priceGroupId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603966118), lastRecordId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228494942), priceAmount);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445946474), priceWeight);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476723620), priceLimit);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1239388477 ^ -1238972917), priceTags);
                                oleDbCommand.ExecuteNonQuery();
                            }
                            rows[i].AddResult = AddDBResult.Insert;
                        }
						else if (_CanUpdate)
						{
                            // Update for an existing record when _CanUpdate is true: the insert's
                            // values in the same order without the new id, with recordId bound
                            // last.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635346063), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234823712), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -702579983), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(523185688 ^ 522826306), (double)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797503961), (double)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818388865), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364197293), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515299962), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(783123034 ^ 782966498), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 6926052), (string)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1006833710 ^ -1006996674), (double)rows[i].Values[11]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1208235251 ^ 1208134117), (double)rows[i].Values[12]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1139403553 ^ 1139792615), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81775782), (string)rows[i].Values[16]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(783123034 ^ 782966590), (double)rows[i].Values[17]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580712639), recordId);
                            oleDbCommand.ExecuteNonQuery();
                            // The same default test decides whether price data is touched on
                            // update. With all defaults, an existing price row is left as it is,
                            // not cleared.
                            if (priceAmount != 0.0 || priceTags != "" || priceWeight != 0.0 || priceLimit != 1000.0)
                            {
                                // Looks for this record's price row in priceGroupId by appending
                                // both integer ids to the command text rather than binding them as
                                // parameters. priceId stays 0 when nothing is found.
                                int priceId = 0;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(867080685 ^ 866661643) + priceGroupId.ToString() + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577493945) + recordId.ToString(), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbDataReader = oleDbCommand.ExecuteReader();
                                if (oleDbDataReader.HasRows)
                                {
                                    oleDbDataReader.Read();
                                    priceId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 14725496)].ToString());
                                }
                                oleDbDataReader.Close();
                                // No price row yet for this record in this group, so one is
                                // inserted with the next price counter value and the existing
                                // recordId.
                                if (priceId == 0)
                                {
                                    lastPriceId++;
                                    oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(~-642583602 ^ 642493001), Core.Shared.DatabaseHelper.MainConnection);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(867080685 ^ 866693391), lastPriceId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61655073), priceGroupId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341597879), recordId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1208235251 ^ 1208095439), priceAmount);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341511751), priceWeight);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209792696), priceLimit);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438195625), priceTags);
                                    oleDbCommand.ExecuteNonQuery();
                                }
                                else
                                {
                                    // An existing price row has its amount, weight, limit and tags
                                    // overwritten, with priceId bound last; its group and record
                                    // stay as they were.
                                    oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1900315197 ^ -1900162965), Core.Shared.DatabaseHelper.MainConnection);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572006788), priceAmount);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~-642583602 ^ 642491569), priceWeight);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61621259), priceLimit);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085935115), priceTags);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81754374), priceId);
                                    oleDbCommand.ExecuteNonQuery();
                                }
                            }
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // An existing record with _CanUpdate false is reported as Ignored, and
                            // its price row is not touched.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Fail with a fixed description. Writes already done for the row, such as
                        // a new record before a failing price insert, are not reversed here.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(1614549262 ^ 1614422616);
                    }
                }
            }
            // Closes the shared connection after the loop; the method then reports true regardless
            // of row outcomes.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

		/// <summary>
		/// Follows the same flow as ImportAccountingRows, including the price group and price rows,
		/// but with the inventory layout's positions. Price amount is at 6, tags at 9, weight at 10
		/// and limit at 11. The duplicate-checked codes are at 4 and 8, and the record carries no
		/// numeric columns of its own.
		/// </summary>
		private static bool ImportInventoryRows(List<ExcelRow> rows, bool _CanUpdate)
		{
            int groupId = 0;
            int parentId = 0;
            int childId = 0;
            int recordId = 0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader;
            // Seeds the parent, child, record and group counters; a read that throws or doesn't
            // unbox to int leaves its counter at 0.
            OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163146214), Core.Shared.DatabaseHelper.MainConnection);
            int lastParentId = 0;
            try
            {
                lastParentId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastChildId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437943262), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastChildId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastRecordId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163144230), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastRecordId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastGroupId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1751747483 ^ 1752111961), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastGroupId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // The price counter serves both price inserts in this method, the one after a new
            // record and the one after an update that finds no price row.
            int lastPriceId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029246655), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastPriceId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // priceGroupId defaults to 1 and takes the first returned row's id when the query
            // yields any. This read is outside any catch, so its failure ends the method before
            // the loop.
            int priceGroupId = 1;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1133865176 ^ 1133758750), Core.Shared.DatabaseHelper.MainConnection);
            oleDbDataReader = oleDbCommand.ExecuteReader();
            if (oleDbDataReader.HasRows)
            {
                oleDbDataReader.Read();
                priceGroupId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(1573173967 ^ 1573042011)].ToString());
            }
            oleDbDataReader.Close();
            // Each row's outcome depends on the counters left by earlier rows, so the list order
            // decides the ids given to new groups, parents, children, records and prices.
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
						// Group from position 5, resolved or created exactly as in the other
						// writers; empty means id 1.
						if ((string)rows[i].Values[5] == "")
						{
							groupId = 1;
						}
						else
						{
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355286880), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -702580803), (string)rows[i].Values[5]);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								groupId = (int)oleDbDataReader[StringTable.StringTable.GetString2(-1006833710 ^ -1006993826)];
							}
							else
							{
								groupId = 0;
							}
							oleDbDataReader.Close();
							if (groupId == 0)
							{
								lastGroupId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1757446115 ^ 1757867647), Core.Shared.DatabaseHelper.MainConnection);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2104748461 ^ -2104851339), lastGroupId);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1483675461 ^ 1483310643), (string)rows[i].Values[5]);
								oleDbCommand.ExecuteNonQuery();
								groupId = lastGroupId;
							}
						}
                        // Parent from position 0; a failed lookup inserts it under the next parent
                        // counter value.
                        if ((string)rows[i].Values[0] == "")
                        {
                            parentId = 1;
                        }
                        else
                        {
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148567677), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1747812338 ^ -1747709210), (string)rows[i].Values[0]);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                parentId = (int)oleDbDataReader[StringTable.StringTable.GetString2(-1073899485 ^ -1074066643)];
                            }
                            else
                            {
                                parentId = 0;
                            }
                            oleDbDataReader.Close();
							if (parentId == 0)
							{
                            lastParentId++;
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1006833710 ^ -1006994180), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476710152), lastParentId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723429528), (string)rows[i].Values[0]);
                            oleDbCommand.ExecuteNonQuery();
                            parentId = lastParentId;
                        }
                        }
						// Child from position 1 under parentId; when position 0 was empty, that
						// parentId is 1.
						if ((string)rows[i].Values[1] == "")
						{
							childId = 1;
						}
						else
						{
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14715098), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-970542865 ^ -970971653), (string)rows[i].Values[1]);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664021458), parentId);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								childId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845293729)];
							}
							else
							{
								childId = 0;
							}
							oleDbDataReader.Close();
							if (childId == 0)
							{
								lastChildId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-144061167 ^ -143697853), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 443982313), lastChildId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1145022130 ^ 1144599462), (string)rows[i].Values[1]);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044285377), parentId);
								oleDbCommand.ExecuteNonQuery();
								childId = lastChildId;
							}
						}
                        // The record lookup by position 2 and childId sets recordId, with 0
                        // meaning no existing record.
                        oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61635287), Core.Shared.DatabaseHelper.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157588501), (string)rows[i].Values[2]);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206408986), childId);
                        oleDbDataReader = oleDbCommand.ExecuteReader();
                        if (oleDbDataReader.HasRows)
                        {
                            oleDbDataReader.Read();
                            recordId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577079827)];
                        }
                        else
                        {
                            recordId = 0;
                        }
                        oleDbDataReader.Close();
                        // Inventory price values come from positions 6, 9, 10 and 11. Each keeps
                        // its default of 0, empty, 0 or 1000 when the cell's text is empty.
                        double priceAmount = 0.0;
                        if (rows[i].Values[6].ToString() != "")
                        {
                            priceAmount = (double)rows[i].Values[6];
                        }
                        string priceTags = "";
                        if (rows[i].Values[9].ToString() != "")
                        {
                            priceTags = (string)rows[i].Values[9];
                        }
                        double priceWeight = 0.0;
                        if (rows[i].Values[10].ToString() != "")
                        {
                            priceWeight = (double)rows[i].Values[10];
                        }
                        double priceLimit = 1000.0;
                        if (rows[i].Values[11].ToString() != "")
                        {
                            priceLimit = (double)rows[i].Values[11];
                        }
                        // Cleans positions 4 and 8, the two values checked for duplicates in this
                        // layout, before those checks run.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        rows[i].Values[8] = ((string)rows[i].Values[8]).Replace(StringTools.AddHiddenChar(), "");
                        // Position 3 is checked with ExistsRecordKeepOpen given the row's
                        // recordId; a match ignores the row, and no record or price write happens.
                        if ((string)rows[i].Values[3] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(1065793432 ^ 1065361606), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039452777), (string)rows[i].Values[3], StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635750571), recordId, true))
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[4] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351145730), StringTable.StringTable.GetString2(102677060 >> 1 ^ 50973364), (string)rows[i].Values[4], StringTable.StringTable.GetString2(1257761383 ^ 1257340355), (string)rows[i].Values[4], StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438089472), recordId, true))
                        {
                            // Position 4 is checked against two fields with the same value, and a
                            // match in either ignores the row.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[8] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(~830851839 ^ -830692770), StringTable.StringTable.GetString2(-1105059125 ^ -1104890531), (string)rows[i].Values[8], StringTable.StringTable.GetString2(-1105059125 ^ -1104890513), (string)rows[i].Values[8], StringTable.StringTable.GetString2(~388814184 ^ -388794785), recordId, true))
                        {
                            // Position 8 gets the same two-field check as position 4.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[8] != "" && (string)rows[i].Values[8] == (string)rows[i].Values[4])
                        {
                            // Equal non-empty strings at positions 8 and 4 ignore the row.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
						else if (recordId == 0)
						{
							// The record counter advances before the insert, and lastRecordId then
							// also identifies the record for the price row below.
							lastRecordId++;
                            // Positional binding order: new id, positions 2, 3, 7, childId,
                            // groupId, positions 4, 8, then the user ID. The update below uses the
                            // same order minus the id and plus recordId at the end.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275882787), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355767830), lastRecordId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206408706), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046276026), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845291787), (string)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179377595), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-484252410 ^ -484149472), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085946491), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029215941), (string)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(867080685 ^ 866691115), User.CurrentUser.ID);
                            oleDbCommand.ExecuteNonQuery();
                            // Same non-default test as the accounting writer. For example, amount
                            // 12.5 with everything else default writes a price row with weight 0,
                            // limit 1000 and no tags.
                            if (priceAmount != 0.0 || priceTags != "" || priceWeight != 0.0 || priceLimit != 1000.0)
                            {
                                lastPriceId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275880449), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1747812338 ^ -1747670804), lastPriceId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275913975), priceGroupId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172807462), lastRecordId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 443945359), priceAmount);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81787236), priceWeight);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2135099860), priceLimit);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845288799), priceTags);
                                oleDbCommand.ExecuteNonQuery();
                            }
                            rows[i].AddResult = AddDBResult.Insert;
                        }
						else if (_CanUpdate)
						{
                            // Update of an existing record when _CanUpdate is true, with recordId
                            // as the last bound value.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515307908), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566534282), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(120645507 >> 3 ^ 14713034), (string)rows[i].Values[3]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571878311), (string)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341520541), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1263446301 ^ -1263024955), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566537076), (string)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1617412706 ^ -1616993962), (string)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(2104703635 ^ 2104822613), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355767830), recordId);
                            oleDbCommand.ExecuteNonQuery();
                            if (priceAmount != 0.0 || priceTags != "" || priceWeight != 0.0 || priceLimit != 1000.0)
                            {
                                int priceId = 0;
                                // Finds the price row for priceGroupId and recordId, appended as
                                // integer text, and parses its id when a row returns.
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1893170179 ^ 1892798693) + priceGroupId.ToString() + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364187285) + recordId.ToString(), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbDataReader = oleDbCommand.ExecuteReader();
                                if (oleDbDataReader.HasRows)
                                {
                                    oleDbDataReader.Read();
                                    priceId = int.Parse(oleDbDataReader[StringTable.StringTable.GetString2(594645269 >> 2 ^ 148556237)].ToString());
                                }
                                oleDbDataReader.Close();
                                // With no price row found, one is inserted with the next price
                                // counter value, priceGroupId and the current recordId.
                                if (priceId == 0)
                                {
                                    lastPriceId++;
                                    oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606143132), Core.Shared.DatabaseHelper.MainConnection);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044325163), lastPriceId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408773061), priceGroupId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635661331), recordId);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1900315197 ^ -1900192769), priceAmount);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1716354657 ^ 1716246241), priceWeight);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121609669), priceLimit);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351154328), priceTags);
                                    oleDbCommand.ExecuteNonQuery();
                                }
                                else
                                {
                                    // With a price row found, its four price values are replaced
                                    // and priceId is bound last.
                                    oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(783123034 ^ 782970866), Core.Shared.DatabaseHelper.MainConnection);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(2104703635 ^ 2104827055), priceAmount);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664012122), priceWeight);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163138288), priceLimit);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2135099840), priceTags);
                                    oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-832621652 ^ -833021106), priceId);
                                    oleDbCommand.ExecuteNonQuery();
                                }
                            }
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // An existing record with _CanUpdate false leaves both record and
                            // price data unchanged.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // The row is marked Fail with a fixed description, and the loop moves on
                        // to the next row.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(-970542865 ^ -970947655);
                    }
                }
            }
            // Closes the shared connection once the loop finishes.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
		}

        /// <summary>
        /// Writes order-layout rows with the default writer's shape: four counters and no price
        /// rows. The group name comes from position 3, the three duplicate-checked values are at 6,
        /// 7 and 9, and doubles are read at positions 4, 5 and 10.
        /// </summary>
        private static bool ImportOrderRows(List<ExcelRow> rows, bool _CanUpdate)
        {
            int groupId = 0;
            int parentId = 0;
            int childId = 0;
            int recordId = 0;
            Utils.OpenConnection();
            OleDbDataReader oleDbDataReader;
            // Seeds parent, child, record and group counters; with no usable starting value the
            // first new id of a kind is 1.
            OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1573173967 ^ 1572998849), Core.Shared.DatabaseHelper.MainConnection);
            int lastParentId = 0;
            try
            {
                lastParentId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastChildId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635336657), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastChildId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastRecordId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(523185688 ^ 522829418), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastRecordId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            int lastGroupId = 0;
            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757284467), Core.Shared.DatabaseHelper.MainConnection);
            try
            {
                lastGroupId = (int)oleDbCommand.ExecuteScalar();
            }
            catch
            {
            }
            // Rows are processed in list order, and only rows with IsValid true are written or
            // marked.
            for (int i = 0; i < rows.Count; i++)
            {
                if (rows[i].IsValid)
                {
                    try
                    {
						// The group name is read from position 3 in this layout; empty uses id 1,
						// and an unknown name is inserted under the next group id.
						if ((string)rows[i].Values[3] == "")
						{
							groupId = 1;
						}
						else
						{
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811927661), Core.Shared.DatabaseHelper.MainConnection);
							oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1408802365), (string)rows[i].Values[3]);
							oleDbDataReader = oleDbCommand.ExecuteReader();
							if (oleDbDataReader.HasRows)
							{
								oleDbDataReader.Read();
								groupId = (int)oleDbDataReader[StringTable.StringTable.GetString2(~1967697360 ^ -1968061533)];
							}
							else
							{
								groupId = 0;
							}
							oleDbDataReader.Close();
							if (groupId == 0)
							{
								lastGroupId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1716354657 ^ 1716252669), Core.Shared.DatabaseHelper.MainConnection);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(960977845 ^ 960612755), lastGroupId);
								oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580620729), (string)rows[i].Values[3]);
								oleDbCommand.ExecuteNonQuery();
								groupId = lastGroupId;
							}
						}
                        // Position 0 resolves the parent, with empty meaning id 1.
                        if ((string)rows[i].Values[0] == "")
                        {
                            parentId = 1;
                        }
                        else
                        {
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1474545509 ^ -936097339) ^ -1613677834), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478195986), (string)rows[i].Values[0]);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                parentId = (int)oleDbDataReader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 14723094)];
                            }
                            else
                            {
                                parentId = 0;
                            }
                            oleDbDataReader.Close();
							if (parentId == 0)
							{
								lastParentId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1485183426 ^ 1484827962), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8040067), lastParentId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(2104703635 ^ 2104856157), (string)rows[i].Values[0]);
								oleDbCommand.ExecuteNonQuery();
								parentId = lastParentId;
							}
						}
                        // Position 1 resolves the child under parentId, inserting it with the next
                        // child id when the lookup returns nothing.
                        if ((string)rows[i].Values[1] == "")
                        {
                            childId = 1;
                        }
                        else
                        {
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-500968699 ^ -500865371), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469686665), (string)rows[i].Values[1]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1065353748), parentId);
                            oleDbDataReader = oleDbCommand.ExecuteReader();
                            if (oleDbDataReader.HasRows)
                            {
                                oleDbDataReader.Read();
                                childId = (int)oleDbDataReader[StringTable.StringTable.GetString2(-157420375 ^ -157587545)];
                            }
                            else
                            {
                                childId = 0;
                            }
                            oleDbDataReader.Close();
							if (childId == 0)
							{
								lastChildId++;
                                oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(172830038 ^ 172727080), Core.Shared.DatabaseHelper.MainConnection);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(844479089 ^ 844312185), lastChildId);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(523185688 ^ 522829040), (string)rows[i].Values[1]);
                                oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8040067), parentId);
								oleDbCommand.ExecuteNonQuery();
								childId = lastChildId;
							}
						}
                        // Position 2 and childId identify an existing record; recordId 0 means
                        // none.
                        oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(1080837847 ^ 1080750505), Core.Shared.DatabaseHelper.MainConnection);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121610787), (string)rows[i].Values[2]);
                        oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029217797), childId);
                        oleDbDataReader = oleDbCommand.ExecuteReader();
                        if (oleDbDataReader.HasRows)
                        {
                            oleDbDataReader.Read();
                            recordId = (int)oleDbDataReader[StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163059356)];
                        }
                        else
                        {
                            recordId = 0;
                        }
                        oleDbDataReader.Close();
                        // Cleans positions 7 and 9, the two values the two-field duplicate checks
                        // use here, and writes them back into the row.
                        rows[i].Values[7] = ((string)rows[i].Values[7]).Replace(StringTools.AddHiddenChar(), "");
                        rows[i].Values[9] = ((string)rows[i].Values[9]).Replace(StringTools.AddHiddenChar(), "");
                        // Position 6 is checked with ExistsRecordKeepOpen and the row's recordId;
                        // a match ignores the row.
                        if ((string)rows[i].Values[6] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(1716354657 ^ 1716250943), StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209780076), (string)rows[i].Values[6], StringTable.StringTable.GetString2(1409158987 ^ 1409176451), recordId, true))
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[7] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601308185), StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17051930), (string)rows[i].Values[7], StringTable.StringTable.GetString2(872718484 ^ 872560432), (string)rows[i].Values[7], StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493737535), recordId, true))
                        {
                            // Position 7's value is passed for both field names, so a match in
                            // either field ignores the row.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[9] != "" && Core.Shared.DatabaseHelper.ExistsInEitherFieldKeepOpen(StringTable.StringTable.GetString2(-699391404 ^ -698960630), StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228462642), (string)rows[i].Values[9], StringTable.StringTable.GetString2(-2104748461 ^ -2104851977), (string)rows[i].Values[9], StringTable.StringTable.GetString2(1614549262 ^ 1614564806), recordId, true))
                        {
                            // Position 9 is checked the same way as position 7.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                        else if ((string)rows[i].Values[9] != "" && (string)rows[i].Values[9] == (string)rows[i].Values[7])
                        {
                            // Equal non-empty strings at positions 9 and 7 ignore the row even
                            // when neither is in the database.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
						else if (recordId == 0)
						{
							// A new record takes the next record counter value as its id.
							lastRecordId++;
                            // Positional binding order: new id, positions 2, 6, 5, 4, 8, childId,
                            // groupId, positions 7, 9, 10, then the user ID. Position 5 goes
                            // before position 4.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601317175), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2104748461 ^ -2104627677), lastRecordId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604189076), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684841180), (string)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476719848), (double)rows[i].Values[5]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1473887095 ^ 1474242313), (double)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606153856), (string)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -698960292), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236356744), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -100765781), (string)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123322630), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478185674), (double)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493599537), User.CurrentUser.ID);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
						else if (_CanUpdate)
						{
                            // Update for an existing record when _CanUpdate is true: the same
                            // sequence without the new id, followed by recordId.
                            oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432036979), Core.Shared.DatabaseHelper.MainConnection);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664020632), (string)rows[i].Values[2]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17044848), (string)rows[i].Values[6]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1283141262 ^ -1283298662), (double)rows[i].Values[5]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625151273), (double)rows[i].Values[4]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1893170179 ^ 1892802719), (string)rows[i].Values[8]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571876147), childId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478188538), groupId);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209789466), (string)rows[i].Values[7]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123638616), (string)rows[i].Values[9]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123322584), (double)rows[i].Values[10]);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121570471), User.CurrentUser.ID);
                            oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1133865176 ^ 1133809832), recordId);
                            oleDbCommand.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            // With _CanUpdate false, an existing record is reported as Ignored and
                            // not written.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch (Exception)
                    {
                        // Fail plus a fixed description from the string table; the caught
                        // exception's details are not kept.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81748658);
                    }
                }
            }
            // Closes the shared connection after all rows are handled, and the method then returns
            // true.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
