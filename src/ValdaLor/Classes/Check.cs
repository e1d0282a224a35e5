/*
 * Stores and loads the checks attached to one finance record in an OleDb database reached through
 * DatabaseHelper.MainConnection. The record is identified by a finance type string and a finance
 * ID. GetCheckEvidence picks the storage. Types it maps to "BANK" use the CH_BANK table, with
 * optional PERSON_CHECK reminder rows, and every other type, unknown ones included, uses the CHECK
 * table. GetFinanceType turns the same string into the integer kept in FINANCE_TYPE, so CheckAdd,
 * CheckFill and CheckDelete all filter on the same pair. CheckAdd writes a list of Check objects,
 * CheckFill rebuilds such a list, and CheckDelete removes the rows along with the rows that depend
 * on them.
 */
namespace ValdaLor.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using Core.Shared;

    /// <summary>
    /// Holds one check's values, and each property maps to a different column depending on which
    /// table the finance type selects, as CheckAdd and CheckFill show.
    /// </summary>
    public class Check
    {
        private int checkID;
        private string checkNumber;
        private int personID;
        private string personName;
        private DateTime checkDate;
        private double checkPrice;
        private string checkStatus;
        private string checkDesc;
        private int bankID;
        private string bankName;
        private string checkTo;
        /// <summary>
        /// CheckFill fills this from CHECK_DATE2 or ACC_CHBANK_TYPE, but CheckAdd ignores it and
        /// writes its own dateTime argument to that column instead.
        /// </summary>
        private DateTime checkDate2;
        private string checkType;
        /// <summary>
        /// Only the CHECK table stores checkBank, checkBranch and checkAccountNumber, so CheckFill
        /// leaves them null for bank-side checks.
        /// </summary>
        private string checkBank;
        private string checkBranch;
        private string checkAccountNumber;
        private string checkSayyad;
        private int checkTag;
        /// <summary>
        /// When this is true, CheckAdd writes a PERSON_CHECK row with reminderNumber as
        /// COUNTER_ACTION. CheckFill sets both fields from the first PERSON_CHECK row found for the
        /// check.
        /// </summary>
        private bool hasReminder;
        private int reminderNumber;
        /// <summary>
        /// Written to CH_BANK only. A positive checksheetID also makes CheckAdd mark that
        /// CHECKSHEET row as USED, and CheckFill reads neither value back.
        /// </summary>
        private int checkbookID;
        private int checksheetID;

        /// <summary>
        /// After CheckAdd, this holds the ID that method assigned, so a reminder row can link to
        /// it.
        /// </summary>
        public int CheckID
        {
            get
            {
                return this.checkID;
            }
            set
            {
                this.checkID = value;
            }
        }

        public string CheckNumber
        {
            get
            {
                return this.checkNumber;
            }
            set
            {
                this.checkNumber = value;
            }
        }

        public int PersonID
        {
            get
            {
                return this.personID;
            }
            set
            {
                this.personID = value;
            }
        }

        public string PersonName
        {
            get
            {
                return this.personName;
            }
            set
            {
                this.personName = value;
            }
        }

        public DateTime CheckDate
        {
            get
            {
                return this.checkDate;
            }
            set
            {
                this.checkDate = value;
            }
        }

        public double CheckPrice
        {
            get
            {
                return this.checkPrice;
            }
            set
            {
                this.checkPrice = value;
            }
        }

        public string CheckStatus
        {
            get
            {
                return this.checkStatus;
            }
            set
            {
                this.checkStatus = value;
            }
        }

        public string CheckDesc
        {
            get
            {
                return this.checkDesc;
            }
            set
            {
                this.checkDesc = value;
            }
        }

        public int BankID
        {
            get
            {
                return this.bankID;
            }
            set
            {
                this.bankID = value;
            }
        }

        public string BankName
        {
            get
            {
                return this.bankName;
            }
            set
            {
                this.bankName = value;
            }
        }

        public string CheckTo
        {
            get
            {
                return this.checkTo;
            }
            set
            {
                this.checkTo = value;
            }
        }

        public DateTime CheckDate2
        {
            get
            {
                return this.checkDate2;
            }
            set
            {
                this.checkDate2 = value;
            }
        }

        public string CheckType
        {
            get
            {
                return this.checkType;
            }
            set
            {
                this.checkType = value;
            }
        }

        public string CheckBank
        {
            get
            {
                return this.checkBank;
            }
            set
            {
                this.checkBank = value;
            }
        }

        public string CheckBranch
        {
            get
            {
                return this.checkBranch;
            }
            set
            {
                this.checkBranch = value;
            }
        }

        public string CheckAccountNumber
        {
            get
            {
                return this.checkAccountNumber;
            }
            set
            {
                this.checkAccountNumber = value;
            }
        }

        public string CheckSayyad
        {
            get
            {
                return this.checkSayyad;
            }
            set
            {
                this.checkSayyad = value;
            }
        }

        public int CheckTag
        {
            get
            {
                return this.checkTag;
            }
            set
            {
                this.checkTag = value;
            }
        }

        public bool HasReminder
        {
            get
            {
                return this.hasReminder;
            }
            set
            {
                this.hasReminder = value;
            }
        }

        public int ReminderNumber
        {
            get
            {
                return this.reminderNumber;
            }
            set
            {
                this.reminderNumber = value;
            }
        }

        public int CheckbookID
        {
            get
            {
                return this.checkbookID;
            }
            set
            {
                this.checkbookID = value;
            }
        }

        public int ChecksheetID
        {
            get
            {
                return this.checksheetID;
            }
            set
            {
                this.checksheetID = value;
            }
        }

        /// <summary>
        /// Removes every check row stored for the finance record. On the bank side it first
        /// collects the CH_BANK IDs, deletes the rows in the four dependent tables that reference
        /// them, and then deletes the CH_BANK rows. On the other side one delete on CHECK is
        /// enough.
        /// </summary>
        public static void CheckDelete(string financeType, int financeID)
        {
            if (GetCheckEvidence(financeType) == "BANK")
            {
                // The clauses start with a seed term, and one OR clause is appended per row read.
                // If no rows are read, the strings stay equal to the seed and the clause-based
                // deletes are skipped.
                string str = "PERSON_CHECK=-1 OR ";
                string str2 = "CH_BANK=-1 OR ";
                // Uses the same FINANCE_TYPE and FINANCE_ID filter as CheckFill, so this reads
                // exactly the rows CheckFill would load.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM CH_BANK WHERE FINANCE_TYPE=" + GetFinanceType(financeType).ToString() + " AND FINANCE_ID=" + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    // Example: IDs 5 and 9 give "PERSON_CHECK=-1 OR PERSON_CHECK=5 OR
                    // PERSON_CHECK=9 OR " before trimming, and str2 grows the same way with
                    // CH_BANK terms.
                    str = str + "PERSON_CHECK=" + reader["ID"].ToString() + " OR ";
                    str2 = str2 + "CH_BANK=" + reader["ID"].ToString() + " OR ";
                }
                // The reader is closed before any delete runs on the same shared connection.
                reader.Close();
                if (str != "PERSON_CHECK=-1 OR ")
                {
                    // Drops the trailing " OR " (four characters) so the WHERE clause ends on a
                    // term. The seed -1 term stays in the clause.
                    str = str.Substring(0, str.Length - 4);
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM PERSONCHECK_ACCEPTANCE WHERE " + str);
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM PERSONCHECK_TAG WHERE " + str);
                }
                if (str2 != "CH_BANK=-1 OR ")
                {
                    str2 = str2.Substring(0, str2.Length - 4);
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM CHBANK_ACCEPTANCE WHERE " + str2);
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM PERSON_CHECK WHERE " + str2);
                }
                // The parent rows are deleted last, after the dependent tables that were matched
                // by their IDs.
                DatabaseHelper.ExecuteMainNonQuery("DELETE FROM CH_BANK WHERE FINANCE_TYPE=" + GetFinanceType(financeType).ToString() + " AND FINANCE_ID=" + financeID.ToString());
            }
            else
            {
                // Any type not mapped to "BANK" ends up here, including unknown ones whose finance
                // type code is -1.
                DatabaseHelper.ExecuteMainNonQuery("DELETE FROM CHECK WHERE FINANCE_TYPE=" + GetFinanceType(financeType).ToString() + " AND FINANCE_ID=" + financeID.ToString());
            }
        }

        /// <summary>
        /// Inserts each check in checkList as a new row and writes the assigned ID back into its
        /// CheckID. The dateTime argument is stored for every check in the column that CheckFill
        /// reads as CheckDate2.
        /// </summary>
        public static void CheckAdd(string financeType, int financeID, List<Check> checkList, int personID, string personName, DateTime dateTime)
        {
            if (GetCheckEvidence(financeType) == "BANK")
            {
                // IDs are computed here rather than by the database: the current maximum is read
                // once and then incremented per inserted row. For example, MAX 12 and two checks
                // give IDs 13 and 14.
                OleDbCommand command = new OleDbCommand("SELECT MAX(ID) FROM CH_BANK", DatabaseHelper.MainConnection);
                int num = 0;
                try
                {
                    // On an empty table MAX returns DBNull, the cast throws, and the empty catch
                    // leaves 0, so the first ID is 1. Any other failure here also leaves 0.
                    num = (int) command.ExecuteScalar();
                }
                catch
                {
                }
                // Reminder rows get their own counter, taken from the PERSON_CHECK maximum rather
                // than the CH_BANK one.
                command = new OleDbCommand("SELECT MAX(ID) FROM PERSON_CHECK", DatabaseHelper.MainConnection);
                int num2 = 0;
                try
                {
                    num2 = (int) command.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Check check in checkList)
                {
                    num++;
                    command = new OleDbCommand("INSERT INTO CH_BANK (ID, CODE, PERSON_ID, PERSON_NAME, BANK_ID, BANK_NAME, BANK_ACCOUNT_NUMBER, CODE_COMMISSION, ENTER_DATE, PAYMENT_DATE, MONEY, ACC_CHBANK_TYPE, NOTE, FINANCE_TYPE, FINANCE_ID, STATUS, USER_ID, CHEQUEBOOK_ID, CHEQUESHEET_ID) VALUES (@ID, @CODE, @PERSON_ID, @PERSON_NAME, @BANK_ID, @BANK_NAME, @BANK_ACCOUNT_NUMBER, @CODE_COMMISSION, @ENTER_DATE, @PAYMENT_DATE, @MONEY, @ACC_CHBANK_TYPE, @NOTE, @FINANCE_TYPE, @FINANCE_ID, @STATUS, @USER_ID, @CHEQUEBOOK_ID, @CHEQUESHEET_ID)", DatabaseHelper.MainConnection);
                    // OleDb binds these values in the order they are added, not by the names
                    // given, so this sequence must follow the column list. CheckTo fills
                    // BANK_ACCOUNT_NUMBER, CheckDate fills CODE_COMMISSION, CheckPrice fills
                    // ENTER_DATE and CheckSayyad fills STATUS, matching what CheckFill reads back.
                    command.Parameters.AddWithValue("@ID", num);
                    command.Parameters.AddWithValue("@CODE", check.CheckNumber);
                    // A personID of 0 keeps each check's own person. Any other value gives every
                    // check in the list the passed ID and name.
                    if (personID == 0)
                    {
                        command.Parameters.AddWithValue("@PERSON_ID", check.PersonID);
                        command.Parameters.AddWithValue("@PERSON_NAME", check.PersonName);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@PERSON_ID", personID);
                        command.Parameters.AddWithValue("@PERSON_NAME", personName);
                    }
                    command.Parameters.AddWithValue("@BANK_ID", check.BankID);
                    command.Parameters.AddWithValue("@BANK_NAME", check.BankName);
                    command.Parameters.AddWithValue("@BANK_ACCOUNT_NUMBER", check.CheckTo);
                    command.Parameters.AddWithValue("@CODE_COMMISSION", check.CheckDate);
                    command.Parameters.AddWithValue("@ENTER_DATE", check.CheckPrice);
                    command.Parameters.AddWithValue("@PAYMENT_DATE", check.CheckStatus);
                    command.Parameters.AddWithValue("@MONEY", check.CheckDesc);
                    // The dateTime argument is the twelfth value, so it fills ACC_CHBANK_TYPE,
                    // which CheckFill casts back to DateTime as CheckDate2.
                    command.Parameters.AddWithValue("@ACC_CHBANK_TYPE", dateTime);
                    command.Parameters.AddWithValue("@ACC_BANK_NAME", check.CheckType);
                    command.Parameters.AddWithValue("@BRANCH", GetFinanceType(financeType));
                    command.Parameters.AddWithValue("@STATUS", financeID);
                    command.Parameters.AddWithValue("@NOTE", check.CheckSayyad);
                    command.Parameters.AddWithValue("@ACC_CHBANK_DATE", User.CurrentUser.ID);
                    command.Parameters.AddWithValue("@FINANCE_TYPE", check.CheckbookID);
                    command.Parameters.AddWithValue("@FINANCE_ID", check.ChecksheetID);
                    command.ExecuteNonQuery();
                    // Set before the reminder insert, which uses it as the CH_BANK link.
                    check.CheckID = num;
                    if (check.HasReminder)
                    {
                        num2++;
                        command = new OleDbCommand("INSERT INTO PERSON_CHECK (ID, INFO_DATE, INFO, COUNTER_ACTION, CH_BANK, USER_ID) VALUES (@ID, @INFO_DATE, @INFO, @COUNTER_ACTION, @CH_BANK, @USER_ID)", DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue("@ID", num2);
                        command.Parameters.AddWithValue("@INFO_DATE", check.CheckDate);
                        // INFO is a fixed text prefix followed by the check number.
                        command.Parameters.AddWithValue("@INFO", "چک شماره " + check.CheckNumber);
                        command.Parameters.AddWithValue("@COUNTER_ACTION", check.ReminderNumber);
                        command.Parameters.AddWithValue("@CH_BANK", check.CheckID);
                        command.Parameters.AddWithValue("@USER_ID", User.CurrentUser.ID);
                        command.ExecuteNonQuery();
                    }
                    // A linked checkbook sheet is marked USED once its check is inserted. A value
                    // of zero or less means there is no sheet.
                    if (check.ChecksheetID > 0)
                    {
                        DatabaseHelper.ExecuteMainNonQuery("UPDATE CHECKSHEET SET STATUS='USED' WHERE ID= " + check.ChecksheetID.ToString());
                    }
                }
            }
            else
            {
                // Uses the same MAX-plus-one scheme and the same empty-table handling as the bank
                // branch, but on the CHECK table.
                OleDbCommand command2 = new OleDbCommand("SELECT MAX(ID) FROM CHECK", DatabaseHelper.MainConnection);
                int num3 = 0;
                try
                {
                    num3 = (int) command2.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Check check2 in checkList)
                {
                    num3++;
                    command2 = new OleDbCommand("INSERT INTO CHECK (ID, CHECK_NUMBER, PERSON_ID, PERSON_NAME, BANK_ID, BANK_NAME, TO_NAME, CHECK_DATE, PRICE, BANK, BRANCH, STATUS, DESCRIPTION, ACCOUNT_NUMBER, CHECK_DATE2, TYPE, FINANCE_TYPE, FINANCE_ID, SAYYAD, LAST_USER_ID) VALUES (@ID, @CHECK_NUMBER, @PERSON_ID, @PERSON_NAME, @BANK_ID, @BANK_NAME, @TO_NAME, @CHECK_DATE, @PRICE, @BANK, @BRANCH, @STATUS, @DESCRIPTION, @ACCOUNT_NUMBER, @CHECK_DATE2, @TYPE, @FINANCE_TYPE, @FINANCE_ID, @SAYYAD, @LAST_USER_ID)", DatabaseHelper.MainConnection);
                    command2.Parameters.AddWithValue("@ID", num3);
                    command2.Parameters.AddWithValue("@CHECK_NUMBER", check2.CheckNumber);
                    if (personID == 0)
                    {
                        command2.Parameters.AddWithValue("@PERSON_ID", check2.PersonID);
                        command2.Parameters.AddWithValue("@PERSON_NAME", check2.PersonName);
                    }
                    else
                    {
                        command2.Parameters.AddWithValue("@PERSON_ID", personID);
                        command2.Parameters.AddWithValue("@PERSON_NAME", personName);
                    }
                    command2.Parameters.AddWithValue("@BANK_ID", check2.BankID);
                    command2.Parameters.AddWithValue("@BANK_NAME", check2.BankName);
                    command2.Parameters.AddWithValue("@TO_NAME", check2.CheckTo);
                    command2.Parameters.AddWithValue("@CHECK_DATE", check2.CheckDate);
                    command2.Parameters.AddWithValue("@PRICE", check2.CheckPrice);
                    command2.Parameters.AddWithValue("@BANK", check2.CheckBank);
                    command2.Parameters.AddWithValue("@BRANCH", check2.CheckBranch);
                    command2.Parameters.AddWithValue("@STATUS", check2.CheckStatus);
                    command2.Parameters.AddWithValue("@DESCRIPTION", check2.CheckDesc);
                    command2.Parameters.AddWithValue("@ACCOUNT_NUMBER", check2.CheckAccountNumber);
                    // CHECK_DATE2 takes the dateTime argument, not check2.CheckDate2.
                    command2.Parameters.AddWithValue("@CHECK_DATE2", dateTime);
                    command2.Parameters.AddWithValue("@TYPE", check2.CheckType);
                    // Stores the finance type as its integer code, the value that CheckFill and
                    // CheckDelete filter on.
                    command2.Parameters.AddWithValue("@FINANCE_TYPE", GetFinanceType(financeType));
                    command2.Parameters.AddWithValue("@FINANCE_ID", financeID);
                    command2.Parameters.AddWithValue("@SAYYAD", check2.CheckSayyad);
                    command2.Parameters.AddWithValue("@LAST_USER_ID", User.CurrentUser.ID);
                    command2.ExecuteNonQuery();
                    check2.CheckID = num3;
                }
            }
        }

        /// <summary>
        /// Loads every check stored for the finance record into new Check objects, reading from the
        /// table that GetCheckEvidence selects. A DBNull in a parsed or cast column makes
        /// int.Parse, double.Parse or the DateTime cast throw, so each loaded row needs those
        /// columns filled.
        /// </summary>
        public static List<Check> CheckFill(string financeType, int financeID)
        {
            List<Check> list = new List<Check>();
            if (GetCheckEvidence(financeType) == "BANK")
            {
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM CH_BANK WHERE FINANCE_TYPE=" + GetFinanceType(financeType).ToString() + " AND FINANCE_ID=" + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    Check item = new Check();
                    item.CheckID = int.Parse(reader["ID"].ToString());
                    item.CheckNumber = reader["CODE"].ToString();
                    item.PersonID = int.Parse(reader["PERSON_ID"].ToString());
                    item.PersonName = reader["PERSON_NAME"].ToString();
                    // Columns are read with the same mapping CheckAdd writes: CODE_COMMISSION
                    // holds the check date, ENTER_DATE the price, and ACC_CHBANK_TYPE the second
                    // date.
                    item.CheckDate = (DateTime) reader["CODE_COMMISSION"];
                    item.CheckPrice = double.Parse(reader["ENTER_DATE"].ToString());
                    item.CheckStatus = reader["PAYMENT_DATE"].ToString();
                    item.CheckDesc = reader["MONEY"].ToString();
                    item.BankID = int.Parse(reader["BANK_ID"].ToString());
                    item.BankName = reader["BANK_NAME"].ToString();
                    item.CheckTo = reader["BANK_ACCOUNT_NUMBER"].ToString();
                    item.CheckDate2 = (DateTime) reader["ACC_CHBANK_TYPE"];
                    item.CheckType = reader["NOTE"].ToString();
                    // STATUS on this table holds the value written from CheckSayyad. CheckBank,
                    // CheckBranch, CheckAccountNumber, CheckbookID and ChecksheetID are not loaded
                    // here.
                    item.CheckSayyad = reader["STATUS"].ToString();
                    item.HasReminder = false;
                    item.ReminderNumber = 0;
                    list.Add(item);
                }
                reader.Close();
                // Reminder lookups run only after the first reader is closed, with one query per
                // loaded check. Only the first PERSON_CHECK row per check is used, and checks
                // without one keep HasReminder false and ReminderNumber 0.
                foreach (Check check2 in list)
                {
                    reader = new OleDbCommand("SELECT * FROM PERSON_CHECK WHERE CH_BANK=" + check2.CheckID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                    if (reader.Read())
                    {
                        check2.HasReminder = true;
                        check2.ReminderNumber = int.Parse(reader["COUNTER_ACTION"].ToString());
                    }
                    reader.Close();
                }
            }
            else
            {
                // The CHECK table columns map one-to-one to the properties, and HasReminder and
                // ReminderNumber keep their defaults.
                OleDbDataReader reader = new OleDbCommand("SELECT * FROM CHECK WHERE FINANCE_TYPE=" + GetFinanceType(financeType).ToString() + " AND FINANCE_ID=" + financeID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (reader.Read())
                {
                    Check item = new Check();
                    item.CheckID = int.Parse(reader["ID"].ToString());
                    item.CheckNumber = reader["CHECK_NUMBER"].ToString();
                    item.PersonID = int.Parse(reader["PERSON_ID"].ToString());
                    item.PersonName = reader["PERSON_NAME"].ToString();
                    item.CheckDate = (DateTime) reader["CHECK_DATE"];
                    item.CheckPrice = double.Parse(reader["PRICE"].ToString());
                    item.CheckStatus = reader["STATUS"].ToString();
                    item.CheckDesc = reader["DESCRIPTION"].ToString();
                    item.BankID = int.Parse(reader["BANK_ID"].ToString());
                    item.BankName = reader["BANK_NAME"].ToString();
                    item.CheckTo = reader["TO_NAME"].ToString();
                    item.CheckDate2 = (DateTime) reader["CHECK_DATE2"];
                    item.CheckType = reader["TYPE"].ToString();
                    item.CheckBank = reader["BANK"].ToString();
                    item.CheckBranch = reader["BRANCH"].ToString();
                    item.CheckAccountNumber = reader["ACCOUNT_NUMBER"].ToString();
                    item.CheckSayyad = reader["SAYYAD"].ToString();
                    list.Add(item);
                }
                reader.Close();
            }
            return list;
        }

        /// <summary>
        /// Chooses the storage side for a finance type: "BANK" for three types, "PERSON" for four
        /// others, and an empty string for anything else, including null. Matching is exact and
        /// case-sensitive, and callers only test for "BANK".
        /// </summary>
        public static string GetCheckEvidence(string financeType)
        {
            switch (financeType)
            {
                case "TAG":
                case "SALE":
                case "RETURN from BUY":
                case "RECEIPT":
                    return "PERSON";
                case "PAYMENT":
                case "BUY":
                case "RETURN from SALE":
                    return "BANK";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Gives the integer code stored in FINANCE_TYPE: 1 to 7 for the seven known strings and -1
        /// otherwise. A -1 still goes into queries unchanged, so unknown types read, write and
        /// delete rows filed under -1.
        /// </summary>
        public static int GetFinanceType(string financeType)
        {
            switch (financeType)
            {
                case "TAG":
                    return 1;
                case "PAYMENT":
                    return 2;
                case "SALE":
                    return 3;
                case "BUY":
                    return 4;
                case "RETURN from BUY":
                    return 5;
                case "RETURN from SALE":
                    return 6;
                case "RECEIPT":
                    return 7;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Gives a display label for each of the seven strings GetFinanceType knows, and an empty
        /// string for any other input.
        /// </summary>
        public static string GetFinanceName(string financeType)
        {
            switch (financeType)
            {
                case "TAG":
                    return "چک تگ";
                case "PAYMENT":
                    return "پرداخت چک";
                case "SALE":
                    return "فروش";
                case "BUY":
                    return "خرید";
                case "RETURN from BUY":
                    return "برگشت از خرید";
                case "RETURN from SALE":
                    return "برگشت از فروش";
                case "RECEIPT":
                    return "دریافت";
                default:
                    return "";
            }
        }
    }
}
