/*
 * Runs database statements for the ledger that depend on the selected product: setup statements,
 * statements for a given date, recalculation of stored balances, and a check for entries on a
 * date. All command text comes from StringTable.GetString2, and each method chooses which
 * statements to run by comparing SoftwareSetup.SelectedSoftware with Constants.Softwares values.
 * RecalculateBalances reads a list of ids, calls GetBalance for each id to build and run a balance
 * query for the date, and then writes each result back. Commands that are built here run on
 * DatabaseHelper.MainConnection, and only HasEntriesOnDate opens and closes that connection
 * itself.
 */
namespace Ledger
{
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.OleDb;
    using Core.Shared;
    using Launcher2;

    internal class LedgerPosting : DatabaseHelper
    {
        /// <summary>
        /// Runs the first statement for every product. Accounting, AccountingPlus and AS also run
        /// both conditional blocks, so they run four statements in all. Check adds only the pair in
        /// the first block, Finance adds only the statement in the second block, and any other
        /// product runs just the first statement.
        /// </summary>
        public static void RunSetupScripts()
        {
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337172082));
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Check) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61570917));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1239388477 ^ -1239286467));
            }
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-357058059 ^ -357159487));
            }
        }

        /// <summary>
        /// Bourse runs both statements in the first branch, and Coin runs only the first of them.
        /// Every other product runs the two statements of the else branch, and it runs two more
        /// unless it is Check.
        /// </summary>
        public static void RunBourseSetup()
        {
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin))
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1257761383 ^ 1257668097));
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse)
                {
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209844904));
                }
            }
            else
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1900315197 ^ -1900353319));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1478348767 ^ -1478253210));
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Check)
                {
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-58935414 ^ -58908342));
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-625316183 ^ -625214947));
                }
            }
        }

        /// <summary>
        /// Runs one command for date a for every product. The same product sets as in
        /// RunSetupScripts then decide the extra commands: Accounting, AccountingPlus and AS run
        /// all four commands, Check runs three, and Finance runs two.
        /// </summary>
        public static void InsertDailyEntries(DateTime a)
        {
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(~388814184 ^ -388842103), DatabaseHelper.MainConnection);
            // OLE DB binds parameters by the order in which they are added, not by name, so each
            // command here relies on a being its only value.
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1358075176 ^ 1358103202), a);
            command.ExecuteNonQuery();
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Check) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
            {
                OleDbCommand command2 = new OleDbCommand(StringTable.StringTable.GetString2(1751747483 ^ 1751653379), DatabaseHelper.MainConnection);
                command2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635670505), a);
                command2.ExecuteNonQuery();
                OleDbCommand command3 = new OleDbCommand(StringTable.StringTable.GetString2(2104703635 ^ 2104667501), DatabaseHelper.MainConnection);
                command3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580687685), a);
                command3.ExecuteNonQuery();
            }
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
            {
                OleDbCommand command4 = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756954839), DatabaseHelper.MainConnection);
                command4.Parameters.AddWithValue(StringTable.StringTable.GetString2(1297863508 ^ 1297761502), a);
                command4.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// For every id that the first query returns, computes a balance as of date a through
        /// GetBalance and stores it with a second command.
        /// </summary>
        public static void RecalculateBalances(DateTime a)
        {
            List<int> list = new List<int>();
            DbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200685083), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // The column value goes through ToString and int.Parse, so a null or non-integer
                // value throws FormatException before any update runs.
                list.Add(int.Parse(reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044615895)].ToString()));
            }
            // All ids are collected and the reader is closed before the loop starts. The updates
            // and GetBalance's own readers use the same connection, and that connection cannot run
            // another command while this reader is still open.
            reader.Close();
            foreach (int num in list)
            {
                // The DateTime converts to a DateTime? that has a value, so GetBalance always
                // takes its dated path when called from here.
                double num2 = GetBalance(num, a);
                OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(121189729 ^ 121154639), DatabaseHelper.MainConnection);
                // Because binding is positional, the balance has to be added before the id, in the
                // order the statement expects them.
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 7252960), num2);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-426321768 ^ -426294936), num);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds one query from string-table fragments around the id a and runs it. The date
        /// filter is added only when c has a value, and the product decides which extra blocks are
        /// added. The method returns the first row's value parsed as a double, or 0.0 when that
        /// value is empty or there are no rows. Loan and AS can add a second amount from a
        /// follow-up query.
        /// </summary>
        private static double GetBalance(int a, DateTime? c)
        {
            string str = StringTable.StringTable.GetString2(-699391404 ^ -699304900);
            // -1 works as a sentinel here: it switches the prefix str used in every fragment to
            // another string-table entry, and the id used is then 0.
            if (a == -1)
            {
                str = StringTable.StringTable.GetString2(718239629 ^ 718204303);
                a = 0;
            }
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            // If a lookup throws, the exception is swallowed, and any fragment not yet built keeps
            // its initial value.
            try
            {
                str2 = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838770882) + str + a + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438137296);
                str3 = StringTable.StringTable.GetString2(1358075176 ^ 1358106388) + str + a + StringTable.StringTable.GetString2(1751747483 ^ 1751650691);
                str4 = StringTable.StringTable.GetString2(~1449846254 ^ -1449885629) + str + a + StringTable.StringTable.GetString2(690454965 << 6 ^ 1239545688);
                str5 = StringTable.StringTable.GetString2(-844885141 ^ -844789491) + str + a;
            }
            catch
            {
            }
            double num2 = 0.0;
            string str6 = StringTable.StringTable.GetString2(206248768 ^ 206209478) + str5;
            if (c.HasValue)
            {
                // With a date, the str2 and str3 fragments are added. For example, Finance with a
                // date gets this part plus the five-part str4 block below, while AS gets all three
                // str4 blocks.
                str6 = str6 + StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236031444) + str2 + StringTable.StringTable.GetString2(-1263446301 ^ -1263482179) + str3 + StringTable.StringTable.GetString2(960977845 ^ 960939737);
                // Both this block and the next add repeated str4 fragments. Products in both sets,
                // namely Accounting, AccountingPlus and AS, get both blocks.
                if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Check) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
                {
                    str6 = str6 + StringTable.StringTable.GetString2(1942778350 ^ 1942875180) + str4 + StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845488941) + str4 + StringTable.StringTable.GetString2(973781915 ^ 973806537);
                }
                if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
                {
                    str6 = str6 + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571545109) + str4 + StringTable.StringTable.GetString2(740378338 ^ 740353236) + str4 + StringTable.StringTable.GetString2(1297863508 ^ 1297772594) + str4 + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572170014) + str4 + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514977164);
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    str6 = str6 + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571543831) + str4 + StringTable.StringTable.GetString2(718239629 ^ 718196917);
                }
            }
            str6 = str6 + StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179446897);
            OleDbCommand command = new OleDbCommand(str6, DatabaseHelper.MainConnection);
            // Only one date parameter is added, however many fragments were added above.
            if (c.HasValue)
            {
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2104748461 ^ -2104643079), c.Value);
            }
            DbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                // Only the first row is read. An empty value leaves num2 at 0.0, and any other
                // value goes through double.Parse with the current culture.
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8240309)].ToString() != "")
                {
                    num2 = double.Parse(reader[StringTable.StringTable.GetString2(-1900315197 ^ -1900356999)].ToString());
                }
            }
            reader.Close();
            if ((SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan) || (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS))
            {
                // This second lookup runs only for Loan and AS, and only when the prefix str
                // matches one particular string-table entry.
                if (str == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514924084))
                {
                    string str7 = "";
                    str6 = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786510638);
                    command = new OleDbCommand(str6, DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206212298), c);
                    reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row's value is wrapped in the same prefix and suffix text. For two
                        // rows the result is prefix, v1, suffix, prefix, v2, suffix.
                        str7 = str7 + StringTable.StringTable.GetString2(1409158987 ^ 1409262877) + reader[StringTable.StringTable.GetString2(-1747812338 ^ -1747768716)].ToString() + StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438124894);
                    }
                    reader.Close();
                    if (str7 != "")
                    {
                        // Drops the last three characters added after the final row, before the
                        // list is placed twice into the next query.
                        str7 = str7.Substring(0, str7.Length - 3);
                        str6 = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174496758) + str7 + StringTable.StringTable.GetString2(-157420375 ^ -157524199) + str7 + StringTable.StringTable.GetString2(-625316183 ^ -625228877);
                        command = new OleDbCommand(str6, DatabaseHelper.MainConnection);
                        reader = command.ExecuteReader();
                        // If the follow-up query returns no row or an empty value, num2 is
                        // returned unchanged. Otherwise the parsed amount is added to the first
                        // result.
                        if (reader.Read() && (reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635674585)].ToString() != ""))
                        {
                            num2 += double.Parse(reader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240797818)].ToString());
                        }
                        reader.Close();
                    }
                }
            }
            return num2;
        }

        /// <summary>
        /// Opens the connection through Utils.OpenConnection, runs two queries for date a, and
        /// returns true if either of them returns any row.
        /// </summary>
        public static bool HasEntriesOnDate(DateTime a)
        {
            Utils.OpenConnection();
            bool flag = false;
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15184248), DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-715086434 ^ -715050476), a);
            DbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                flag = true;
            }
            reader.Close();
            // The second query runs even when the first has already found rows, so both readers
            // are always opened and closed.
            OleDbCommand command2 = new OleDbCommand(StringTable.StringTable.GetString2(-1749757769 ^ -1749713253), DatabaseHelper.MainConnection);
            command2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-844885141 ^ -844790559), a);
            DbDataReader reader2 = command2.ExecuteReader();
            if (reader2.HasRows)
            {
                flag = true;
            }
            reader2.Close();
            // MainConnection is closed before returning, so callers get a closed connection
            // whatever the result.
            DatabaseHelper.MainConnection.Close();
            return flag;
        }
    }
}
