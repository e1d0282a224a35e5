/*
 * Handles the UI events of a report form. Choosing a report type changes which sort groups, column
 * checklists and filter controls are visible or enabled, and rebuilds the region and code filter
 * lists from detailRows. Choosing a party or a category fills the dependent combo lists from the
 * OleDb database. Each reader opens through Utils.OpenConnection and closes the shared
 * MainConnection when it is done. Export, print and keyboard shortcuts work on the HTML already in
 * reportBrowser. Sort levels and hidden columns are saved through CustomSort and CustomShow, and
 * ApplySavedColumnSelection reads those saved columns back.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.MdiTabStrip;
using TelnoVik.Properties;

namespace TelnoVik.Report
{
    public partial class AllFactorReportForm : LocalForm
    {

        /// <summary>
        /// Exports the collected report rows to a spreadsheet. The guard requires both a rendered
        /// document and at least one checked column header, so an empty run or a run with every
        /// column unchecked only shows the error box.
        /// </summary>
        private void OnExportExcelClick(object sender, EventArgs e)
        {

            if (reportBrowser.DocumentText == ""
                || CheckedHeaders.Count == 0)
            {
                MessageBoxFa.Show("خالی", "خطای گزارش گیری", MessageBoxFaButtons.OK,
                        MessageBoxFaIcon.Error);
                return;
            }


            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {


                // The file is built from CheckedHeaders and ReportRows rather than the browser
                // HTML, so it follows the row data gathered for the run.
                Utils.ExportExcel(saveFileDialog.FileName, CheckedHeaders, ReportRows);
            }


        }

        /// <summary>
        /// Index 0 is the summary layout: primary sorting and ColumnList are shown, and the filter
        /// and account controls are disabled. Every other index switches to detail sorting with
        /// columnChecklist, enables the filters, and rebuilds the region and code lists from
        /// detailRows.
        /// </summary>
        private void OnReportTypeChanged(object sender, EventArgs e)
        {
            if (reportTypeBox.SelectedIndex == 0)
            {
                primarySortGroup.Visible = ColumnList.Visible = true;

                detailSortGroup.Visible = columnChecklist.Visible = false;

                filterKindBox.Enabled = regionBox.Enabled = codeFilterBox.Enabled = freeTextBox.Enabled = false;

                startDateLabel.Enabled = accountComboBox.Enabled = false;

                accountLabel.Enabled = detailGroupBox.Enabled = false;

                // Returning here skips the Items.Clear calls and the final SelectedIndex
                // assignments, so the summary layout leaves both filter lists as they were.
                return;
            }
            else
            {
                primarySortGroup.Visible = ColumnList.Visible = false;

                detailSortGroup.Visible = columnChecklist.Visible = true;

                filterKindBox.Enabled = regionBox.Enabled = codeFilterBox.Enabled = freeTextBox.Enabled = true;

                startDateLabel.Enabled = accountComboBox.Enabled = true;

                accountLabel.Enabled = detailGroupBox.Enabled = true;
            }

            // From here on, each branch puts a fixed first entry into both lists, and the
            // SelectedIndex = 0 assignments at the end depend on that entry.
            regionBox.Items.Clear();

            codeFilterBox.Items.Clear();

            if (reportTypeBox.SelectedIndex == 1)
            {
                regionBox.Items.Add("نقدی");
                codeFilterBox.Items.Add("خالی");


                // Index 1 lists every detailRows item in the region box. Only items with a
                // non-empty Detail also go into the code filter, as an AccountItem that uses
                // Detail as its label and Index as its Id.
                foreach (ComboItem h in detailRows)
                {
                    regionBox.Items.Add(h);
                    if (h.Detail != "")
                    {
                        AccountItem hh = new AccountItem();
                        hh.Label = h.Detail;
                        hh.Id = h.Index;
                        codeFilterBox.Items.Add(hh);
                    }


                }

            }
            else if (reportTypeBox.SelectedIndex == 2)
            {
                regionBox.Items.Add("نقدی");
                codeFilterBox.Items.Add("خالی");

                foreach (ComboItem m in detailRows)
                {


                    // Index 2 keeps rows whose Count is above zero, and index 3 keeps rows whose
                    // Count is exactly zero. A row with a negative Count appears in neither.
                    if (m.Count > 0)
                    {
                        regionBox.Items.Add(m);

                        if (m.Detail != "")
                        {
                            AccountItem hh = new AccountItem();
                            hh.Label = m.Detail;
                            hh.Id = m.Index;
                            codeFilterBox.Items.Add(hh);
                        }
                    }
                }
            }
            else if (reportTypeBox.SelectedIndex == 3)
            {
                // This turns the date label and the account controls off again after the shared
                // branch above enabled them, so index 3 has no account or date-label filtering.
                startDateLabel.Enabled = accountComboBox.Enabled = false;

                accountLabel.Enabled = detailGroupBox.Enabled = false;

                regionBox.Items.Add("پیش فاکتور");
                codeFilterBox.Items.Add("همه");

                foreach (ComboItem o in detailRows)
                {
                    if (o.Count == 0)
                    {
                        regionBox.Items.Add(o);
                        if (o.Detail != "")
                        {
                            AccountItem hh = new AccountItem();
                            hh.Label = o.Detail;
                            hh.Id = o.Index;
                            codeFilterBox.Items.Add(hh);
                        }
                    }
                }




            }


            // This selects the fixed entry each branch added first.
            regionBox.SelectedIndex = 0;
            codeFilterBox.SelectedIndex = 0;

        }

        /// <summary>
        /// PDF export needs only a rendered document, because it hands the browser itself to
        /// Utils.ExportPdf and does not use the checked column headers.
        /// </summary>
        private void OnExportPdfClick(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                MessageBoxFa.Show("خالی", "خطای گزارش گیری", MessageBoxFaButtons.OK,
        MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(reportBrowser);
        }

        /// <summary>
        /// Preset index 0 leaves both date pickers as they are. Any higher index lets
        /// Utils.SetDates fill the start and end dates through ref.
        /// </summary>
        private void OnDatePresetChanged(object sender, EventArgs e)
        {

            if (primarySortComboBox.SelectedIndex > 0)
            {
                // Both dates start as today, so if SetDates leaves one of them unchanged, that
                // picker receives today's date.
                DateTime? f1 = DateTime.Today, f2 = DateTime.Today;
                Utils.SetDates(primarySortComboBox.SelectedIndex, ref f1, ref f2);

                StartDatePicker.Value = f1;
                EndDatePicker.Value = f2;
            }





        }

        /// <summary>
        /// Maps DocumentType to the report title text. A type outside the six cases returns an
        /// empty string.
        /// </summary>
        private string GetTitle()
        {

            string p = "";
            switch (DocumentType)
            {
                case DocTypes.BuyFactor:
                    p = "خرید";
                    break;
                case DocTypes.SellFactor:
                    p = "فروش";
                    break;
                case DocTypes.ReturnFactor:
                    p = "برگشتی از فروش";
                    break;

                case DocTypes.BackFactor:
                    p = "برگشتی از خرید";
                    break;
                case DocTypes.PreSellFactor:
                    p = "پيش فاکتور";
                    break;
                case DocTypes.Factor:
                    p = "فاکتور فروش";
                    break;
            }

            return p;

        }

        /// <summary>
        /// Returns the party label for the document type. BuyFactor and BackFactor share one label,
        /// the other four types share another, and any other type gives an empty string.
        /// </summary>
        private string GetSubtitle()
        {

            string p = "";
            switch (DocumentType)
            {
                case DocTypes.BuyFactor:
                    p = "فروشنده";
                    break;
                case DocTypes.SellFactor:
                    p = "خریدار";
                    break;
                case DocTypes.ReturnFactor:
                    p = "خریدار";
                    break;

                case DocTypes.BackFactor:
                    p = "فروشنده";
                    break;
                case DocTypes.PreSellFactor:
                    p = "خریدار";
                    break;
                case DocTypes.Factor:
                    p = "خریدار";
                    break;
            }

            return p;

        }

        /// <summary>
        /// Returns the header wording using the same grouping as GetSubtitle: BuyFactor and
        /// BackFactor on one side, the remaining four types on the other, and an empty string
        /// otherwise.
        /// </summary>
        private string GetHeader()
        {

            string p = "";
            switch (DocumentType)
            {
                case DocTypes.BuyFactor:
                    p = "فروشندگې";
                    break;
                case DocTypes.SellFactor:
                    p = "خريدارانو";
                    break;
                case DocTypes.ReturnFactor:
                    p = "خريدارانو";
                    break;

                case DocTypes.BackFactor:
                    p = "فروشندگې";
                    break;
                case DocTypes.PreSellFactor:
                    p = "خريدارانو";
                    break;
                case DocTypes.Factor:
                    p = "خريدارانو";
                    break;
            }

            return p;

        }

        /// <summary>
        /// Returns the "issued by" footer, again with BuyFactor and BackFactor grouped apart from
        /// the other four types. Any unmatched type gives an empty string.
        /// </summary>
        private string GetFooter()
        {

            string p = "";
            switch (DocumentType)
            {
                case DocTypes.BuyFactor:
                    p = "صادره توسط خریدار ";
                    break;
                case DocTypes.SellFactor:
                    p = "صادره توسط فروشنده";
                    break;
                case DocTypes.ReturnFactor:
                    p = "صادره توسط فروشنده";
                    break;

                case DocTypes.BackFactor:
                    p = "صادره توسط خریدار";
                    break;
                case DocTypes.PreSellFactor:
                    p = "صادره توسط فروشنده";
                    break;
                case DocTypes.Factor:
                    p = "صادره توسط فروشنده";
                    break;
            }

            return p;

        }

        /// <summary>
        /// Collapses or restores the left panel of the split container. The button image is swapped
        /// so its arrow points in the direction the next click will move the panel.
        /// </summary>
        private void OnTogglePanelClick(object sender, EventArgs e)
        {
            if (mainSplitContainer.Panel1Collapsed)
            {
                mainSplitContainer.Panel1Collapsed = false;
                mainSplitContainer.Panel1.Show();
                todayToolButton.Image = Resources.Right_1_16;
            }
            else
            {
                mainSplitContainer.Panel1Collapsed = true;
                mainSplitContainer.Panel1.Hide();
                todayToolButton.Image = Resources.Left_1_16;
            }
        }

        /// <summary>
        /// The list is reset to its single leading entry before anything else. With no account
        /// chosen, or with the first entry chosen, the method stops there and detailGroupBox holds
        /// only that entry.
        /// </summary>
        private void OnPartnerSelectionChanged(object sender, EventArgs e)
        {
            detailGroupBox.Items.Clear();
            detailGroupBox.Items.Add("همه");
            detailGroupBox.SelectedIndex = 0;

            // A test of <= 0 covers both the first entry and no selection at all (-1).
            if (accountComboBox.SelectedIndex <= 0)
            {
                return;
            }
            AccountItem L = (AccountItem)accountComboBox.SelectedItem;



            Utils.OpenConnection();

            // Reads the goods whose IDGroup equals the selected account's Id. Each row becomes an
            // AccountItem with Name as its label and IDBuyGood as its Id; the (int) cast requires
            // that column to come back as Int32.
            OleDbDataReader r = new OleDbCommand(
                "Select * from tbl_BuyGoods where IDGroup=" + L.Id, DatabaseHelper.MainConnection).ExecuteReader();
            while (r.Read())
            {
                AccountItem ll = new AccountItem();
                ll.Label = r["Name"].ToString();
                ll.Id = (int)r["IDBuyGood"];
                detailGroupBox.Items.Add(ll);
            }

            // The reader is closed before the shared connection, so the next handler that calls
            // OpenConnection starts from a closed connection.
            r.Close();
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Exactly one of the three filter inputs is visible at a time. Index 0 shows the region
        /// list, index 1 shows the code list, and any other index, including -1, shows the
        /// free-text box.
        /// </summary>
        private void OnSourceTypeChanged(object sender, EventArgs e)
        {
            if (filterKindBox.SelectedIndex == 0)
            {
                regionBox.Visible = true;
                codeFilterBox.Visible = freeTextBox.Visible = false;
            }
            else if (filterKindBox.SelectedIndex == 1)
            {
                codeFilterBox.Visible = true;
                regionBox.Visible = freeTextBox.Visible = false;
            }
            else
            {
                freeTextBox.Visible = true;
                regionBox.Visible = codeFilterBox.Visible = false;
            }
        }

        /// <summary>
        /// Refills SecondPartyBox with persons, optionally filtered by the status chosen in
        /// FirstPartyBox and by the completion flag.
        /// </summary>
        private void LoadPersons(object sender, EventArgs e)
        {
            string w = "";
            if (Utils.DisplayData.PersonSeparation == 2)
            {
                // This fragment begins with "And" for when fl adds a Where clause in front of it;
                // without one it becomes the Where clause below.
                w = " And NotComplete=False ";
            }
            string fl = "";
            if (FirstPartyBox.SelectedIndex > 0)
            {
                // If the selected item is not a ComboItem, the cast throws and the empty catch
                // leaves fl empty, so the query runs without a status filter.
                try
                {
                    ComboItem ID = (ComboItem)FirstPartyBox.SelectedItem;
                    fl = "  Where Status=" + ID.Index;
                }
                catch
                {
                }
            }


            SecondPartyBox.Items.Clear();
            SecondPartyBox.Items.Add("همه");



            Utils.OpenConnection();
            // Worked example with PersonSeparation 2: a status item whose Index is 5 gives " Where
            // Status=5 And NotComplete=False", and with no status chosen the clause becomes "
            // Where NotComplete=False".
            if (fl == "" && w != "")
            {
                w = " Where NotComplete=False ";
            }
            OleDbDataReader r = new OleDbCommand("Select IDPerson,NamePer,Tell  from Tbl_Person" + fl + w, DatabaseHelper.MainConnection).ExecuteReader();

            while (r.Read())
            {
                ComboItem L = new ComboItem();
                // Lookup of a reader column by name falls back to a case-insensitive match, so
                // "IDPErson" finds the IDPerson column.
                L.Index = (int)r["IDPErson"];
                L.Title = r["NamePer"].ToString();
                // The Tell column is read here, and the query selects it with IDPerson and NamePer.
                if (Utils.DisplayData.ShowMobile == 2 && r["Tell"].ToString() != "")
                {
                    // With ShowMobile set to 2, an entry reads as the name, then " - ", then the
                    // phone number. A person with an empty phone number keeps the plain name.
                    L.Title += " - " + r["Tell"].ToString();
                }
                SecondPartyBox.Items.Add(L);
            }
            r.Close();
            DatabaseHelper.MainConnection.Close();

            // This selects the leading entry, so the box never ends up without a selection.
            SecondPartyBox.SelectedIndex = 0;



        }

        /// <summary>
        /// Ctrl+R runs the report, Ctrl+P prints and Ctrl+Q opens print preview. Ctrl+X exports to
        /// Excel only when the free-text box is not focused, so cutting text in that box still
        /// works. Ctrl+T exports to PDF.
        /// </summary>
        private void OnReportKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                RunReport(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X && !freeTextBox.Focused)
            {
                OnExportExcelClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                OnExportPdfClick(sender, e);
            }
        }

        /// <summary>
        /// Checks every item in whichever column checklist the current report type uses: ColumnList
        /// for index 0 and columnChecklist otherwise.
        /// </summary>
        private void OnSelectAllClick(object sender, EventArgs e)
        {
            if (reportTypeBox.SelectedIndex == 0)
            {
                for (int i = 0; i < ColumnList.Items.Count; i++)
                {
                    ColumnList.SetItemChecked(i, true);
                }

            }
            else
            {
                for (int i = 0; i < columnChecklist.Items.Count; i++)
                {
                    columnChecklist.SetItemChecked(i, true);
                }


            }
        }

        /// <summary>
        /// Unchecks every item in the active checklist, choosing it the same way as
        /// OnSelectAllClick.
        /// </summary>
        private void OnClearAllClick(object sender, EventArgs e)
        {
            if (reportTypeBox.SelectedIndex == 0)
            {
                for (int i = 0; i < ColumnList.Items.Count; i++)
                {
                    ColumnList.SetItemChecked(i, false);
                }

            }
            else
            {
                for (int i = 0; i < columnChecklist.Items.Count; i++)
                {
                    columnChecklist.SetItemChecked(i, false);
                }


            }
        }

        /// <summary>
        /// Restores the saved column choice. Every column is checked first, and then each stored
        /// name found in the list is unchecked, because only hidden columns are stored. Names not
        /// found in the list (IndexOf -1) are skipped.
        /// </summary>
        private void ApplySavedColumnSelection(object sender, EventArgs e)
        {
            if (reportTypeBox.SelectedIndex == 0)
            {
                List<CustomShow> ll = CustomShow.GetList(this.Text);
                for (int i = 0; i < ColumnList.Items.Count; i++)
                {
                    ColumnList.SetItemChecked(i, true);
                }
                foreach (CustomShow l in ll)
                {
                    int i = ColumnList.Items.IndexOf(l.ColumnNameFa);
                    if (i >= 0)
                    {
                        ColumnList.SetItemChecked(i, false);
                    }

                }



            }
            else
            {
                // Detail report types read their saved columns under sortKeyName rather than under
                // the form title.
                List<CustomShow> ll = CustomShow.GetList(sortKeyName);

                for (int i = 0; i < columnChecklist.Items.Count; i++)
                {
                    columnChecklist.SetItemChecked(i, true);
                }
                foreach (CustomShow l in ll)
                {
                    int i = columnChecklist.Items.IndexOf(l.ColumnNameFa);
                    if (i >= 0)
                    {
                        columnChecklist.SetItemChecked(i, false);
                    }

                }


            }
        }

        private void OnToggleOptionsPanelClick(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = dateToolStrip.Visible = false;
                searchToolButton.Image = Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = dateToolStrip.Visible = true;

                searchToolButton.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// These four handlers flip sort-direction flags. SaveSortSettings stores Asc1 and Asc2 as
        /// the level 1 and level 2 directions.
        /// </summary>
        private void ToggleLevel1Asc(object sender, EventArgs e)
        {
            Asc1 = !Asc1;
        }

        private void ToggleLevel2Asc(object sender, EventArgs e)
        {
            Asc2 = !Asc2;
        }

        private void ToggleLevel1DetailAsc(object sender, EventArgs e)
        {
            Asc1Detail = !Asc1Detail;
        }

        private void ToggleLevel2DetailAsc(object sender, EventArgs e)
        {
            Asc2Detail = !Asc2Detail;
        }

        /// <summary>
        /// The summary type saves under the form title. Every other type uses the overload that
        /// takes sortKeyName, which is the same key ApplySavedColumnSelection reads for those
        /// types.
        /// </summary>
        private void OnApplySortClick(object sender, EventArgs e)
        {
            if (reportTypeBox.SelectedIndex == 0)
            {
                SaveSortSettings();
            }
            else
            {
                SaveSortSettings(sortKeyName);
            }
        }

        /// <summary>
        /// Inserts or updates the sort record for this form title. A new record is built with ID 0;
        /// when no record exists it takes the ID returned by Insert, and otherwise it reuses the
        /// existing ID and is passed to Update.
        /// </summary>
        private void SaveSortSettings()
        {
            CustomSort CS = CustomSort.Get(this.Text);

            CustomSort c = new CustomSort(0, this.Text)
            {
                Level1Name = primarySortCombo.Text,
                Level1Asc = Asc1,
                Level2Name = secondarySortCombo.Text,
                Level2Asc = Asc2,
                UseCustomShow = true,


            };

            if (CS == null)
            {
                c.ID = CustomSort.Insert(c);
            }
            else
            {
                c.ID = CS.ID;
                CustomSort.Update(c);

            }


            // Only unchecked columns are collected, which is the form ApplySavedColumnSelection
            // expects. When every column is checked, an empty list is passed on.
            List<CustomShow> GRP = new List<CustomShow>();

            for (int i = 0; i < ColumnList.Items.Count; i++)
            {
                if (!ColumnList.GetItemChecked(i))
                {
                    CustomShow cs = new CustomShow
                    {
                        FormName = this.Text,
                        ColumnNameFa = (string)ColumnList.Items[i],

                    };
                    GRP.Add(cs);
                }
            }

            CustomShow.InsertGroup(this.Text, GRP);

            // The confirmation is shown only after both the sort record and the column list have
            // been saved.
            MessageBoxFa.Show("تغیرات با موفقیت ذخیقره شدند", "تغییر شخصی سازی", MessageBoxFaButtons.OK,
                   MessageBoxFaIcon.Information);
        }
    }
}
