/*
 * Runs the commands of a list of factor documents: add, edit, delete, print, sort, date presets,
 * timed reload and keyboard shortcuts. Each row's Tag holds the document's int id, and the
 * handlers that act on a row read it from SelectedItems[0]. Add and edit pick a dialog by docType
 * and refresh the list only when the dialog returns OK. Delete opens the main connection once,
 * clears finance records where the edition keeps them, stores and deletes each selected document,
 * then closes the connection and refreshes. UpdateButtonStates and FactorListKeyDown gate the same
 * handlers by selection, software edition and docType.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Data;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Each case replaces the ?…? placeholders in strSql with the total column names for that
        /// document type. The ?TotalStringCols? value is 19 for sell, 13 for return and 6 for back.
        /// Document types without a case, such as BuyFactor, return strSql unchanged.
        /// </summary>
        private string BuildDocumentQuery()
        {
            string strSql = "";
            switch (this.docType)
            {
                case DocTypes.SellFactor:
                    strSql = strSql.Replace("?TotalSelect?", " SHSand");
                    strSql = strSql.Replace("?TotalString?", "TotalSand");
                    // Only the sell and return cases fill ?TotalSelectDiscount?, with the discount
                    // parameter negated.
                    strSql = strSql.Replace("?TotalSelectDiscount?", " Discount=0-@Discount");
                    strSql = strSql.Replace("?TotalStringCols?", "19");
                    break;
                case DocTypes.ReturnFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalBake");
                    strSql = strSql.Replace("?TotalSelectDiscount?", " Discount=0-@Discount");
                    strSql = strSql.Replace("?TotalStringCols?", "13");
                    break;
                case DocTypes.BackFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalPay,TotalReceive,TotalClear");
                    strSql = strSql.Replace("?TotalStringCols?", "6");
                    break;
                case DocTypes.PreSellFactor:
                    // The pre-sell result replaces strSql as a whole rather than being combined
                    // with it.
                    strSql = this.BuildPreSellQuery();
                    break;
            }            
            return strSql;
        }

        /// <summary>
        /// Switches on the same docType as BuildDocumentQuery. When reached from there, docType is
        /// PreSellFactor, so on that path only the last case runs.
        /// </summary>
        private string BuildPreSellQuery()
        {
            string strSql = "";
            switch (this.docType)
            {
                case DocTypes.SellFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalSand");
                    // Besides the total columns, the sell and pre-sell cases each swap one
                    // StringTable string for another.
                    strSql = strSql.Replace(StringTable.StringTable.GetString2(1721842), StringTable.StringTable.GetString2(1721864));
                    break;
                case DocTypes.ReturnFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalBake");
                    break;
                case DocTypes.BackFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalPay,TotalReceive,TotalClear");
                    break;
                case DocTypes.PreSellFactor:
                    strSql = strSql.Replace("?TotalString?", "TotalSand");
                    strSql = strSql.Replace(StringTable.StringTable.GetString2(1326578), StringTable.StringTable.GetString2(1721938));
                    break;
            }
            return strSql;
        }

        /// <summary>
        /// Runs when the selection changes. With a selection, every command button is enabled, and
        /// then only the finance button may be turned back off. Without a selection, every button
        /// is disabled.
        /// </summary>
        private void UpdateButtonStates(object sender, EventArgs e)
        {
            if (this.factorListView.SelectedItems.Count > 0)
            {
                // Stays -1 when no column header matches either status title, and the status check
                // below is then skipped.
                int statusColumn = -1;
                for (int i = 0; i < this.factorListView.Columns.Count; i++)
                {
                    if (this.factorListView.Columns[i].Text == StringTable.StringTable.GetString2(209216) ||
                        this.factorListView.Columns[i].Text == StringTable.StringTable.GetString2(209144))
                    {
                        statusColumn = i;
                        break;
                    }
                }
                // Everything is enabled first, so the checks that follow only need to disable
                // financeButton.
                this.deleteFactorButton.Enabled = this.editFactorButton.Enabled = this.flagButton.Enabled =
                    this.printFactorButton.Enabled = this.rollPrintButton.Enabled = true;
                this.documentPrintButton.Enabled = this.officialPrintButton.Enabled = this.storeDocumentButton.Enabled =
                    this.copyButton2.Enabled = true;
                this.smsButton.Enabled = this.deleteSelectedButton.Enabled = this.postPrintButton.Enabled =
                    this.financeButton.Enabled = this.profitReportButton.Enabled = true;
                // Editions without finance, and pre-sell documents, never get the finance command.
                // The early return skips the status check, which could not change the result.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                    SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                    SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer ||
                    this.docType == DocTypes.PreSellFactor)
                {
                    this.financeButton.Enabled = false;
                    return;
                }
                // The guard avoids indexing SubItems with -1. Only the first selected row's status
                // text is compared against the two StringTable values.
                if (statusColumn >= 0 &&
                    (this.factorListView.SelectedItems[0].SubItems[statusColumn].Text == StringTable.StringTable.GetString2(2524) ||
                     this.factorListView.SelectedItems[0].SubItems[statusColumn].Text == StringTable.StringTable.GetString2(946632)))
                {
                    this.financeButton.Enabled = false;
                    return;
                }
            }
            else
            {
                this.deleteFactorButton.Enabled = this.editFactorButton.Enabled = this.flagButton.Enabled =
                    this.printFactorButton.Enabled = this.rollPrintButton.Enabled = false;
                this.documentPrintButton.Enabled = this.officialPrintButton.Enabled = this.storeDocumentButton.Enabled =
                    this.copyButton2.Enabled = false;
                this.smsButton.Enabled = this.deleteSelectedButton.Enabled = this.postPrintButton.Enabled =
                    this.financeButton.Enabled = this.profitReportButton.Enabled = false;
            }
        }

        /// <summary>
        /// The first column click creates the comparer. Later clicks reuse it through
        /// UpdateComparer, and then Sort reorders the rows. The cast assumes the sorter was set
        /// here and is a ListViewItemComparer.
        /// </summary>
        private void SortFactorsByColumn(object sender, ColumnClickEventArgs e)
        {
            if (this.factorListView.ListViewItemSorter == null)
            {
                this.factorListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) this.factorListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.factorListView.Sort();
        }

        private void OnRefreshTick(object sender, EventArgs e)
        {
            // Skips the timed reload when a positive SearchCount is exceeded. For example, with
            // SearchCount 500 and 800 items nothing reloads, and with SearchCount 0 the list
            // always reloads.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount) return;
            this.ReloadFactorItems();
        }

        private void ClearSearchClick(object sender, EventArgs e)
        {
            // Clearing the text first makes RefreshFactorList load the list without a search
            // filter.
            this.searchBox.Text = "";
            this.RefreshFactorList();
        }

        private void AddFactorClick(object sender, EventArgs e)
        {
            // Leaves without doing anything when the user lacks the Add right.
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            Form frmAdd;
            // Id 0 with NewRecord opens an empty dialog. The default branch covers BackFactor and
            // any type without its own case.
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    frmAdd = new BuyAddForm((int) 0, DbRecords.NewRecord);
                    break;
                case DocTypes.SellFactor:
                    frmAdd = new SellAddForm((int) 0, DbRecords.NewRecord);
                    break;
                case DocTypes.ReturnFactor:
                    frmAdd = new ReturnAddForm((int) 0, DbRecords.NewRecord);
                    break;
                case DocTypes.PreSellFactor:
                    frmAdd = new PreSellAddForm((int) 0, DbRecords.NewRecord);
                    break;
                default:
                    frmAdd = new BackAddForm((int) 0, DbRecords.NewRecord);
                    break;
            }
            // The list is refreshed only when the dialog confirms, so a cancelled dialog leaves
            // the rows as they are.
            if (frmAdd.ShowDialog() == DialogResult.OK)
            {
                this.RefreshFactorList();
            }
        }

        private void EditFactorClick(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            // Assumes a selected row. The Edit button and Ctrl+E are available only when one
            // exists.
            int Index = (int) this.factorListView.SelectedItems[0].Tag;
            Form frmEdit;
            switch (this.docType)
            {
                case DocTypes.BuyFactor:
                    frmEdit = new BuyAddForm(Index, DbRecords.Edit);
                    break;
                case DocTypes.SellFactor:
                    frmEdit = new SellAddForm(Index, DbRecords.Edit);
                    break;
                case DocTypes.ReturnFactor:
                    frmEdit = new ReturnAddForm(Index, DbRecords.Edit);
                    break;
                case DocTypes.PreSellFactor:
                    frmEdit = new PreSellAddForm(Index, DbRecords.Edit);
                    break;
                default:
                    frmEdit = new BackAddForm(Index, DbRecords.Edit);
                    break;
            }
            if (frmEdit.ShowDialog() == DialogResult.OK)
            {
                this.RefreshFactorList();
            }
        }
        
        /// <summary>
        /// Remove Selected Docements
        /// </summary>
        private void DeleteFactorClick(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            // Nothing is deleted unless the user answers Yes to the confirmation prompt.
            if (MessageBoxFa.Show("آیا با0 حذف سند موافقت می کنید؟", "شما", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) ==
                MBFDialogResult.Yes)
            {
                // The connection is opened once for all selected rows and stays open until it is
                // closed after the loop.
                Utils.OpenConnection();
                for (int i = 0; i < this.factorListView.SelectedItems.Count; i++)
                {
                    int Index = (int) this.factorListView.SelectedItems[i].Tag;
                    // Finance cleanup runs only outside the Factor and Taxpayer editions and never
                    // for pre-sell documents.
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && this.docType != DocTypes.PreSellFactor)
                    {
                        int Exist = Finance.FinanceDelete(this.accessTag, Index);
                        // The extra finance-factor cleanup runs only when FinanceDelete returns 0.
                        if (Exist == 0)
                        {
                            // Reads the document's quantity, date, a total column and the Peygiri
                            // value from the table named by accessTag, whose columns carry the
                            // same prefix.
                            OleDbDataReader ozdrRdr =
                                new OleDbCommand("Select Qty1," + this.accessTag + "Date1," + this.accessTag +
                                                 StringTable.StringTable.GetString2(639304) + "," + this.accessTag +
                                                 "Peygiri From " + this.accessTag + " Where " +
                                                 this.accessTag + "Id=" + Index.ToString(), DatabaseHelper.MainConnection).
                                    ExecuteReader();
                            ozdrRdr.Read();
                            // int.Parse and DateTime.Parse throw if the stored values are empty or
                            // not in a form they can parse.
                            int Qty = int.Parse(ozdrRdr["Qty1"].ToString());
                            DateTime CheckDate = DateTime.Parse(ozdrRdr[this.accessTag + "Date1"].ToString());
                            double DueTotal = Numeral.ToDouble(ozdrRdr[this.accessTag + StringTable.StringTable.GetString2(639304)].ToString());
                            int Peygiri = int.Parse(ozdrRdr[this.accessTag + "Peygiri"].ToString());
                            // The reader is closed before any further command runs on the same
                            // connection.
                            ozdrRdr.Close();
                            // A Peygiri of 0 means no finance-factor row is looked up or deleted.
                            if (Peygiri != 0)
                            {
                                string FinanceFactorName = Finance.GetFinanceFactor(this.accessTag);
                                OleDbCommand FinanceFactorCmd =
                                    new OleDbCommand(
                                        "Delete From " + FinanceFactorName + " Where " + FinanceFactorName +
                                        StringTable.StringTable.GetString2(1722156) + FinanceFactorName +
                                        StringTable.StringTable.GetString2(1326930)
                                        , DatabaseHelper.MainConnection);
                                // OleDb binds parameters by position, so these three must stay in
                                // the same order as the placeholders in the command text.
                                FinanceFactorCmd.Parameters.AddWithValue("@" + FinanceFactorName + "No", Qty);
                                FinanceFactorCmd.Parameters.AddWithValue("@" + FinanceFactorName + "Date", CheckDate);
                                FinanceFactorCmd.Parameters.AddWithValue("@" + FinanceFactorName + "Value", DueTotal);
                                FinanceFactorCmd.ExecuteNonQuery();
                            }
                        }
                    }

                    // StoreFactorRecord runs on this id before the delete statements for it.
                    this.StoreFactorRecord(Index);
                    // Two statements built from StringTable text, accessTag and the id run for
                    // every selected document, whatever the edition.
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(654160) + this.accessTag +
                                                       StringTable.StringTable.GetString2(654282) + this.accessTag +
                                                       StringTable.StringTable.GetString2(639280) + Index.ToString());
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(654160) + this.accessTag +
                                                       StringTable.StringTable.GetString2(901848) + this.accessTag +
                                                       StringTable.StringTable.GetString2(2507056) + Index.ToString());

                    // Outside the Factor edition, sell and back documents get one more statement
                    // keyed by the id. Other types get none.
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor)
                    {
                        if (this.docType == DocTypes.SellFactor)
                        {
                            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1722228) +
                                                               Index.ToString());
                        }
                        else if (this.docType == DocTypes.BackFactor)
                        {
                            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1722352) +
                                                               Index.ToString());
                        }
                    }
                }
                // Closes the connection opened before the loop, after every selected row has been
                // processed.
                DatabaseHelper.MainConnection.Close();
                this.RefreshFactorList();
            }
        }

        private void PrintFactorClick(object sender, EventArgs e)
        {
            // The value 1 here and 2 in PrintRollClick select which print is produced, the
            // A4/A5 view or the roll view.
            new FactorPrintForm((int)this.factorListView.SelectedItems[0].Tag, 1, this.docType).ShowDialog();
        }

        /// <summary>
        /// Index 0 leaves the date boxes untouched. Any other index lets Utils.SetDates overwrite
        /// both dates, which start as today, from that index.
        /// </summary>
        private void ApplyDatePresetClick(object sender, EventArgs e)
        {
            if (this.datePresetCombo.SelectedIndex > 0)
            {
                DateTime? FromDate = DateTime.Today, ToDate = DateTime.Today;
                Utils.SetDates(this.datePresetCombo.SelectedIndex, ref FromDate, ref ToDate);
                this.fromDateBox.Value = FromDate;
                this.toDateBox.Value = ToDate;
            }
        }

        private void PrintRollClick(object sender, EventArgs e)
        {
            new FactorPrintForm((int)this.factorListView.SelectedItems[0].Tag, 2, this.docType).ShowDialog();
        }

        /// <summary>
        /// Opens the print settings dialog. Ctrl+S reaches it too, but only while settingsButton2
        /// is enabled.
        /// </summary>
        private void ezbViewSetting_Click(object sender, EventArgs e)
        {
            new Setting.PrintSettingForm().ShowDialog();
        }

        private void FactorListKeyDown(object sender, KeyEventArgs e)
        {
            // F5 clears the search and refreshes, just as ClearSearchClick does.
            if (e.KeyCode == Keys.F5)
            {
                this.searchBox.Text = "";
                this.RefreshFactorList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                this.AddFactorClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S && this.settingsButton2.Enabled)
            {
                this.ezbViewSetting_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.searchBox.Focus();
            }
            // The commands in this block read SelectedItems[0], so they run only when a row is
            // selected. This is a separate if statement, so keys handled in the chain above are
            // still tested here, although none of them match.
            if (this.factorListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.EditFactorClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    this.DeleteFactorClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    this.PrintFactorClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    this.PrintRollClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    this.PrintOfficialClick(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.O)
                {
                    // Ctrl+O prints the accounting document only outside the Factor and Taxpayer
                    // editions.
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
                    {
                         this.PrintDocument(sender,e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.C && !this.searchBox.Focused)
                {
                    this.CopyFactorClick(sender,e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    this.SendFactorSms(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.T)
                {
                    // Ctrl+T deletes the selected pre-sell documents. For other types it creates a
                    // store document only in the AccountingPlus and AS editions, and otherwise
                    // does nothing.
                    if (this.docType == DocTypes.PreSellFactor)
                    {
                        this.DeleteSelectedFactors(sender,e);
                    }
                    else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                    {
                        this.CreateStoreDocument(sender,e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.G)
                {
                    // Ctrl+G prints only for sell factors.
                    if (this.docType == DocTypes.SellFactor)
                    {
                        this.OnPrintClick(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.V && this.profitReportButton.Visible && !this.searchBox.Focused)
                {
                    if (this.docType == DocTypes.SellFactor)
                    {
                        this.OnProfitReportClick(sender,e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.Y && this.docType != DocTypes.PreSellFactor)
                {
                        this.OnFinancialClick(sender,e);
                }
            }
        }
    }
}
