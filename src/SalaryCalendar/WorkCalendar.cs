/*
 * Answers calendar and gating questions against the database connection inherited from
 * DatabaseHelper, and runs fixed batches of statements whose makeup depends on
 * SoftwareSetup.SelectedSoftware. IsWorkingDay, HasDetailRecords and HasMasterRecord call
 * Utils.OpenConnection themselves and close MainConnection before returning. InsertHoliday,
 * DeleteEmployeeRecords, DeleteById, ResetHoliday and DeleteHoliday run commands on MainConnection
 * without opening or closing it, so the caller must hold it open around them. CheckPermissions and
 * CheckRestrictions run a chain of DatabaseHelper.HasDailyEntry probes and stop at the first
 * match, showing its message and returning false. The order of the probes therefore decides which
 * message the user sees.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using Core.Shared;
using Launcher2;

namespace SalaryCalendar
{
    /// <summary>
    /// Holds only static members; derives from DatabaseHelper to reach MainConnection,
    /// ExecuteMainNonQuery and HasDailyEntry without qualification.
    /// </summary>
    class WorkCalendar : DatabaseHelper
    {
        #region Data Validation

        /// <summary>
        /// Returns true when the date's weekday is flagged in the stored weekly setting, or when
        /// the date matches a row of the second query; otherwise false.
        /// </summary>
        public static bool IsWorkingDay(DateTime date)
        {
            bool blnHolliDay = false;

            Utils.OpenConnection();

            // Only the first row of the result is read, and the flag string is taken from one
            // column of it; the reader is closed before the second command reuses the connection.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045965150), MainConnection).ExecuteReader();
            reader.Read();
            string strHoliDay = reader[StringTable.StringTable.GetString2(1985665206 ^ 1985728798)].ToString();
            reader.Close();

            // The flag string is indexed with the week starting on Saturday: index 0 is Saturday,
            // 1 Sunday, through 6 for Friday. A character of '1' flags that day and any other
            // character leaves it unflagged. For example, a Friday is flagged when the seventh
            // character is '1'. The string must hold at least seven characters, or indexing past
            // its end throws IndexOutOfRangeException for later weekdays.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    if (strHoliDay[0] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Sunday:
                    if (strHoliDay[1] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Monday:
                    if (strHoliDay[2] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Tuesday:
                    if (strHoliDay[3] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Wednesday:
                    if (strHoliDay[4] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Thursday:
                    if (strHoliDay[5] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
                case DayOfWeek.Friday:
                    if (strHoliDay[6] == '1')
                    {
                        blnHolliDay = true;
                    }
                    break;
            }

            // The per-date query is skipped when the weekly flags already decided the result, so
            // it only runs for weekdays that are not flagged.
            if (!blnHolliDay)
            {

                OleDbCommand cmd = new OleDbCommand(StringTable.StringTable.GetString2(-144061167 ^ -143942107), MainConnection);
                // The date is passed as a command parameter; any returned row counts, regardless
                // of its content.
                cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572249108), date);
                OleDbDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    blnHolliDay = true;
                }
                dr.Close();
            }



            // Closing here pairs with the Utils.OpenConnection call at the start of the method.
            MainConnection.Close();

            return blnHolliDay;
        }

        /// <summary>
        /// Returns true only when no check fires. Employer id 1 is refused outright, before any
        /// database probe. Each later probe passes two fixed strings and the id to HasDailyEntry,
        /// and the first probe that finds an entry shows its own information box and returns false.
        /// </summary>
        public static bool CheckPermissions(int employerId)
        {
            if (employerId == 1)
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15168742), StringTable.StringTable.GetString2(1663592410 ^ 1663590600), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(53269270 ^ 53216310), StringTable.StringTable.GetString2(-500968699 ^ -501040255), employerId))
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(-357058059 ^ -357117595), StringTable.StringTable.GetString2(844479089 ^ 844479843), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            // These two probes run only for the Salary, SalaryPlus and AS editions.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-715086434 ^ -715006560), StringTable.StringTable.GetString2(718239629 ^ 718151433), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(~830851839 ^ -830780074), StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200660423), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029498309), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572185404), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(844479089 ^ 844622249), StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845462149), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // This probe runs for the Rollcall, SalaryPlus and AS editions, so Salary alone skips
            // it while SalaryPlus and AS run both groups.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-844885141 ^ -844740821), StringTable.StringTable.GetString2(1485183426 ^ 1485271366), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228260910), StringTable.StringTable.GetString2(-157420375 ^ -157420613), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // These three probes run for the Salary, SalaryPlus, AS and Diskette editions.
            // Diskette reaches only this group and the final unconditional probe.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS || SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(872718484 ^ 872870956), StringTable.StringTable.GetString2(1243953438 ^ 1243894170), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-1105059125 ^ -1105168883), StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604021188), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1614549262 ^ 1614693408), StringTable.StringTable.GetString2(1483675461 ^ 1483636673), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(973781915 ^ 973663961), StringTable.StringTable.GetString2(1916253098 ^ 1916253368), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240761454), StringTable.StringTable.GetString2(-1617412706 ^ -1617341158), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(1916253098 ^ 1916135018), StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209882370), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Limited to Salary and SalaryPlus; AS and Diskette skip this probe.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(~2135269751 ^ -2135218630), StringTable.StringTable.GetString2(-715086434 ^ -715010790), employerId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(~1449846254 ^ -1449893201), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572129454), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // The final probe runs for every edition, after all the edition-specific ones.
            if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156063398), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038983573), employerId))
            {
                MessageBoxFa.Show(StringTable.StringTable.GetString2(1916253098 ^ 1916193438), StringTable.StringTable.GetString2(1751747483 ^ 1751747721), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Follows the same first-match, message-then-false pattern as CheckPermissions with an
        /// employee id. It has no special-id refusal and no unconditional final probe, so an
        /// edition outside all four groups always gets true.
        /// </summary>
        public static bool CheckRestrictions(int employeeId)
        {
            // Salary, SalaryPlus and AS run these two probes first.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275836999), StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029333293), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-1747812338 ^ -1747921374), StringTable.StringTable.GetString2(1757446115 ^ 1757444337), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-395201980 << 6 ^ 477020872), StringTable.StringTable.GetString2(1984767224 ^ 1984820184), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-1617412706 ^ -1617269998), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613264462), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Rollcall, SalaryPlus and AS.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(172830038 ^ 172980502), StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110527416), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-1263446301 ^ -1263336991), StringTable.StringTable.GetString2(783123034 ^ 783123784), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Salary, SalaryPlus, AS and Diskette run these three probes.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS || SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818107511), StringTable.StringTable.GetString2(1065793432 ^ 1065771192), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-625316183 ^ -625460947), StringTable.StringTable.GetString2(1243953438 ^ 1243954700), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445698330), StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16932458), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200799941), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476878354), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235035618), StringTable.StringTable.GetString2(867080685 ^ 867061453), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(-715086434 ^ -714932992), StringTable.StringTable.GetString2(1314539880 ^ 1314541178), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Only Salary and SalaryPlus reach this last probe.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1133865176 ^ 1133777002), StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086091747), employeeId))
                {
                    MessageBoxFa.Show(StringTable.StringTable.GetString2(53269270 ^ 53302830), StringTable.StringTable.GetString2(872718484 ^ 872720262), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs a scalar count query and reports whether it returned more than zero. It opens and
        /// closes the connection itself.
        /// </summary>
        public static bool HasDetailRecords(int employeeId)
        {
            Utils.OpenConnection();

            // The id is placed into the command text as its decimal string between two fixed
            // fragments rather than bound as a parameter. ExecuteScalar's result is cast straight
            // to int, so the query must return an integer-typed value.
            int i = (int)new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156251788) + employeeId.ToString() + StringTable.StringTable.GetString2(-295551850 ^ -295672532), MainConnection).ExecuteScalar();

            MainConnection.Close();

            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool HasMasterRecord(int meetingId)
        {
            Utils.OpenConnection();

            // Here the id text is appended to the end of a single fixed fragment, with nothing
            // after it.
            int i = (int)new OleDbCommand(StringTable.StringTable.GetString2(-144061167 ^ -143944491) + meetingId.ToString(), MainConnection).ExecuteScalar();

            MainConnection.Close();

            // Any positive count yields true; zero yields false.
            if (i > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion


        /// <summary>
        /// Runs one fixed statement through ExecuteMainNonQuery, with no parameters.
        /// </summary>
        public static void ResetSession()
        {
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-715086434 ^ -714932276));
        }

        /// <summary>
        /// Runs two fixed statements in this order through ExecuteMainNonQuery.
        /// </summary>
        public static void ClearWorkTables()
        {
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1239388477 ^ -1239272259));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-500968699 ^ -501118529));
        }

        /// <summary>
        /// Runs up to ten fixed statements in sequence. The first four are skipped for the Diskette
        /// and AS editions, and the last six run for every edition. Statements run one at a time,
        /// so later statements see the effects of earlier ones.
        /// </summary>
        public static void RebuildReports()
        {

            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Diskette && SoftwareSetup.SelectedSoftware != Constants.Softwares.AS)
            {
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-832621652 ^ -832740976));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-357058059 ^ -357176335));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239562154));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(973781915 ^ 973647737));
            }

            ExecuteMainNonQuery(StringTable.StringTable.GetString2(1844724841 ^ 1844846411));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514986752));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-566376396 ^ -566258754));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(2104703635 ^ 2104582489));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1967697360 ^ -1967846959));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(1358075176 ^ 1357957396));
        }

        /// <summary>
        /// Runs fixed statements in tiers by edition, then four that always run. For example,
        /// Diskette runs the first pair, the three-statement group and the final four, which makes
        /// nine statements. AS skips the first pair but runs the single, four-statement and
        /// three-statement groups and the final four.
        /// </summary>
        public static void RebuildSummaries()
        {
            // Every edition except AS runs this first pair.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.AS)
            {
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845603321));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1473887095 ^ 1473787541));
            }

            // Rollcall, SalaryPlus and AS run this single statement.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601621465));
            }

            // Salary, SalaryPlus and AS run these four.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(341681863 ^ 341583971));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045964656));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(740378338 ^ 740498424));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1105059125 ^ -1105166449));
            }

            // Salary, SalaryPlus, AS and Diskette run these three.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS || SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044565683));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(1751747483 ^ 1751897653));
                ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275633575));
            }

            // These four run for every edition and always come last.
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163080324));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(-699391404 ^ -699290456));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200691173));
            ExecuteMainNonQuery(StringTable.StringTable.GetString2(1751747483 ^ 1751647475));
        }

        /// <summary>
        /// Executes one parameterized statement with the date on MainConnection; the connection is
        /// neither opened nor closed here.
        /// </summary>
        public static void InsertHoliday(DateTime startDate)
        {
            OleDbCommand cmd = new OleDbCommand(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61387427), MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2060120776 ^ -2060150094), startDate);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Deletes by meeting id in several statements on MainConnection, which the caller must
        /// have open. OLE DB binds parameters by position rather than by name, so each command's
        /// single AddWithValue fills its one placeholder.
        /// </summary>
        public static void DeleteEmployeeRecords(int meetingId)
        {
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // This parameterized step and its follow-up run only for Salary, SalaryPlus and
                // AS.
                OleDbCommand cmdSalary1 = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845603839), MainConnection);
                cmdSalary1.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157308303), meetingId);
                cmdSalary1.ExecuteNonQuery();

                // A fixed statement with no parameters runs right after the parameterized one in
                // this group.
                new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432324269), MainConnection).ExecuteNonQuery();
            }

            // From here on, each edition runs two pairs, and each pair is a parameterized
            // statement on the meeting id followed by a fixed statement.
            OleDbCommand cmd = new OleDbCommand(StringTable.StringTable.GetString2(1985665206 ^ 1985513288), MainConnection);
            cmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485824863), meetingId);
            cmd.ExecuteNonQuery();

            new OleDbCommand(StringTable.StringTable.GetString2(1942778350 ^ 1942884718), MainConnection).ExecuteNonQuery();

            OleDbCommand cmdTwo = new OleDbCommand(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493874039), MainConnection);
            cmdTwo.Parameters.AddWithValue(StringTable.StringTable.GetString2(1133865176 ^ 1133971748), meetingId);
            cmdTwo.ExecuteNonQuery();

            new OleDbCommand(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275633763), MainConnection).ExecuteNonQuery();
        }

        /// <summary>
        /// Runs one parameterized statement on the meeting id over the already open MainConnection.
        /// </summary>
        public static void DeleteById(int meetingId)
        {
            OleDbCommand cmdSoftware = new OleDbCommand(StringTable.StringTable.GetString2(-426321768 ^ -426460250), MainConnection);
            cmdSoftware.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 7164398), meetingId);
            cmdSoftware.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs a parameterized statement on the given date, then a fixed statement with no
        /// parameters, in that order on the open MainConnection.
        /// </summary>
        public static void ResetHoliday(DateTime today)
        {
            OleDbCommand cmdUnMonthRolling = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469379261), MainConnection);
            cmdUnMonthRolling.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1749757769 ^ -1749727427), today);
            cmdUnMonthRolling.ExecuteNonQuery();
            new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029492297), MainConnection).ExecuteNonQuery();
        }

        /// <summary>
        /// Runs one parameterized statement on the given date over the open MainConnection.
        /// </summary>
        public static void DeleteHoliday(DateTime today)
        {
            OleDbCommand cmdUnBaseDataRolling = new OleDbCommand(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16815194), MainConnection);
            cmdUnBaseDataRolling.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445485408), today);
            cmdUnBaseDataRolling.ExecuteNonQuery();
        }
    }
}
