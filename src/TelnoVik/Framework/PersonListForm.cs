/*
 * Lists person records in a list view with a department filter, text search, column sorting and
 * per-user column hiding. For the selected row it can add, edit, delete, toggle active state,
 * import, and open the print, ledger, contract and info windows. The constructor trims columns and
 * shows or hides buttons by template, selected software and access tags. Load fills the department
 * combo, drops hidden columns and calls RefreshList. RefreshList reads rows into originalList, the
 * full in-memory copy that Search filters without going back to the database. Each row's Tag holds
 * its ID, and a silver background marks an inactive person; the selection handler, delete and the
 * active toggle all rely on both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using Launcher2;
using Core.Shared;
using Reporting;
using PersianDateUtils;
using AccessSync;
using ExcelImport2;
using Constants = ValdaLor.Classes.Constants;

namespace TelnoVik.Framework
{
    /// <summary>
    /// Person list window; apart from its controls, its state is the access rights and the three
    /// lists declared after the constructor.
    /// </summary>
    public class PersonListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Sets up columns and button visibility before the form is loaded; Load then fills data
        /// against whatever columns remain after this trim.
        /// </summary>
        public PersonListForm()
        {
            InitializeComponent();
            // Rights for the form's own tag; add, edit, delete, active toggle and both imports
            // check them before acting.
            access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            // A setting of 1 switches the main toolbar to the image set applied by
            // SetToolStripImage; any other value keeps the designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(mainToolStrip);
            // Outside the Main template only the first 28 columns (indices 0 to 27) stay; the loop
            // runs backwards so each RemoveAt leaves lower indices valid. With 51 designer columns
            // it removes indices 50 down to 28, i.e. 23 columns.
            if (!SoftwareSetup.TemplateName.Contains(Templates.Main))
                for (int i = personsList.Columns.Count - 1; i >= 28; i--)
                    personsList.Columns.RemoveAt(i);
            // Captured after the trim, so the settings dialog is offered only the columns this
            // template shows.
            for (int i = 0; i < personsList.Columns.Count; i++)
                filters.Add(personsList.Columns[i].Text);
            // Both restricted templates lose person print and contract print, both hidden and
            // disabled, so the Ctrl+P and Ctrl+Q checks in KeyDown also refuse them.
            if (SoftwareSetup.TemplateName == Templates.Restricted
                || SoftwareSetup.TemplateName == Templates.RestrictedAlt)
            {
                printPerson.Visible = contractPrint.Visible = printPerson.Enabled = contractPrint.Enabled = false;
            }
            // Guard software hides contract print only; person print keeps its template-based
            // state.
            if (SoftwareSetup.SelectedSoftware == (Constants.Softwares.Guard))
            {
                contractPrint.Visible = contractPrint.Enabled = false;
            }
            // Accounting, AccountingPlus and AS show both ledger and info; the next block shows
            // only the ledger for Loan and Finance. Both still start disabled until a row is
            // selected.
            if ((SoftwareSetup.SelectedSoftware == (Constants.Softwares.Accounting))
                || (SoftwareSetup.SelectedSoftware == (Constants.Softwares.AccountingPlus))
                || (SoftwareSetup.SelectedSoftware == (Constants.Softwares.AS)))
            {
                showPersonInfo.Visible = daftarMoeenReport.Visible = true;
            }
            if ((SoftwareSetup.SelectedSoftware == (Constants.Softwares.Loan))
                || (SoftwareSetup.SelectedSoftware == (Constants.Softwares.Finance)))
            {
                daftarMoeenReport.Visible = true;
            }
            // Only AS gets the second import button; its Ctrl+Alt+X shortcut is also gated on AS
            // in KeyDown.
            if (SoftwareSetup.SelectedSoftware == (Constants.Softwares.AS))
            {
                reportsBonousPersons.Visible = reportsBonousPersons.Enabled = true;
                reportsPersons.ToolTipText = "(Ctrl + X)";
            }
            // The ledger button is governed by the ".ContractPrint" sub-tag; without view rights
            // it is hidden and disabled here, after the software checks above, so this removal
            // wins.
            if (!UserAccess.GetFromTag(Name + ".ContractPrint").HasAccess(AccessRules.View, false))
                daftarMoeenReport.Enabled = daftarMoeenReport.Visible = false;
            // Without view rights on the ".Info" sub-tag the info button is hidden whatever the
            // software check above set.
            if (!UserAccess.GetFromTag(Name + ".Info").HasAccess(AccessRules.View, false))
                showPersonInfo.Enabled = showPersonInfo.Visible = false;
        }
        /// <summary>
        /// Rights for this form's tag, read once in the constructor.
        /// </summary>
        private UserAccess access;
        /// <summary>
        /// Departments read in Load; the same entries are added to the combo after its "all rows"
        /// item.
        /// </summary>
        private List<PersonEntry> departments = new List<PersonEntry>();
        /// <summary>
        /// Every row from the last RefreshList, in query order; Search rebuilds the visible list
        /// from it, and delete removes from it so a later search does not bring a deleted row back.
        /// </summary>
        private List<ListViewItem> originalList = new List<ListViewItem>();
        /// <summary>
        /// Column header texts present after the constructor's trim, passed to the settings dialog.
        /// </summary>
        private List<string> filters = new List<string>();

        /// <summary>
        /// The list stays hidden while departments load and columns are removed, and RefreshList
        /// makes it visible at the end.
        /// </summary>
        private void PersonListForm_Load(object sender, EventArgs e)
        {
            personsList.Visible = false;
            // Index 0 is the "all rows" entry; RefreshList treats SelectedIndex 0 as no department
            // filter.
            departmentComboBox.Items.Add(Utils.DisplayData.AllRows);
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM Departments " +
                "ORDER BY DepartmentName", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                PersonEntry item = new PersonEntry();
                item.Id = (int)reader["ID"];
                item.Name = reader["DepartmentName"].ToString();
                departments.Add(item);
                departmentComboBox.Items.Add(item);
            }
            // The reader is closed before CustomShow.GetList runs and before the connection is
            // closed.
            reader.Close();
            List<CustomShow> customShows = CustomShow.GetList(this.Text);
            DatabaseHelper.MainConnection.Close();
            // Starts on the "all rows" entry so the first RefreshList lists every department.
            departmentComboBox.SelectedIndex = 0;
            // A column is removed when any CustomShow entry's ColumnNameFa equals its header text;
            // walking from the end keeps the remaining indices valid during removal.
            for (int i = personsList.Columns.Count - 1; i >= 0; i--)
                if (customShows.FindIndex(delegate(CustomShow cs)
                {
                    return cs.ColumnNameFa == personsList.Columns[i].Text;
                }) >= 0)
                    personsList.Columns.RemoveAt(i);
            RefreshList();
        }

        /// <summary>
        /// Builds a two-level ORDER BY from the saved sort. For example, level 1 LastName ascending
        /// and level 2 FirstName descending gives " ORDER BY &lt;LastName field&gt;, &lt;FirstName
        /// field&gt; DESC". Each field name comes from LookupLabel. The leading space lets it be
        /// appended straight after the FROM or WHERE part. With no saved sort the list keeps the
        /// table's order.
        /// </summary>
        private string GetOrderQuery()
        {
            CustomSort customSort = CustomSort.Get(this.Text);
            if (customSort == null) return "";
            string orderQuery = " ORDER BY ";
            orderQuery += ReportPrinter.LookupLabel(customSort.Level1Name);
            if (!customSort.Level1Asc) orderQuery += " DESC";
            orderQuery += ", ";
            orderQuery += ReportPrinter.LookupLabel(customSort.Level2Name);
            if (!customSort.Level2Asc) orderQuery += " DESC";
            return orderQuery;
        }

        /// <summary>
        /// Reloads the persons rows for the selected department in the saved sort order. It
        /// rebuilds both the visible list and originalList, resets the buttons that need a
        /// selection, then reapplies any search text. Every add, edit, import and settings change
        /// ends by calling it.
        /// </summary>
        private void RefreshList()
        {
            // Hidden during the reload and shown again at the end, so the list is not redrawn row
            // by row.
            personsList.Visible = false;
            personsList.Items.Clear();
            originalList.Clear();
            string filterQuery = "";
            // Only a real department (index above 0) adds a WHERE clause. If the selected item
            // cannot be cast to PersonEntry, the exception is swallowed and the query runs without
            // a filter, listing all rows.
            if (departmentComboBox.SelectedIndex > 0)
            {
                try
                {
                    PersonEntry cbi = (PersonEntry)departmentComboBox.SelectedItem;
                    filterQuery = " WHERE [DepartmentId] = " + cbi.Id.ToString();
                }
                catch (Exception) { }
            }
            // Dates on or before 1900-01-02 are shown as blank cells. For example, a stored
            // 1900-01-01 gives "", while 2015-03-10 is shown through LocalizeDate.
            DateTime defaultDate = new DateTime(1900, 1, 2);
            Utils.OpenConnection();
            // The ORDER BY text comes after the optional WHERE, matching its leading space; with
            // no saved sort both parts may be empty, giving plain "SELECT * FROM Persons".
            string orderQuery = GetOrderQuery();
            OleDbDataReader reader = new OleDbCommand("SELECT * FROM Persons"
                + filterQuery + orderQuery, DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                int j = 0;
                // One cell per visible column, in column order, so hidden columns never reach the
                // row.
                string[] items = new string[personsList.Columns.Count];
                for (int i = 0; i < personsList.Columns.Count; i++)
                {
                    if (personsList.Columns[i].Text == "DateOfEmployment")
                    {
                        DateTime date = (DateTime)reader["DateOfEmployment"];
                        if (date > defaultDate)
                            items[j++] = PersianDateHelper.LocalizeDate(date);
                        else
                            items[j++] = "";
                    }
                    else if (personsList.Columns[i].Text == "DateOfBirth")
                    {
                        DateTime date = (DateTime)reader["DateOfBirth"];
                        if (date > defaultDate)
                            items[j++] = PersianDateHelper.LocalizeDate(date);
                        else
                            items[j++] = "";
                    }
                    else if (personsList.Columns[i].Text == "ChildDateOfBirth")
                    {
                        DateTime date = (DateTime)reader["ChildDateOfBirth"];
                        if (date > defaultDate)
                            items[j++] = PersianDateHelper.LocalizeDate(date);
                        else
                            items[j++] = "";
                    }
                    else
                        items[j++] = reader[ReportPrinter.LookupLabel(personsList.Columns[i].Text)].ToString();
                }
                // The Active flag is read from the row whether or not any column shows it.
                bool active = (bool)reader["Active"];
                ListViewItem item = new ListViewItem(items);
                // The ID is kept in Tag; every action on the selected row casts it back to int.
                item.Tag = (int)reader["ID"];
                // Silver is the inactive marker that PersonsList_SelectedIndexChanged and
                // dayOff_Click test for.
                if (!active)
                    item.BackColor = Color.Silver;
                originalList.Add(item);
                personsList.Items.Add(item);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = personsList.Items.Count.ToString();
            // The list was cleared, so there is no selection and every row-based button is
            // disabled.
            deletePerson.Enabled = editPerson.Enabled = false;
            printPerson.Enabled = contractPrint.Enabled = dayOff.Enabled = false;
            daftarMoeenReport.Enabled = showPersonInfo.Enabled = false;
            // Large lists switch to an explicit search button. For example, with SearchCount 500
            // and 800 rows the button appears and typing no longer filters; with SearchCount 0
            // live search is always on.
            if ((Utils.DisplayData.SearchCount > 0) && (originalList.Count > Utils.DisplayData.SearchCount))
                searchButton.Visible = searchHintLabel.Visible = true;
            else
                searchButton.Visible = searchHintLabel.Visible = false;
            // Keeps an active search applied after reload; it filters the freshly filled
            // originalList.
            if (!string.IsNullOrEmpty(searchTextBox.Text))
                Search();
            // A setting of 2 leaves column widths as they are; any other value auto-sizes after
            // each load.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(personsList);
            personsList.Visible = true;
        }

        /// <summary>
        /// With a row selected, the general row buttons are enabled. Ledger and info are enabled
        /// only when the row is not silver, so inactive persons never enable them. Clearing the
        /// selection disables all of them.
        /// </summary>
        private void PersonsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (personsList.SelectedItems.Count > 0)
            {
                deletePerson.Enabled = editPerson.Enabled = printPerson.Enabled =
                    contractPrint.Enabled = dayOff.Enabled = true;
                if (personsList.SelectedItems[0].BackColor != Color.Silver)
                {
                    daftarMoeenReport.Enabled = showPersonInfo.Enabled = true;
                }
            }
            else
            {
                deletePerson.Enabled = editPerson.Enabled = printPerson.Enabled =
                    contractPrint.Enabled = dayOff.Enabled = false;
                daftarMoeenReport.Enabled = showPersonInfo.Enabled = false;
            }
        }

        /// <summary>
        /// The first click on a header creates the comparer for that column; later clicks pass the
        /// new column to the same comparer through UpdateComparer. Sort then reorders only the
        /// items currently in the list, not originalList.
        /// </summary>
        private void PersonsList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.personsList.ListViewItemSorter == null)
            {
                this.personsList.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.personsList.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.personsList.Sort();
        }

        /// <summary>
        /// Needs add rights; id 0 is passed where edit passes the selected row's ID. The list is
        /// reloaded only when the dialog returns OK.
        /// </summary>
        private void addPerson_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Add, true))
                return;
            PersonAddForm dlg = new PersonAddForm(0,-1);
            if (dlg.ShowDialog() == DialogResult.OK)
                RefreshList();
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. Needs edit rights and opens the add/edit dialog
        /// with the selected row's ID.
        /// </summary>
        private void editPerson_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Edit, true))
                return;
            PersonAddForm dlg = new PersonAddForm((int)personsList.SelectedItems[0].Tag,-1);
            if (dlg.ShowDialog() == DialogResult.OK)
                RefreshList();
        }

        /// <summary>
        /// Needs delete rights, an ID that AccessFormLookup accepts, and a Yes in the confirmation
        /// box; any failed check returns without deleting.
        /// </summary>
        private void deletePerson_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Delete, true))
                return;
            int idPerson = (int)personsList.SelectedItems[0].Tag;
            if (!AccessFormLookup.IsValidId(idPerson))
                return;
            if (ValdaLor.Controls.MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟",
                "حذف", ValdaLor.Controls.MessageBoxFaButtons.YesNo, 
                ValdaLor.Controls.MessageBoxFaIcon.Information)
                != ValdaLor.Controls.MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            // For Salary, SalaryPlus and AS, the person's Salaries rows are deleted before the
            // Persons row; other software deletes only the Persons row.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary
                || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus
                || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteMainNonQuery("DELETE FROM Salaries " +
                    "WHERE [PersonId] = " + idPerson.ToString());
            }
            DatabaseHelper.ExecuteMainNonQuery("DELETE FROM Persons " +
                "WHERE [ID] = " + idPerson.ToString());
            DatabaseHelper.MainConnection.Close();
            // The row is removed from the screen and from originalList; the list is not reloaded.
            ListViewItem deletedItem = personsList.SelectedItems[0];
            originalList.Remove(deletedItem);
            deletedItem.Remove();
            countLabel.Text = personsList.Items.Count.ToString();
        }

        /// <summary>
        /// Live filtering runs on each keystroke only when the list is at or below SearchCount;
        /// above it, search waits for the search button.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if ((Utils.DisplayData.SearchCount > 0)
                && (originalList.Count > Utils.DisplayData.SearchCount))
                return;
            Search();
        }

        /// <summary>
        /// Clearing the text first makes the following reload show all rows; it also raises
        /// TextChanged, which may run Search on the old list before the reload replaces it.
        /// </summary>
        private void showAll_Click(object sender, EventArgs e)
        {
            searchTextBox.Text = "";
            RefreshList();
        }

        /// <summary>
        /// Checks the combined Add and Edit flags. The Main template chooses the extended wizard
        /// unless the software is AS, which uses the basic one here and has its own extended
        /// button. The list is reloaded after the wizard closes, whatever it did.
        /// </summary>
        private void reportsPersons_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Add | AccessRules.Edit, true))
                return;
            if (SoftwareSetup.TemplateName.Contains(Templates.Main)
                && (SoftwareSetup.SelectedSoftware != Constants.Softwares.AS))
            {
                ExcelImportHelper.ShowExtendedImportWizard();
            }
            else
            {
                ExcelImportHelper.ShowBasicImportWizard();
            }
            RefreshList();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this sees keys before the focused control.
        /// The first chain handles shortcuts that need no selection. The second block runs
        /// separately and only with a selected row.
        /// </summary>
        private void PersonsList_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 does the same as showAll_Click: clears the search text and reloads.
            if (e.KeyCode == Keys.F5)
            {
                searchTextBox.Text = "";
                RefreshList();
            }
            else if ((e.Control) && (e.KeyCode == Keys.N))
                addPerson_Click(sender, e);
            else if ((e.Control) && (!e.Alt) && (e.KeyCode == Keys.X) && (!searchTextBox.Focused))
                reportsPersons_Click(sender, e);
            else if ((e.Control) && (e.Alt) && (e.KeyCode == Keys.X))
            {
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                    reportsBonousPersons_Click(sender, e);
            }
            else if ((e.Control) && (e.KeyCode == Keys.F))
                searchTextBox.Focus();
            // These shortcuts need a selection because their handlers read SelectedItems[0];
            // print, ledger, info and contract also require their button to be enabled and shown,
            // so hidden or refused buttons cannot be reached by key.
            if (personsList.SelectedItems.Count > 0)
            {
                if ((e.Control) && (e.KeyCode == Keys.E))
                    editPerson_Click(sender, e);
                else if ((e.Control) && (e.KeyCode == Keys.D))
                    deletePerson_Click(sender, e);
                else if ((e.Control) && (e.KeyCode == Keys.P))
                {
                    if ((printPerson.Enabled) && (printPerson.Available))
                        printPerson_Click(sender, e);
                }
                else if ((e.Control) && (e.KeyCode == Keys.Y))
                    dayOff_Click(sender, e);
                else if ((e.Control) && (e.KeyCode == Keys.R))
                {
                    if ((daftarMoeenReport.Enabled) && (daftarMoeenReport.Visible))
                        daftarMoeenReport_Click(sender, e);
                }
                else if ((e.Control) && (e.KeyCode == Keys.J))
                {
                    if ((showPersonInfo.Enabled) && (showPersonInfo.Visible))
                        ShowPersonInfo_Click(sender, e);
                }
                else if ((e.Control) && (e.KeyCode == Keys.Q))
                {
                    if ((contractPrint.Enabled) && (contractPrint.Visible))
                        contractPrint_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Toggles the selected person between active and inactive. Needs edit rights, and ID 1 may
        /// not be toggled under the Restricted template or Guard software.
        /// </summary>
        private void dayOff_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Edit, true))
                return;
            int id = (int)personsList.SelectedItems[0].Tag;
            if (id == 1)
            {
                // Only ID 1 is checked against the template and software; every other ID goes
                // straight to the toggle.
                if ((SoftwareSetup.TemplateName.Contains(Templates.Restricted))
                    || (SoftwareSetup.SelectedSoftware == Constants.Softwares.Guard))
                {
                    ValdaLor.Controls.MessageBoxFa.Show("مدیر مجاز به تغییر وضعیت فعالیت سیستم نیست",
                        "مدیریت", ValdaLor.Controls.MessageBoxFaButtons.OK,
                        ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return;
                }
            }
            // The row colour is flipped first, then the stored flag is toggled with NOT, so
            // screen and database stay in step without a reload.
            if (personsList.SelectedItems[0].BackColor == Color.Silver)
                personsList.SelectedItems[0].BackColor = Color.White;
            else
                personsList.SelectedItems[0].BackColor = Color.Silver;
            Utils.OpenConnection();
            DatabaseHelper.ExecuteMainNonQuery("UPDATE [Persons] SET [Active] = NOT [Active] "
                + " WHERE [ID] = " + id.ToString());
            DatabaseHelper.MainConnection.Close();
            // Clearing the selection raises SelectedIndexChanged with no items, which disables the
            // row buttons so ledger and info are not left enabled for a row whose state just
            // changed.
            personsList.SelectedItems.Clear();
        }

        private void printPerson_Click(object sender, EventArgs e)
        {
            // Modal print window for the selected person's ID.
            new PersonPrintForm((int)personsList.SelectedItems[0].Tag).ShowDialog();
        }

        /// <summary>
        /// Search button handler; the list is hidden during the search so it is not redrawn item by
        /// item.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            personsList.Visible = false;
            Search();
            personsList.Visible = true;
        }

        /// <summary>
        /// Rebuilds the visible list from originalList without querying the database. Search text
        /// and each cell are run through NormalizePersianLetters, so different letter forms compare
        /// equal. A row is added when any cell contains the text, and the break stops it being
        /// added twice when several cells match.
        /// </summary>
        private void Search()
        {
            personsList.Items.Clear();
            string criteria = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);
            // Empty or cleared text restores every loaded row in its original query order.
            if (string.IsNullOrEmpty(criteria))
                personsList.Items.AddRange(originalList.ToArray());
            else
                foreach (ListViewItem item in originalList)
                    for (int i = 0; i < item.SubItems.Count; i++)
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(criteria))
                        {
                            personsList.Items.Add(item);
                            break;
                        }
            countLabel.Text = personsList.Items.Count.ToString();
            // The list was cleared, so no row is selected and the row buttons are disabled.
            deletePerson.Enabled = editPerson.Enabled = printPerson.Enabled =
                contractPrint.Enabled = dayOff.Enabled = false;
            daftarMoeenReport.Enabled = showPersonInfo.Enabled = false;
        }

        /// <summary>
        /// Collapses or expands the main toolbar and swaps the arrow image to show the current
        /// state.
        /// </summary>
        private void linkLabel2_Click(object sender, EventArgs e)
        {
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                toggleToolbarButton.Image = TelnoVik.Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                toggleToolbarButton.Image = TelnoVik.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// On-demand auto-size, usable also when AutoSizeList is 2 and RefreshList skips it.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(personsList);
        }

        /// <summary>
        /// The ledger opens as a modeless MDI child of this form's parent, so several can stay
        /// open.
        /// </summary>
        private void daftarMoeenReport_Click(object sender, EventArgs e)
        {
            TelnoVik.Dafater.DaftarMoeenReportForm daftarMoeenReportForm 
                = new TelnoVik.Dafater.DaftarMoeenReportForm((int)personsList.SelectedItems[0].Tag);
            daftarMoeenReportForm.MdiParent = ParentForm;
            daftarMoeenReportForm.Show();
        }

        /// <summary>
        /// Needs the combined Add and Edit flags; always opens the extended wizard, then reloads.
        /// </summary>
        private void reportsBonousPersons_Click(object sender, EventArgs e)
        {
            if ((!access.HasAccess(AccessRules.Add | AccessRules.Edit, true)))
                return;
            ExcelImportHelper.ShowExtendedImportWizard();
            RefreshList();
        }

        /// <summary>
        /// Contract window opens as a modeless MDI child of the parent form, keyed by the selected
        /// ID.
        /// </summary>
        private void contractPrint_Click(object sender, EventArgs e)
        {
            ContractPrintForm contractPrintForm 
                = new ContractPrintForm((int)personsList.SelectedItems[0].Tag);
            contractPrintForm.MdiParent = ParentForm;
            contractPrintForm.Show();
        }

        /// <summary>
        /// Info window is modal, keyed by the selected ID.
        /// </summary>
        private void ShowPersonInfo_Click(object sender, EventArgs e)
        {
            TelnoVik.Factor.ShowPersonForm showPersonForm =
                new TelnoVik.Factor.ShowPersonForm((int)personsList.SelectedItems[0].Tag);
            showPersonForm.ShowDialog();
        }

        /// <summary>
        /// On OK the columns are rebuilt from defaultCols, the hidden ones are removed again using
        /// the fresh CustomShow list, and the rows are reloaded to match. On Cancel nothing
        /// changes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (new ValdaLor.Forms.ShowSettingsForm(this.Text, filters).ShowDialog() == DialogResult.OK)
            {
                TelnoVik.Tools.AutoProgressForm waitForm = new TelnoVik.Tools.AutoProgressForm();
                waitForm.Show();
                personsList.Visible = false;
                // Full rebuild first, so columns shown again in the settings return before the
                // hidden ones are removed.
                defaultCols();
                List<CustomShow> customShows = CustomShow.GetList(this.Text);
                for (int i = personsList.Columns.Count - 1; i >= 0; i--)
                    if (customShows.FindIndex(delegate(CustomShow cs)
                    {
                        return cs.ColumnNameFa == personsList.Columns[i].Text;
                    }) >= 0)
                        personsList.Columns.RemoveAt(i);
                RefreshList(); waitForm.Close();
            }
        }

        /// <summary>
        /// Recreates the designer columns from scratch: 28 base columns for every template and 23
        /// more for Main, 51 in all. This matches the constructor's trim at index 28, so after a
        /// rebuild the layout is the same as when the form opened, apart from column widths left
        /// unset here.
        /// </summary>
        private void defaultCols()
        {
            for (int i = personsList.Columns.Count - 1; i >= 0; i--)
                personsList.Columns.RemoveAt(i);
            personsList.Columns.Add(Utils.DisplayData.Number, 40);
            personsList.Columns.Add(Utils.DisplayData.PersonelCode, 90);
            personsList.Columns.Add(Utils.DisplayData.FirstName, 70);
            personsList.Columns.Add(Utils.DisplayData.LastName, 70);
            personsList.Columns.Add(Utils.DisplayData.FatherName, 120);
            personsList.Columns.Add(Utils.DisplayData.Department, 120);
            personsList.Columns.Add(Utils.DisplayData.DateOfEmployment, 100);
            personsList.Columns.Add(Utils.DisplayData.InsuranceCode, 100);
            personsList.Columns.Add(Utils.DisplayData.NatioalCardNumber, 100);
            personsList.Columns.Add(Utils.DisplayData.BankAccountNumber, 120);
            personsList.Columns.Add(Utils.DisplayData.AndroidName, 150);
            personsList.Columns.Add(Utils.DisplayData.PersonAddress);
            personsList.Columns.Add(Utils.DisplayData.HomePhone);
            personsList.Columns.Add(Utils.DisplayData.DateOfBirth);
            personsList.Columns.Add(Utils.DisplayData.Level, 100);
            personsList.Columns.Add(Utils.DisplayData.Email);
            personsList.Columns.Add(Utils.DisplayData.Education);
            personsList.Columns.Add(Utils.DisplayData.Responsibility);
            personsList.Columns.Add(Utils.DisplayData.PlaceOfBirth);
            personsList.Columns.Add(Utils.DisplayData.Skills);
            personsList.Columns.Add(Utils.DisplayData.Age);
            personsList.Columns.Add(Utils.DisplayData.Sex);
            personsList.Columns.Add(Utils.DisplayData.School);
            personsList.Columns.Add(Utils.DisplayData.ChangeCount);
            personsList.Columns.Add(Utils.DisplayData.Relationship);
            personsList.Columns.Add(Utils.DisplayData.MaritalStatus);
            personsList.Columns.Add(Utils.DisplayData.BusinesCategory);
            personsList.Columns.Add(Utils.DisplayData.DateOfUnEmployment);
            // Extra columns are added only for the Main template, the same condition under which
            // the constructor keeps columns past index 27.
            if (SoftwareSetup.TemplateName.Contains(Templates.Main))
            {
                personsList.Columns.Add(Utils.DisplayData.Nationality);
                personsList.Columns.Add(Utils.DisplayData.EndOfInsuranceHistory);
                personsList.Columns.Add(Utils.DisplayData.CalculatePension);
                personsList.Columns.Add(Utils.DisplayData.InsuranceLevel);
                personsList.Columns.Add(Utils.DisplayData.SkillLevel);
                personsList.Columns.Add(Utils.DisplayData.Grade);
                personsList.Columns.Add(Utils.DisplayData.WorkHours);
                personsList.Columns.Add(Utils.DisplayData.BusinesCategoryCode);
                personsList.Columns.Add(Utils.DisplayData.PersonInfo1);
                personsList.Columns.Add(Utils.DisplayData.PersonInfo2);
                personsList.Columns.Add(Utils.DisplayData.PersonInfo3);
                personsList.Columns.Add(Utils.DisplayData.OccupationalEventsFrequency);
                personsList.Columns.Add(Utils.DisplayData.OccupationalEventsFrequencyExtra);
                personsList.Columns.Add(Utils.DisplayData.Criteria);
                personsList.Columns.Add(Utils.DisplayData.ChildOrder);
                personsList.Columns.Add(Utils.DisplayData.ChildDateOfBirth);
                personsList.Columns.Add(Utils.DisplayData.ChildRelationship);
                personsList.Columns.Add(Utils.DisplayData.ContractNumber);
                personsList.Columns.Add(Utils.DisplayData.ContractDate);
                personsList.Columns.Add(Utils.DisplayData.ContractEndDate);
                personsList.Columns.Add(Utils.DisplayData.ExtraInsuranceCode);
                personsList.Columns.Add(Utils.DisplayData.ExtraInsuranceAmount);
                personsList.Columns.Add(Utils.DisplayData.Description);
            }
        }

        /// <summary>
        /// Disposes the designer container when present, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the toolbars, status bar and 51 columns and wires every event.
        /// Row buttons start disabled; the second import, ledger, info, search button and hint
        /// start hidden. KeyPreview routes keys to PersonsList_KeyDown, and a double-click on the
        /// list runs edit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonListForm));
            this.statusStrip = new StatusStrip();
            this.countTitleLabel = new ToolStripStatusLabel();
            this.countLabel = new ToolStripStatusLabel();
            this.mainToolStrip = new ToolStrip();
            this.addPerson = new ToolStripButton();
            this.editPerson = new ToolStripButton();
            this.deletePerson = new ToolStripButton();
            this.printPerson = new ToolStripButton();
            this.dayOff = new ToolStripButton();
            this.reportsPersons = new ToolStripButton();
            this.reportsBonousPersons = new ToolStripButton();
            this.daftarMoeenReport = new ToolStripButton();
            this.showPersonInfo = new ToolStripButton();
            this.contractPrint = new ToolStripButton();
            this.personsList = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.columnHeader8 = new ColumnHeader();
            this.columnHeader9 = new ColumnHeader();
            this.columnHeader10 = new ColumnHeader();
            this.columnHeader11 = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.columnHeader19 = new ColumnHeader();
            this.columnHeader20 = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.columnHeader22 = new ColumnHeader();
            this.columnHeader23 = new ColumnHeader();
            this.columnHeader24 = new ColumnHeader();
            this.columnHeader25 = new ColumnHeader();
            this.columnHeader26 = new ColumnHeader();
            this.columnHeader27 = new ColumnHeader();
            this.columnHeader28 = new ColumnHeader();
            this.columnHeader29 = new ColumnHeader();
            this.columnHeader30 = new ColumnHeader();
            this.columnHeader31 = new ColumnHeader();
            this.columnHeader32 = new ColumnHeader();
            this.columnHeader33 = new ColumnHeader();
            this.columnHeader34 = new ColumnHeader();
            this.columnHeader35 = new ColumnHeader();
            this.columnHeader36 = new ColumnHeader();
            this.columnHeader37 = new ColumnHeader();
            this.columnHeader38 = new ColumnHeader();
            this.columnHeader39 = new ColumnHeader();
            this.columnHeader40 = new ColumnHeader();
            this.columnHeader41 = new ColumnHeader();
            this.columnHeader42 = new ColumnHeader();
            this.columnHeader43 = new ColumnHeader();
            this.columnHeader44 = new ColumnHeader();
            this.columnHeader45 = new ColumnHeader();
            this.columnHeader46 = new ColumnHeader();
            this.columnHeader47 = new ColumnHeader();
            this.columnHeader48 = new ColumnHeader();
            this.columnHeader49 = new ColumnHeader();
            this.columnHeader50 = new ColumnHeader();
            this.columnHeader51 = new ColumnHeader();
            this.searchToolStrip = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.searchButton = new ToolStripButton();
            this.searchHintLabel = new ToolStripLabel();
            this.departmentLabel = new ToolStripLabel();
            this.departmentComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.showAll = new ToolStripButton();
            this.toggleToolbarButton = new ToolStripButton();
            this.autoSizeButton = new ToolStripButton();
            this.settingsButton = new ToolStripButton();
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.searchToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
                this.countTitleLabel,
                this.countLabel});
            this.statusStrip.Location = new Point(0, 357);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1216, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            // 
            // countTitleLabel
            // 
            this.countTitleLabel.Name = "countTitleLabel";
            this.countTitleLabel.Size = new Size(77, 17);
            this.countTitleLabel.Text = "Count:";
            // 
            // countLabel
            // 
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new Size(0, 17);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
                this.addPerson,
                this.editPerson,
                this.deletePerson,
                this.printPerson,
                this.dayOff,
                this.reportsPersons,
                this.reportsBonousPersons,
                this.daftarMoeenReport,
                this.showPersonInfo,
                this.contractPrint});
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new Size(1216, 69);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "mainToolStrip";
            // 
            // addPerson
            // 
            this.addPerson.Image = TelnoVik.Properties.Resources.FolderAdd_48;
            this.addPerson.ImageScaling = ToolStripItemImageScaling.None;
            this.addPerson.ImageTransparentColor = Color.Magenta;
            this.addPerson.Name = "addPerson";
            this.addPerson.Size = new Size(52, 66);
            this.addPerson.Text = "Add";
            this.addPerson.TextImageRelation = TextImageRelation.ImageAboveText;
            this.addPerson.ToolTipText = "Add (Ctrl + N)";
            this.addPerson.Click += new EventHandler(this.addPerson_Click);
            // 
            // editPerson
            // 
            this.editPerson.Enabled = false;
            this.editPerson.Image = TelnoVik.Properties.Resources.FolderEdit_48;
            this.editPerson.ImageScaling = ToolStripItemImageScaling.None;
            this.editPerson.ImageTransparentColor = Color.Magenta;
            this.editPerson.Name = "editPerson";
            this.editPerson.Size = new Size(52, 66);
            this.editPerson.Text = "Edit";
            this.editPerson.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editPerson.ToolTipText = "Edit (Ctrl + E)";
            this.editPerson.Click += new EventHandler(this.editPerson_Click);
            // 
            // deletePerson
            // 
            this.deletePerson.Enabled = false;
            this.deletePerson.Image = TelnoVik.Properties.Resources.FolderDelete_48;
            this.deletePerson.ImageScaling = ToolStripItemImageScaling.None;
            this.deletePerson.ImageTransparentColor = Color.Magenta;
            this.deletePerson.Name = "deletePerson";
            this.deletePerson.Size = new Size(52, 66);
            this.deletePerson.Text = "Delete";
            this.deletePerson.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deletePerson.ToolTipText = "Delete (Ctrl + D)";
            this.deletePerson.Click += new EventHandler(this.deletePerson_Click);
            // 
            // printPerson
            // 
            this.printPerson.Enabled = false;
            this.printPerson.Image = TelnoVik.Properties.Resources.FolderPrint_48;
            this.printPerson.ImageScaling = ToolStripItemImageScaling.None;
            this.printPerson.ImageTransparentColor = Color.Magenta;
            this.printPerson.Name = "printPerson";
            this.printPerson.Size = new Size(52, 66);
            this.printPerson.Text = "Print";
            this.printPerson.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printPerson.ToolTipText = "Print (Ctrl + P)";
            this.printPerson.Click += new EventHandler(this.printPerson_Click);
            // 
            // dayOff
            // 
            this.dayOff.Enabled = false;
            this.dayOff.Image = TelnoVik.Properties.Resources.FolderCancel_48;
            this.dayOff.ImageScaling = ToolStripItemImageScaling.None;
            this.dayOff.ImageTransparentColor = Color.Magenta;
            this.dayOff.Name = "dayOff";
            this.dayOff.Size = new Size(82, 66);
            this.dayOff.Text = "Active / Inactive";
            this.dayOff.TextImageRelation = TextImageRelation.ImageAboveText;
            this.dayOff.ToolTipText = "Active / Inactive (Ctrl + Y)";
            this.dayOff.Click += new EventHandler(this.dayOff_Click);
            // 
            // reportsPersons
            // 
            this.reportsPersons.Image = TelnoVik.Properties.Resources.FolderExcel_48;
            this.reportsPersons.ImageScaling = ToolStripItemImageScaling.None;
            this.reportsPersons.ImageTransparentColor = Color.Magenta;
            this.reportsPersons.Name = "reportsPersons";
            this.reportsPersons.Size = new Size(77, 66);
            this.reportsPersons.Text = "Import";
            this.reportsPersons.TextImageRelation = TextImageRelation.ImageAboveText;
            this.reportsPersons.ToolTipText = "Import (Ctrl + X)";
            this.reportsPersons.Click += new EventHandler(this.reportsPersons_Click);
            // 
            // reportsBonousPersons
            // 
            this.reportsBonousPersons.Enabled = false;
            this.reportsBonousPersons.Image = TelnoVik.Properties.Resources.FolderExcel_48;
            this.reportsBonousPersons.ImageScaling = ToolStripItemImageScaling.None;
            this.reportsBonousPersons.ImageTransparentColor = Color.Magenta;
            this.reportsBonousPersons.Name = "reportsBonousPersons";
            this.reportsBonousPersons.Size = new Size(77, 66);
            this.reportsBonousPersons.Text = "Extended import";
            this.reportsBonousPersons.TextImageRelation = TextImageRelation.ImageAboveText;
            this.reportsBonousPersons.ToolTipText = "Extended import (Ctrl + Alt + X)";
            this.reportsBonousPersons.Visible = false;
            this.reportsBonousPersons.Click += new EventHandler(this.reportsBonousPersons_Click);
            // 
            // daftarMoeenReport
            // 
            this.daftarMoeenReport.Enabled = false;
            this.daftarMoeenReport.Image = TelnoVik.Properties.Resources.FolderPrint_48;
            this.daftarMoeenReport.ImageScaling = ToolStripItemImageScaling.None;
            this.daftarMoeenReport.ImageTransparentColor = Color.Magenta;
            this.daftarMoeenReport.Name = "daftarMoeenReport";
            this.daftarMoeenReport.Size = new Size(112, 66);
            this.daftarMoeenReport.Text = "Ledger";
            this.daftarMoeenReport.TextImageRelation = TextImageRelation.ImageAboveText;
            this.daftarMoeenReport.ToolTipText = "Ledger (Ctrl + R)";
            this.daftarMoeenReport.Visible = false;
            this.daftarMoeenReport.Click += new EventHandler(this.daftarMoeenReport_Click);
            // 
            // showPersonInfo
            // 
            this.showPersonInfo.Enabled = false;
            this.showPersonInfo.Image = TelnoVik.Properties.Resources.FolderInfo_48;
            this.showPersonInfo.ImageScaling = ToolStripItemImageScaling.None;
            this.showPersonInfo.ImageTransparentColor = Color.Magenta;
            this.showPersonInfo.Name = "showPersonInfo";
            this.showPersonInfo.Size = new Size(83, 66);
            this.showPersonInfo.Text = "Info";
            this.showPersonInfo.TextImageRelation = TextImageRelation.ImageAboveText;
            this.showPersonInfo.ToolTipText = "Info (Ctrl + J)";
            this.showPersonInfo.Visible = false;
            this.showPersonInfo.Click += new EventHandler(this.ShowPersonInfo_Click);
            // 
            // contractPrint
            // 
            this.contractPrint.Enabled = false;
            this.contractPrint.Image = TelnoVik.Properties.Resources.FolderPrint_48;
            this.contractPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.contractPrint.ImageTransparentColor = Color.Magenta;
            this.contractPrint.Name = "contractPrint";
            this.contractPrint.Size = new Size(69, 66);
            this.contractPrint.Text = "Contract";
            this.contractPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.contractPrint.ToolTipText = "Contract (Ctrl + Q)";
            this.contractPrint.Click += new EventHandler(this.contractPrint_Click);
            // 
            // personsList
            // 
            this.personsList.Columns.AddRange(new ColumnHeader[] {
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10,
                this.columnHeader11,
                this.columnHeader12,
                this.columnHeader13,
                this.columnHeader14,
                this.columnHeader15,
                this.columnHeader16,
                this.columnHeader17,
                this.columnHeader18,
                this.columnHeader19,
                this.columnHeader20,
                this.columnHeader21,
                this.columnHeader22,
                this.columnHeader23,
                this.columnHeader24,
                this.columnHeader25,
                this.columnHeader26,
                this.columnHeader27,
                this.columnHeader28,
                this.columnHeader29,
                this.columnHeader30,
                this.columnHeader31,
                this.columnHeader32,
                this.columnHeader33,
                this.columnHeader34,
                this.columnHeader35,
                this.columnHeader36,
                this.columnHeader37,
                this.columnHeader38,
                this.columnHeader39,
                this.columnHeader40,
                this.columnHeader41,
                this.columnHeader42,
                this.columnHeader43,
                this.columnHeader44,
                this.columnHeader45,
                this.columnHeader46,
                this.columnHeader47,
                this.columnHeader48,
                this.columnHeader49,
                this.columnHeader50,
                this.columnHeader51});
            this.personsList.Dock = DockStyle.Fill;
            this.personsList.FullRowSelect = true;
            this.personsList.GridLines = true;
            this.personsList.HideSelection = false;
            this.personsList.Location = new Point(0, 94);
            this.personsList.MultiSelect = false;
            this.personsList.Name = "personsList";
            this.personsList.RightToLeftLayout = true;
            this.personsList.Size = new Size(1216, 263);
            this.personsList.TabIndex = 2;
            this.personsList.UseCompatibleStateImageBehavior = false;
            this.personsList.View = View.Details;
            this.personsList.ColumnClick += new ColumnClickEventHandler(this.PersonsList_ColumnClick);
            this.personsList.SelectedIndexChanged += new EventHandler(this.PersonsList_SelectedIndexChanged);
            this.personsList.DoubleClick += new EventHandler(this.editPerson_Click);
            // 
            // column headers
            // 
            this.columnHeader1.Text = Utils.DisplayData.Number;
            this.columnHeader1.Width = 40;
            this.columnHeader2.Text = Utils.DisplayData.PersonelCode;
            this.columnHeader2.Width = 90;
            this.columnHeader3.Text = Utils.DisplayData.FirstName;
            this.columnHeader3.Width = 70;
            this.columnHeader4.Text = Utils.DisplayData.LastName;
            this.columnHeader4.Width = 70;
            this.columnHeader5.Text = Utils.DisplayData.FatherName;
            this.columnHeader5.Width = 120;
            this.columnHeader6.Text = Utils.DisplayData.Department;
            this.columnHeader6.Width = 120;
            this.columnHeader7.Text = Utils.DisplayData.DateOfEmployment;
            this.columnHeader7.Width = 100;
            this.columnHeader8.Text = Utils.DisplayData.InsuranceCode;
            this.columnHeader8.Width = 100;
            this.columnHeader9.Text = Utils.DisplayData.NatioalCardNumber;
            this.columnHeader9.Width = 100;
            this.columnHeader10.Text = Utils.DisplayData.BankAccountNumber;
            this.columnHeader10.Width = 120;
            this.columnHeader11.Text = Utils.DisplayData.AndroidName;
            this.columnHeader11.Width = 150;
            this.columnHeader12.Text = Utils.DisplayData.PersonAddress;
            this.columnHeader13.Text = Utils.DisplayData.HomePhone;
            this.columnHeader14.Text = Utils.DisplayData.DateOfBirth;
            this.columnHeader15.Text = Utils.DisplayData.Level;
            this.columnHeader15.Width = 100;
            this.columnHeader16.Text = Utils.DisplayData.Email;
            this.columnHeader17.Text = Utils.DisplayData.Education;
            this.columnHeader18.Text = Utils.DisplayData.Responsibility;
            this.columnHeader19.Text = Utils.DisplayData.PlaceOfBirth;
            this.columnHeader20.Text = Utils.DisplayData.Skills;
            this.columnHeader21.Text = Utils.DisplayData.Age;
            this.columnHeader22.Text = Utils.DisplayData.Sex;
            this.columnHeader23.Text = Utils.DisplayData.School;
            this.columnHeader24.Text = Utils.DisplayData.ChangeCount;
            this.columnHeader25.Text = Utils.DisplayData.Relationship;
            this.columnHeader26.Text = Utils.DisplayData.MaritalStatus;
            this.columnHeader27.Text = Utils.DisplayData.BusinesCategory;
            this.columnHeader28.Text = Utils.DisplayData.DateOfUnEmployment;
            this.columnHeader29.Text = Utils.DisplayData.Nationality;
            this.columnHeader30.Text = Utils.DisplayData.EndOfInsuranceHistory;
            this.columnHeader31.Text = Utils.DisplayData.CalculatePension;
            this.columnHeader32.Text = Utils.DisplayData.InsuranceLevel;
            this.columnHeader33.Text = Utils.DisplayData.SkillLevel;
            this.columnHeader34.Text = Utils.DisplayData.Grade;
            this.columnHeader35.Text = Utils.DisplayData.WorkHours;
            this.columnHeader36.Text = Utils.DisplayData.BusinesCategoryCode;
            this.columnHeader37.Text = Utils.DisplayData.PersonInfo1;
            this.columnHeader38.Text = Utils.DisplayData.PersonInfo2;
            this.columnHeader39.Text = Utils.DisplayData.PersonInfo3;
            this.columnHeader40.Text = Utils.DisplayData.OccupationalEventsFrequency;
            this.columnHeader41.Text = Utils.DisplayData.OccupationalEventsFrequencyExtra;
            this.columnHeader42.Text = Utils.DisplayData.Criteria;
            this.columnHeader43.Text = Utils.DisplayData.ChildOrder;
            this.columnHeader44.Text = Utils.DisplayData.ChildDateOfBirth;
            this.columnHeader45.Text = Utils.DisplayData.ChildRelationship;
            this.columnHeader46.Text = Utils.DisplayData.ContractNumber;
            this.columnHeader47.Text = Utils.DisplayData.ContractDate;
            this.columnHeader48.Text = Utils.DisplayData.ContractEndDate;
            this.columnHeader49.Text = Utils.DisplayData.ExtraInsuranceCode;
            this.columnHeader50.Text = Utils.DisplayData.ExtraInsuranceAmount;
            this.columnHeader51.Text = Utils.DisplayData.Description;
            // 
            // searchToolStrip
            // 
            this.searchToolStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchToolStrip.Items.AddRange(new ToolStripItem[] {
                this.searchLabel,
                this.searchTextBox,
                this.searchButton,
                this.searchHintLabel,
                this.departmentLabel,
                this.departmentComboBox,
                this.showAll,
                this.toggleToolbarButton,
                this.autoSizeButton,
                this.settingsButton});
            this.searchToolStrip.Location = new Point(0, 69);
            this.searchToolStrip.Name = "searchToolStrip";
            this.searchToolStrip.Size = new Size(1216, 25);
            this.searchToolStrip.TabIndex = 4;
            this.searchToolStrip.Text = "searchToolStrip";
            // 
            // searchLabel
            // 
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new Size(49, 22);
            this.searchLabel.Text = "Search:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.AccessibleName = "searchTextBox";
            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new Size(150, 25);
            this.searchTextBox.TextChanged += new EventHandler(this.searchTextBox_TextChanged);
            // 
            // searchButton
            // 
            this.searchButton.Image = TelnoVik.Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = Color.Magenta;
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new Size(65, 22);
            this.searchButton.Text = "Search";
            this.searchButton.Visible = false;
            this.searchButton.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // searchHintLabel
            // 
            this.searchHintLabel.Name = "searchHintLabel";
            this.searchHintLabel.Size = new Size(20, 22);
            this.searchHintLabel.Text = "|";
            this.searchHintLabel.Visible = false;
            // 
            // departmentLabel
            // 
            this.departmentLabel.Name = "departmentLabel";
            this.departmentLabel.Size = new Size(71, 22);
            this.departmentLabel.Text = "Department:";
            // 
            // departmentComboBox
            // 
            this.departmentComboBox.AccessibleName = "departmentComboBox";
            this.departmentComboBox.DropDownHeight = 300;
            this.departmentComboBox.FlatStyle = FlatStyle.Standard;
            this.departmentComboBox.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.departmentComboBox.HighlightMatches = false;
            this.departmentComboBox.IntegralHeight = false;
            this.departmentComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.departmentComboBox.Name = "departmentComboBox";
            this.departmentComboBox.Size = new Size(150, 25);
            // 
            // showAll
            // 
            this.showAll.Image = TelnoVik.Properties.Resources.Refresh_16;
            this.showAll.ImageTransparentColor = Color.Magenta;
            this.showAll.Name = "showAll";
            this.showAll.Size = new Size(91, 22);
            this.showAll.Text = "Show all";
            this.showAll.ToolTipText = "Show all (F5)";
            this.showAll.Click += new EventHandler(this.showAll_Click);
            // 
            // toggleToolbarButton
            // 
            this.toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = TelnoVik.Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = Color.Magenta;
            this.toggleToolbarButton.Name = "toggleToolbarButton";
            this.toggleToolbarButton.Size = new Size(23, 22);
            this.toggleToolbarButton.Click += new EventHandler(this.linkLabel2_Click);
            // 
            // autoSizeButton
            // 
            this.autoSizeButton.Alignment = ToolStripItemAlignment.Right;
            this.autoSizeButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.autoSizeButton.Image = TelnoVik.Properties.Resources.Resize_16;
            this.autoSizeButton.ImageScaling = ToolStripItemImageScaling.None;
            this.autoSizeButton.ImageTransparentColor = Color.Magenta;
            this.autoSizeButton.Name = "autoSizeButton";
            this.autoSizeButton.Size = new Size(23, 22);
            this.autoSizeButton.Text = "Auto size columns";
            this.autoSizeButton.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Alignment = ToolStripItemAlignment.Right;
            this.settingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.settingsButton.Image = TelnoVik.Properties.Resources.Settings_16;
            this.settingsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.settingsButton.ImageTransparentColor = Color.Magenta;
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new Size(23, 22);
            this.settingsButton.Text = "Settings";
            this.settingsButton.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // PersonListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1216, 379);
            this.Controls.Add(this.personsList);
            this.Controls.Add(this.searchToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PersonListForm";
            this.Text = "Persons";
            this.Load += new EventHandler(this.PersonListForm_Load);
            this.KeyDown += new KeyEventHandler(this.PersonsList_KeyDown);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStrip mainToolStrip;
        private ToolStripButton addPerson;
        private ToolStripButton editPerson;
        private ToolStripButton deletePerson;
        /// <summary>
        /// Single-select, full-row list in details view; the handlers always read SelectedItems[0]
        /// as the current person.
        /// </summary>
        private ListView personsList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripStatusLabel countTitleLabel;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        /// <summary>
        /// Holds the number of visible rows, updated after load, search and delete.
        /// </summary>
        private ToolStripStatusLabel countLabel;
        private ToolStrip searchToolStrip;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton showAll;
        private ColumnHeader columnHeader7;
        private ToolStripButton reportsPersons;
        private ToolStripLabel departmentLabel;
        /// <summary>
        /// Item 0 is the "all rows" text and the rest are PersonEntry values read in Load.
        /// </summary>
        private ValdaLor.Controls.EasyCompletionToolStripComboBox departmentComboBox;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ToolStripButton printPerson;
        private ToolStripButton dayOff;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ToolStripButton searchButton;
        private ToolStripLabel searchHintLabel;
        private ToolStripButton toggleToolbarButton;
        private ToolStripButton autoSizeButton;
        private ToolStripButton daftarMoeenReport;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ToolStripButton reportsBonousPersons;
        private ColumnHeader columnHeader14;
        private ToolStripButton settingsButton;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader43;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ToolStripButton showPersonInfo;
        private ToolStripButton contractPrint;

        /// <summary>
        /// Department entry for the combo: Id feeds the WHERE clause in RefreshList, and ToString
        /// returns Name so the combo shows the department name.
        /// </summary>
        private struct PersonEntry
        {
            public int Id;
            public string Name;

            public override string ToString()
            {
                return Name;
            }
        }
    }
}
