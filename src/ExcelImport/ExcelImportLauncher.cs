/*
 * Builds and shows a spreadsheet import wizard whose column layout and row handler depend on the
 * selected software setting, then writes the accepted rows to the main database. Each Show method
 * fills an ExcelData with a two-row header table and an ordered list of ExcelField definitions,
 * and hands it a callback. It then opens ExcelImportWizardForm modally. The matching Import method
 * receives the rows and an update flag, opens MainConnection once, and walks the rows. For each
 * row it resolves or creates a group record, finds any existing record, and then inserts, updates
 * or skips the row, tagging each row with its outcome. The Import methods cast row values by
 * position, so each one depends on the field order and data types declared by its Show method.
 */
namespace ExcelImport {
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Windows.Forms;

    /// <summary>
    /// Static entry point with no state of its own. Every value it needs comes from the software
    /// setting, the current user and the shared database connection.
    /// </summary>
    internal class ExcelImportLauncher {
        /// <summary>
        /// Picks one of three wizard layouts from Launcher2.SoftwareSetup.SelectedSoftware. Any
        /// value that matches neither of the first two tests falls through to the general layout.
        /// </summary>
        public static void ShowImportWizard() {
            // AccountingPlus and AS share one layout and handler. Order gets its own, and every
            // other setting uses the general one.
            if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ShowAccountingImport();
            } else if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order) {
                ShowOrderImport();
            } else {
                ShowGeneralImport();
            }
        }

        /// <summary>
        /// The general layout has ten fields. ImportGeneralRows reads Values[0] to Values[9] by
        /// these same positions.
        /// </summary>
        private static void ShowGeneralImport() {
            // The header table has two rows and ten columns, one column per field added below. The
            // Func callback is what the wizard is given to perform the import. It receives the
            // parsed rows and the update flag and returns a bool.
            ValdaLor.Forms.ExcelData data = new ValdaLor.Forms.ExcelData(new string[,] {
                        { StringTable.StringTable.GetString2(-1601474887 ^ -1601670927), StringTable.StringTable.GetString2(7287340 ^ 7085446), StringTable.StringTable.GetString2(989523572 >> 3 ^ 123499126), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275788017), StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355290602), StringTable.StringTable.GetString2(1573173967 ^ 1573361515), StringTable.StringTable.GetString2(~2135269751 ^ -2135330482), StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046102896), StringTable.StringTable.GetString2(-1707147642 ^ -1707225426), StringTable.StringTable.GetString2(2104703635 ^ 2104494805) },
                        { StringTable.StringTable.GetString2(1358075176 ^ 1358178894), StringTable.StringTable.GetString2(1076887155 ^ 1076458993), StringTable.StringTable.GetString2(-1073899485 ^ -1074064461), StringTable.StringTable.GetString2(-1707147642 ^ -1707148368), StringTable.StringTable.GetString2(1051817594 << 4 ^ -351146994), "", "", StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571519169), "", StringTable.StringTable.GetString2(1985665206 ^ 1985660292) } }, new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportGeneralRows));
            // Field order is significant. The position of each Add becomes the index
            // ImportGeneralRows uses in rows[i].Values, so inserting or reordering fields shifts
            // every index there. This first field is the only one in this list built with false as
            // its second argument.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1716354657 ^ 1716412457), false, StringTable.StringTable.GetString2(-295551850 ^ -295430442), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(228108386 ^ 228296648), true, StringTable.StringTable.GetString2(-295551850 ^ -295391222), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571709571), true, StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485508523), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200660573), true, StringTable.StringTable.GetString2(594645269 >> 2 ^ 148564141), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 4 is declared as Double with default 0.0. ImportGeneralRows casts Values[4]
            // straight to double, so changing this type would make that cast throw, and every row
            // would be marked Fail.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(960977845 ^ 960615481), true, StringTable.StringTable.GetString2(-101133407 ^ -100770063), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            // Position 5 is built with an empty third argument. Fields 8 (position 8) are the
            // same. ImportGeneralRows reads both as strings.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613454588), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(7287340 ^ 7085546), true, StringTable.StringTable.GetString2(-1707147642 ^ -1707576806), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 7 is Double, matching the (double) casts on Values[7] in both the insert
            // and update branches.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604015142), true, StringTable.StringTable.GetString2(53269270 ^ 53108294), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1749757769 ^ -1749557089), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 9 is the last Double. Together with positions 4 and 7, these are the only
            // non-string fields in the general layout.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(973781915 ^ 973704157), true, StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275875113), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            // ShowDialog blocks until the wizard closes. Any import happens inside it through the
            // callback, so nothing runs after this line.
            new ValdaLor.Forms.ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Same shape as the general layout: ten fields, with Double at positions 4, 7 and 9. The
        /// callback is ImportAccountingRows instead, which depends on these positions in the same
        /// way.
        /// </summary>
        private static void ShowAccountingImport() {
            // The two-row, ten-column header table lines up with the ten fields declared below.
            // The callback binds ImportAccountingRows.
            ValdaLor.Forms.ExcelData data = new ValdaLor.Forms.ExcelData(new string[,] {
                        { StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845652959), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174333694), StringTable.StringTable.GetString2(1314539880 ^ 1314481872), StringTable.StringTable.GetString2(172830038 ^ 172824030), StringTable.StringTable.GetString2(844478017 << 6 ^ -1788141620), StringTable.StringTable.GetString2(~797863334 ^ -797786115), StringTable.StringTable.GetString2(844478017 << 6 ^ -1787904122), StringTable.StringTable.GetString2(120645507 >> 3 ^ 15082496), StringTable.StringTable.GetString2(-702945589 ^ -702884125), StringTable.StringTable.GetString2(508958356 << 6 ^ -1786342074) },
                        { StringTable.StringTable.GetString2(1243953438 ^ 1243842168), StringTable.StringTable.GetString2(1757446115 ^ 1757869153), StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044284505), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148660595), StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604183928), "", "", StringTable.StringTable.GetString2(-1006833710 ^ -1006835672), "", StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364101317) } }, new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportAccountingRows));
            // Like the general layout, only the first field here is built with false as its second
            // argument.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(~1449846254 ^ -1449786279), false, StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110782208), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123469878), true, StringTable.StringTable.GetString2(228108386 ^ 228467966), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493790543), true, StringTable.StringTable.GetString2(121189729 ^ 121616893), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110647752), true, StringTable.StringTable.GetString2(594645269 >> 2 ^ 148564141), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 4 is Double. ImportAccountingRows casts Values[4] to double twice per
            // insert or update.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1614549262 ^ 1614454402), true, StringTable.StringTable.GetString2(-426321768 ^ -426748472), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(341681863 ^ 341740387), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123499016), true, StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61628467), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 7 is Double, as read by ImportAccountingRows.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1139403553 ^ 1139397585), true, StringTable.StringTable.GetString2(1320919480 ^ 1321020648), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786342104), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 9 is Double. It is the last field, so the header table also has exactly ten
            // columns.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(1751747483 ^ 1751825373), true, StringTable.StringTable.GetString2(1473887095 ^ 1474246183), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            // The dialog is modal. ImportAccountingRows runs from inside it through the callback.
            new ValdaLor.Forms.ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// The order layout has eight fields, with Double only at positions 2 and 7.
        /// ImportOrderRows uses different indexes from the other two handlers: the group name is
        /// Values[1] and the duplicate-checked values are Values[3], Values[4] and Values[6].
        /// </summary>
        private static void ShowOrderImport() {
            // The header table here has two rows and eight columns, one per field. The callback is
            // ImportOrderRows.
            ValdaLor.Forms.ExcelData data = new ValdaLor.Forms.ExcelData(new string[,] {
                        { StringTable.StringTable.GetString2(523185688 ^ 522989648), StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364092287), StringTable.StringTable.GetString2(1942778350 ^ 1942683234), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580792165), StringTable.StringTable.GetString2(-1617412706 ^ -1617227226), StringTable.StringTable.GetString2(740378338 ^ 740453190), StringTable.StringTable.GetString2(-1105059125 ^ -1105130227), StringTable.StringTable.GetString2(206248768 ^ 206250928) },
                        { StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355294464), StringTable.StringTable.GetString2(1716354657 ^ 1716353879), StringTable.StringTable.GetString2(523185688 ^ 522823094), StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684845924), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445939066), "", "", StringTable.StringTable.GetString2(-1900315197 ^ -1900316103) } }, new Func<List<ValdaLor.Forms.ExcelRow>, bool, bool>(ImportOrderRows));
            // Position 0 is the lookup key ImportOrderRows uses to find an existing record. It is
            // the only field here built with false.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-58935414 ^ -58742334), false, StringTable.StringTable.GetString2(1133865176 ^ 1133724312), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-625316183 ^ -625322463), true, StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337245456), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 2 is Double. ImportOrderRows passes Values[2] as a double parameter.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(740378338 ^ 740804974), true, StringTable.StringTable.GetString2(102677060 >> 1 ^ 50974834), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1617412706 ^ -1617227212), true, StringTable.StringTable.GetString2(1235189090 ^ 1234825726), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110455544), true, StringTable.StringTable.GetString2(1716354657 ^ 1716253437), null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(960977845 ^ 960787985), true, "", null, ValdaLor.Forms.ExcelDataType.String, ""));
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(~1478348767 ^ -1478418458), true, StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355289850), null, ValdaLor.Forms.ExcelDataType.String, ""));
            // Position 7 is the last field and a Double. ImportOrderRows casts Values[7] to
            // double.
            data.Fields.Add(new ValdaLor.Forms.ExcelField(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15082496), true, StringTable.StringTable.GetString2(1663592410 ^ 1664019082), null, ValdaLor.Forms.ExcelDataType.Double, 0.0));
            // Modal dialog. ImportOrderRows runs from within it.
            new ValdaLor.Forms.ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Processes every valid row in list order, on one connection opened at the start and
        /// closed at the end. Each processed row gets AddResult set to Insert, Update, Ignored or
        /// Fail. The method returns true whatever happens to individual rows. Rows with IsValid
        /// false are skipped and keep whatever AddResult they already had.
        /// </summary>
        private static bool ImportGeneralRows(List<ValdaLor.Forms.ExcelRow> rows, bool update) {
            // storeid holds the group id resolved for the current row, and id holds the existing
            // record's id, or 0 when none is found. Both are reassigned before use on each
            // successful pass through the loop.
            int storeid = 0;
            int id = 0;

            // Opens the shared connection once. Every command below runs on
            // Core.Shared.DatabaseHelper.MainConnection, and it is closed only after the loop.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader;
            int count = 0;
            // The starting value for the insert counter comes from a scalar query. Each new record
            // takes count + 1, so a scalar of 40 makes the first inserted row use 41 and the next
            // 42.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845295077), Core.Shared.DatabaseHelper.MainConnection);
            try {
                // The (int) cast throws if the scalar is null, DBNull or not an int. The empty
                // catch then leaves count at 0, so the first insert uses 1.
                count = (int)command.ExecuteScalar();
            } catch {
            }

            int scount = 0;
            // scount is the same kind of counter, used for group records created on the fly. A
            // failed or non-int scalar leaves it at 0.
            command = new OleDbCommand(StringTable.StringTable.GetString2(-1843518062 ^ -1843874480), Core.Shared.DatabaseHelper.MainConnection);
            try {
                scount = (int)command.ExecuteScalar();
            } catch {
            }
            // Rows are handled strictly in order because both counters grow as rows are inserted.
            // The id a row receives therefore depends on how many earlier rows created records.
            for (int i = 0; i < rows.Count; i++) {
                if (rows[i].IsValid) {
                    try {
                        // An empty group name at position 3 skips the lookup entirely and uses
                        // group id 1.
                        if ((string)rows[i].Values[3] == "") {
                            storeid = 1;
                        } else {
                            // Looks the group up by the row's position-3 text, passed as the
                            // single command parameter.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-699391404 ^ -698961070), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 6923098), (string)rows[i].Values[3]);
                            reader = command.ExecuteReader();
                            // Only the first returned row is read. If several records match, the
                            // first one the reader returns wins.
                            if (reader.HasRows) {
                                reader.Read();
                                storeid = (int)reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635344367)];
                            } else {
                                storeid = 0;
                            }
                            // The reader is closed on both paths before MainConnection is used for
                            // the next command.
                            reader.Close();
                            // An unknown group name creates a new group record. For example, with
                            // scount at 12 the new group is written with 12 + 1 = 13, and this row
                            // uses storeid 13. A later row naming the same text then finds 13
                            // through the lookup above instead of creating another.
                            if (storeid == 0) {
                                scount++;
                                command = new OleDbCommand(StringTable.StringTable.GetString2(1716354657 ^ 1716252669), Core.Shared.DatabaseHelper.MainConnection);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(2104703635 ^ 2104862901), scount);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1496851848 ^ 1497281790), (string)rows[i].Values[3]);
                                command.ExecuteNonQuery();
                                storeid = scount;
                            }
                        }

                        // Looks for an existing record keyed by Values[0]. If one is found, its id
                        // decides between update and insert further down.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606145382), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81774246), (string)rows[i].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            id = (int)reader[StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039046105)];
                        } else {
                            id = 0;
                        }

                        // The reader is closed before the duplicate checks and any insert or
                        // update reuse the connection.
                        reader.Close();
                        // Strips every occurrence of the text returned by AddHiddenChar from
                        // positions 2 and 6. The result is written back into the row, and this
                        // happens before the checks below, so the checks and the database see the
                        // stripped text. A null value here throws and the row is marked Fail.
                        rows[i].Values[2] = ((string)rows[i].Values[2]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[6] = ((string)rows[i].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // The checks are an if/else chain, and the first one that matches decides
                        // the row. Here a non-empty position-1 value that ExistsRecordKeepOpen
                        // reports as already present, given the current id, marks the row Ignored,
                        // with no insert and no update.
                        if ((string)rows[i].Values[1] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(1314539880 ^ 1314709046), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571969736), (string)rows[i].Values[1], StringTable.StringTable.GetString2(-500968699 ^ -500985907), id, true)) {
                            // An Ignored row gets no Desc text. Only the catch below sets one.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[2] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(783123034 ^ 782963972), StringTable.StringTable.GetString2(2104703635 ^ 2104864005), (string)rows[i].Values[2], StringTable.StringTable.GetString2(1297863508 ^ 1297958128), (string)rows[i].Values[2], StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514856084), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(-58935414 ^ -59105068), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 241006678), (string)rows[i].Values[6], StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2123639868), (string)rows[i].Values[6], StringTable.StringTable.GetString2(-844885141 ^ -844869725), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && (string)rows[i].Values[6] == (string)rows[i].Values[2]) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if (id == 0) {
                            // The counter is advanced before the insert runs, so a row whose
                            // insert throws still uses up that value, and the next insert takes
                            // the following number.
                            count++;
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-844885141 ^ -844967085), Core.Shared.DatabaseHelper.MainConnection);
                            // OleDb binds parameters by position, not by name. The order of these
                            // AddWithValue calls must match the placeholder order in the command
                            // text exactly.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -703062341), count);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1900315197 ^ -1900156287), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797503901), (string)rows[i].Values[1]);
                            // Values[4] is bound twice in a row, so the command text has two
                            // placeholders for the same number.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1283141262 ^ -1283306200), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(718239629 ^ 717876211), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625151435), (string)rows[i].Values[5]);
                            // storeid is the group id resolved above: 1 for an empty name, a found
                            // id, or a newly created scount value.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432042617), storeid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17044978), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81775916), (string)rows[i].Values[6]);
                            // Values[7] is likewise bound twice.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341522987), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104887843), (double)rows[i].Values[7]);
                            // Records the logged-in user's ID with the new record.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~-642583602 ^ 642465271), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571878009), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1916253098 ^ 1915825870), (double)rows[i].Values[9]);
                            command.ExecuteNonQuery();
                            // Insert is reported only after ExecuteNonQuery returns without
                            // throwing.
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        } else if (update) {
                            // The update binds the same values in the same order as the insert,
                            // minus the counter, and then adds id last.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(523185688 ^ 522840674), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-500968699 ^ -500874169), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046276026), (string)rows[i].Values[1]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1985665206 ^ 1985758444), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973875173), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8030099), (string)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50974468), storeid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1601474887 ^ -1601310207), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1984767224 ^ 1984673840), (string)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174173628), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 364199649), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1716354657 ^ 1716211623), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613687838), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1235189090 ^ 1234821126), (double)rows[i].Values[9]);
                            // id is bound last, so it must correspond to the last placeholder in
                            // the update text.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 443666371), id);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        } else {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    } catch {
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        // Fail rows get a message from the string table in Desc. No other outcome
                        // sets Desc here.
                        rows[i].Desc = StringTable.StringTable.GetString2(~-642583602 ^ 642465639);
                    }
                }
            }

            // Closes the shared connection once all rows are processed. The true result does not
            // reflect whether any row failed.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Follows the same steps as ImportGeneralRows, with the same positions and outcomes. The
        /// difference is that the resolved group id is called categoryid, and every command and
        /// column name comes from different string-table entries.
        /// </summary>
        private static bool ImportAccountingRows(List<ValdaLor.Forms.ExcelRow> rows, bool update) {
            int categoryid = 0;
            int id = 0;

            // Opens MainConnection once for the whole batch. It is closed after the loop.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader;
            int count = 0;
            // Seeds the insert counter from a scalar query. A null or non-int result is swallowed,
            // and numbering then starts at 1.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(-144061167 ^ -143696541), Core.Shared.DatabaseHelper.MainConnection);
            try {
                count = (int)command.ExecuteScalar();
            } catch {
            }

            int scount = 0;
            // Seeds the counter for category records created during the import, with the same
            // fallback to 0.
            command = new OleDbCommand(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148567175), Core.Shared.DatabaseHelper.MainConnection);
            try {
                scount = (int)command.ExecuteScalar();
            } catch {
            }

            for (int i = 0; i < rows.Count; i++) {
                if (rows[i].IsValid) {
                    try {
                        // An empty category name at position 3 uses category id 1 without
                        // querying.
                        if ((string)rows[i].Values[3] == "") {
                            categoryid = 1;
                        } else {
                            // Looks the category up by name. Only the first matching row is read.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(718239629 ^ 717874827), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723429130), (string)rows[i].Values[3]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                categoryid = (int)reader[StringTable.StringTable.GetString2(718239629 ^ 717874689)];
                            } else {
                                categoryid = 0;
                            }
                            reader.Close();
                            // A missing category is created with scount + 1. For example, with
                            // scount at 5 the new category gets 6 and this row uses categoryid 6.
                            if (categoryid == 0) {
                                scount++;
                                command = new OleDbCommand(StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604189514), Core.Shared.DatabaseHelper.MainConnection);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797507457), scount);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148567347), (string)rows[i].Values[3]);
                                command.ExecuteNonQuery();
                                categoryid = scount;
                            }
                        }

                        // Finds the existing record for Values[0]. id stays 0 when there is none.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(-715086434 ^ -714728936), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1320919480 ^ 1321023226), (string)rows[i].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            id = (int)reader[StringTable.StringTable.GetString2(872718484 ^ 872741980)];
                        } else {
                            id = 0;
                        }
                        reader.Close();
                        // Removes the AddHiddenChar text from positions 2 and 6 before the
                        // duplicate checks, and stores the cleaned text back into the row.
                        rows[i].Values[2] = ((string)rows[i].Values[2]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[6] = ((string)rows[i].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // The first matching check wins. A duplicate position-1, position-2 or
                        // position-6 value, or positions 6 and 2 being equal and non-empty, each
                        // yield Ignored.
                        if ((string)rows[i].Values[1] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723430690), StringTable.StringTable.GetString2(718239629 ^ 717873397), (string)rows[i].Values[1], StringTable.StringTable.GetString2(-2029386765 ^ -2029363397), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[2] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(-426321768 ^ -426750010), StringTable.StringTable.GetString2(1065793432 ^ 1065361422), (string)rows[i].Values[2], StringTable.StringTable.GetString2(341681863 ^ 341520739), (string)rows[i].Values[2], StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044696833), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(-1500320458 ^ -1500218776), StringTable.StringTable.GetString2(1985665206 ^ 1985761056), (string)rows[i].Values[6], StringTable.StringTable.GetString2(-101133407 ^ -100776955), (string)rows[i].Values[6], StringTable.StringTable.GetString2(-1283141262 ^ -1283158598), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && (string)rows[i].Values[6] == (string)rows[i].Values[2]) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if (id == 0) {
                            count++;
                            command = new OleDbCommand(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613674856), Core.Shared.DatabaseHelper.MainConnection);
                            // The parameter order must match the placeholders, because OleDb
                            // ignores parameter names when binding.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(718239629 ^ 718180349), count);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613686302), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484817912), (string)rows[i].Values[1]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1843873336), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604186280), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1438627681 ^ -1438198781), (string)rows[i].Values[5]);
                            // categoryid occupies the slot where the general import binds storeid.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 443983253), categoryid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797503775), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(844479089 ^ 844310201), (string)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157587387), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478185674), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104932083), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(469257057 ^ 469685795), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1438627681 ^ -1438198277), (double)rows[i].Values[9]);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        } else if (update) {
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-844885141 ^ -844966127), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341520773), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -698958226), (string)rows[i].Values[1]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788146662), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973875173), (double)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811931127), (string)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(228108386 ^ 228473412), categoryid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~388814184 ^ -388647377), (string)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437942016), (string)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1984767224 ^ 1984673812), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157587009), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1839120674), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478185630), (string)rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239871524), (double)rows[i].Values[9]);
                            // id is bound last to match the final placeholder of the update
                            // command.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625240359), id);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        } else {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    } catch {
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(690454965 << 6 ^ 1239834134);
                    }
                }
            }

            // Closes the connection and reports true regardless of per-row results.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Same flow as the other two handlers, but the positions follow the eight-field order
        /// layout. The group name is Values[1], the lookup key is Values[0], the duplicate checks
        /// use Values[3], [4] and [6], and Double values sit at positions 2 and 7.
        /// </summary>
        private static bool ImportOrderRows(List<ValdaLor.Forms.ExcelRow> rows, bool update) {
            int storeid = 0;
            int id = 0;

            // One connection serves every command in the batch until the Close after the loop.
            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader;
            int count = 0;
            // The insert counter starts from this scalar, or from 0 when the cast or query throws.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(872718484 ^ 872558822), Core.Shared.DatabaseHelper.MainConnection);
            try {
                count = (int)command.ExecuteScalar();
            } catch {
            }

            int scount = 0;
            // The group counter starts from this scalar, or from 0 on any exception.
            command = new OleDbCommand(StringTable.StringTable.GetString2(-1747812338 ^ -1747709748), Core.Shared.DatabaseHelper.MainConnection);
            try {
                scount = (int)command.ExecuteScalar();
            } catch {
            }
            for (int i = 0; i < rows.Count; i++) {
                if (rows[i].IsValid) {
                    try {
                        // Here the group name is at position 1, not 3. An empty value uses storeid
                        // 1.
                        if ((string)rows[i].Values[1] == "") {
                            storeid = 1;
                        } else {
                            // Looks the group up by the position-1 text. Only the first returned
                            // row is used.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-1006833710 ^ -1006993708), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1080837847 ^ 1080743841), (string)rows[i].Values[1]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                storeid = (int)reader[StringTable.StringTable.GetString2(989523572 >> 3 ^ 123325506)];
                            } else {
                                storeid = 0;
                            }
                            reader.Close();
                            // An unknown group is created with scount + 1, and the row takes that
                            // id. Later rows with the same name find it through the lookup.
                            if (storeid == 0) {
                                scount++;
                                command = new OleDbCommand(StringTable.StringTable.GetString2(-837138938 - 974358897 ^ -1811927799), Core.Shared.DatabaseHelper.MainConnection);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-144061167 ^ -143696073), scount);
                                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222500281), (string)rows[i].Values[1]);
                                command.ExecuteNonQuery();
                                storeid = scount;
                            }
                        }

                        // Finds the existing record keyed by Values[0]. id stays 0 if none is
                        // found.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174193922), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~830851839 ^ -830692798), (string)rows[i].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            id = (int)reader[StringTable.StringTable.GetString2(1985665206 ^ 1985643646)];
                        } else {
                            id = 0;
                        }
                        reader.Close();
                        // Strips the AddHiddenChar text from positions 4 and 6, the two values
                        // compared below.
                        rows[i].Values[4] = ((string)rows[i].Values[4]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");
                        rows[i].Values[6] = ((string)rows[i].Values[6]).Replace(ValdaLor.Classes.StringTools.AddHiddenChar(), "");

                        // A non-empty position-3 value already present per ExistsRecordKeepOpen
                        // marks the row Ignored before any other check runs.
                        if ((string)rows[i].Values[3] != "" && Core.Shared.DatabaseHelper.ExistsRecordKeepOpen(StringTable.StringTable.GetString2(-157420375 ^ -157588489), StringTable.StringTable.GetString2(469257057 ^ 469687321), (string)rows[i].Values[3], StringTable.StringTable.GetString2(-715086434 ^ -715065002), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[4] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(973781915 ^ 973876421), StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355288560), (string)rows[i].Values[4], StringTable.StringTable.GetString2(1716354657 ^ 1716251077), (string)rows[i].Values[4], StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571534323), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && Core.Shared.DatabaseHelper.ExistsRecordInFieldsKeepOpen(StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179377343), StringTable.StringTable.GetString2(1139403553 ^ 1139768503), (string)rows[i].Values[6], StringTable.StringTable.GetString2(228108386 ^ 228474822), (string)rows[i].Values[6], StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635750571), id, true)) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if ((string)rows[i].Values[6] != "" && (string)rows[i].Values[6] == (string)rows[i].Values[4]) {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        } else if (id == 0) {
                            count++;
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355306346), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156096502), count);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1478348767 ^ -1478187166), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123322868), (string)rows[i].Values[3]);
                            // Values[2] is bound once as a double. Unlike the other handlers, this
                            // insert has no repeated numeric parameters and no position-8 or
                            // position-9 values.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684841112), (double)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-970542865 ^ -970969997), (string)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2060120776 ^ -2060214498), storeid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123331012), (string)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1984767224 ^ 1984673840), (string)rows[i].Values[6]);
                            // Values[7] is bound once, followed by the current user's ID as the
                            // last insert parameter.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(121189729 ^ 121612407), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1006833710 ^ -1006969324), ValdaLor.Classes.User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Insert;
                        } else if (update) {
                            // The update binds the insert's values in the same order, minus the
                            // counter, and then adds id.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239858444), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297957910), (string)rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566537202), (string)rows[i].Values[3]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1257761383 ^ 1257338393), (double)rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604186186), (string)rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~830851839 ^ -830691546), storeid);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -642071590), (string)rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104888317), (string)rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476711958), (double)rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236332904), ValdaLor.Classes.User.CurrentUser.ID);
                            // id is the last parameter, so it must line up with the update
                            // command's final placeholder.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1603966118), id);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Update;
                        } else {
                            rows[i].AddResult = ValdaLor.Forms.AddDBResult.Ignored;
                        }
                    } catch (Exception) {
                        rows[i].AddResult = ValdaLor.Forms.AddDBResult.Fail;
                        rows[i].Desc = StringTable.StringTable.GetString2(1984767224 ^ 1984632750);
                    }
                }
            }

            // Closes the shared connection after the last row and reports true regardless of how
            // many rows failed.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }
    }
}
