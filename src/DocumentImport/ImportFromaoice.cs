/*
 * Imports spreadsheet rows into an accounting document table whose name is supplied at run time.
 * Each public entry method stores the table name and document type in static fields, builds an
 * ExcelData from a sample grid, a field list and a row callback, and shows an
 * ExcelImportWizardForm as a modal dialog. The matching callback, when invoked with the rows,
 * reads those static fields, opens the shared connection, numbers new documents after the highest
 * existing DocNo, checks each valid row's codes against lookup tables and inserts it. It records
 * Insert or Fail, with a message, on each row it handles. NormalizeDiscountType is the converter
 * for the discount column in two of the three layouts.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DocumentImport
{
    /// <summary>
    /// All members are static, so the two fields hold the settings of whichever entry method ran
    /// last, and the callbacks read them from there.
    /// </summary>
    class ImportFromaoice
    {
        /// <summary>
        /// Target table name, concatenated into every SELECT and INSERT the callbacks build, both
        /// as the table and as a column qualifier; an entry method must set it before a callback
        /// runs.
        /// </summary>
        private static string  mm_NoRow;
        /// <summary>
        /// Document type chosen by the caller; ImportDocumentRows reads it to choose between the
        /// debit insert and the credit insert.
        /// </summary>
        private static DocTypes docType;

        /// <summary>
        /// The field order fixes the indices the callback reads: Values[0] is the code looked up in
        /// INI_MainFactors, [1] a date, [2] a double amount, [3] the discount label, [4] the detail
        /// code, [5] the text stored in Desc1 and [6] the text stored in DocExplain.
        /// </summary>
        public static void ImportDocuments(string NoFactor, DocTypes c)
        {
            mm_NoRow = NoFactor;
            docType = c;
            // Header row plus one sample row; the header texts match the field names added below.
            // The sample uses the no-discount label, so its item code can be a dash, because that
            // case skips the detail lookup.
            string[,] dummydata = new string[,]
            {
                { "شماره پرونده", "تاریخ", "مبلغ", "نوع تخفیف", "شماره اقلام", "شماره ردیف", "مبلغ کل" },
                { "782555000334", "1402/05/27", "450000", "بدون تخفیف", "-", "", "مساعده بابت كسر كشف" }
            };

            // ImportDocumentRows is handed over as the row callback and depends on the two static
            // fields just set.
            ExcelData Data = new ExcelData(dummydata, ImportDocumentRows);

            // Fields are added in column order. The second argument is false for the first four
            // and true for the last three, and only the discount field has a converter.
            Data.Fields.Add(new ExcelField("شماره پرونده", false, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("تاریخ", false, "", null, ExcelDataType.Date, ""));
            Data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
            // The normalizer passes every label on as typed, so the callback refuses an
            // unrecognised one, and the percentage label in Finance, Loan and Bourse.
            Data.Fields.Add(new ExcelField("نوع تخفیف", false, "", NormalizeDiscountType, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("شماره اقلام", true, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("شماره ردیف", true, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("مبلغ کل", true, "", null, ExcelDataType.String, ""));

            // In Bourse a new ExcelData is built and the whole field list is added again, so the
            // list above is replaced rather than extended. The fifth field gets a different name
            // and is created with false, like the first four. Since only the amount type passes in
            // Bourse, every imported row there goes through the detail-code lookup on Values[4].
            if (AppState.SoftwareType == Constants.Softwares.Bourse)
            {
                Data = new ExcelData(dummydata, ImportDocumentRows);
                Data.Fields.Add(new ExcelField("شماره پرونده", false, "", null, ExcelDataType.String, ""));
                Data.Fields.Add(new ExcelField("تاریخ", false, "", null, ExcelDataType.Date, ""));
                Data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
                Data.Fields.Add(new ExcelField("نوع تخفیف", false, "", NormalizeDiscountType, ExcelDataType.String, ""));
                Data.Fields.Add(new ExcelField("کد کالا", false, "", null, ExcelDataType.String, ""));
                Data.Fields.Add(new ExcelField("شماره ردیف", true, "", null, ExcelDataType.String, ""));
                Data.Fields.Add(new ExcelField("مبلغ کل", true, "", null, ExcelDataType.String, ""));
            }
            // ShowDialog is modal, so this method returns only after the wizard closes.
            ExcelImportWizardForm Wizard = new ExcelImportWizardForm(Data, false);
            Wizard.ShowDialog();
        }
        /// <summary>
        /// Returns true in every case; the outcome of each row is left in its AddResult and Desc.
        /// Rows whose IsValid is false are skipped without being touched. A row fails on an unknown
        /// main code, an unknown discount label, a label the current software refuses, an unknown
        /// detail code for the amount type, or any exception.
        /// </summary>
        private static bool ImportDocumentRows(List<ExcelRow> Rows, bool Test)
        {
            // Opens the shared DatabaseHelper.MyDatabase connection that every command below uses;
            // it is closed after the loop.
            Utils.OpenConnection();
            OleDbDataReader Reader;
            int docNo = 0;
            // Takes MAX(DocNo)+1 over positive numbers. With a highest DocNo of 40 the scalar is
            // 41, and because docNo is incremented before each insert, the first new row gets 42
            // and the next 43. On an empty table MAX yields NULL, the int cast throws, the empty
            // catch swallows it, docNo stays 0 and the first row gets 1.
            OleDbCommand command = new OleDbCommand("SELECT TOP 1 MAX(" + mm_NoRow + ".DocNo)+1 FROM " + mm_NoRow + " WHERE (DocNo > 0)", DatabaseHelper.MyDatabase);
            try { docNo = (int)command.ExecuteScalar(); }
            catch { }
            // Rows are handled one at a time; a failure marks only that row and the loop goes on.
            for (int i = 0; i < Rows.Count; i++)
            {
                if (!Rows[i].IsValid)
                    continue;
                // The defaults double as not-found markers: FactorNum 0 means no main factor,
                // DiscountType_ID -1 means no detail factor and TYPE_DISCOUNT 0 means no known
                // label.
                int FactorNum = 0;
                string FactorDesc = "";
                int DiscountType_ID = -1;
                string DiscountType_Desc = "";
                int TYPE_DISCOUNT = 0;
                try
                {
                    command = new OleDbCommand("SELECT      ID, DESCRIPTION" +
                                                            " FROM            INI_MainFactors   WHERE        (CODE = @AccCode)", DatabaseHelper.MyDatabase);
                    // The casts on Values assume the converted types. Any exception here or
                    // further down, including a failed cast, lands in the catch and gives the row
                    // the generic error message.
                    command.Parameters.AddWithValue("AccCode", (string)Rows[i].Values[0]);
                    Reader = command.ExecuteReader();
                    // Only the first matching row is read, so a duplicated CODE in INI_MainFactors
                    // resolves to whichever row the database returns first.
                    if (Reader.HasRows)
                    {
                        Reader.Read();
                        FactorNum = (int)Reader["ID"];
                        FactorDesc = Reader["DESCRIPTION"].ToString();
                    }
                    Reader.Close();
                    // An ID of 0 is treated as not found, so a main factor whose ID really is 0 is
                    // also rejected.
                    if (FactorNum == 0)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "کد در سیستم تعريف نشده است";
                        continue;
                    }
                    // The three labels map to codes 1, 2 and 3, and that code is stored later as
                    // PayMode. The no-discount case fills the detail fields itself, with ID 0 and
                    // a dash, so it needs no lookup.
                    if ((string)Rows[i].Values[3] == "بدون تخفیف")
                    {
                        TYPE_DISCOUNT = 1;
                        DiscountType_ID = 0;
                        DiscountType_Desc = "-";
                    }
                    else if ((string)Rows[i].Values[3] == "مبلغی")
                    {
                        TYPE_DISCOUNT = 2;
                    }
                    else if ((string)Rows[i].Values[3] == "درصدی")
                    {
                        TYPE_DISCOUNT = 3;
                    }
                    // Zero means the label matched none of the three, for example a misspelled
                    // cell that the converter passed through unchanged.
                    if (TYPE_DISCOUNT == 0)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "سطح كل اشتباه است";
                        continue;
                    }
                    // In Bourse, no-discount rows are rejected. Together with the percentage rule
                    // below, only amount-type rows can be imported there.
                    if (TYPE_DISCOUNT == 1 && AppState.SoftwareType == Constants.Softwares.Bourse)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "سطح كل اشتباه است";
                        continue;

                    }
                    // The amount type takes its detail code from Values[4]. A dash, as in the
                    // sample row, finds a detail factor only if one has that code; otherwise the
                    // row fails below.
                    if (TYPE_DISCOUNT == 2)
                    {
                        command = new OleDbCommand("SELECT      ID, DESCRIPTION  FROM            INI_DetailFactors" +
                                                   " WHERE       CODE = @itemCode", DatabaseHelper.MyDatabase);
                        command.Parameters.AddWithValue("itemCode", (string)Rows[i].Values[4]);
                        Reader = command.ExecuteReader();
                        if (Reader.HasRows)
                        {
                            Reader.Read();
                            DiscountType_ID = (int)Reader["ID"];
                            DiscountType_Desc = Reader["DESCRIPTION"].ToString();
                        }
                        Reader.Close();
                        if (DiscountType_ID == -1)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = "کد تفصیل در سیستم تعريف نشده است";
                            continue;
                        }
                    }
                    // The percentage type is refused in Finance, Loan and Bourse, where
                    // NormalizeDiscountType passes its label on as typed.
                    if (TYPE_DISCOUNT == 3)
                    {
                        if (AppState.SoftwareType == Constants.Softwares.Finance || AppState.SoftwareType == Constants.Softwares.Loan || AppState.SoftwareType == Constants.Softwares.Bourse)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = "سطح كل اشتباه است";
                            continue;
                        }
                    }


                    // The number is taken only after every check has passed, so rejected rows
                    // leave no gap. A row whose insert then throws has already advanced docNo, so
                    // the next row gets the number after it.
                    docNo += 1;
                    // Pay, and a docType of 0, write the amount to MDebit together with the main
                    // and detail names. Harvest, Fund and Wage write it to MCredit without the
                    // names. A percentage-type row arriving here carries DetailFactorNumber -1 and
                    // an empty DA_NAME, since neither is set for that type.
                    if (docType == DocTypes.Pay || docType == 0)
                    {
                        // The table name is concatenated in, while all values go in as parameters.
                        // OLE DB binds parameters by position, so the AddWithValue calls must
                        // follow the order of the VALUES list.
                        command = new OleDbCommand("INSERT INTO " + mm_NoRow + " (" + mm_NoRow + ".DocNo, " + mm_NoRow + ".DocDate, " + mm_NoRow + ".MainAccountID, " + mm_NoRow + ".MA_NAME, " + mm_NoRow + ".MDebit, " + mm_NoRow + ".Desc1, PayMode, DetailFactorNumber, DA_NAME, UserID, DocExplain) VALUES" +
                                                   "(@DocNo, @DocDate, @MainAccountID, @MA_NAME, @MDebit, @Desc1, @PayMode, @DetailFactorNumber, @DA_NAME, @UserID, @DocExplain)", DatabaseHelper.MyDatabase);
                        command.Parameters.AddWithValue("DocNo", docNo);
                        command.Parameters.AddWithValue("DocDate", (DateTime)Rows[i].Values[1]);
                        command.Parameters.AddWithValue("MainAccountID", FactorNum);
                        command.Parameters.AddWithValue("MA_NAME", FactorDesc);
                        command.Parameters.AddWithValue("MDebit", (double)Rows[i].Values[2]);
                        command.Parameters.AddWithValue("Desc1", (string)Rows[i].Values[5]);
                        command.Parameters.AddWithValue("PayMode", TYPE_DISCOUNT);
                        command.Parameters.AddWithValue("DetailFactorNumber", DiscountType_ID);
                        command.Parameters.AddWithValue("DA_NAME", DiscountType_Desc);
                        command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                        command.Parameters.AddWithValue("DocExplain", (string)Rows[i].Values[6]);
                        command.ExecuteNonQuery();
                    }

                    else if (docType == DocTypes.Harvest || docType == DocTypes.Fund || docType == DocTypes.Wage)
                    {
                        command = new OleDbCommand("INSERT INTO " + mm_NoRow + " (" + mm_NoRow + ".DocNo, " + mm_NoRow + ".DocDate, " + mm_NoRow + ".MainAccountID, " + mm_NoRow + ".MCredit, " + mm_NoRow + ".Desc1, " + mm_NoRow + ".PayMode, DetailFactorNumber, UserID, DocExplain) VALUES" +
                                                   "(@DocNo, @DocDate, @MainAccountID, @MCredit, @Desc1, @PayMode, @DetailFactorNumber, @UserID, @DocExplain)", DatabaseHelper.MyDatabase);
                        command.Parameters.AddWithValue("DocNo", docNo);
                        command.Parameters.AddWithValue("DocDate", (DateTime)Rows[i].Values[1]);
                        command.Parameters.AddWithValue("MainAccountID", FactorNum);
                        command.Parameters.AddWithValue("MCredit", (double)Rows[i].Values[2]);
                        command.Parameters.AddWithValue("Desc1", (string)Rows[i].Values[5]);
                        command.Parameters.AddWithValue("PayMode", TYPE_DISCOUNT);
                        command.Parameters.AddWithValue("DetailFactorNumber", DiscountType_ID);
                        command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                        command.Parameters.AddWithValue("DocExplain", (string)Rows[i].Values[6]);
                        command.ExecuteNonQuery();
                    }


                    // Reached only when no check sent the row on with continue and no exception
                    // was thrown.
                    Rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    // The row is marked failed with the generic message, and the loop carries on
                    // with the next row.
                    Rows[i].AddResult = AddDBResult.Fail;
                    Rows[i].Desc = "يک خطای ناشناخته رخ داده است";
                }

            }
            // Closes the shared connection opened through Utils.OpenConnection at the start of the
            // method.
            DatabaseHelper.MyDatabase.Close();
            return true;
        }

        /// <summary>
        /// Four-column variant: a code looked up in EZ_docTypes, a date, an amount and the text
        /// stored in Desc1. Its callback always uses the same single insert and has no discount
        /// handling.
        /// </summary>
        public static void ImportSimpleDocuments(string NoFactor, DocTypes c)
        {
            mm_NoRow = NoFactor;
            docType = c;
            // The header row matches the four field names; the sample row shows one value for each
            // column.
            ExcelData Data = new ExcelData(new string[,]
                                            {
                                                { "شماره پرونده", "تاریخ", "مبلغ", "شماره ردیف" },
                                                { "782555000334", "1402/05/27", "450000", "" }
                                            }, ImportSimpleDocumentRows);
            Data.Fields.Add(new ExcelField("شماره پرونده", false, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("تاریخ", false, "", null, ExcelDataType.Date, ""));
            Data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
            Data.Fields.Add(new ExcelField("شماره ردیف", true, "", null, ExcelDataType.String, ""));
            ExcelImportWizardForm Wizard = new ExcelImportWizardForm(Data, false);
            Wizard.ShowDialog();
        }
        /// <summary>
        /// Uses the same numbering, skipping and error handling as ImportDocumentRows, with one
        /// lookup and one insert per row.
        /// </summary>
        private static bool ImportSimpleDocumentRows(List<ExcelRow> Rows, bool Test)
        {
            Utils.OpenConnection();
            OleDbDataReader Reader;
            int docNo = 0;
            // Numbering works as in ImportDocumentRows. With a highest DocNo of 7 the scalar is 8
            // and the first inserted row gets 9; an empty table leaves docNo at 0, so the first
            // row gets 1.
            OleDbCommand command = new OleDbCommand("SELECT TOP 1 MAX(" + mm_NoRow + ".DocNo)+1 FROM " + mm_NoRow + " WHERE (DocNo > 0)", DatabaseHelper.MyDatabase);
            try { docNo = (int)command.ExecuteScalar(); }
            catch { }
            for (int i = 0; i < Rows.Count; i++)
            {
                if (!Rows[i].IsValid)
                    continue;
                int ID = 0;
                try
                {
                    // The code must match a CODE in EZ_docTypes among rows with DocKind 38. The ID
                    // found becomes the inserted DocType.
                    command = new OleDbCommand("SELECT      ID, BLANK1" +
                                                           " FROM            EZ_docTypes" +
                                                           " WHERE        (DocKind = 38) AND (CODE = @DocCode)", DatabaseHelper.MyDatabase);
                    command.Parameters.AddWithValue("DocCode", (string)Rows[i].Values[0]);
                    Reader = command.ExecuteReader();
                    if (Reader.HasRows)
                    {
                        Reader.Read();
                        ID = (int)Reader["ID"];
                        Reader["BLANK1"].ToString();
                    }
                    Reader.Close();
                    // As in the other callbacks, an ID of 0 counts as not found.
                    if (ID == 0)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "کد در سیستم تعريف نشده است";
                        continue;
                    }



                    docNo += 1;
                    // Parameters are added in the VALUES order because OLE DB binds them by
                    // position. Values[3] fills Desc1 and the current user's ID fills UserID.
                    command = new OleDbCommand("INSERT INTO " + mm_NoRow + " (" + mm_NoRow + ".DocNo, " + mm_NoRow + ".DocDate, " + mm_NoRow + ".DocType, " + mm_NoRow + ".SumValue, Desc1, UserID) VALUES" +
                                               "(@DocNo, @DocDate, @DocType, @SumValue, @Desc1, @UserID)", DatabaseHelper.MyDatabase);
                    command.Parameters.AddWithValue("DocNo", docNo);
                    command.Parameters.AddWithValue("DocDate", (DateTime)Rows[i].Values[1]);
                    command.Parameters.AddWithValue("DocType", ID);
                    command.Parameters.AddWithValue("SumValue", (double)Rows[i].Values[2]);
                    command.Parameters.AddWithValue("Desc1", (string)Rows[i].Values[3]);
                    command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                    command.ExecuteNonQuery();
                    Rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    Rows[i].AddResult = AddDBResult.Fail;
                    Rows[i].Desc = "يک خطای ناشناخته رخ داده است";
                }

            }
            DatabaseHelper.MyDatabase.Close();
            return true;
        }

        /// <summary>
        /// Seven-column layout like ImportDocuments, but the first column is an account code. The
        /// callback resolves it through existing rows of the target table rather than through
        /// INI_MainFactors alone.
        /// </summary>
        public static void ImportLedgerDocuments(string NoFactor, DocTypes c)
        {
            mm_NoRow = NoFactor;
            docType = c;
            ExcelData Data = new ExcelData(new string[,]
                                            {
                                                { "شماره حساب", "تاریخ", "مبلغ", "نوع تخفیف", "شماره اقلام", "شماره ردیف", "مبلغ کل" },
                                                { "468421", "1402/05/27", "450000", "بدون تخفیف", "-", "", "مساعده بابت كسر كشف" }
                                            }, ImportLedgerDocumentRows);
            Data.Fields.Add(new ExcelField("شماره حساب", false, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("تاریخ", false, "", null, ExcelDataType.Date, ""));
            Data.Fields.Add(new ExcelField("مبلغ", false, "", null, ExcelDataType.Double, ""));
            Data.Fields.Add(new ExcelField("نوع تخفیف", false, "", NormalizeDiscountType, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("شماره اقلام", true, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("شماره ردیف", true, "", null, ExcelDataType.String, ""));
            Data.Fields.Add(new ExcelField("مبلغ کل", true, "", null, ExcelDataType.String, ""));
            ExcelImportWizardForm Wizard = new ExcelImportWizardForm(Data, false);
            Wizard.ShowDialog();
        }
        /// <summary>
        /// Unlike ImportDocumentRows it does not read docType. It always writes the amount to
        /// MDebit along with the detail name, and stores no main account name.
        /// </summary>
        private static bool ImportLedgerDocumentRows(List<ExcelRow> Rows, bool Test)
        {
            Utils.OpenConnection();
            OleDbDataReader Reader;
            int docNo = 0;
            OleDbCommand command = new OleDbCommand("SELECT TOP 1 MAX(" + mm_NoRow + ".DocNo)+1 FROM " + mm_NoRow + " WHERE (DocNo > 0)", DatabaseHelper.MyDatabase);
            try { docNo = (int)command.ExecuteScalar(); }
            catch { }
            for (int i = 0; i < Rows.Count; i++)
            {
                if (!Rows[i].IsValid)
                    continue;
                int MNumber = 0;
                int MNumber2 = -1;
                string DetailName = "";
                int o = 0;
                try
                {
                    // The join returns rows only when the target table already holds a document
                    // for the main factor with this CODE. A code whose factor has no documents
                    // there yet is reported as undefined, even if INI_MainFactors has it. Because
                    // of ORDER BY DocNo, the row read is the lowest-numbered such document, and
                    // its MainAccountID is used.
                    command = new OleDbCommand("SELECT * FROM " + mm_NoRow + " INNER JOIN INI_MainFactors ON " + mm_NoRow +
                                               ".MainAccountID = INI_MainFactors.ID WHERE (INI_MainFactors.CODE = @CostCode) ORDER BY " + mm_NoRow + ".DocNo", DatabaseHelper.MyDatabase);
                    command.Parameters.AddWithValue("CostCode", (string)Rows[i].Values[0]);
                    Reader = command.ExecuteReader();
                    if (Reader.HasRows)
                    {
                        Reader.Read();
                        MNumber = (int)Reader[mm_NoRow + ".MainAccountID"];
                    }
                    Reader.Close();
                    // Zero means the join found no document, so the row fails with the main-code
                    // message.
                    if (MNumber == 0)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "کد کل در سیستم تعريف نشده است";
                        continue;
                    }
                    // Same label-to-code mapping as in ImportDocumentRows: o becomes 1, 2 or 3 and
                    // is stored as PayMode, and 0 means the label is unknown.
                    if ((string)Rows[i].Values[3] == "بدون تخفیف")
                    {
                        o = 1;
                        MNumber2 = 0;
                        DetailName = "-";
                    }
                    else if ((string)Rows[i].Values[3] == "مبلغی")
                    {
                        o = 2;
                    }
                    else if ((string)Rows[i].Values[3] == "درصدی")
                    {
                        o = 3;
                    }
                    if (o == 0)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "سطح كل اشتباه است";
                        continue;
                    }
                    // Bourse rejects the no-discount type here as well, so as in the other layout
                    // only the amount type gets through there.
                    if (o == 1 && AppState.SoftwareType == Constants.Softwares.Bourse)
                    {
                        Rows[i].AddResult = AddDBResult.Fail;
                        Rows[i].Desc = "سطح كل اشتباه است";
                        continue;
                    }
                    // The amount type looks up Values[4] in INI_DetailFactors; MNumber2 staying at
                    // -1 means the code was not found.
                    if (o == 2)
                    {
                        command = new OleDbCommand("SELECT      ID, DESCRIPTION  FROM            INI_DetailFactors" +
                                                   " WHERE       CODE = @itemCode", DatabaseHelper.MyDatabase);
                        command.Parameters.AddWithValue("itemCode", (string)Rows[i].Values[4]);
                        Reader = command.ExecuteReader();
                        if (Reader.HasRows)
                        {
                            Reader.Read();
                            MNumber2 = (int)Reader["ID"];
                            DetailName = Reader["DESCRIPTION"].ToString();
                        }
                        Reader.Close();
                        if (MNumber2 == -1)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = "کد تفصیل در سیستم تعريف نشده است";
                            continue;
                        }
                    }
                    // The percentage type is refused in Finance, Loan and Bourse; elsewhere it is
                    // inserted with MNumber2 -1 and an empty DetailName.
                    if (o == 3)
                    {
                        if (AppState.SoftwareType == Constants.Softwares.Finance || AppState.SoftwareType == Constants.Softwares.Loan || AppState.SoftwareType == Constants.Softwares.Bourse)
                        {
                            Rows[i].AddResult = AddDBResult.Fail;
                            Rows[i].Desc = "سطح كل اشتباه است";
                            continue;
                        }
                    }

                    // docNo advances only for rows that passed every check, following the same
                    // trace as in ImportDocumentRows.
                    docNo += 1;
                    // This column list puts MainAccountID before DocDate, so the parameters are
                    // added in that same order, since OLE DB binds them by position.
                    command = new OleDbCommand("INSERT INTO " + mm_NoRow + " (" + mm_NoRow + ".DocNo, " + mm_NoRow + ".MainAccountID, " + mm_NoRow + ".DocDate, " + mm_NoRow + ".MDebit, " + mm_NoRow + ".Desc1, " + mm_NoRow + ".PayMode, " + mm_NoRow + ".DetailFactorNumber, DA_NAME, UserID, DocExplain) VALUES" +
                                         "(@DocNo, @MainAccountID, @DocDate, @MDebit, @Desc1, @PayMode, @DetailFactorNumber, @DA_NAME, @UserID, @DocExplain)", DatabaseHelper.MyDatabase);
                    command.Parameters.AddWithValue("DocNo", docNo);
                    command.Parameters.AddWithValue("MainAccountID", MNumber);
                    command.Parameters.AddWithValue("DocDate", (DateTime)Rows[i].Values[1]);
                    command.Parameters.AddWithValue("MDebit", (double)Rows[i].Values[2]);
                    command.Parameters.AddWithValue("Desc1", (string)Rows[i].Values[5]);
                    command.Parameters.AddWithValue("PayMode", o);
                    command.Parameters.AddWithValue("DetailFactorNumber", MNumber2);
                    command.Parameters.AddWithValue("DA_NAME", DetailName);
                    command.Parameters.AddWithValue("UserID", User.CurrentUser.ID);
                    command.Parameters.AddWithValue("DocExplain", (string)Rows[i].Values[6]);
                    command.ExecuteNonQuery();
                    Rows[i].AddResult = AddDBResult.Insert;
                }
                catch
                {
                    Rows[i].AddResult = AddDBResult.Fail;
                    Rows[i].Desc = "يک خطای ناشناخته رخ داده است";
                }

            }
            DatabaseHelper.MyDatabase.Close();
            return true;
        }

        /// <summary>
        /// Maps a cell to one of the three discount labels. Any other input, and the percentage
        /// label in Finance, Loan and Bourse, is returned as typed, so the row callbacks refuse the
        /// row.
        /// </summary>
        private static object NormalizeDiscountType(string value)
        {
            // Comparisons are exact string equality, so a cell with surrounding spaces or any
            // other spelling of a label falls through to the last branch.
            if (value == "بدون تخفیف")
            {
                return "بدون تخفیف";
            }
            else if (value == "مبلغی")
            {
                return "مبلغی";
            }
            else if (value == "درصدی" && AppState.SoftwareType != Constants.Softwares.Finance && AppState.SoftwareType != Constants.Softwares.Loan && AppState.SoftwareType != Constants.Softwares.Bourse)
            {
                return "درصدی";
            }
            else
            {
                // Returning the input unchanged leaves the decision to the callbacks. An unknown
                // label gets code 0 and fails there, while a refused percentage label reaches code
                // 3 and is then failed by the software check.
                return value;
            }
        }
    }
}
