/*
 * Runs the list view of records for one document type: filtering it by search text, totalling a
 * column, rebuilding its columns from settings, and opening related forms for the selected row.
 * allItems holds every row loaded, and factorListView shows the subset that matches. Along with
 * docType, accessTag, amountScale and columnSettings, these are shared by all the handlers. On
 * settings change, ResetColumns must run before hidden columns are removed and RefreshFactorList
 * reloads rows, because the removal matches against the freshly added headers. Per-record database
 * commands depend on docType, accessTag, the selected software and the AutoStore setting.
 */
using ValdaLor.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using TelnoVik.Tools;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using Texts = StringTable.StringTable;

namespace TelnoVik.Factor
{
    public partial class FactorListForm : LocalForm
    {
        /// <summary>
        /// Returns without touching the database for PreSellFactor, and does nothing unless the
        /// selected software is AccountingPlus or AS. Otherwise it picks a fragment str from
        /// accessTag and runs database commands keyed by the record number no.
        /// </summary>
        private void StoreFactorRecord(int no)
        {
            if (docType == ValdaLor.Code.DocTypes.PreSellFactor)
                return;

            if ((ValdaLor.Classes.Constants.Softwares.AccountingPlus == SoftwareSetup.SelectedSoftware) || (ValdaLor.Classes.Constants.Softwares.AS == SoftwareSetup.SelectedSoftware))
            {
                var str = "";
                // If accessTag matches none of the four tags, str stays empty and the commands
                // below are still built and run with it.
                if (accessTag == Texts.GetString2(93002))
                    str = Texts.GetString2(94680);
                else if (accessTag == Texts.GetString2(93120))
                    str = Texts.GetString2(94798);
                else if (accessTag == Texts.GetString2(93458))
                    str = Texts.GetString2(94914);
                else if (accessTag == Texts.GetString2(93600))
                    str = Texts.GetString2(95052);

                // With AutoStore equal to 2, an id is first looked up from no and then used by two
                // commands. Any other value runs a single command using no directly.
                if (Utils.DisplayData.AutoStore == 2)
                {
                    var intShow = 0;
                    var strFind = Texts.GetString2(406810) + str + Texts.GetString2(1722476) + str + Texts.GetString2(1722496) + no;
                    try
                    {
                        // Any exception here is swallowed, including a failed cast when the scalar
                        // result is not an int. intShow then stays 0, so the two commands below
                        // are skipped.
                        intShow = (int)DatabaseHelper.ExecuteMainScalar(strFind);
                    }
                    catch
                    {}
                    if(intShow != 0)
                    {
                        // Both commands share the same prefix and the same id suffix, and differ
                        // only in the middle fragment. They run in this order on the id found
                        // above.
                        DatabaseHelper.ExecuteMainNonQuery(Texts.GetString2(654160) + str + Texts.GetString2(1724962) + str + Texts.GetString2(639280) + intShow);
                        DatabaseHelper.ExecuteMainNonQuery(Texts.GetString2(654160) + str + Texts.GetString2(901848) + str + Texts.GetString2(639280) + intShow);
                    }
                }
                else
                {    
                    DatabaseHelper.ExecuteMainNonQuery(Texts.GetString2(654128) + str + Texts.GetString2(1725000) + no);
                }
            }
        }
        /// <summary>
        /// The list is hidden while its items are cleared and re-added, then shown again once the
        /// rebuild is done.
        /// </summary>
        private void toolStripTxtSearch_TextChanged(object sender, EventArgs e)
        {
            factorListView.Visible = false;
            ReloadFactorItems();
            factorListView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the visible items from allItems using the normalized search text, recomputes
        /// the status total and count, and disables every row-dependent button.
        /// </summary>
        private void ReloadFactorItems()
        {
            // The total column is the first header containing this text. If none does, the index
            // stays -1 and a filtered total stays 0.
            var TotalColumnIndex = -1;
            for (int i = 0; i < factorListView.Columns.Count; i++)
            {
                if (factorListView.Columns[i].Text.Contains(Texts.GetString2(1039170)))
                {
                    TotalColumnIndex = i;
                    break;
                }
            }
            double Total = 0;
            double LocalTotal = 0;
            factorListView.Items.Clear();
            // The same normalization is applied to each cell below, so search text and cell text
            // are compared in one form.
            String Find = PersianDateHelper.NormalizePersianLetters(searchBox.Text);


            // With an empty search, every row is shown and the total comes from amountScale
            // instead of being summed.
            if (string.IsNullOrEmpty(Find))
            {
                factorListView.Items.AddRange(allItems.ToArray());
                Total = this.amountScale;
            }
            else
            {

                foreach (var Row in allItems)
                {
                    for (int index = 0; index < Row.SubItems.Count; index++)
                    {
                        // A row matches when any of its cells contains the text, using
                        // string.Contains, which is ordinal and case-sensitive.
                        if (PersianDateHelper.NormalizePersianLetters(Row.SubItems[index].Text).Contains(Find))
                        {
                            factorListView.Items.Add(Row);

                            // Cells that do not parse add nothing. For example, matching rows with
                            // totals 1500 and 2500 plus one with an empty cell give a Total of
                            // 4000.
                            if (TotalColumnIndex >= 0 && double.TryParse(Row.SubItems[TotalColumnIndex].Text, out LocalTotal))
                            {
                                Total += LocalTotal;
                            }
                            // Stops at the first matching cell, so a row matching in several cells
                            // is added and summed once.
                            break;
                        }
                    }
                }
            }

            statusDateLabel.Text = Texts.GetString2(1715652) + ValdaLor.Code.Utils.ToNumberStringList(Total, true) + Texts.GetString2(10338) + ValdaLor.Controls.CurrencyLabel.Currency;
            itemCountLabel.Text = factorListView.Items.Count.ToString();
            // Clearing the items also clears the selection, so these buttons stay disabled until a
            // row is selected again.
            this.deleteFactorButton.Enabled = this.editFactorButton.Enabled = this.flagButton.Enabled = this.printFactorButton.Enabled = this.rollPrintButton.Enabled = false;
            this.documentPrintButton.Enabled = this.officialPrintButton.Enabled = this.storeDocumentButton.Enabled = this.copyButton2.Enabled = false;
            this.smsButton.Enabled = this.deleteSelectedButton.Enabled = this.postPrintButton.Enabled = this.financeButton.Enabled = this.profitReportButton.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the second filter strip and swaps the toggle button's arrow image to
        /// match the new state.
        /// </summary>
        private void OnToggleFilterClick(object sender, EventArgs e)
        {
            if (filterToolStrip2.Visible)
            {
                filterToolStrip2.Visible = false;
                this.toolbarToggleButton.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip2.Visible = true;
                this.toolbarToggleButton.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        private void OnAutoSizeClick(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(factorListView);
        }

        /// <summary>
        /// Like the other row handlers below, this needs at least one selected item whose Tag holds
        /// an int id. Otherwise SelectedItems[0] or the cast throws.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            new PostPrintFrom(((int)factorListView.SelectedItems[0].Tag)).ShowDialog();
        }

        private void OnFinancialClick(object sender, EventArgs e)
        {
            var ID = (int)factorListView.SelectedItems[0].Tag;
            // BuyFactor and BackFactor open the Pay list for the id, and every other type opens
            // the Received list. Both are shown as MDI children of ParentForm.
            if (docType == DocTypes.BuyFactor || docType == DocTypes.BackFactor)
            {
                new TelnoVik.Financial.FinancialListForm(ValdaLor.Code.DocTypes.Pay, ID , this.accessTag)
                {
                    MdiParent = this.ParentForm
                }.Show();
            }
            else
            {
                new TelnoVik.Financial.FinancialListForm(ValdaLor.Code.DocTypes.Received, ID , this.accessTag)
                {
                    MdiParent = this.ParentForm
                }.Show();
            }
        }

        /// <summary>
        /// Looks up the column whose header equals the third fixed header from ResetColumns and
        /// passes its cell text as the description. The description is empty when that column has
        /// been hidden.
        /// </summary>
        private void OnProfitReportClick(object sender, EventArgs e)
        {
            var IndexColumn = -1;
            for (int i = 0; i < factorListView.Columns.Count; i++)
            {
                if (factorListView.Columns[i].Text == Texts.GetString2(650946))
                {
                    IndexColumn = i;
                    break;
                }
            }
            var Description = "";
            if (IndexColumn >= 0)
                Description = factorListView.SelectedItems[0].SubItems[IndexColumn].Text;

            new Report.ProfitSellReportForm(((int)factorListView.SelectedItems[0].Tag), Description)
            {
                MdiParent = this.ParentForm
            }.Show();
        }

        private void OnFlagClick(object sender, EventArgs e)
        {
            var ID = (int)factorListView.SelectedItems[0].Tag;

            ValdaLor.Code.Utils.OpenConnection();
            // The command text is built from accessTag, inserted four times, and the row id.
            DatabaseHelper.ExecuteMainNonQuery(string.Concat(Texts.GetString2(654128), accessTag, Texts.GetString2(902484), accessTag, Texts.GetString2(902506), accessTag, Texts.GetString2(902532), accessTag, Texts.GetString2(639280), ID.ToString()));
            DatabaseHelper.MainConnection.Close();

            // Toggles the row icon between image 0 and no image to mirror the flag change, then
            // clears the selection.
            if (factorListView.SelectedItems[0].ImageIndex == 0)
                factorListView.SelectedItems[0].ImageIndex = -1;
            else
                factorListView.SelectedItems[0].ImageIndex = 0;
            factorListView.SelectedItems.Clear();

        }

        /// <summary>
        /// Only an OK result rebuilds the columns, removes those recorded by CustomShow for this
        /// form's title, and reloads the list under a progress form.
        /// </summary>
        private void OnSettingsClick(object sender, EventArgs e)
        {

            ValdaLor.Forms.ShowSettingsForm Form = new ValdaLor.Forms.ShowSettingsForm(this.Text, columnSettings);
            if (Form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AutoProgressForm PForm = new AutoProgressForm();
                PForm.Show();
                factorListView.Visible = false;

                ResetColumns();

                List<CustomShow> CustomShows = CustomShow.GetList(this.Text);
                // Walks backwards so that RemoveAt does not shift the indices still to be visited.
                for (int j = factorListView.Columns.Count - 1; j >= 0; j--)
                {
                    // Headers that MapColumnKey maps to an empty key match only a CustomShow row
                    // whose ColumnName is also empty.
                    if (CustomShows.FindIndex(delegate (CustomShow Row) { return Row.ColumnName == MapColumnKey(factorListView.Columns[j].Text); }) >= 0)
                    {
                        factorListView.Columns.RemoveAt(j);
                    }

                }
                RefreshFactorList();
                PForm.Close();
            }
        }

        /// <summary>
        /// Removes every column and adds the fixed set: a blank 24-pixel first column, a second
        /// column at default width, then the rest, mostly at width 100.
        /// </summary>
        private void ResetColumns()
        {
            for (int i = factorListView.Columns.Count - 1; i >= 0; i--)
            {
                factorListView.Columns.RemoveAt(i);
            }
            factorListView.Columns.Add("", 24);
            factorListView.Columns.Add(Texts.GetString2(209288));
            factorListView.Columns.Add(Texts.GetString2(650946), 90);
            // This header choice tests BuyFactor or ReturnFactor, while the optional column
            // further down tests BuyFactor or BackFactor.
            if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
            {
                factorListView.Columns.Add(Texts.GetString2(30068), 100);
            }
            else
            {
                factorListView.Columns.Add(Texts.GetString2(1708006), 100);
            }
            factorListView.Columns.Add(Texts.GetString2(1230), 90);
            factorListView.Columns.Add(Texts.GetString2(1039102), 100);
            factorListView.Columns.Add(Texts.GetString2(651304), 100);
            // This header is TaxText plus a suffix. MapColumnKey checks it in its last branch
            // because TaxText is only known at run time.
            factorListView.Columns.Add(ValdaLor.Code.Utils.DisplayData.TaxText + Texts.GetString2(1715614), 100);
            factorListView.Columns.Add(Texts.GetString2(1039150), 100);
            factorListView.Columns.Add(Texts.GetString2(14576), 100);
            factorListView.Columns.Add(ValdaLor.Code.Utils.DisplayData.TaxText, 100);
            factorListView.Columns.Add(Texts.GetString2(1725082) + CurrencyLabel.Currency + Texts.GetString2(14244), 100);
            factorListView.Columns.Add(Texts.GetString2(208292), 100);
            // Adds one extra column for Accounting, AccountingPlus or AS, except for
            // PreSellFactor, with its header chosen by docType.
            if (docType != DocTypes.PreSellFactor)
            {
                if ((ValdaLor.Classes.Constants.Softwares.Accounting == SoftwareSetup.SelectedSoftware) || (ValdaLor.Classes.Constants.Softwares.AccountingPlus == SoftwareSetup.SelectedSoftware) || (ValdaLor.Classes.Constants.Softwares.AS == SoftwareSetup.SelectedSoftware))
                {
                    if (docType == DocTypes.BuyFactor || docType == DocTypes.BackFactor)
                        factorListView.Columns.Add(Texts.GetString2(209144), 100);
                    else
                        factorListView.Columns.Add(Texts.GetString2(209216), 100);
                }
            }
            if (docType != DocTypes.PreSellFactor)
            {
                // Adds a further column only for AccountingPlus or AS, again skipped for
                // PreSellFactor.
                if ((ValdaLor.Classes.Constants.Softwares.AccountingPlus == SoftwareSetup.SelectedSoftware) || (ValdaLor.Classes.Constants.Softwares.AS == SoftwareSetup.SelectedSoftware))
                {
                    factorListView.Columns.Add(Texts.GetString2(879660), 100);
                }
            }
        }

        /// <summary>
        /// Maps a column header to the key used by CustomShow rows. The two optional docType
        /// headers and any unknown header map to an empty string.
        /// </summary>
        private string MapColumnKey(String ColumnName)
        {

            string Result = "";
            if (ColumnName == Texts.GetString2(209288))
                Result = Texts.GetString2(901816);
            else if (ColumnName == Texts.GetString2(650946))
                Result = Texts.GetString2(1725112);
            else if (ColumnName == Texts.GetString2(1708006) || ColumnName == Texts.GetString2(30068))
                Result = Texts.GetString2(222496);
            else if (ColumnName == Texts.GetString2(1230))
                Result = Texts.GetString2(1715510);
            else if (ColumnName == Texts.GetString2(1039102))
                Result = Texts.GetString2(946302);
            else if (ColumnName == Texts.GetString2(651304))
                Result = Texts.GetString2(946336);
            else if (ColumnName == Texts.GetString2(1039124))
                Result = Texts.GetString2(946376);
            else if (ColumnName == Texts.GetString2(1039150))
                Result = Texts.GetString2(1725140);
            else if (ColumnName == Texts.GetString2(14576))
                Result = Texts.GetString2(1715534);
            else if (ColumnName == Texts.GetString2(922772))
                Result = Texts.GetString2(1715566);
            else if (ColumnName == Texts.GetString2(1039170))
                Result = Texts.GetString2(1715588);
            else if (ColumnName == Texts.GetString2(208292))
                Result = Texts.GetString2(1725162);
            else if (ColumnName == Texts.GetString2(209144) || ColumnName == Texts.GetString2(209216))
                Result = "";
            else if (ColumnName == Texts.GetString2(879660))
                Result = Texts.GetString2(1725186);
            else
            {
                // Both checks run. The suffixed tax header gets the same key as header 1039124,
                // and the plain tax header gets the same key as header 922772.
                if (ColumnName == ValdaLor.Code.Utils.DisplayData.TaxText + Texts.GetString2(1715614))
                    Result = Texts.GetString2(946376);
                if (ColumnName == ValdaLor.Code.Utils.DisplayData.TaxText)
                    Result = Texts.GetString2(1715566);
            }
            return Result;
        }
    }
}
