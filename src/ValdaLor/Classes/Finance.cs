/*
 * Stores and loads payment rows in tblFinance, each tied to one factor row by the pair of
 * FinanceFactor and FactorID columns. A factorType string ("Doc", "DocEdit", "Factor" or
 * "FactorEdit") goes through GetFactorType to get the numeric FinanceFactor code and through
 * GetFinanceFactor to get the "Sale" or "Buy" key passed to the Check class. This lets a finance
 * row of type "Cheque" own check rows. FinanceAdd inserts a list and then its checks, FinanceFill
 * reads rows back and reloads their checks, and FinanceDelete removes checks before the finance
 * rows themselves. All queries run on DatabaseHelper.MainConnection, and the remaining static
 * methods map keys to display strings.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;



namespace ValdaLor.Classes
{
    /// <summary>
    /// One payment line of a factor, used both as the row read from tblFinance and as the input
    /// handed to FinanceAdd.
    /// </summary>
    public class Finance
    {
        private int _financeID, _personID, _bankID, _financeTag;
        private string _personName, _financeType, _financeDesc, _financePeygiri, _bankName;
        private DateTime _financeDate;
        private double _financePrice;
        /// <summary>
        /// Only FinanceFill sets this, and only for rows whose FinanceType is "Cheque", so for
        /// other types it keeps whatever the caller set, null by default.
        /// </summary>
        private List<ValdaLor.Classes.Check> _checkList;



        public int FinanceID { get => _financeID; set => _financeID = value; }
        public int PersonID { get => _personID; set => _personID = value; }
        public string PersonName { get => _personName; set => _personName = value; }
        public DateTime FinanceDate { get => _financeDate; set => _financeDate = value; }
        public double FinancePrice { get => _financePrice; set => _financePrice = value; }
        public string FinanceType { get => _financeType; set => _financeType = value; }
        public string FinanceDesc { get => _financeDesc; set => _financeDesc = value; }
        public string FinancePeygiri { get => _financePeygiri; set => _financePeygiri = value; }
        public int BankID { get => _bankID; set => _bankID = value; }
        public string BankName { get => _bankName; set => _bankName = value; }
        public int FinanceTag { get => _financeTag; set => _financeTag = value; }
        public List<Check> CheckList { get => _checkList; set => _checkList = value; }





        /// <summary>
        /// Deletes every finance row of one factor together with its checks and returns what
        /// DatabaseHelper.ExecuteMainNonQuery reports for the final DELETE.
        /// </summary>
        public static int FinanceDelete(string factorType, int factorID)
        {
            // The "Sale"/"Buy" key must match the one used when the checks were added, or
            // Check.CheckDelete looks under the wrong key.
            string finFactor = GetFinanceFactor(factorType);
            OleDbDataReader Reader = new OleDbCommand("SELECT * FROM tblFinance WHERE FinanceFactor=" + GetFactorType(factorType).ToString() + " AND FactorID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            // Checks are removed first, while the FinanceID values can still be read; once the
            // DELETE below runs, those IDs are gone.
            while (Reader.Read())
            {
                ValdaLor.Classes.Check.CheckDelete(finFactor, int.Parse(Reader["FinanceID"].ToString()));
            }
            // The reader is closed before the DELETE is issued on the same connection.
            Reader.Close();
            return DatabaseHelper.ExecuteMainNonQuery("DELETE * FROM tblFinance WHERE FinanceFactor=" + GetFactorType(factorType).ToString() + " AND FactorID=" + factorID.ToString());
        }



        /// <summary>
        /// Inserts each item of financeList as a row for the given factor and writes the new ID
        /// back into the item. Every row takes its person from personID and personName, not from
        /// the item, and its UserID from User.CurrentUser. The two branches differ only in
        /// bracketed column names and in the "Sale" or "Buy" key given to Check.CheckAdd. An
        /// unknown factorType gives "" here, so it takes the "Buy" branch and stores FinanceFactor
        /// -1.
        /// </summary>
        public static void FinanceAdd(string factorType, int factorID, List<Finance> financeList, int personID, string personName)
        {
            if (GetFinanceFactor(factorType) == "Sale")
            {
                OleDbCommand FinComm = new OleDbCommand("SELECT Max(tblFinance.FinanceID) AS MaxID FROM tblFinance", DatabaseHelper.MainConnection);
                int maxID = 0;
                try
                {
                    // On an empty table MAX returns DBNull, the cast throws, and the empty catch
                    // leaves maxID at 0, so the first row gets ID 1.
                    maxID = (int)FinComm.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Finance item in financeList)
                {
                    // IDs are handed out by counting up from the current maximum: with a maximum
                    // of 41 and three items, the rows get 42, 43 and 44.
                    maxID += 1;
                    FinComm = new OleDbCommand("INSERT INTO tblFinance (FinanceID,FinanceDate,PersonID ,PersonName ,FinancePrice,FinanceDesc,FinanceType ,BankID ,BankName ,FinanceFactor,FactorID ,UserID ,FinancePeygiri) VALUES(@ID,@Date,@PersonID,@PersonName,@FinancePrice,@FinanceDesc,@FinanceType,@BankID,@BankName,@FinanceFactor,@FactorID,@UserID,@FinPeygiri)", DatabaseHelper.MainConnection);
                    FinComm.Parameters.AddWithValue("@ID", maxID);
                    FinComm.Parameters.AddWithValue("@Date", item.FinanceDate);
                    FinComm.Parameters.AddWithValue("@PersonID", personID);
                    FinComm.Parameters.AddWithValue("@PersonName", personName);
                    FinComm.Parameters.AddWithValue("@FinancePrice", item.FinancePrice);
                    FinComm.Parameters.AddWithValue("@FinanceDesc", item.FinanceDesc);
                    FinComm.Parameters.AddWithValue("@FinanceType", item.FinanceType);
                    FinComm.Parameters.AddWithValue("@BankID", item.BankID);
                    FinComm.Parameters.AddWithValue("@BankName", item.BankName);
                    FinComm.Parameters.AddWithValue("@FinanceFactor", GetFactorType(factorType));
                    FinComm.Parameters.AddWithValue("@FactorID", factorID);
                    FinComm.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                    FinComm.Parameters.AddWithValue("@FinPeygiri", item.FinancePeygiri);
                    FinComm.ExecuteNonQuery();
                    // The caller's object now carries the new ID, which the check rows below are
                    // linked to.
                    item.FinanceID = maxID;
                    // Check rows are added only for "Cheque" items with a non-empty CheckList, and
                    // they inherit this item's date.
                    if (item.FinanceType == "Cheque" && item.CheckList != null && item.CheckList.Count > 0)
                    {
                        ValdaLor.Classes.Check.CheckAdd("Sale", item.FinanceID, item.CheckList, personID, personName, item.FinanceDate);
                    }
                }
            }
            else
            {
                OleDbCommand FinComm = new OleDbCommand("SELECT Max(tblFinance.FinanceID) AS MaxID FROM tblFinance", DatabaseHelper.MainConnection);
                int maxID = 0;
                try
                {
                    // Same empty-table handling as the Sale branch: maxID stays 0 when the scalar
                    // cannot be cast.
                    maxID = (int)FinComm.ExecuteScalar();
                }
                catch
                {
                }
                foreach (Finance item in financeList)
                {
                    maxID += 1;
                    FinComm = new OleDbCommand("INSERT INTO tblFinance ([FinanceID],[FinanceDate],[PersonID],[PersonName],[FinancePrice],[FinanceDesc],[FinanceType],[BankID],[BankName],[FinanceFactor],[FactorID],[UserID],[FinancePeygiri]) VALUES(@ID,@Date,@PersonID,@PersonName,@FinancePrice,@FinanceDesc,@FinanceType,@BankID,@BankName,@FinanceFactor,@FactorID,@UserID,@FinPeygiri)", DatabaseHelper.MainConnection);
                    FinComm.Parameters.AddWithValue("@ID", maxID);
                    FinComm.Parameters.AddWithValue("@Date", item.FinanceDate);
                    FinComm.Parameters.AddWithValue("@PersonID", personID);
                    FinComm.Parameters.AddWithValue("@PersonName", personName);
                    FinComm.Parameters.AddWithValue("@FinancePrice", item.FinancePrice);
                    FinComm.Parameters.AddWithValue("@FinanceDesc", item.FinanceDesc);
                    FinComm.Parameters.AddWithValue("@FinanceType", item.FinanceType);
                    FinComm.Parameters.AddWithValue("@BankID", item.BankID);
                    FinComm.Parameters.AddWithValue("@BankName", item.BankName);
                    FinComm.Parameters.AddWithValue("@FinanceFactor", GetFactorType(factorType));
                    FinComm.Parameters.AddWithValue("@FactorID", factorID);
                    FinComm.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
                    FinComm.Parameters.AddWithValue("@FinPeygiri", item.FinancePeygiri);
                    FinComm.ExecuteNonQuery();
                    item.FinanceID = maxID;
                    if (item.FinanceType == "Cheque" && item.CheckList != null && item.CheckList.Count > 0)
                    {
                        // The only difference from the Sale branch that matters for checks: they
                        // are stored under "Buy".
                        ValdaLor.Classes.Check.CheckAdd("Buy", item.FinanceID, item.CheckList, personID, personName, item.FinanceDate);
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds Finance objects for one factor from tblFinance, loading check lists for cheque
        /// rows; returns an empty list when the factor has no rows.
        /// </summary>
        public static List<Finance> FinanceFill(string factorType, int factorID)
        {
            List<Finance> result = new List<Finance>();
            if (GetFinanceFactor(factorType) == "Sale")
            {
                OleDbDataReader Reader = new OleDbCommand("SELECT * FROM tblFinance WHERE FinanceFactor=" + GetFactorType(factorType).ToString() + " AND FactorID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (Reader.Read())
                {
                    Finance finDoc = new Finance();
                    finDoc.FinanceID = int.Parse(Reader["FinanceID"].ToString());
                    finDoc.PersonID = int.Parse(Reader["PersonID"].ToString());
                    finDoc.PersonName = Reader["PersonName"].ToString();
                    // A direct cast, so FinanceDate must hold a date; DBNull here throws
                    // InvalidCastException.
                    finDoc.FinanceDate = (DateTime)Reader["FinanceDate"];
                    finDoc.FinancePrice = double.Parse(Reader["FinancePrice"].ToString());
                    finDoc.FinanceDesc = Reader["FinanceDesc"].ToString();
                    finDoc.FinancePeygiri = Reader["FinancePeygiri"].ToString();
                    finDoc.BankID = int.Parse(Reader["BankID"].ToString());
                    // BankID -1 marks a row with no bank, so the name becomes "" whatever the
                    // BankName column holds.
                    if (finDoc.BankID == -1)
                    {
                        finDoc.BankName = "";
                    }
                    else
                    {
                        finDoc.BankName = Reader["BankName"].ToString();
                    }
                    finDoc.FinanceType = Reader["FinanceType"].ToString();
                    // Only rows stored with FinanceType "Cheque" get their checks loaded; every
                    // other row keeps CheckList null.
                    if (finDoc.FinanceType == "Cheque")
                    {
                        finDoc.CheckList = ValdaLor.Classes.Check.CheckFill("Sale", finDoc.FinanceID);
                    }
                    result.Add(finDoc);
                }
                Reader.Close();
            }
            else
            {
                OleDbDataReader Reader = new OleDbCommand("SELECT * FROM tblFinance WHERE FinanceFactor=" + GetFactorType(factorType).ToString() + " AND FactorID=" + factorID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                while (Reader.Read())
                {
                    Finance finDoc = new Finance();
                    finDoc.FinanceID = int.Parse(Reader["FinanceID"].ToString());
                    finDoc.PersonID = int.Parse(Reader["PersonID"].ToString());
                    finDoc.PersonName = Reader["PersonName"].ToString();
                    finDoc.FinanceDate = (DateTime)Reader["FinanceDate"];
                    finDoc.FinancePrice = double.Parse(Reader["FinancePrice"].ToString());
                    finDoc.FinanceDesc = Reader["FinanceDesc"].ToString();
                    finDoc.FinancePeygiri = Reader["FinancePeygiri"].ToString();
                    finDoc.BankID = int.Parse(Reader["BankID"].ToString());
                    if (finDoc.BankID == -1)
                    {
                        finDoc.BankName = "";
                    }
                    else
                    {
                        finDoc.BankName = Reader["BankName"].ToString();
                    }
                    finDoc.FinanceType = Reader["FinanceType"].ToString();
                    if (finDoc.FinanceType == "Cheque")
                    {
                        // Checks are read under "Buy" here, matching the key FinanceAdd used for
                        // this branch.
                        finDoc.CheckList = ValdaLor.Classes.Check.CheckFill("Buy", finDoc.FinanceID);
                    }
                    result.Add(finDoc);
                }
                Reader.Close();
            }
            return result;
        }




        /// <summary>
        /// Picks the key used for Check calls and for branch selection: "Doc" and "Factor" give
        /// "Sale", their Edit forms give "Buy", and anything else gives "".
        /// </summary>
        public static string GetFinanceFactor(string factorType)
        {
            switch (factorType)
            {
                case "Doc":
                case "Factor":
                    return "Sale";
                case "DocEdit":
                case "FactorEdit":
                    return "Buy";
                default:
                    return "";
            }
        }



        /// <summary>
        /// Gives the numeric code stored in the FinanceFactor column, 1 to 4 for the four known
        /// keys. For example, "Factor" maps to 3, so its rows are found with FinanceFactor=3. Any
        /// other string gives -1.
        /// </summary>
        public static int GetFactorType(string factorType)
        {
            switch (factorType)
            {
                case "Doc":
                    return 1;
                case "DocEdit":
                    return 2;
                case "Factor":
                    return 3;
                case "FactorEdit":
                    return 4;
                default:
                    return -1;
            }
        }



        /// <summary>
        /// Returns a Persian display label for the factor kind, with each plain key and its Edit
        /// form sharing one label; unknown keys give "".
        /// </summary>
        public static string GetFactorName(string factorType)
        {
            switch (factorType)
            {
                case "Doc":
                case "DocEdit":
                    return "سند خرید";
                case "Factor":
                case "FactorEdit":
                    return "سند فروش";
                default:
                    return "";
            }
        }



        /// <summary>
        /// Maps the stored FinanceType keys "Naghd", "Cheque" and "Barg" to Persian display text
        /// and returns "" for anything else.
        /// </summary>
        public static string GetFinanceType(string type)
        {
            switch (type)
            {
                case "Naghd":
                    return "نقد";
                case "Cheque":
                    return "چک";
                case "Barg":
                    return "برگه فروش کارت";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Returns the key itself for the three known FinanceType values and "" otherwise, so only
        /// those three keys get through unchanged.
        /// </summary>
        public static string GetFinanceTypeEn(string type)
        {
            switch (type)
            {
                case "Naghd":
                    return "Naghd";
                case "Cheque":
                    return "Cheque";
                case "Barg":
                    return "Barg";
                default:
                    return "";
            }
        }
    }
}
