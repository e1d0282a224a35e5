/*
 * Picks one of three Excel import setups from the value of AppState.SxiP4yBciB and opens
 * ExcelImportWizardForm modally with an ExcelData built for it. Each setup pairs a two-row string
 * array and an ordered list of ExcelField entries with a save method, which is passed as a
 * Func<List<ExcelRow>, bool, bool>. The position of each field in Fields is the index the matching
 * save method reads from ExcelRow.Values. Each save method opens the shared
 * DatabaseHelper.BrMxKoqtUY connection, reads two starting ID counters, and walks the rows. For
 * each row it resolves or creates a customer, looks up an existing record, rejects duplicates,
 * then inserts or updates. It reports the outcome in the row's AddResult and Desc and closes the
 * connection at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using ValdaLor;


namespace ExcelImport
{
    /// <summary>
    /// Has only static members: lklWEVA2c9 is the single public entry point, and the private
    /// methods are the three setups and the save callbacks each of them hands to ExcelData.
    /// </summary>
    class ImportLauncher
    {
        /// <summary>
        /// AccountingPlus and AS share the accounting setup and Order gets its own. Any other value
        /// of AppState.SxiP4yBciB, including one not listed in Constants.Softwares, falls through
        /// to the general setup, so a new software type gets the general columns unless a branch is
        /// added here.
        /// </summary>
        public static void lklWEVA2c9()
        {
            if (AppState.SxiP4yBciB == Constants.Softwares.AccountingPlus || AppState.SxiP4yBciB == Constants.Softwares.AS)
                ShowAccountingImport();
            else if (AppState.SxiP4yBciB == Constants.Softwares.Order)
                ShowOrderImport();
            else
                ShowGeneralImport();
        }
        /// <summary>
        /// Builds the ten-column layout and blocks until the wizard closes, because ShowDialog is
        /// modal. The method returns nothing, so the outcome of an import is only visible through
        /// the ExcelRow objects the wizard works with.
        /// </summary>
        private static void ShowGeneralImport()
        {
            // The array has two rows of ten entries, one per field added below; in the second row,
            // entries 5, 6 and 8 are empty strings. SaveGeneralRows is passed along as the
            // delegate that writes rows, so adding or moving a column means changing this array,
            // the Fields list and that method together.
            ExcelData Ex = new ExcelData(
                unchecked(new string[,] 
                    { 
                        {StringLookup.C0UM007GvWi(-2141963412 << 3 ^ 44221782),  StringLookup.C0UM007GvWi(-1835916671 ^ -1835987687),  StringLookup.C0UM007GvWi(1196767419 ^ 1196824349),    StringLookup.C0UM007GvWi(-1458212126 + -2056537345 ^ 780211561),  StringLookup.C0UM007GvWi(~-601725817 ^ 601559438),   StringLookup.C0UM007GvWi(410965937 ^ 410909219),     StringLookup.C0UM007GvWi(2009629953 - -2116827310 ^ -168324581), StringLookup.C0UM007GvWi(-925382684 - -646291090 ^ -279093626), StringLookup.C0UM007GvWi(-(2020561060) ^ -2020368566),      StringLookup.C0UM007GvWi(56828999 << 4 ^ 909210692)},
                        {StringLookup.C0UM007GvWi(1958740476 ^ 1959181100),  StringLookup.C0UM007GvWi(-7726752 >> 4 ^ -120966),    StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452663302), StringLookup.C0UM007GvWi(-570655070 - 1322187562 ^ -1892841906),    StringLookup.C0UM007GvWi(1066040448 + 1448300598 ^ -1780790354),  "", "", StringLookup.C0UM007GvWi(-549883062 ^ -549882704),      "", StringLookup.C0UM007GvWi(-1707725927 ^ -1707723093)}
                    }), new Func<List<ExcelRow>, bool, bool>(SaveGeneralRows));

            // A field's position in Fields is the index SaveGeneralRows reads from Values. The
            // Double fields sit at 4, 7 and 9, exactly the indices it casts to double, and every
            // other index is cast to string. If the order or a type changes here but not there,
            // the casts throw inside the per-row try and the row is marked Fail.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-2141963412 << 3 ^ 44221782),  false, StringLookup.C0UM007GvWi(-108244245 ^ -108366015), null, ExcelDataType.String, ""));
            // Only the first field passes false as the second argument; the other nine pass true.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(56828999 << 4 ^ 909208552),   true,  StringLookup.C0UM007GvWi(410965937 ^ 410542007), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798609880), true,  StringLookup.C0UM007GvWi(371306844 ^ 371669338),  null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-1889357194 ^ -1889367298), true,  StringLookup.C0UM007GvWi(-1537579042 ^ -1537413236), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(1958740476 ^ 1959168778),  true,  StringLookup.C0UM007GvWi(484157402 << 2 ^ 1936201682 ), null, ExcelDataType.Double, 0.0));
            // This field and the one at index 8 pass an empty string as the third argument, where
            // the other fields pass a text from StringLookup.C0UM007GvWi; these are the same
            // positions left empty in the array's second row.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(~1901354737 ^ -1901556580), true, "", null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(648104733 ^ 648176809), true, StringLookup.C0UM007GvWi(-1529082535 ^ -1529182881), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(960351379 ^ 960361571), true, StringLookup.C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425471993), null, ExcelDataType.Double, 0.0));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-2141963412 << 3 ^ 44231542),  true, "", null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-7726752 >> 4 ^ -290398), true, StringLookup.C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246626476), null, ExcelDataType.Double, 0.0));

            // All fields must be added before this call, since the dialog opens at once with this
            // ExcelData.
            new ExcelImportWizardForm(Ex).ShowDialog();
        }
        /// <summary>
        /// Same ten-column shape as the general setup, with its own texts and SaveAccountingRows as
        /// the delegate. The Double fields again sit at indices 4, 7 and 9, matching the casts in
        /// SaveAccountingRows.
        /// </summary>
        private static void ShowAccountingImport()
        {
            // Two rows of ten entries, one per field below, with entries 5, 6 and 8 of the second
            // row left empty.
            ExcelData Ex = new ExcelData(
                    unchecked(new string[,] 
                    { 
                        {StringLookup.C0UM007GvWi(-7726752 >> 4 ^ -278624),   StringLookup.C0UM007GvWi(-1362422610 ^ -1362609354), StringLookup.C0UM007GvWi(290495916 ^ 290697738),      StringLookup.C0UM007GvWi(1750756333 ^ 1750750053), StringLookup.C0UM007GvWi(~-1392160914 ^ 1392261735), StringLookup.C0UM007GvWi(-984107737 ^ 444241713 ^ -550629500),     StringLookup.C0UM007GvWi(-1458212126 + -2056537345 ^ 780272213), StringLookup.C0UM007GvWi(2009629953 - -2116827310 ^ -168524449), StringLookup.C0UM007GvWi(~-601725817 ^ 601795438),  StringLookup.C0UM007GvWi(-(-752368774) ^ 752553138)},
                        {StringLookup.C0UM007GvWi(1254773774 - 33333267 ^ 1221265707),   StringLookup.C0UM007GvWi(1456273854 ^ 1456111442), StringLookup.C0UM007GvWi(-647077024 - -647740332 ^ 825846),  StringLookup.C0UM007GvWi(1362029725 ^ 1362028971),   StringLookup.C0UM007GvWi(-907870168 ^ -907704528),   "", "", StringLookup.C0UM007GvWi(654675489 ^ -157196385 ^ -777726396),          "", StringLookup.C0UM007GvWi(2070867368 - -1111100013 ^ -1113004761)}
                    }), new Func<List<ExcelRow>, bool, bool>(SaveAccountingRows));

            // As in the general setup, only this first field passes false as the second argument.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(1798756368 ^ 1798686246), false, StringLookup.C0UM007GvWi(539701901 ^ 539825959), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(~-719036363 ^ 718843986), true, StringLookup.C0UM007GvWi(500127691 ^ 499769293), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-158911390 ^ -159114300), true, StringLookup.C0UM007GvWi(654675489 ^ -157196385 ^ -777889352), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(~-718396463 ^ 718398630), true, StringLookup.C0UM007GvWi(1929927361 ^ 1930351251), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090765712),  true, StringLookup.C0UM007GvWi(1798756368 ^ 1798328490),  null, ExcelDataType.Double, 0.0));
            // Indices 5 and 8 carry an empty third argument, matching the empty entries of the
            // array's second row.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(484157402 << 2 ^ 1936569082 ),   true,  "", null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-23759359 ^ -23701067), true, StringLookup.C0UM007GvWi(2057791395 ^ 2057432997), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-1748159251 ^ -1748169699), true, StringLookup.C0UM007GvWi(-1470944991 ^ -1470783077), null, ExcelDataType.Double, 0.0));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279030176),   true,  "", null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(1068513473 ^ -1822138443 ^ -1395173568),  true,  StringLookup.C0UM007GvWi(648104733 ^ 648528807),     null, ExcelDataType.Double, 0.0));

            // Modal, like the general setup: the caller of lklWEVA2c9 resumes only after the
            // wizard closes.
            new ExcelImportWizardForm(Ex).ShowDialog();
        }
        /// <summary>
        /// An eight-column setup in which both array rows and the Fields list have eight entries.
        /// The Double fields sit at 2 and 7, matching the indices SaveOrderRows casts to double.
        /// The column order differs from the other two setups, so SaveOrderRows reads the customer
        /// text from index 1 rather than 3, and its record key from index 0.
        /// </summary>
        private static void ShowOrderImport()
        {
            // Entries 5 and 6 of the second row are empty; the array and the field list below must
            // stay the same length.
            ExcelData Ex = new ExcelData(
        unchecked(new string[,] 
                    { 
                        {StringLookup.C0UM007GvWi(1191067817 - 1437855931 ^ -246853160),  StringLookup.C0UM007GvWi(-1390945603 ^ -1390943691),  StringLookup.C0UM007GvWi(1066040448 + 1448300598 ^ -1780791744), StringLookup.C0UM007GvWi(-1034064912 ^ -1034009496),  StringLookup.C0UM007GvWi(-647077024 - -647740332 ^ 602282),   StringLookup.C0UM007GvWi(-2132832351 ^ -2133024205),  StringLookup.C0UM007GvWi(1066040448 + 1448300598 ^ -1780555006), StringLookup.C0UM007GvWi(~108941584 ^ -108947937)},
                        {StringLookup.C0UM007GvWi(-1322813914 ^ -1323184906), StringLookup.C0UM007GvWi(500127691 ^ 500126461),    StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452663784), StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452663316), StringLookup.C0UM007GvWi(-1458212126 + -2056537345 ^ 780643099), "", "", StringLookup.C0UM007GvWi(-1880884116 << 2 ^ 1066399306)}
                    }), new Func<List<ExcelRow>, bool, bool>(SaveOrderRows));

            // Only the first field passes false as the second argument, as in the other two
            // setups.
            Ex.Fields.Add(new ExcelField((StringLookup.C0UM007GvWi(-686042953 + -620790880 ^ -1307028895)), false, StringLookup.C0UM007GvWi(-(2020561060) ^ -2020177162), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(1798756368 ^ 1798758552), true, StringLookup.C0UM007GvWi(-2141963412 << 3 ^ 44520242), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-1150034624 ^ -1149937738), true, StringLookup.C0UM007GvWi(~1269625403 ^ -1269463682), null, ExcelDataType.Double, 0.0));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(~1332322127 ^ -1332392152), true, StringLookup.C0UM007GvWi(-23759359 ^ -23855609), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-984107737 ^ 444241713 ^ -550629968), true, StringLookup.C0UM007GvWi(unchecked(978050490 + 1198342599) ^ -2118150265), null, ExcelDataType.String, ""));
            // The only field here with an empty third argument.
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-390324158 ^ -390132272), true, "", null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(-839184638 ^ -839376714), true, StringLookup.C0UM007GvWi(-1034064912 ^ -1034165258), null, ExcelDataType.String, ""));
            Ex.Fields.Add(new ExcelField(StringLookup.C0UM007GvWi(2103152439 ^ 2103162823),  true, StringLookup.C0UM007GvWi(unchecked(711033916 - -97532178) ^ 808924660), null,  ExcelDataType.Double, 0.0));

            // The wizard gets the finished ExcelData and, through it, SaveOrderRows.
            new ExcelImportWizardForm(Ex).ShowDialog();
        }
        /// <summary>
        /// Writes each valid row to the database and reports its outcome through ExcelRow.AddResult
        /// (Insert, Update, Ignored or Fail) and Desc. Update decides whether a row whose record
        /// already exists is overwritten or only marked Ignored. Rows with IsValid false get no
        /// work and keep their AddResult. The only value returned is true, so callers must read the
        /// rows to learn what happened.
        /// </summary>
        private static bool SaveGeneralRows(List<ExcelRow> Rows, bool Update)
        {
            // Both IDs are reassigned on every path of each row before they are used, so no value
            // carries over from one row to the next, even after a row fails.
            int CustomerID = 0;
            int BranchID = 0;
            // Every command below runs on DatabaseHelper.BrMxKoqtUY, which stays open across all
            // rows and is closed only after the loop.
            Utils.OpenConnection();
            OleDbDataReader MyRecord;

            int Id = 0;
            // Base for the IDs given to inserted records. If ExecuteScalar yields null or a
            // non-int, the unboxing cast throws, the empty catch swallows it, and Id stays 0, so
            // the first insert uses 1. A result of 41 makes the inserts use 42, 43 and so on.
            OleDbCommand command = new OleDbCommand(StringLookup.C0UM007GvWi(unchecked(-271249253 - 154122206) ^ -425471135), DatabaseHelper.BrMxKoqtUY);
            try
            {
                Id = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int newID = 0;
            // Same scheme for customers created during the loop. newID is raised before each
            // customer insert, so a base of 7 gives new customers 8, 9 and so on. Neither counter
            // is read again from the database while the rows are processed.
            command = new OleDbCommand(StringLookup.C0UM007GvWi(unchecked(-(2020561060)) ^ -2020203664), DatabaseHelper.BrMxKoqtUY);
            try
            {
                newID = (int)command.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < Rows.Count; i++)
            {
                // Rows whose IsValid is false are passed over without any database access.
                if (Rows[i].IsValid)
                {
                    // An exception anywhere in this block, whether from a cast, a missing column
                    // or a failing command, ends the work for this row only and marks it Fail; the
                    // loop goes on with the next row.
                    try
                    {
                        // An empty customer text maps straight to CustomerID 1 with no query. Any
                        // other text is looked up and, when no record is returned, inserted as a
                        // new customer.
                        if (((string)Rows[i].Values[3]) == "")
                            CustomerID = 1;
                        else
                        {
                            // OleDb binds parameters by position, not by the name given to
                            // AddWithValue, so the order of the AddWithValue calls on each command
                            // must follow the placeholders in its command text.
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(371306844 ^ 371670316), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-2141963412 << 3 ^ 44521344), (string)Rows[i].Values[3]);
                            MyRecord = command.ExecuteReader();
                            if (MyRecord.HasRows)
                            {
                                // Only the first returned record is read; any further matches are
                                // not looked at.
                                MyRecord.Read();
                                CustomerID = (int)MyRecord[StringLookup.C0UM007GvWi(290495916 ^ 290853210)];
                            }
                            else
                                CustomerID = 0;
                            // The reader is closed before the next command runs, because an OleDb
                            // connection refuses a new command while a reader on it is still open.
                            MyRecord.Close();
                            // Not found: the customer is inserted with newID+1, and CustomerID
                            // takes that value, so the record written below refers to the customer
                            // just created. For example, with newID 7 the customer gets 8 and
                            // CustomerID becomes 8.
                            if (CustomerID == 0)
                            {
                                newID += 1;
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(1798756368 ^ 1798329622), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-23759359 ^ -23856239), newID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2127943105 ^ 2127780129), (string)Rows[i].Values[3]);
                                command.ExecuteNonQuery();
                                CustomerID = newID;
                            }
                        }
                        // Looks up an existing record by the text in Values[0]. A BranchID of 0
                        // means none was found and leads to the insert path. A non-zero BranchID
                        // leads to the update path and is also passed to the duplicate checks.
                        command = new OleDbCommand(StringLookup.C0UM007GvWi(539701901 ^ 539854973), DatabaseHelper.BrMxKoqtUY);
                        command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1633536874 ^ -1633376710), (string)Rows[i].Values[0]);
                        MyRecord = command.ExecuteReader();
                        if (MyRecord.HasRows)
                        {
                            MyRecord.Read();
                            BranchID = (int)MyRecord[StringLookup.C0UM007GvWi(-23759359 ^ -23778615)];
                        }
                        else
                            BranchID = 0;
                        MyRecord.Close();

                        // The string returned by StringTools.AddHiddenChar is removed from both
                        // code columns before they are checked or stored, so values that differ
                        // only by it count as equal.
                        Rows[i].Values[2] = ((string)Rows[i].Values[2]).Replace(StringTools.AddHiddenChar(), "");
                        Rows[i].Values[6] = ((string)Rows[i].Values[6]).Replace(StringTools.AddHiddenChar(), "");

                        // The checks run in order, and the first match marks the row Ignored with
                        // no write, even when Update is true. A check is skipped when its column
                        // is empty. KLIlQeQkBH tests Values[1]; CjglG843Lb tests Values[2] and
                        // then Values[6]. Each call gets the row's BranchID and true. The last
                        // check also skips a row whose two code columns hold the same non-empty
                        // text: "X1" and "X1" is Ignored, while two empty columns pass.
                        if ((string)Rows[i].Values[1] != "" && DatabaseHelper.KLIlQeQkBH(StringLookup.C0UM007GvWi(-(-189800068) ^ 190221388), StringLookup.C0UM007GvWi(-(2020561060) ^ -2020196930), (string)Rows[i].Values[1], StringLookup.C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1697485804), BranchID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[2] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(371306844 ^ 371663764), StringLookup.C0UM007GvWi(-2039974810 ^ -2039552154), (string)Rows[i].Values[2], StringLookup.C0UM007GvWi(-1529082535 ^ -1529176489), (string)Rows[i].Values[2], StringLookup.C0UM007GvWi(1750756333 ^ 1750742821), BranchID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(-434697259 ^ -435054307), StringLookup.C0UM007GvWi(-1747885776 ^ -1747455440), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(unchecked(182903616 - 1965226485) ^ -1782220219), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452837944), BranchID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && (string)Rows[i].Values[6] == (string)Rows[i].Values[2])
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if (BranchID == 0)
                        {
                            // Insert path. The positional order is Id, Values[0], Values[1],
                            // Values[4] twice, Values[5], CustomerID, Values[2], Values[6],
                            // Values[7] twice, the current user's ID, Values[8] and Values[9].
                            Id += 1;
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(-1604370737 ^ -995350530 ^ 1693819539), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(860318569 + 351468603) ^ 1211867092), Id);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1903005539 ^ 1902845391), (string)Rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2127943105 ^ 2127774309), (string)Rows[i].Values[1]);
                            // Values[4] fills two consecutive placeholders, so both get the same
                            // number; Values[7] is bound the same way further down.
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1603944829 + 1203011935) ^ -1488431848), (double)Rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(648104733 ^ 648535285), (double)Rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(711033916 - -97532178) ^ 808920392), (string)Rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(484157402 << 2 ^ 1936200440), CustomerID);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(137655841 ^ 137555459), (string)Rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(2070867368 - -1111100013) ^ -1112645593), (string)Rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1807584244 << 3 ^ -1575667658), (double)Rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1798756368 ^ 1798324368),  (double)Rows[i].Values[7]);
                            // If User.CurrentUser is null, this throws and the row ends up as
                            // Fail.
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(978050490 + 1198342599) ^ -2118176079), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452658772), (string)Rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1807584244 << 3 ^ -1575667538), (double)Rows[i].Values[9]);
                            command.ExecuteNonQuery();
                            // Insert is set only after ExecuteNonQuery returns. If the insert
                            // throws, the row becomes Fail while Id stays raised, so the next
                            // insert uses the following number.
                            Rows[i].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // A record exists: with Update false nothing is written and the row is
                            // marked Ignored.
                            if (Update == true)
                            {
                                // Binds the same values as the insert, in the same order but
                                // without the leading Id, and appends BranchID as the last
                                // parameter, so it fills the final placeholder of the update text.
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(-769534830 ^ -769168522), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-373977051 ^ -374144375), (string)Rows[i].Values[0]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1929927361 ^ 1930349925), (string)Rows[i].Values[1]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-390324158 ^ -390416506), (double)Rows[i].Values[4]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(339206853 ^ 338785581), (double)Rows[i].Values[4]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1798756368 ^ 1798324246), (string)Rows[i].Values[5]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1750756333 ^ 1750918781), CustomerID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(137655841 ^ 137555459), (string)Rows[i].Values[2]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2013615645 ^ 2013515311), (string)Rows[i].Values[6]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1529082535 ^ -1529178865), (double)Rows[i].Values[7]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279183626), (double)Rows[i].Values[7]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1322813914 ^ -1323214058), User.CurrentUser.ID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-556364906 ^ -556788934), (string)Rows[i].Values[8]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1196767419 ^ 1196662901), (double)Rows[i].Values[9]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~108941584 ^ -109029729), BranchID);
                                command.ExecuteNonQuery();
                                Rows[i].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                Rows[i].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch
                    {
                        // Desc gets a fixed text from StringLookup.C0UM007GvWi; the exception
                        // itself is not kept.
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = StringLookup.C0UM007GvWi(1362029725 ^ 1361625693);
                    }
                }
            }
            // Closed only here, after every row, since all the commands and readers above share
            // this one connection.
            DatabaseHelper.BrMxKoqtUY.Close();
            // Callers learn the outcome from each row's AddResult, not from this value.
            return true;
        }
        /// <summary>
        /// Follows the same steps as SaveGeneralRows with its own command texts. The ID of an
        /// existing record is held in CurrencyID, which chooses between insert and update, is
        /// passed to the duplicate checks, and is bound last in the update. The value indices and
        /// their string or double casts match the general layout.
        /// </summary>
        private static bool SaveAccountingRows(List<ExcelRow> Rows, bool Update)
        {
            // Reassigned for every row before use, as in the general import.
            int CustomerID = 0;
            int CurrencyID = 0;
            // Opens the shared connection, which every command below uses until it is closed after
            // the loop.
            Utils.OpenConnection();
            OleDbDataReader MyRecord;

            int Id = 0;
            // A null or non-int scalar makes the cast throw; the empty catch leaves Id at 0, so
            // inserts then number from 1.
            OleDbCommand command = new OleDbCommand(StringLookup.C0UM007GvWi(1160459156 ^ 1160624200), DatabaseHelper.BrMxKoqtUY);
            try
            {
                Id = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int newID = 0;
            // Base for customers created below; each new customer takes the next value, for
            // example 12 then 13 after a base of 11.
            command = new OleDbCommand(StringLookup.C0UM007GvWi(unchecked(-(-1363856178)) ^ 1363953438), DatabaseHelper.BrMxKoqtUY);
            try
            {
                newID = (int)command.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].IsValid)
                {
                    try
                    {
                        // Empty customer text means CustomerID 1; any other text is looked up by
                        // Values[3] and inserted when missing.
                        if (((string)Rows[i].Values[3]) == "")
                            CustomerID = 1;
                        else
                        {
                            // The parameter is positional under OleDb, so this single value fills
                            // the command's single placeholder whatever name it is given.
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221279627), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1604370737 ^ -995350530 ^ 1693816273), (string)Rows[i].Values[3]);
                            MyRecord = command.ExecuteReader();
                            if (MyRecord.HasRows)
                            {
                                MyRecord.Read();
                                CustomerID = (int)MyRecord[StringLookup.C0UM007GvWi(-907870168 ^ -907703074)];
                            }
                            else
                                CustomerID = 0;
                            MyRecord.Close();
                            // No customer record found: newID is raised first and used for the
                            // insert, and CustomerID then points at the new customer.
                            if (CustomerID == 0)
                            {
                                newID += 1;
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(345137511 ^ 345304161), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(846488026 >> 3 ^ 105382315), newID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780640513), (string)Rows[i].Values[3]);
                                command.ExecuteNonQuery();
                                CustomerID = newID;
                            }
                        }
                        // The existing-record lookup is keyed on Values[0]; CurrencyID 0 means no
                        // record, which selects the insert path further down.
                        command = new OleDbCommand(StringLookup.C0UM007GvWi(960351379 ^ 960198243), DatabaseHelper.BrMxKoqtUY);
                        command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~-356940175 ^ 356576034), (string)Rows[i].Values[0]);
                        MyRecord = command.ExecuteReader();
                        if (MyRecord.HasRows)
                        {
                            MyRecord.Read();
                            CurrencyID = (int)MyRecord[StringLookup.C0UM007GvWi(unchecked(818512912 + 1230169543) ^ 2048668959)];
                        }
                        else
                            CurrencyID = 0;
                        // Closing the reader here is needed before the next command can run on the
                        // connection.
                        MyRecord.Close();

                        Rows[i].Values[2] = ((string)Rows[i].Values[2]).Replace(StringTools.AddHiddenChar(), "");
                        // As in the general import, the hidden string is stripped from column 6,
                        // the second code column that the duplicate check below reads.
                        Rows[i].Values[6] = ((string)Rows[i].Values[6]).Replace(StringTools.AddHiddenChar(), "");
                        // In order, and the first match wins: KLIlQeQkBH on Values[1], CjglG843Lb
                        // on Values[2] and then Values[6], each with CurrencyID and true. After
                        // those, equal non-empty code columns are rejected. Any match gives
                        // Ignored without writing, whatever Update is.
                        if ((string)Rows[i].Values[1] != "" && DatabaseHelper.KLIlQeQkBH(StringLookup.C0UM007GvWi(1297333865 ^ 1297427617), StringLookup.C0UM007GvWi(818512912 + 1230169543 ^ 2048588597), (string)Rows[i].Values[1], StringLookup.C0UM007GvWi(818512912 + 1230169543 ^ 2048668959), CurrencyID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[2] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(-1309273952 ^ -1309638040), StringLookup.C0UM007GvWi(310755914 ^ 310595914), (string)Rows[i].Values[2], StringLookup.C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798383488), (string)Rows[i].Values[2], StringLookup.C0UM007GvWi(~-719036363 ^ 719045378), CurrencyID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780648233), StringLookup.C0UM007GvWi(1494064775 - 652849642 ^ 841318301), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(-641860112 ^ -642027778), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(960351379 ^ 960335963), CurrencyID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && (string)Rows[i].Values[6] == (string)Rows[i].Values[2])
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if (CurrencyID == 0)
                        {
                            // Id is raised before the insert runs, so a failed insert still uses
                            // up its number. Parameters follow the same positional order as the
                            // general insert, ending with the user ID, Values[8] and Values[9].
                            Id += 1;
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(-1786985902 ^ -1787166224), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-(-801278597)) ^ 801338101), Id);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~-719036363 ^ 719129958), (string)Rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(415579481 >> 5 ^ 12631630), (string)Rows[i].Values[1]);
                            // Values[4] and, below, Values[7] are each bound to two placeholders
                            // in a row.
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2057791395 ^ 2057433191), (double)Rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1150034624 ^ -1149941080), (double)Rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~1131448760 ^ -1131811263), (string)Rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1356312544), CustomerID);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~1269625403 ^ -1269459482), (string)Rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-686042953 + -620790880) ^ -1306667931), (string)Rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1066040448 + 1448300598) ^ -1780788000), (double)Rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-1799326023 - 1547343508) ^ 948140197), (double)Rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~1131448760 ^ -1131848841), User.CurrentUser.ID);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1992407231 + -901541721) ^ 1090769354), (string)Rows[i].Values[8]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(645226299 - -1850928211) ^ -1798384832), (double)Rows[i].Values[9]);
                            command.ExecuteNonQuery();
                            // Set only once ExecuteNonQuery has returned without an exception.
                            Rows[i].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // With Update false, an existing record is left as it is and the row
                            // is reported as Ignored.
                            if (Update == true)
                            {
                                // The same values as the insert without Id, in the same order,
                                // with CurrencyID appended to fill the final placeholder.
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(~-1392160914 ^ 1392250741), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-549883062 ^ -549461530), (string)Rows[i].Values[0]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~108941584 ^ -108578485), (string)Rows[i].Values[1]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-769534830 ^ -769178794), (double)Rows[i].Values[4]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1798756368 ^ 1798328312), (double)Rows[i].Values[4]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1322813914 ^ -1323176416), (string)Rows[i].Values[5]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1786985902 ^ -1787146302), CustomerID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-7726752 >> 4 ^ -116300), (string)Rows[i].Values[2]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-907870168 ^ -907700198), (string)Rows[i].Values[6]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1919446905 ^ -1919874863), (double)Rows[i].Values[7]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1691731054 ^ -1691573486), (double)Rows[i].Values[7]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2103152439 ^ 2103288327), User.CurrentUser.ID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-570655070 - 1322187562) ^ -1893000236), (string)Rows[i].Values[8]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1980640298 >> 2 ^ -495260613), (double)Rows[i].Values[9]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-1458212126 + -2056537345) ^ 780195217), CurrencyID);
                                command.ExecuteNonQuery();
                                Rows[i].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                Rows[i].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch
                    {
                        // Any failure in the row lands here: AddResult becomes Fail and Desc gets
                        // a fixed text.
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = StringLookup.C0UM007GvWi(unchecked(1977180921 + -621297801) ^ 1356270768);
                    }
                }
            }
            // The only close of the connection; the method then returns true regardless of the row
            // outcomes.
            DatabaseHelper.BrMxKoqtUY.Close();
            return true;
        }
        /// <summary>
        /// The same steps as the other save methods, over the eight-column order layout. The
        /// customer text is Values[1], the record key is Values[0], and the code columns are
        /// Values[4] and Values[6]. The doubles are Values[2] and Values[7], the rest are strings,
        /// and the existing record's ID is held in ExecutorID.
        /// </summary>
        private static bool SaveOrderRows(List<ExcelRow> Rows, bool Update)
        {
            // CustomerID and ExecutorID are both set for each row before they are read.
            int CustomerID = 0;
            int ExecutorID = 0;
            Utils.OpenConnection();
            OleDbDataReader MyRecord;

            int Id = 0;
            // Starting value for inserted records; left at 0 if the scalar is null or not an int,
            // so the first insert then uses 1.
            OleDbCommand command = new OleDbCommand(StringLookup.C0UM007GvWi(56828999 << 4 ^ 909430700), DatabaseHelper.BrMxKoqtUY);
            try
            {
                Id = (int)command.ExecuteScalar();
            }
            catch
            {
            }
            int newID = 0;
            // Starting value for customers created during the import; each new one takes the next
            // number.
            command = new OleDbCommand(StringLookup.C0UM007GvWi(345137511 ^ 345304395), DatabaseHelper.BrMxKoqtUY);
            try
            {
                newID = (int)command.ExecuteScalar();
            }
            catch
            {
            }

            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].IsValid)
                {
                    try
                    {
                        // The customer text here is in Values[1], not Values[3] as in the other
                        // two layouts; an empty text maps to CustomerID 1.
                        if (((string)Rows[i].Values[1]) == "")
                            CustomerID = 1;
                        else
                        {
                            // One positional parameter carries the customer text; only the first
                            // returned record is read.
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(1890766070 ^ 1890861190), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(405782214 ^ 405352998), (string)Rows[i].Values[1]);
                            MyRecord = command.ExecuteReader();
                            if (MyRecord.HasRows)
                            {
                                MyRecord.Read();
                                CustomerID = (int)MyRecord[StringLookup.C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246627560)];
                            }
                            else
                                CustomerID = 0;
                            MyRecord.Close();
                            // Missing customer: it is inserted under newID+1, and that ID is used
                            // for the row's record.
                            if (CustomerID == 0)
                            {
                                newID += 1;
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(1750756333 ^ 1750918891), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1980640298 >> 2 ^ -495257243), newID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1697334212), (string)Rows[i].Values[1]);
                                command.ExecuteNonQuery();
                                CustomerID = newID;
                            }
                        }
                        // Looks up the existing record by Values[0]; ExecutorID 0 leads to the
                        // insert path, and any other value leads to the update path.
                        command = new OleDbCommand(StringLookup.C0UM007GvWi(~2040337361 ^ -2040255506), DatabaseHelper.BrMxKoqtUY);
                        command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(2013615645 ^ 2013512881), (string)Rows[i].Values[0]);
                        MyRecord = command.ExecuteReader();
                        if (MyRecord.HasRows)
                        {
                            MyRecord.Read();
                            ExecutorID = (int)MyRecord[StringLookup.C0UM007GvWi(-437639050 << 3 ^ 793845624)];
                        }
                        else
                            ExecutorID = 0;
                        // The reader is closed before the next command, which the shared OleDb
                        // connection requires.
                        MyRecord.Close();

                        // Here the hidden string is stripped from Values[4] and Values[6], the two
                        // code columns this layout checks and stores.
                        Rows[i].Values[4] = ((string)Rows[i].Values[4]).Replace(StringTools.AddHiddenChar(), "");
                        Rows[i].Values[6] = ((string)Rows[i].Values[6]).Replace(StringTools.AddHiddenChar(), "");
                        // The first matching check marks the row Ignored, and no write follows.
                        // KLIlQeQkBH tests Values[3]; CjglG843Lb tests Values[4] and then
                        // Values[6]. Each call gets ExecutorID and true. Equal non-empty Values[4]
                        // and Values[6] are also rejected, while empty columns skip their checks.
                        if ((string)Rows[i].Values[3] != "" && DatabaseHelper.KLIlQeQkBH(StringLookup.C0UM007GvWi(2103152439 ^ 2103254527), StringLookup.C0UM007GvWi(unchecked(-532368568 - -1340791762) ^ 808001016), (string)Rows[i].Values[3], StringLookup.C0UM007GvWi(339206853 ^ 339197453), ExecutorID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[4] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(unchecked(-925382684 - -646291090) ^ -279186242), StringLookup.C0UM007GvWi(339206853 ^ 338784709), (string)Rows[i].Values[4], StringLookup.C0UM007GvWi(-409728636 << 6 ^ -452660722), (string)Rows[i].Values[4], StringLookup.C0UM007GvWi(-907870168 ^ -907846432), ExecutorID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && DatabaseHelper.CjglG843Lb(StringLookup.C0UM007GvWi(1150327047 ^ 1150684111), StringLookup.C0UM007GvWi(-1362422610 ^ -1362262098), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(unchecked(-1097904244 + -1190671701) ^ 2006026553), (string)Rows[i].Values[6], StringLookup.C0UM007GvWi(648104733 ^ 648091605), ExecutorID, true))
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if ((string)Rows[i].Values[6] != "" && (string)Rows[i].Values[6] == (string)Rows[i].Values[4])
                            Rows[i].AddResult = AddDBResult.Ignored;
                        else if (ExecutorID == 0)
                        {
                            // Positional order: Id, Values[0], Values[3], Values[2], Values[5],
                            // CustomerID, Values[4], Values[6], Values[7] and the user ID. Unlike
                            // the other layouts, each value is bound only once.
                            Id += 1;
                            command = new OleDbCommand(StringLookup.C0UM007GvWi(unchecked(-(-752368774)) ^ 752809200), DatabaseHelper.BrMxKoqtUY);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~-718396463 ^ 718283870), Id);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-459363817 ^ 1071717673 ^ -612817518), (string)Rows[i].Values[0]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(860318569 + 351468603) ^ 1211953152), (string)Rows[i].Values[3]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1056965571 ^ 1057395755), (double)Rows[i].Values[2]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1026334139 >> 4 ^ 64246237), (string)Rows[i].Values[5]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(500127691 ^ 499767899), CustomerID);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1254773774 - 33333267) ^ 1221264527), (string)Rows[i].Values[4]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(410965937 ^ 410537859), (string)Rows[i].Values[6]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-984107737 ^ 444241713 ^ -550782314), (double)Rows[i].Values[7]);
                            command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1191067817 - 1437855931) ^ -246652194), User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            // Reached only when ExecuteNonQuery did not throw.
                            Rows[i].AddResult = AddDBResult.Insert;
                        }
                        else
                        {
                            // With Update false, an existing record is not changed and the row is
                            // marked Ignored.
                            if (Update == true)
                            {
                                // The insert's values without Id, in the same order, followed by
                                // ExecutorID as the last positional parameter.
                                command = new OleDbCommand(StringLookup.C0UM007GvWi(345137511 ^ 345287377), DatabaseHelper.BrMxKoqtUY);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(~108941584 ^ -108577725), (string)Rows[i].Values[0]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-2039974810 ^ -2039553086), (string)Rows[i].Values[3]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(1494064775 - 652849642) ^ 841317237), (double)Rows[i].Values[2]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-(-189800068)) ^ 190219906), (string)Rows[i].Values[5]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(1362029725 ^ 1361600781), CustomerID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1137747087 ^ -1138103291), (string)Rows[i].Values[4]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(unchecked(-(-752368774)) ^ 752788660), (string)Rows[i].Values[6]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1057878505 ^ 1512062667 ^ -1697339300), (double)Rows[i].Values[7]);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1604370737 ^ -995350530 ^ 1693791233), User.CurrentUser.ID);
                                command.Parameters.AddWithValue(StringLookup.C0UM007GvWi(-1390945603 ^ -1391058227), ExecutorID);
                                command.ExecuteNonQuery();
                                Rows[i].AddResult = AddDBResult.Update;
                            }
                            else
                            {
                                Rows[i].AddResult = AddDBResult.Ignored;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        // A fixed description from StringLookup.C0UM007GvWi; the exception details
                        // are dropped.
                        Rows[i].Desc = StringLookup.C0UM007GvWi(1026334139 >> 4 ^ 64284443);
                    }
                }
            }
            // The connection is closed once all rows are done; the return value is always true
            // here, so callers read AddResult for the outcome of each row.
            DatabaseHelper.BrMxKoqtUY.Close();
            return true;
        }
    }
}
