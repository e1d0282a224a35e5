/*
 * Applies numbered schema updates to the main database. Each ApplySchemaUpdate method takes a
 * backup first, opens the shared main connection through Utils.OpenConnection, runs a fixed series
 * of statements read from StringTable, and closes DatabaseHelper.MainConnection in its finally
 * block. The statements run one after another. Any exception skips the rest of that update without
 * being reported, and the close still happens. Update 1 also writes sample logs and then adds the
 * administrator's missing form rights through UpdateFormRecords, which reads the form list from
 * UserAccess.
 */
using Core.Shared;
using ValdaLor.Code;
using System;

namespace AccessSync
{
    internal partial class AccessFormLookup : DatabaseHelper
    {
        /// <summary>
        /// Does update 1: three statements, then the sample logs, then the administrator's missing
        /// form rights.
        /// </summary>
        static void ApplySchemaUpdate1()
        {
            try
            {
                // The backup is made before the connection is opened or any statement runs, so it
                // holds the database as it was before this update. If the backup call throws, no
                // statement runs.
                DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BeforeUpdate, StringTable.StringTable.GetString2(-295551850 ^ -295645672), true);
                Utils.OpenConnection();
                // Statements run in order on the shared connection. If one fails, the ones after
                // it and the two calls below are skipped, but this method does not undo the
                // statements that already ran.
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1985665206 ^ 1985489450));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235062388));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123386268));
                WriteSampleLogs();
                // Runs last, after the statements and the sample logs, and only if none of them
                // threw.
                UpdateFormRecords();
            }
            catch (Exception)
            {
            }
            finally
            {
                ((System.Data.Common.DbConnection)DatabaseHelper.MainConnection).Close();
            }
        }

        /// <summary>
        /// Does update 2. It follows the same pattern as update 1, with three statements and no
        /// follow-up calls.
        /// </summary>
        static void ApplySchemaUpdate2()
        {
            try
            {
                DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BeforeUpdate, StringTable.StringTable.GetString2(-625316183 ^ -625436825), true);
                Utils.OpenConnection();
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1239388477 ^ -1239247073));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1073899485 ^ -1073782155));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-625316183 ^ -625437611));
            }
            catch (Exception)
            {
            }
            finally
            {
                ((System.Data.Common.DbConnection)DatabaseHelper.MainConnection).Close();
            }
        }

        /// <summary>
        /// Does update 3: a backup and then seventeen statements in a fixed order.
        /// </summary>
        static void ApplySchemaUpdate3()
        {
            try
            {
                DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BeforeUpdate, StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086217569), true);
                Utils.OpenConnection();
                // A failure at any statement leaves the earlier ones applied and the later ones
                // unrun. The exception is swallowed by the empty catch below.
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1916253098 ^ 1916094490));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1751747483 ^ 1751873457));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572221228));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438468731));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(844479089 ^ 844580817));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1843518062 ^ -1843602634));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684586830));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723654226));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156208946));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8329781));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(867080685 ^ 867014701));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1663592410 ^ 1663788444));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1745065628 ^ -1744868433));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787915502));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-2104748461 ^ -2104551963));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-844885141 ^ -844687503));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-58935414 ^ -58739938));
            }
            catch (Exception)
            {
            }
            finally
            {
                ((System.Data.Common.DbConnection)DatabaseHelper.MainConnection).Close();
            }
        }

        /// <summary>
        /// Does update 4: a backup and then twelve statements in a fixed order.
        /// </summary>
        static void ApplySchemaUpdate4()
        {
            try
            {
                DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BeforeUpdate, StringTable.StringTable.GetString2(718239629 ^ 718041731), true);
                Utils.OpenConnection();
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1297863508 ^ 1297667656));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1843518062 ^ -1843585020));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1617412706 ^ -1617216588));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1139403553 ^ 1139467125));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363899689));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1283141262 ^ -1282948832));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1080837847 ^ 1081038833));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-357058059 ^ -357257925));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1257761383 ^ 1257570161));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1967697360 ^ -1967896663));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1449846254 ^ -1449783299));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200849669));
            }
            catch (Exception)
            {
            }
            finally
            {
                ((System.Data.Common.DbConnection)DatabaseHelper.MainConnection).Close();
            }
        }


        /// <summary>
        /// Gives the administrator (user 1) a rights row, with the rights the form offers, for
        /// every form that has none, then reloads the signed-in user's rights.
        /// </summary>
        private static void UpdateFormRecords()
        {
            // Loads the rows for user 1 only. A form counts as covered when any of these rows has
            // the same FormTag, whatever its FormID.
            System.Collections.Generic.List<ValdaLor.Classes.UserAccess> rows = ValdaLor.Classes.UserAccess.GetList(1);
            System.Collections.Generic.List<ValdaLor.Classes.UserAccess> missing = new System.Collections.Generic.List<ValdaLor.Classes.UserAccess>();
            // Null entries in AccessForms are skipped. For example, forms tagged A, B and C with
            // an existing row for A only give two new rows, for B and C, each carrying its own
            // form's Id, Tag and AccessValue.
            foreach (ValdaLor.Classes.AccessForm form in ValdaLor.Classes.UserAccess.AccessForms)
                if (form != null && !rows.Exists(r => r.FormTag == form.Tag))
                    missing.Add(new ValdaLor.Classes.UserAccess { FormID = form.Id, FormTag = form.Tag, Value = form.AccessValue });
            // All the missing rows go to user 1 in one InsertGroup call.
            ValdaLor.Classes.UserAccess.InsertGroup(missing, 1);
            // Comes after the insert so the reload can see the new rows.
            RefreshAccessForms();
        }
    }
}
