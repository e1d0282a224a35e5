/*
 * Imports spreadsheet rows into database tables through a modal wizard, in three variants. Each
 * public entry method stores the target table name and document type in static fields. It then
 * describes the expected columns as an ExcelData with a save callback and shows
 * ExcelImportWizardForm. The wizard later runs the matching private save method with the parsed
 * rows, and that method reads those static fields, so they must be set before the dialog opens.
 * Every save method opens the shared connection, reads a starting document number, checks and
 * looks up each valid row, numbers and inserts the rows that pass, and records a result and
 * message on each row. ConvertPartyType sits between the wizard and two of the save methods,
 * turning the party-type cell into the text they compare against.
 */
namespace RecordImport {
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;

    /// <summary>
    /// Has no instance state. The two static fields carry the current import's target from an entry
    /// method to the save callback that the wizard runs while its dialog is open, and starting
    /// another import overwrites them.
    /// </summary>
    internal class RecordImporter {
        /// <summary>
        /// Spliced directly into every SQL text the save methods build. In SavePrefixedDocumentRows
        /// it also forms part of the column name read back from the account lookup.
        /// </summary>
        private static string currentTableName;
        /// <summary>
        /// Only SaveDocumentRows reads it, to choose which insert statement and parameter list to
        /// use. The other two save methods ignore it.
        /// </summary>
        private static ValdaLor.Code.DocTypes currentDocType;

