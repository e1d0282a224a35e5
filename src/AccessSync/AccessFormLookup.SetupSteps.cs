/*
 * Runs a set of database upgrade steps, plus one lookup into UserAccess.AccessForms. Each step
 * takes an upgrade backup, opens the connection, and runs a fixed list of statements fetched from
 * StringTable.GetString2 with computed keys. The list runs top to bottom, and a finally block
 * closes MainConnection. An exception inside a step ends that step at the failing call and is
 * discarded by an empty catch, so the caller gets no error and later statements in that step do
 * not run. ResetDisplaySettings then saves and reloads a display setting, and SeedFormPermissions
 * reloads the current user's access list once all of its statements have run.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using System;
namespace AccessSync
{
    internal partial class AccessFormLookup : Core.Shared.DatabaseHelper
    {
        private static int FindAccessFormIndex(string a)
        {
            // The matcher holds the wanted name so that its MatchesName method can be passed to
            // Array.FindIndex as the predicate. FindIndex returns the position of the first form
            // the predicate accepts, or -1 when none does, so callers must check for -1 before
            // indexing.
            FormNameMatcher matcher = new FormNameMatcher();
            matcher.ExpectedName = a;
            return Array.FindIndex(UserAccess.AccessForms, matcher.MatchesName);
        }
        private static void ResetDisplaySettings()
        {
            // The backup call sits inside the try. If it throws, none of the statements run, but
            // the finally block still closes MainConnection.
            try
            {
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210048136), true);
                Utils.OpenConnection();
                // Each call runs on its own, in this order. If one throws, the statements before
                // it stay applied and those after it are skipped, so the step can end partly done.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8295853));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200756681));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438199368));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684582686));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101039123));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1257761383 ^ 1257601713));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~2135269751 ^ -2135371820));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1749757769 ^ -1749663407));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-715086434 ^ -714983446));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1893170179 ^ 1893068541));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1320919480 ^ 1320759862));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1900315197 ^ -1900418591));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-832621652 ^ -832723170));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs after success and after a swallowed exception alike, so the step never
                // returns with MainConnection left open.
                MainConnection.Close();
            }
            // This runs after the try/finally, not inside it. PreDebtor therefore becomes 1 even
            // when the backup or a statement failed.
            Utils.DisplayData.PreDebtor = 1;
            // Save runs first so the new value is stored. Read then reloads DisplayData from
            // storage. Swapping the two calls would let Read replace the in-memory value before it
            // was saved.
            Utils.DisplayData.Save();
            Utils.DisplayData.Read();
        }
        private static void SeedFormPermissions()
        {
            try
            {
                // Follows the same pattern as ResetDisplaySettings, with a longer list and no
                // display-setting change afterwards.
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(-144061167 ^ -143959971), true);
                Utils.OpenConnection();
                // The list runs strictly in order. A throw at any entry leaves the earlier entries
                // applied, skips the later ones and also skips the RefreshAccessForms call at the
                // end.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601569821));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1208235251 ^ 1208394023));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162881646));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1473887095 ^ 1473981893));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~2135269751 ^ -2135373424));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(2104703635 ^ 2104601875));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(960977845 ^ 960875591));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039192439));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61371507));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1283141262 ^ -1283045344));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1239388477 ^ -1239222519));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1747812338 ^ -1747969462));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601571837));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355547476));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8290467));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1942778350 ^ 1942941174));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086208587));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723694216));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110541858));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1065793432 ^ 1065626180));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~-642583602 ^ 642749035));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1483675461 ^ 1483583939));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350895794));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(872718484 ^ 872810434));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-144061167 ^ -143955241));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1133865176 ^ 1134018784));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086197353));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174430234));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1916253098 ^ 1916084054));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222770179));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799321478));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438453045));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811644539));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-832621652 ^ -832703280));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235072148));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476994750));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1614549262 ^ 1614725598));
                // Reached only when the backup and every statement above completed without
                // throwing. After a failure the current user's AccessList stays as it was before
                // this step.
                RefreshAccessForms();
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes MainConnection whether or not the statements and the access-list reload
                // completed.
                MainConnection.Close();
            }
        }
        private static void ApplyShortSetup()
        {
            try
            {
                // A two-statement step using the same backup, open, run and close pattern as the
                // steps above.
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580900175), true);
                Utils.OpenConnection();
                // The second statement runs only if this one does not throw. Either way, the
                // exception is dropped and the connection is closed.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-484252410 ^ -484429688));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-832621652 ^ -832707164));
            }
            catch (Exception)
            {
            }
            finally
            {
                MainConnection.Close();
            }
        }
        private static void UpdateLegacyRecords()
        {
            try
            {
                // The backup is taken before the connection is opened, as in every step here. A
                // backup failure therefore skips all twelve statements below.
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(872718484 ^ 872839834), true);
                Utils.OpenConnection();
                // Twelve statements run in this fixed order. Stopping at any one leaves the
                // earlier ones applied, and nothing records which entry was reached.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-157420375 ^ -157339979));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641817274));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1080837847 ^ 1080991187));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(960977845 ^ 960856263));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1006833710 ^ -1006750670));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1485183426 ^ 1485096332));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613409764));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1500320458 ^ -1500499940));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1133865176 ^ 1134015808));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-844885141 ^ -844706451));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~797863334 ^ -797741041));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1314539880 ^ 1314433946));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path out of the try, including after an exception the catch
                // discards.
                MainConnection.Close();
            }
        }
        private static void RepairReportSchema()
        {
            try
            {
                // Uses the same structure as UpdateLegacyRecords: backup, open, thirteen
                // statements in order, then close in finally.
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(872718484 ^ 872825626), true);
                Utils.OpenConnection();
                // Each result is ignored, and only an exception changes the flow. The first throw
                // ends the list at that point.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1105059125 ^ -1105149609));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363939809));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1257761383 ^ 1257574049));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(960977845 ^ 960872183));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445669204));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148800127));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1985665206 ^ 1985494528));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-157420375 ^ -157346885));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101042997));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432277405));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~797863334 ^ -797738429));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123387886));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101041485));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes MainConnection even when the backup or a statement threw.
                MainConnection.Close();
            }
        }
        private static void ApplyStaticPatch()
        {
            try
            {
                // Backup, open and nine ordered statements, following the same pattern as the
                // other upgrade steps.
                CreateBackupInDefaultFolder(BackupKind.Upgrade, StringTable.StringTable.GetString2(-1707147642 ^ -1707337932), true);
                Utils.OpenConnection();
                // As in the other steps, a throw here or later skips the remaining statements
                // without informing the caller.
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786295104));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-970542865 ^ -970695979));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1362406075 ^ -1362509860));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572218514));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1942778350 ^ 1942920686));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1900315197 ^ -1900441405));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485795855));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1473887095 ^ 1473989361));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086215997));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs on every path out of the try, so this step never returns with
                // MainConnection open.
                MainConnection.Close();
            }
        }

        /// <summary>
        /// Reloads the signed-in user's rights, which the screens read from User.CurrentUser.
        /// </summary>
        private static void RefreshAccessForms()
        {
            // The reload happens only for an ID above zero. With an ID of 0 or below,
            // UserAccess.GetList is not called and AccessList keeps whatever value it already had.
            if (User.CurrentUser.ID > 0) User.CurrentUser.AccessList = UserAccess.GetList(User.CurrentUser.ID);
        }
    }
}
