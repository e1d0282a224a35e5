/*
 * Computes account balances and writes period-closing data through OLE DB commands, with the work
 * chosen by the edition in AppContext.AppInfo.Software. UpdateAccountBalances reads a set of
 * account ids, calls GetAccountBalance for each one with the same date, and writes each result
 * back. InsertClosingDate and HasClosingEntries write and check closing data for a date, and the
 * two Show methods display edition-dependent messages. All query text, column names, parameter
 * names and messages come from LocalizedText.StringLookup.Get. Every query runs on the shared
 * Connection member: HasClosingEntries opens it itself and closes it at the end, while the other
 * methods use it in whatever state they find it.
 */
namespace Reporting.Ledger
{
    using Data2;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;

    /// <summary>
    /// Has only static members, so the class is never instantiated for its work; it relies on
    /// Connection and ShowMessage from DataAccessBase.
    /// </summary>
    internal class LedgerPostings : DataAccessBase
    {
        /// <summary>
        /// Builds one summing query from fragments, where the date filters and edition blocks are
        /// added only when a date is given. For Loan and AS it can add a second total. Returns 0.0
        /// when no row or an empty value comes back.
        /// </summary>
        private static double GetAccountBalance(int accountId, DateTime? date)
        {
            string columnName = LocalizedText.StringLookup.Get(-1732700254 ^ -1732759290);
            // An id of -1 switches to a different column and searches it for id 0; for example
            // GetAccountBalance(-1, d) filters the alternate column with the value 0.
            if (accountId == -1)
            {
                columnName = LocalizedText.StringLookup.Get(2026627885 ^ 2026539395);
                accountId = 0;
            }
            string condition1 = "";
            string condition2 = "";
            string condition3 = "";
            string accountCondition = "";
            // A failing lookup leaves that condition, and every condition after it, as an empty
            // string, and the method goes on building the query with them.
            try
            {
                // The account id is joined into the query text as a literal, while the date is
                // bound later as a parameter.
                condition1 = LocalizedText.StringLookup.Get(~744729731 ^ -744670802) + columnName + accountId + LocalizedText.StringLookup.Get(~790118908 ^ -790178617);
                condition2 = LocalizedText.StringLookup.Get(unchecked(-(674020073)) ^ -674091009) + columnName + accountId + LocalizedText.StringLookup.Get(589250138 >> 5 ^ 18453302);
                condition3 = LocalizedText.StringLookup.Get(-2044503529 ^ -2044579607) + columnName + accountId + LocalizedText.StringLookup.Get(399760922 ^ 399684830);
                accountCondition = LocalizedText.StringLookup.Get(-137020312 << 1 ^ -274000958) + columnName + accountId;
            }
            catch
            {
            }
            double balance = 0.0;
            string query = LocalizedText.StringLookup.Get(unchecked(-2099860410 - -1149869384) ^ -949935428) + accountCondition;
            // Without a date the query is just the base text, the account condition and the
            // closing fragment from the end of this block.
            if (date.HasValue)
            {
                query = query + LocalizedText.StringLookup.Get(unchecked(-(1255468604)) ^ -1255506470) + condition1 +
                        LocalizedText.StringLookup.Get(-531301003 ^ 86088984 ^ -445379225) + condition2 + LocalizedText.StringLookup.Get(643594703 << 5 ^ -879863816);
                // Editions are combined by these blocks: AS gets all three; Accounting and
                // AccountingPlus get the first two; Check gets only the first; Finance and Loan
                // get only the second.
                if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Check ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    query = query + LocalizedText.StringLookup.Get(-1129020345 ^ -1128928727) + condition3 +
                            LocalizedText.StringLookup.Get(unchecked(-(1255468604)) ^ -1255506270) + condition3 +
                            LocalizedText.StringLookup.Get(1749223954 << 6 ^ 281277566);
                }
                if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Loan ||
                    AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    query = query + LocalizedText.StringLookup.Get(-1129020345 ^ -1128925795) + condition3 +
                            LocalizedText.StringLookup.Get(~744729731 ^ -744676962) + condition3 + LocalizedText.StringLookup.Get(1966066883 ^ 1965996241) + condition3 + LocalizedText.StringLookup.Get(2026627885 ^ 2026542691) + condition3 + LocalizedText.StringLookup.Get(-1515529782 << 2 ^ -1767239340);
                }
                if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
                {
                    query = query + LocalizedText.StringLookup.Get(95787389 ^ 95743909) + condition3 +
                            LocalizedText.StringLookup.Get(-434164008 ^ -434218692);
                }
            }
            query += LocalizedText.StringLookup.Get(-1732700254 ^ -1732743266);
            OleDbCommand oleDbCommand = new OleDbCommand(query, Connection);
            // OLE DB binds parameters by position, not by name, so this single value must match
            // the placeholder order in the text built above.
            if (date.HasValue)
            {
                oleDbCommand.Parameters.AddWithValue(LocalizedText.StringLookup.Get(1192354219 ^ 1192270333), date.Value);
            }
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            if (oleDbDataReader.HasRows)
            {
                oleDbDataReader.Read();
                // A null database result becomes "" through DBNull's ToString, so this check stops
                // double.Parse from throwing on it; the parse uses the current culture.
                if (oleDbDataReader[LocalizedText.StringLookup.Get(1101172045 ^ 1101264171)].ToString() != "")
                {
                    balance = double.Parse(oleDbDataReader[LocalizedText.StringLookup.Get(-640488638 ^ -640445660)].ToString());
                }
            }
            oleDbDataReader.Close();
            // This second total runs only for Loan and AS, and only when columnName equals one
            // specific looked-up value.
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Loan ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (columnName == LocalizedText.StringLookup.Get(1177232151 ^ 426822014 ^ 1599786189))
                {
                    string ids = "";
                    // Here the date is passed as the nullable value itself, not as date.Value as
                    // on the first query.
                    query = LocalizedText.StringLookup.Get(unchecked(1218410934 + 862190495) ^ 2080509227);
                    oleDbCommand = new OleDbCommand(query, Connection);
                    oleDbCommand.Parameters.AddWithValue(LocalizedText.StringLookup.Get(1046259682 ^ 1046335444), date);
                    oleDbDataReader = oleDbCommand.ExecuteReader();
                    // Each id read is wrapped in fragments, so the text becomes a list with a
                    // separator after every entry.
                    while (oleDbDataReader.Read())
                    {
                        ids = ids + LocalizedText.StringLookup.Get(-1140881955 ^ 793703155 ^ -1800401876) + oleDbDataReader[LocalizedText.StringLookup.Get(801270586 ^ 1613446095 ^ 1340615635)].ToString() + LocalizedText.StringLookup.Get(2020469725 ^ 2020380831);
                    }
                    oleDbDataReader.Close();
                    // If no ids were read, the second total is skipped and the balance stays as
                    // the first query left it.
                    if (ids != "")
                    {
                        // Drops the last three characters, which come from the fragment after the
                        // final id.
                        ids = ids.Substring(0, ids.Length - 3);
                        // The same id list is placed twice in this query.
                        query = LocalizedText.StringLookup.Get(1249415627 ^ 1249503877) + ids + LocalizedText.StringLookup.Get(~-865987918 ^ 865898769) + ids + LocalizedText.StringLookup.Get(149482 ^ 211500);
                        oleDbCommand = new OleDbCommand(query, Connection);
                        oleDbDataReader = oleDbCommand.ExecuteReader();
                        // Read returns false on an empty result, so the parse is skipped and
                        // nothing is added.
                        if (oleDbDataReader.Read() && oleDbDataReader[LocalizedText.StringLookup.Get(939841640 << 3 ^ -1071138010)].ToString() != "")
                        {
                            balance += double.Parse(oleDbDataReader[LocalizedText.StringLookup.Get(~1681256653 ^ -1681164460)].ToString());
                        }
                        oleDbDataReader.Close();
                    }
                }
            }
            return balance;
        }

        /// <summary>
        /// Shows one message for every edition. Check, Accounting, AccountingPlus and AS add two
        /// more, and Finance, Accounting, AccountingPlus and AS add one more. So AS and Accounting
        /// show four messages, Check three, Finance two and any other edition one.
        /// </summary>
        public static void ShowSoftwareNotices()
        {
            DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(-1721295296 << 5 ^ 753052738));
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Check ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(unchecked(193219039 - 1001984218) ^ -808821389));
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(-434164008 ^ -434222478));
            }
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(-2009671120 ^ -2009612592));
            }
        }

        /// <summary>
        /// Bourse shows two messages and Coin one. Every other edition shows two, plus two more
        /// unless it is Check, so Finance shows four and Check two.
        /// </summary>
        public static void ShowEditionNotices()
        {
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Bourse ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(unchecked(-1797165381 + 1369758065) ^ -427348674));
                if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Bourse)
                {
                    DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(522466959 ^ 522540015));
                    // Only Bourse reaches this return; Coin falls through to the end of the
                    // method.
                    return;
                }
            }
            else
            {
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(-531914157 ^ -531970155));
                DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(-1132000226 ^ -1132041748));
                if (AppContext.AppInfo.Software != ValdaLor.Classes.Constants.Softwares.Check)
                {
                    DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(unchecked(-(-874826766)) ^
                                                                                               874883938));
                    DataAccessBase.ShowMessage(LocalizedText.StringLookup.Get(~1583273804 ^ -1583329837));
                }
            }
        }

        /// <summary>
        /// One command always runs with the date. Check, Accounting, AccountingPlus and AS run two
        /// more, and Finance, Accounting, AccountingPlus and AS run one more. Accounting therefore
        /// runs all four, Finance two and Loan one. Unlike HasClosingEntries, it does not open
        /// Connection itself.
        /// </summary>
        public static void InsertClosingDate(DateTime date)
        {
            OleDbCommand oleDbCommand = new OleDbCommand
                                       (
                                        LocalizedText.StringLookup.Get(1057417339 >> 1 ^ 528618487), Connection);
            oleDbCommand.Parameters.AddWithValue(LocalizedText.StringLookup.Get(~-865987918 ^ 865895803), date);
            oleDbCommand.ExecuteNonQuery();
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Check ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                OleDbCommand oleDbCommand2 = new OleDbCommand
                                           (
                                            LocalizedText.StringLookup.Get(970614153 ^ 970657229), Connection);
                oleDbCommand2.Parameters.AddWithValue(LocalizedText.StringLookup.Get(643594703 << 5 ^ -879865386), date);
                oleDbCommand2.ExecuteNonQuery();
                OleDbCommand oleDbCommand3 = new OleDbCommand
                                           (
                                            LocalizedText.StringLookup.Get(2076829610 ^ 2076741376), Connection);
                oleDbCommand3.Parameters.AddWithValue(LocalizedText.StringLookup.Get(-869954355 >> 6 ^ -13500923), date);
                oleDbCommand3.ExecuteNonQuery();
            }
            if (AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.Accounting ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                AppContext.AppInfo.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                OleDbCommand oleDbCommand4 = new OleDbCommand
                                           (
                                            LocalizedText.StringLookup.Get(-1534581357 >> 5 ^ -47896514), Connection);
                oleDbCommand4.Parameters.AddWithValue(
                                                      LocalizedText.StringLookup.Get(1687661171 >> 5 ^ 52811109), date);
                oleDbCommand4.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Makes a full pass: every id from the first query gets its balance recomputed as of date
        /// and written back.
        /// </summary>
        public static void UpdateAccountBalances(DateTime date)
        {
            List<int> list = new List<int>();
            OleDbDataReader oleDbDataReader = new OleDbCommand
                                             (
                                              LocalizedText.StringLookup.Get(393231948 >> 4 ^ 24537758), Connection).ExecuteReader
                                          ();
            // int.Parse throws if any id value is empty or not an integer, and that stops the
            // whole update.
            while (oleDbDataReader.Read())
            {
                list.Add(int.Parse(oleDbDataReader[LocalizedText.StringLookup.Get(2076829610 ^ 2076741216)].ToString()));
            }
            // The reader is drained into a list and closed before the loop, because
            // GetAccountBalance and the update command then run their own readers and commands on
            // the same Connection.
            oleDbDataReader.Close();
            foreach (int current in list)
            {
                // Each id goes into GetAccountBalance as is, so an id of -1 in the data would take
                // its alternate-column path.
                double balance = GetAccountBalance(current, new DateTime?(date));
                OleDbCommand oleDbCommand = new OleDbCommand
                                           (
                                            LocalizedText.StringLookup.Get(-1132000226 ^ -1132042812), Connection);
                // Balance is added before id because parameters bind by position; swapping these
                // two calls would swap the values in the update.
                oleDbCommand.Parameters.AddWithValue(
                                                     LocalizedText.StringLookup.Get(-1353265340 ^ -1424210834 ^ 72081746), balance);
                oleDbCommand.Parameters.AddWithValue(
                                                     LocalizedText.StringLookup.Get(-2126001844 ^ 263591949 ^ -1896825891), current);
                oleDbCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the connection, runs two date-parameterized queries, and returns true if either
        /// returns any row. Both queries run even when the first one already found rows.
        /// </summary>
        public static bool HasClosingEntries(DateTime date)
        {
            ValdaLor.Code.Utils.OpenConnection();
            bool result = false;
            OleDbCommand oleDbCommand = new OleDbCommand
                                       (
                                        LocalizedText.StringLookup.Get(-823689131 ^ -823722399), Connection);
            oleDbCommand.Parameters.AddWithValue(LocalizedText.StringLookup.Get(unchecked(-(-1464430061)) ^ 1464337883), date);
            OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
            if (oleDbDataReader.HasRows)
            {
                result = true;
            }
            oleDbDataReader.Close();
            OleDbCommand oleDbCommand2 = new OleDbCommand
                                        (
                                         LocalizedText.StringLookup.Get(-289176467 ^ -1932873985 ^ 1644713034), Connection);
            oleDbCommand2.Parameters.AddWithValue(LocalizedText.StringLookup.Get(unchecked(-438097720 - -1249361086) ^ 811306416), date);
            OleDbDataReader oleDbDataReader2 = oleDbCommand2.ExecuteReader();
            if (oleDbDataReader2.HasRows)
            {
                result = true;
            }
            oleDbDataReader2.Close();
            // The connection is closed before returning, so a caller that needs Connection
            // afterwards must open it again.
            Connection.Close();
            return result;
        }
    }
}
