/*
 * Handlers on the invoice list form that act on the rows selected in factorListView, whose Tag
 * holds each invoice's DocID as an int. Deleting marks each selected invoice and, for some
 * editions, moves that invoice's items into a new store exit document. Other handlers check for an
 * existing store document before opening the matching storehouse form, open copy or print dialogs,
 * or build SMS messages from a joined query. Most handlers open the shared main connection through
 * Utils.OpenConnection and close DatabaseHelper.MainConnection themselves, so every read through
 * it must fall between those two steps.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TelnoVik.Report;
using Billing.Sales;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using static StringTable.StringTable;

namespace TelnoVik.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Needs edit access and a Yes answer; otherwise it returns before touching the database.
        /// Each row's SQL is built by joining a string-table prefix, the current user's ID and the
        /// row's DocID.
        /// </summary>
        private void DeleteSelectedFactors(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Edit, true))
                return;
            if (MessageBoxFa.Show("آیا چند رسید انتخاب شده حذف شوند؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.No)
                return;
            // Each selected invoice is marked in turn, and the stock reversal that follows works on
            // that same invoice.
            Utils.OpenConnection();
            // The selection count is read on each pass, but nothing changes the selection until
            // RefreshFactorList runs after the loop, so every row selected at the start is
            // handled.
            for (int i = 0; i < factorListView.SelectedItems.Count; i++)
            {
                int docID = (int)factorListView.SelectedItems[i].Tag;
                DatabaseHelper.ExecuteMainNonQuery(GetString2(-1073899485 ^ -1075326075) + ValdaLor.Classes.User.CurrentUser.ID.ToString() + " WHERE DocID=" + docID.ToString());
                // The connection opened above is left open for the stock reversal, which issues its
                // own commands on it, and is closed only after the last one returns.
                UpdateAutoStock(i);
            }
            // Closed only here, after the last row, so the list reload below runs with the
            // connection already closed.
            DatabaseHelper.MainConnection.Close();
            RefreshFactorList();
        }

        /// <summary>
        /// Runs only for the two listed software editions and only when AutoStore equals 2; it
        /// expects the main connection to be open already and works on the selected invoice at
        /// the given index.
        /// </summary>
        private void UpdateAutoStock(int index)
        {
            // If either the edition test or the AutoStore test fails, the method does nothing and
            // leaves the open connection as it is.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                if (Utils.DisplayData.AutoStore == 2)
                {
                    // This reads the selected invoice at that index, the same one the delete
                    // handler marked, so both must be called while the selection is unchanged.
                    int docID = (int)factorListView.SelectedItems[index].Tag;
                    // These four lists are filled in step from the same reader rows, so index i in
                    // each refers to the same item row; the insert loop below relies on them
                    // having equal length.
                    List<int> itemIDs = new List<int>();
                    List<string> itemCodes = new List<string>();
                    List<double> itemQuantities = new List<double>();
                    List<string> itemStoreCodes = new List<string>();
                    // The invoice's item rows are chosen by DocID, with an extra clause from the
                    // string table added to the end.
                    string cmd = "SELECT * FROM F_TotalItems WHERE DocID=" + docID.ToString() + GetString2(unchecked(-1970451356 - 279807643) ^ 2042989481);
                    OleDbDataReader dr = new OleDbCommand(cmd, DatabaseHelper.MainConnection).ExecuteReader();
                    while (dr.Read())
                    {
                        itemIDs.Add((int)dr["ItemID"]);
                        itemCodes.Add(dr["itemCode"].ToString());
                        itemQuantities.Add(Numeral.ToDouble(dr["Quantity"].ToString()));
                        itemStoreCodes.Add(dr["StoreCode"].ToString());
                    }
                    dr.Close();
                    // An invoice with no item rows stops here, before any revenue rows are deleted
                    // or store rows written.
                    if (itemIDs.Count == 0)
                        return;
                    // These defaults are kept when no F_RevenueDocs row matches: ID 0, an empty
                    // description and today's date.
                    int revDocID = 0;
                    string revDocDesc = "";
                    DateTime revDocDate = DateTime.Today;
                    cmd = "SELECT * FROM F_RevenueDocs WHERE ItemID=" + docID.ToString();
                    dr = new OleDbCommand(cmd, DatabaseHelper.MainConnection).ExecuteReader();
                    // Only the first matching row is read, even if several match.
                    if (dr.HasRows)
                    {
                        dr.Read();
                        revDocID = int.Parse(dr[GetString2(1065793432 ^ 1065657530)].ToString());
                        revDocDesc = dr[GetString2(1490324054 + -1726259448 ^ -236155778)].ToString();
                        revDocDate = DateTime.Parse(dr["DocDate"].ToString());
                    }
                    dr.Close();

                    // The revenue rows for this invoice are deleted whether or not one was found
                    // above.
                    cmd = "DELETE * FROM F_RevenueDocs WHERE ItemID=" + docID.ToString();
                    DatabaseHelper.ExecuteMainNonQuery(cmd);

                    cmd = GetString2(1139403553 ^ 1140056671);
                    int storeCode = (int)DatabaseHelper.ExecuteMainScalar(cmd);

                    cmd = GetString2(740378338 ^ 742083786);
                    string storeName = (string)DatabaseHelper.ExecuteMainScalar(cmd);

                    // If the scalar cannot be cast to int, for example when the table has no rows,
                    // the exception is swallowed and storeNo stays 1. Otherwise it is the highest
                    // No plus one, so a highest value of 41 gives 42.
                    cmd = "SELECT MAX(No) FROM F_StoreDocs";
                    int storeNo = 1;
                    try
                    {
                        storeNo = (int)DatabaseHelper.ExecuteMainScalar(cmd) + 1;
                    }
                    catch { }

                    // The document description is produced by GenerateFactorNumber using the Exit
                    // pattern.
                    string storeDesc = DatabaseHelper.GenerateFactorNumber(GetString2(1916253098 ^ 1916450898), GetString2(-381207570 - -1736924280 ^ 1354994794),
                        GetString2(1985665206 ^ 1985467562), GetString2(1087424773 + -1729382709 ^ -642681888), Constants.FactorPatterns.Exit);

                    // OleDb binds parameters by position, not by name, so the order of these
                    // AddWithValue calls must match the order of the placeholders in the command
                    // text.
                    cmd = GetString2(-1161429406 >> 1 ^ -579293297);
                    OleDbCommand cm = new OleDbCommand(cmd, DatabaseHelper.MainConnection);
                    cm.Parameters.AddWithValue("@No", storeNo);
                    cm.Parameters.AddWithValue("@DocDesc", storeDesc);
                    cm.Parameters.AddWithValue("@UserID", revDocID);
                    cm.Parameters.AddWithValue("@UserName", revDocDesc);
                    cm.Parameters.AddWithValue("@DocDate", revDocDate);
                    cm.Parameters.AddWithValue("@EditDate", docID);
                    cm.Parameters.AddWithValue("@UserEdit", ValdaLor.Classes.User.CurrentUser.ID);
                    cm.ExecuteNonQuery();

                    // sdocID starts from the current highest SDocID, or 0 if the lookup fails.
                    // Each item then gets the next number, so a highest value of 100 with three
                    // items gives 101, 102 and 103.
                    cmd = "SELECT MAX(SDocID) FROM F_StoreItems";
                    int sdocID = 0;
                    try
                    {
                        sdocID = (int)DatabaseHelper.ExecuteMainScalar(cmd);
                    }
                    catch { }
                    // One F_StoreItems row is written for each item. All rows share storeNo and
                    // the single store code and name read above, and only the item fields vary.
                    for (int i = 0; i < itemIDs.Count; i++)
                    {
                        sdocID++;
                        cmd = GetString2(-1239388477 ^ -1238540185);
                        OleDbCommand c = new OleDbCommand(cmd, DatabaseHelper.MainConnection);
                        c.Parameters.AddWithValue("@SDocID", sdocID);
                        c.Parameters.AddWithValue("@No", storeNo);
                        c.Parameters.AddWithValue("@ItemID", itemIDs[i]);
                        c.Parameters.AddWithValue("@ItemCode", itemCodes[i]);
                        c.Parameters.AddWithValue("@Quantity", itemQuantities[i]);
                        c.Parameters.AddWithValue("@StoreCode", storeCode);
                        c.Parameters.AddWithValue("@StoreName", storeName);
                        c.Parameters.AddWithValue("@ItemStoreCode", itemStoreCodes[i]);
                        c.ExecuteNonQuery();
                        // Each insert is followed by a 10 ms pause before the next one.
                        System.Threading.Thread.Sleep(10);
                    }
                }
        }

        /// <summary>
        /// Picks a store table and title by comparing accessTag with four string-table values; if
        /// none match, both stay empty. It looks for a store document already linked to the first
        /// selected invoice and, if one exists, shows a message and stops. Otherwise it opens the
        /// storehouse form for the document type.
        /// </summary>
        private void CreateStoreDocument(object sender, EventArgs e)
        {
            int docID = (int)factorListView.SelectedItems[0].Tag;
            string storeTitle = "";
            string storeTable = "";
            string tableName = accessTag;
            if (tableName == GetString2(-255096722 + -1468754158 ^ -1723763510))
            {
                storeTable = GetString2(-699391404 ^ -699313268);
                storeTitle = GetString2(-2060120776 ^ -2059604064);
            }
            else if (tableName == GetString2(-1601474887 ^ -1601567367))
            {
                storeTable = GetString2(2104703635 ^ 2104641757);
                storeTitle = GetString2(2104703635 ^ 2105202749);
            }
            else if (tableName == GetString2(1663592410 ^ 1663634120))
            {
                storeTable = GetString2(740378338 ^ 740308000);
                storeTitle = GetString2(228108386 ^ 227895366);
            }
            else if (tableName == GetString2(594645269 >> 2 ^ 148703717))
            {
                storeTable = GetString2(~1745065628 ^ -1745020369);
                storeTitle = GetString2(1483675461 ^ 1482872585);
            }
            Utils.OpenConnection();
            int storeDocID = 0;
            string cmd = GetString2(~830851839 ^ -830734310) + storeTable + GetString2(1614549262 ^ 1613125986) + storeTable + GetString2(-255096722 + -1468754158 ^ -1722132736) + docID.ToString();
            // If the query fails or returns something that cannot be cast to int, storeDocID stays
            // 0 and the invoice is treated as having no store document.
            try
            {
                storeDocID = (int)DatabaseHelper.ExecuteMainScalar(cmd);
            }
            catch { }
            DatabaseHelper.MainConnection.Close();
            if (storeDocID != 0)
            {
                MessageBoxFa.Show(GetString2(102677060 >> 1 ^ 51713426) + storeTitle + GetString2(-1500320458 ^ -1500994452), GetString2(-1960410022 + 1388889195 ^ -571489821), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Form frm;
            // Each storehouse form gets -1 as its first argument and the invoice DocID as its
            // second. Every document type other than the three listed falls to the last form.
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    frm = new Storehouse.EnterAddForm(-1, docID, "ورودی");
                    break;
                case DocTypes.SellFactor:
                    frm = new Storehouse.ExitAddForm(-1, docID, "خروجی");
                    break;
                case DocTypes.ReturnFactor:
                    frm = new Storehouse.InBackAddForm(-1, docID, "برگشت به انبار");
                    break;
                default:
                    frm = new Storehouse.OutBackAddForm(-1, docID, "برگشت از خروجی");
                    break;
            }
            // Only an OK result updates the invoice row in the accessTag table and reloads the
            // list; cancelling leaves both unchanged.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                DatabaseHelper.ExecuteMainNonQuery("UPDATE " + accessTag + GetString2(-1438627681 ^ -1436941847) + accessTag + GetString2(-295551850 ^ -294912602) + docID.ToString());
                DatabaseHelper.MainConnection.Close();
                RefreshFactorList();
            }
        }

        /// <summary>
        /// Opens FactorPrintForm for the first selected invoice, passing 3 as the second argument
        /// along with the current docType.
        /// </summary>
        private void PrintOfficialClick(object sender, EventArgs e)
        {
            Form frm = new FactorPrintForm((int)factorListView.SelectedItems[0].Tag, 3, docType);
            frm.ShowDialog();
        }

        /// <summary>
        /// Requires add access and at least one selected row, because SelectedItems[0] throws when
        /// nothing is selected. The form for the document type is opened with the selected DocID,
        /// and the list reloads only on OK.
        /// </summary>
        private void CopyFactorClick(object sender, EventArgs e)
        {

            if (!userAccess.HasAccess(AccessRules.Add, true))
                return;
            int DocID = (int)factorListView.SelectedItems[0].Tag;
            Form frm;
            switch (docType)
            {
                case DocTypes.BuyFactor:
                    frm = new BuyAddForm(DocID, "برگشت از خرید");
                    break;
                case DocTypes.SellFactor:
                    frm = new SellAddForm(DocID, "برگشت از فروش");
                    break;
                case DocTypes.ReturnFactor:
                    frm = new ReturnAddForm(DocID, "برگشت برگشت از فروش");
                    break;
                case DocTypes.PreSellFactor:
                    frm = new PreSellAddForm(DocID, "واگذاری به عنوان فاکتور فروش");
                    break;
                default:
                    frm = new BackAddForm(DocID, "برگشت از برگشت از خرید");
                    break;
            }
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshFactorList();
        }
        /// <summary>
        /// The message template is the first entry in SoftwareSetup.SmsSections accepted by
        /// MatchesDocumentType. smsMessages is cleared first, so only messages for the current
        /// selection are sent.
        /// </summary>
        private void SendFactorSms(object sender, EventArgs e)
        {
            SMSSection bdr = Array.Find(SoftwareSetup.SmsSections, MatchesDocumentType);
            smsMessages.Clear();
            string lst = GetString2(1985665206 ^ 1985671380);
            // Appends one condition per selected row, each built from accessTag, the row's Tag and
            // a trailing separator from the string table.
            for (int i = 0; i < factorListView.SelectedItems.Count; i++)
                lst += accessTag + GetString2(-295551850 ^ -294912602) + factorListView.SelectedItems[i].Tag?.ToString() + GetString2(783123034 ^ 783034572);
            // Removes the last three characters, which assumes the separator appended after each
            // condition is exactly three characters long.
            lst = lst.Substring(0, lst.Length - 3);
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(GetString2(unchecked(-533574636 - 1722370307) ^ 2039696033) + accessTag +
                GetString2(-1283141262 ^ -1283266700) + accessTag + GetString2(-1073899485 ^ -1074022489) + accessTag +
                GetString2(1409158987 ^ 1408486147) + accessTag + GetString2(-1283141262 ^ -1282861778) + accessTag +
                GetString2(1198918779 - 2044381714 ^ -845773861) + accessTag + GetString2(-1438627681 ^ -1437759123) + lst, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // A row with an empty phone still gets a message, but with empty text; only rows
                // with a phone have the template filled in.
                if (dr["phone"].ToString() == "")
                    smsMessages.Add(new SMSMessage(dr[GetString2(1490324054 + -1726259448 ^ -236155778)].ToString().Trim(), dr["phone"].ToString(), ""));
                else
                {
                    string msg = bdr.Text;
                    msg = msg.Replace("%UserName%", dr["UserName"].ToString());
                    msg = msg.Replace("%DocNo%", dr["DocNo"].ToString());
                    msg = msg.Replace(GetString2(690454965 << 6 ^ 1239580502), dr[GetString2(-1843518062 ^ -1843644508)].ToString());
                    msg = msg.Replace("%DocDate%", PersianDateHelper.LocalizeDate((DateTime)dr[accessTag + GetString2(unchecked(-533574636 - 1722370307) ^ 2038460087)]));
                    msg = msg.Replace("%NetPrice%", Utils.ToNumberString(Numeral.ToDouble(dr[accessTag + GetString2(-625316183 ^ -625758239)].ToString()), true));
                    msg = msg.Replace(GetString2(1751747483 ^ 1751882041), dr[accessTag + GetString2(1198918779 - 2044381714 ^ -845774603)].ToString());
                    msg = msg.Replace(GetString2(1235189090 ^ 1235054520), dr[accessTag + GetString2(-2092720775 << 3 ^ 437332324)].ToString());
                    msg = msg.Replace("%Today%", PersianDateHelper.LocalizeDate(DateTime.Today));
                    // %CustDebit% is replaced only for sell invoices in the two listed editions;
                    // in every other case that placeholder stays in the text.
                    if (docType == DocTypes.SellFactor)
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus)
                        {
                            double dbt = InvoiceService.GetPendingTax(int.Parse(dr[GetString2(1065793432 ^ 1065657530)].ToString()));
                            // A negative pending amount is made positive and anything else becomes
                            // 0, so -1500 gives 1500 and 200 gives 0.
                            if (dbt < 0)
                                dbt *= -1;
                            else
                                dbt = 0;
                            msg = msg.Replace("%CustDebit%", Utils.ToNumberString(dbt, true));
                        }
                    smsMessages.Add(new SMSMessage(dr[GetString2(1490324054 + -1726259448 ^ -236155778)].ToString().Trim(), dr["phone"].ToString(), msg));
                }
            }
            // The reader is closed before the connection, and the sending form receives every
            // built message, including those with empty text.
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            new SMSSendingForm(smsMessages).ShowDialog();
        }

        private void PrintDocument(object sender, EventArgs e)
        {
            // Opens DocPrintForm in A5 layout for the first selected invoice and its docType.
            new DocPrintForm((int)factorListView.SelectedItems[0].Tag, docType, PrintTypes.A5).ShowDialog();
        }
    }
}