        /// <summary>
        /// Sets up the seven-column document import. The order in which fields are added below
        /// matches the indexes SaveDocumentRows casts by: 0, 3, 4, 5 and 6 as string, 1 as DateTime
        /// and 2 as double. Reordering or retyping a field here needs the same change in every save
        /// method given this layout.
        /// </summary>
        public static void ImportDocuments(string TableName, ValdaLor.Code.DocTypes docType) {
            currentTableName = TableName;
            currentDocType = docType;
            // Two rows of seven header texts, matching the seven fields added below. The Bourse
            // layout reuses this array unchanged. The second row leaves its sixth entry empty.
            string[,] colNames = new string[,] { { StringTable.StringTable.GetString2(~1745065628 ^ -1744865437), StringTable.StringTable.GetString2(1080837847 ^ 1080836633), StringTable.StringTable.GetString2(2104703635 ^ 2104725309), StringTable.StringTable.GetString2(-(2029386765) ^ -2029245705), StringTable.StringTable.GetString2(53269270 ^ 53475106), StringTable.StringTable.GetString2(-(2029386765) ^ -2029441449), StringTable.StringTable.GetString2(-1577891880 - -1941986335 ^ 363895667) }, { StringTable.StringTable.GetString2(1358075176 ^ 1358078082), StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604142586), StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604142482), StringTable.StringTable.GetString2(~1967697360 ^ -1968080009), StringTable.StringTable.GetString2(844479089 ^ 844337941), "", StringTable.StringTable.GetString2(-(1601474887) ^ -1601353781) } };
            // The wizard is given SaveDocumentRows to run with the parsed rows. Nothing is written
            // to the database by this method itself.
            ExcelData data = new ExcelData(colNames, new Func<List<ExcelRow>, bool, bool>(SaveDocumentRows));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1984767224 ^ 1984838392), false, StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 241026626), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1145022130 ^ 1145021052), false, StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485548261), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029341091), false, StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337203112), null, ExcelDataType.Double, ""));
            // ConvertPartyType hands the cell text on to SaveDocumentRows, where a text that
            // matches none of the kinds on Values[3] is refused.
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-1500320458 ^ -1500199886), false, StringTable.StringTable.GetString2(-1617412706 ^ -1617029146), new Func<string, object>(ConvertPartyType), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(~2135269751 ^ -2135328068), true, StringTable.StringTable.GetString2(1483675461 ^ 1483291735), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515073528), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-970542865 ^ -970618773), true, "", null, ExcelDataType.String, ""));
            // In the Bourse edition the field list is rebuilt from scratch and the ExcelData built
            // above is dropped. The new list keeps the same data types and the ConvertPartyType
            // hook on the fourth field. Its fifth field is passed false where the general list
            // passes true, and its label texts are separate string-table entries.
            if (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse) {
                data = new ExcelData(colNames, new Func<List<ExcelRow>, bool, bool>(SaveDocumentRows));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1409158987 ^ 1409093963), false, StringTable.StringTable.GetString2(740378338 ^ 740781464), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-1105059125 ^ -1105058299), false, StringTable.StringTable.GetString2(-566376396 ^ -566500890), null, ExcelDataType.Date, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200631163), false, StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580594319), null, ExcelDataType.Double, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1839127340), false, StringTable.StringTable.GetString2(1409158987 ^ 1408771237), new Func<string, object>(ConvertPartyType), ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684804282), false, StringTable.StringTable.GetString2(1496851848 ^ 1497239496), null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606305608), true, "", null, ExcelDataType.String, ""));
                data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838925920), true, "", null, ExcelDataType.String, ""));
            }
            // ShowDialog blocks until the wizard closes, so any save the wizard triggers runs
            // while the static fields still hold the values set by this call.
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Writes the valid rows of a document import and marks each one Insert or Fail, with a
        /// message on failure. It returns true whatever happens to the rows, so the outcome of each
        /// row is carried only by AddResult and Desc.
        /// </summary>
        private static bool SaveDocumentRows(List<ExcelRow> rows, bool autoInsert) {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int docNumber = 0;
            // Query built around the table name twice; its scalar result is the number the new
            // documents continue from.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(594645269 >> 2 ^ 148523069)) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684804212) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044324193), Core.Shared.DatabaseHelper.MainConnection);
            try {
                // Any failure here is swallowed, including a result that cannot be unboxed to int,
                // and numbering then starts from 0, so the first inserted row gets 1.
                docNumber = (int)command.ExecuteScalar();
            } catch {
            }
            for (int j = 0; j < rows.Count; j++) {
                // Rows the wizard marked invalid are skipped and keep whatever AddResult and Desc
                // they already had.
                if (rows[j].IsValid) {
                    // These defaults double as not-found markers. accountId 0 means no account
                    // matched, partyId -1 means no party was resolved, and partyKind 0 means the
                    // type text matched none of the three kinds.
                    int accountId = 0;
                    string accountName = "";
                    int partyId = -1;
                    string partyName = "";
                    int partyKind = 0;
                    try {
                        // Account lookup keyed by the first column's text. Only the first returned
                        // record is read, so duplicate matches resolve to whichever record comes
                        // first.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1263446301 ^ -1263044009)), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1916253098 ^ 1915854336), (string)rows[j].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            accountId = (int)reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438237418)];
                            accountName = reader[StringTable.StringTable.GetString2(-157420375 ^ -157380215)].ToString();
                        }
                        // The reader is closed before the next command runs on the same
                        // connection, since an OleDb connection serves one open reader at a time.
                        reader.Close();
                        // Zero is the not-found marker, so an account whose stored id is 0 is
                        // refused the same way as a missing one.
                        if (accountId == 0) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432065947);
                            continue;
                        }
                        // Kind 1 needs no lookup. Its party id is fixed at 0 and its party name at
                        // a fixed text.
                        if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(1051817594 << 4 ^ -351187208)) {
                            partyKind = 1;
                            partyId = 0;
                            partyName = StringTable.StringTable.GetString2(-702945589 ^ -702558289);
                        } else if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572251752)) {
                            partyKind = 2;
                        } else if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(102677060 >> 1 ^ 50950350)) {
                            partyKind = 3;
                        }
                        // A Values[3] text matching none of the three kinds ends here with
                        // partyKind 0. Example: a cell whose text ConvertPartyType did not map and
                        // passed through unchanged.
                        if (partyKind == 0) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085967159);
                            continue;
                        }
                        // Kind 1 is accepted in every edition except Bourse.
                        if ((partyKind == 1) && (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236338006);
                            continue;
                        }
                        if (partyKind == 2) {
                            // Kind 2 resolves the party from the fifth column's text. As with the
                            // account lookup, only the first record is used.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606108370), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426707380), (string)rows[j].Values[4]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                partyId = (int)reader[StringTable.StringTable.GetString2(1145022130 ^ 1144930220)];
                                partyName = reader[StringTable.StringTable.GetString2(1483675461 ^ 1483501695)].ToString();
                            }
                            reader.Close();
                            // partyId stays -1 only when the lookup returned no record. A party
                            // stored with id -1 would look the same.
                            if (partyId == -1) {
                                rows[j].AddResult = AddDBResult.Fail;
                                rows[j].Desc = StringTable.StringTable.GetString2(unchecked(-1161429406 >> 1 ^ -580595237));
                                continue;
                            }
                        }
                        // This is the same edition test that ConvertPartyType applies, which
                        // passes the kind 3 text on as typed in these editions; the row is refused
                        // here before anything is written.
                        if ((partyKind == 3) && ((Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance) || ((Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan) || (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)))) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(120645507 >> 3 ^ 14692612);
                            continue;
                        }
                        // The number advances only after every check has passed, so refused rows
                        // use no number. Example: start value 40, rows A valid, B with an unknown
                        // account, C valid: A is written as 41 and C as 42. A row whose insert
                        // throws has already advanced it, so the next row gets the number after.
                        docNumber++;
                        // Pay and Rec write eleven values, including the account and party names.
                        // Harvest, Fund and Wage write nine and leave both names out. For kind 3
                        // the party id goes in as -1 and the party name as empty.
                        if ((currentDocType == ValdaLor.Code.DocTypes.Pay) || (currentDocType == ValdaLor.Code.DocTypes.Rec)) {
                            // OleDb matches parameters by position, not by name, so the
                            // AddWithValue calls below must stay in the same order as the
                            // placeholders in this text.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(1893170179 ^ 1892766483) + currentTableName + StringTable.StringTable.GetString2(1243953438 ^ 1243813426) + currentTableName + StringTable.StringTable.GetString2(1985665206 ^ 1985804170) + currentTableName + StringTable.StringTable.GetString2(-500968699 ^ -500827059) + currentTableName + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580595531) + currentTableName + StringTable.StringTable.GetString2(-1263446301 ^ -1263044235) + currentTableName + StringTable.StringTable.GetString2(53269270 ^ 53148848) + currentTableName + StringTable.StringTable.GetString2(120645507 >> 3 ^ 14693146), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355327812), docNumber);
                            // These casts rely on the field types set up in the entry method. A
                            // value of another type throws, and the row falls to the catch below.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179351259), (DateTime)rows[j].Values[1]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1573173967 ^ 1573303395), accountId);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206383638), accountName);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1942778350 ^ 1942634654), (double)rows[j].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50949292), (string)rows[j].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1449846254 ^ -1449972805), partyKind);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275812745), partyId);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476757972), partyName);
                            // Each inserted row records the id of the user running the import.
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797465697), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179351097), (string)rows[j].Values[6]);
                            command.ExecuteNonQuery();
                        } else if ((currentDocType == ValdaLor.Code.DocTypes.Harvest) || ((currentDocType == ValdaLor.Code.DocTypes.Fund) || (currentDocType == ValdaLor.Code.DocTypes.Wage))) {
                            // Same positional rule as above. This list has nine parameters and
                            // leaves out accountName and partyName, so the two parameter lists
                            // must not be swapped.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(-1006833710 ^ -1006976830) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432066419) + currentTableName + StringTable.StringTable.GetString2(unchecked(594645269 >> 2) ^ 148523897) + currentTableName + StringTable.StringTable.GetString2(2104703635 ^ 2104822633) + currentTableName + StringTable.StringTable.GetString2(~-642583602 ^ 642458549) + currentTableName + StringTable.StringTable.GetString2(1985665206 ^ 1985804064) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1747812338) ^ -1747668464) + currentTableName + StringTable.StringTable.GetString2(1314539880 ^ 1314683686), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337197254), docNumber);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-500968699 ^ -500833729)), (DateTime)rows[j].Values[1]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469386701), accountId);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17086522), (double)rows[j].Values[2]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604148568), (string)rows[j].Values[5]);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179351115), partyKind);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-500968699 ^ -501069067)), partyId);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1844724841 ^ 1844606383), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973900355), (string)rows[j].Values[6]);
                            command.ExecuteNonQuery();
                        }
                        rows[j].AddResult = AddDBResult.Insert;
                    } catch {
                        // Any exception from a lookup, a cast or an insert marks only this row as
                        // failed, and the loop goes on with the next row. Rows inserted earlier in
                        // the loop are not undone here.
                        rows[j].AddResult = AddDBResult.Fail;
                        rows[j].Desc = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786538410);
                    }
                }
            }
            // Closed once after the loop, pairing with the OpenConnection call at the start of the
            // method.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Sets up a four-column import with no party columns: account text, date, amount and a
        /// final text. SaveSimpleRows reads these as Values[0] to Values[3] in that order.
        /// </summary>
        public static void ImportSimpleRecords(string TableName, ValdaLor.Code.DocTypes docType) {
            currentTableName = TableName;
            currentDocType = docType;
            // Header table of two rows by four entries, with the last entry of the second row
            // empty. SaveSimpleRows is passed as the callback the wizard runs.
            ExcelData data = new ExcelData(new string[,] { { StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438427489), StringTable.StringTable.GetString2(unchecked(~1745065628) ^ -1745064531), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572108306), StringTable.StringTable.GetString2(-702945589 ^ -702887057) }, { StringTable.StringTable.GetString2(-1263446301 ^ -1263443127), StringTable.StringTable.GetString2(740378338 ^ 740782030), StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -642099564), "" } }, new Func<List<ExcelRow>, bool, bool>(SaveSimpleRows));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(~797863334) ^ -797799335), false, StringTable.StringTable.GetString2(-2104748461 ^ -2104875715), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(-492266871 >> 3) ^ -61532257), false, StringTable.StringTable.GetString2(unchecked(~-642583602) ^ 642459107), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1757446115 ^ 1757465165), false, StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601354503), null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1358075176 ^ 1358018700), true, "", null, ExcelDataType.String, ""));
            // Blocks until the wizard closes, keeping the static fields set for the save callback.
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Same flow as SaveDocumentRows without party handling or a document-type branch: starting
        /// number, account lookup, numbering, insert and a result on each row. It returns true in
        /// every case.
        /// </summary>
        private static bool SaveSimpleRows(List<ExcelRow> rows, bool autoInsert) {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int docNumber = 0;
            // Same shape of starting-number query as in SaveDocumentRows. If it fails, numbering
            // starts at 0.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1707147642 ^ -1707552002)) + currentTableName + StringTable.StringTable.GetString2(unchecked(1087003882 ^ -259550990) ^ -1337204598) + currentTableName + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642100360), Core.Shared.DatabaseHelper.MainConnection);
            try {
                docNumber = (int)command.ExecuteScalar();
            } catch {
            }
            for (int j = 0; j < rows.Count; j++) {
                if (rows[j].IsValid) {
                    int accountId = 0;
                    try {
                        // Only this account lookup can refuse a row before the insert.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1239388477 ^ -1239006601)), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1749757769) ^ -1749877475), (string)rows[j].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            accountId = (int)reader[StringTable.StringTable.GetString2(121189729 ^ 121316931)];
                            reader[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086309347)].ToString();
                        }
                        reader.Close();
                        // Zero again means no matching account, so an account stored with id 0 is
                        // refused too.
                        if (accountId == 0) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(unchecked(-492266871 >> 3) ^ -61653355);
                            continue;
                        }
                        // Advanced only for rows that passed the account check, so refused rows
                        // leave no gaps in the numbers.
                        docNumber++;
                        // Six positional parameters, added in placeholder order. The fourth
                        // column's text is written as given, with no conversion.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1441687334 << 5) ^ 1110783056) + currentTableName + StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275915605) + currentTableName + StringTable.StringTable.GetString2(unchecked(594645269 >> 2) ^ 148523897) + currentTableName + StringTable.StringTable.GetString2(-1263446301 ^ -1263048935) + currentTableName + StringTable.StringTable.GetString2(1716354657 ^ 1716212197) + currentTableName + StringTable.StringTable.GetString2(1496851848 ^ 1497241150), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174129270), docNumber);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606114266), (DateTime)rows[j].Values[1]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162916600), accountId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601347639), (double)rows[j].Values[2]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50949292), (string)rows[j].Values[3]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156540484), ValdaLor.Classes.User.CurrentUser.ID);
                        command.ExecuteNonQuery();
                        rows[j].AddResult = AddDBResult.Insert;
                    } catch {
                        // Any exception marks only this row as failed, and the loop continues with
                        // the next row.
                        rows[j].AddResult = AddDBResult.Fail;
                        rows[j].Desc = StringTable.StringTable.GetString2(1485183426 ^ 1484794516);
                    }
                }
            }
            // Closed after all rows, matching the OpenConnection call at the start.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Uses the same seven field types and the same ConvertPartyType hook as ImportDocuments,
        /// but saves through SavePrefixedDocumentRows. There is no separate Bourse layout here.
        /// </summary>
        public static void ImportEntries(string TableName, ValdaLor.Code.DocTypes docType) {
            currentTableName = TableName;
            currentDocType = docType;
            // Two rows of seven header texts, with the sixth entry of the second row empty.
            // SavePrefixedDocumentRows is the callback.
            ExcelData data = new ExcelData(new string[,] { { StringTable.StringTable.GetString2(-500968699 ^ -500832387), StringTable.StringTable.GetString2(unchecked(-625316183 ^ -625317273)), StringTable.StringTable.GetString2(unchecked(-1747812338 ^ -1747831392)), StringTable.StringTable.GetString2(1614549262 ^ 1614428170), StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838929104), StringTable.StringTable.GetString2(unchecked(~388814184) ^ -389019853), StringTable.StringTable.GetString2(unchecked(-1105059125) ^ -1105126833) }, { StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635500067), StringTable.StringTable.GetString2(1080837847 ^ 1080717307), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445979566), StringTable.StringTable.GetString2(1145022130 ^ 1144623082), StringTable.StringTable.GetString2(-699391404 ^ -699004112), "", StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580594109) } }, new Func<List<ExcelRow>, bool, bool>(SavePrefixedDocumentRows));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-566376396 ^ -566494132), false, StringTable.StringTable.GetString2(-566376396 ^ -566494040), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(-844885141 ^ -844884059), false, StringTable.StringTable.GetString2(1984767224 ^ 1984630058), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(~1745065628) ^ -1745036083), false, StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469655841), null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(1974873054 >> 2) ^ 493593587), false, StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039425385), new Func<string, object>(ConvertPartyType), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(unchecked(-1749757769) ^ -1749551997), true, StringTable.StringTable.GetString2(unchecked(650809123 >> 3) ^ 81754870), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(1358075176 ^ 1358018700), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123495754), true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data, false).ShowDialog();
        }

        /// <summary>
        /// Applies the same row checks and per-row results as SaveDocumentRows. Its account lookup
        /// and insert are built around the table name, and it ignores currentDocType, always using
        /// one insert statement.
        /// </summary>
        private static bool SavePrefixedDocumentRows(List<ExcelRow> rows, bool autoInsert) {
            Utils.OpenConnection();
            OleDbDataReader reader;
            int docNumber = 0;
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-357058059 ^ -357460595)) + currentTableName + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757328419) + currentTableName + StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1604141182), Core.Shared.DatabaseHelper.MainConnection);
            try {
                docNumber = (int)command.ExecuteScalar();
            } catch {
            }
            for (int j = 0; j < rows.Count; j++) {
                if (rows[j].IsValid) {
                    int accountId = 0;
                    int partyId = -1;
                    string partyName = "";
                    int partyKind = 0;
                    try {
                        // Unlike the other save methods, this account lookup has the table name
                        // spliced into its SQL three times.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(1893170179 ^ 1892763929) + currentTableName + StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355328842) + currentTableName + StringTable.StringTable.GetString2(-500968699 ^ -500832691) + currentTableName + StringTable.StringTable.GetString2(1320919480 ^ 1321047250), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484794964), (string)rows[j].Values[0]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            // The id column is read by a name formed from the table name plus a
                            // fixed suffix. Example: with table name T, the column read is T
                            // followed by that suffix, so a different table means a different
                            // column.
                            accountId = (int)reader[currentTableName + StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1839121736)];
                        }
                        reader.Close();
                        // Zero is the not-found marker here too.
                        if (accountId == 0) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(1485183426 ^ 1484795006);
                            continue;
                        }
                        if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(-1617412706 ^ -1617029946)) {
                            partyKind = 1;
                            partyId = 0;
                            partyName = StringTable.StringTable.GetString2(unchecked(1080837847) ^ 1080717235);
                        } else if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(1716354657 ^ 1716460473)) {
                            partyKind = 2;
                        } else if (((string)rows[j].Values[3]) == StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606108944)) {
                            partyKind = 3;
                        }
                        // An unmatched type text leaves partyKind 0 and refuses the row, as in
                        // SaveDocumentRows.
                        if (partyKind == 0) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(unchecked(~-642583602) ^ 642458053);
                            continue;
                        }
                        // Kind 1 is refused only in the Bourse edition.
                        if ((partyKind == 1) && (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(1942778350 ^ 1942641690);
                            continue;
                        }
                        if (partyKind == 2) {
                            // Kind 2 resolves the party from the fifth column's text, reading the
                            // first record only.
                            command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(~797863334) ^ -797459349), Core.Shared.DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1006833710 ^ -1006976762), (string)rows[j].Values[4]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                partyId = (int)reader[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438527103)];
                                partyName = reader[StringTable.StringTable.GetString2(443561907 ^ 443764873)].ToString();
                            }
                            reader.Close();
                            // partyId stays -1 when no party record came back.
                            if (partyId == -1) {
                                rows[j].AddResult = AddDBResult.Fail;
                                rows[j].Desc = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757328987);
                                continue;
                            }
                        }
                        // Same edition rule for kind 3 as in SaveDocumentRows.
                        if ((partyKind == 3) && ((Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Finance) || ((Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Loan) || (Launcher2.SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)))) {
                            rows[j].AddResult = AddDBResult.Fail;
                            rows[j].Desc = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123301946);
                            continue;
                        }
                        // Advanced only once the row has passed every check; a row whose insert
                        // throws has still used its number.
                        docNumber++;
                        // Ten positional parameters. Unlike SaveDocumentRows, the account id comes
                        // before the date and no account name is written, so the AddWithValue
                        // order below must follow this text's placeholders.
                        command = new OleDbCommand(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8008735) + currentTableName + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845320891) + currentTableName + StringTable.StringTable.GetString2(740378338 ^ 740780510) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1105059125) ^ -1104931015) + currentTableName + StringTable.StringTable.GetString2(unchecked(508958356 << 6) ^ -1786539258) + currentTableName + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571906239) + currentTableName + StringTable.StringTable.GetString2(1985665206 ^ 1985804064) + currentTableName + StringTable.StringTable.GetString2(783123034 ^ 783003132) + currentTableName + StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642102842), Core.Shared.DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1496851848 ^ 1497240746), docNumber);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818361379), accountId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1617412706) ^ -1617032028), (DateTime)rows[j].Values[1]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604148646), (double)rows[j].Values[2]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1707147642) ^ -1707553016), (string)rows[j].Values[5]);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -625189117), partyKind);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973808235), partyId);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 341542931), partyName);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-566376396 ^ -566494734), ValdaLor.Classes.User.CurrentUser.ID);
                        command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(~1745065628) ^ -1745200965), (string)rows[j].Values[6]);
                        command.ExecuteNonQuery();
                        rows[j].AddResult = AddDBResult.Insert;
                    } catch {
                        // Any exception fails only this row; earlier inserts stay and the loop
                        // goes on.
                        rows[j].AddResult = AddDBResult.Fail;
                        rows[j].Desc = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355328304);
                    }
                }
            }
            // Closed once after the loop. Every path in the loop reaches this close.
            Core.Shared.DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Maps cell text to the text the save methods compare against Values[3]. The third input
        /// is mapped only when the edition is not Finance, Loan or Bourse. In those editions, and
        /// for any other text, the text is returned as typed, so the save methods refuse the row.
        /// </summary>
        private static object ConvertPartyType(string s) {
            // The first two texts are mapped in every edition.
            if (s == StringTable.StringTable.GetString2(-144061167 ^ -143662007)) {
                return StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029245781);
            }
            if (s == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110539928)) {
                return StringTable.StringTable.GetString2(-566376396 ^ -566252052);
            }
            if ((s == StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 241025580)) && ((Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Finance) && ((Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Loan) && (Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Bourse)))) {
                return StringTable.StringTable.GetString2(unchecked(-1843518062) ^ -1843918722);
            }
            // Unmatched text comes back unchanged. A null input compares unequal to every text
            // here and comes back as null, which matches no kind in the save methods, so that row
            // is refused.
            return s;
        }
    }
}
