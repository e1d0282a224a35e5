/*
 * Lists the warehouse documents of one kind: entry, exit, return from sale or return from
 * purchase. The DocTypes value passed to the constructor picks the kind and also sets SectionName,
 * the table name and column prefix that every query here is built from. ShowList reads the rows
 * for the chosen status and date range into the StorehouseList cache and the list view.
 * ShowResultForSearching then filters that cache in memory without going back to the database.
 * Each item's Tag holds its StoreID, which the edit, copy, delete, print, star and SMS actions
 * read from the selection, and the list reloads on every form activation and after any dialog that
 * returns OK.
 */
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using TelnoVik.Setting;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik.Storehouse
{
    public class WarehouseListForm : LocalForm
    {
        /// <summary>
        /// Rights for this document kind, looked up in the constructor from SectionName; add, edit,
        /// copy and delete each check it first and stop when it refuses.
        /// </summary>
        private UserAccess access;

        private IContainer components;
        private ColumnHeader columnHeader5;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton RefreshButton;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader2;
        private ToolStrip toolStrip1;
        private ToolStripButton AddButton;
        private ToolStripButton Edit;
        private ToolStripButton remove;
        private ListView listView1;
        private ToolStripButton Print;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader6;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripComboBox cboPeriod;
        private ToolStripButton report2;
        private ToolStripEasyDateTime DateTimePicker1;
        private ToolStripEasyDateTime DateTimePicker2;
        private ToolStripButton PrintSetting;
        private ToolStripButton Copy;
        private ToolStripButton SendSMS;
        private ToolStripButton CountList;
        private ToolStripLabel label2;
        private ColumnHeader columnHeader7;
        private ToolStripButton ShowToolbar;
        private ToolStripButton ListAutoSize;
        private ToolStripButton Star;
        private ColumnHeader columnHeader1;
        private ToolStripComboBox cboStatus;
        private ImageList imageList1;
        private ToolStripButton SendPrint;

        /// <summary>
        /// Every item built by the last ShowList, in query order. Search rebuilds the visible list
        /// from these same ListViewItem objects, so tags and star icons survive filtering.
        /// </summary>
        private List<ListViewItem> StorehouseList = new List<ListViewItem>();
        /// <summary>
        /// Overwritten in the constructor. The add, edit and copy switches send any value other
        /// than Enter, Exit and InBack to the out-back forms.
        /// </summary>
        private DocTypes DocType = DocTypes.Enter;
        /// <summary>
        /// Used as the table name, as the prefix of qualified column names such as
        /// "ExitStorehouse.StoreID", and in delete as the base of the detail table name.
        /// </summary>
        private string SectionName = "EnterStorehouse";
        /// <summary>
        /// Reused by each SMS send: cleared, filled with one message per matching row, then handed
        /// to the sending form.
        /// </summary>
        private List<SMSMessage> SMSs = new List<SMSMessage>();

        /// <summary>
        /// Initializes a new instance of the <see cref="WarehouseListForm"/> class.
        /// </summary>
        /// <param name="FormType">Type of the form.</param>
        public WarehouseListForm(DocTypes FormType)
        {
            InitializeComponent();

            ControlTools.SetFormFont(this);
            // Only toolStrip1, the large action bar, is passed here; the search bar below it is
            // left as designed.
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolStrip1);
            // An unlisted kind falls through the switch and keeps SectionName "EnterStorehouse"
            // from the field initializer.
            DocType = FormType;
            switch (DocType)
            {
                case DocTypes.Enter:
                    this.Text = "لیست اسناد انبار ورودی";
                    SectionName = "EnterStorehouse";
                    this.Icon = Properties.Resources.down_48;
                    // SendPrint stays visible only for Exit. Ctrl+G also checks for Exit, because
                    // selecting a row sets SendPrint.Enabled to true for every kind.
                    SendPrint.Visible = SendPrint.Enabled = false;
                    break;
                case DocTypes.Exit:
                    this.Text = "لیست اسناد انبار خروجی";
                    SectionName = "ExitStorehouse";
                    // Column 3 holds the StoreRef field, so this changes only the caption, not
                    // what ShowList puts in it.
                    listView1.Columns[3].Text = "تحویل گیرنده";
                    this.Icon = Properties.Resources.up_48;
                    break;
                case DocTypes.InBack:
                    this.Text = "لیست اسناد برگشت ازفروش به انبار";
                    SectionName = "InBackStorehouse";
                    listView1.Columns[3].Text = "تحویل گیرنده";
                    this.Icon = Properties.Resources.up_48;
                    SendPrint.Visible = SendPrint.Enabled = false;
                    break;
                case DocTypes.OutBack:
                    this.Text = "لیست اسناد برگشت از خرید به انبار";
                    SectionName = "OutBackStorehouse";
                    this.Icon = Properties.Resources.down_48;
                    SendPrint.Visible = SendPrint.Enabled = false;
                    break;
            }
            // For example, "ExitStorehouse" gives the tag "ExitStorehouseAccounts".
            access = UserAccess.GetFromTag(SectionName + "Accounts");
            // Without view rights on the letter tag, the print-settings button is hidden. The
            // Ctrl+S shortcut checks its Visible flag, so the key is blocked too.
            if (!UserAccess.GetFromTag("LetterAccounts").HasAccess(AccessRules.View, false))
            {
                PrintSetting.Enabled = PrintSetting.Visible = false;
            }
        }

        private void OnWarehouseListForm_Load(object sender, EventArgs e)
        {
            // This star is the only image in imageList1, so ImageIndex 0 on an item means starred
            // and -1 means not.
            imageList1.Images.Add("0", Properties.Resources.star);
            // Setting cboPeriod to 0 raises OnSelect_Click, which leaves the dates alone for index
            // 0. The two lines after then give a default range from seven days ago through today.
            cboStatus.SelectedIndex = 0;
            cboPeriod.SelectedIndex = 0;
            DateTimePicker1.Value = DateTime.Today.AddDays(-7);
            DateTimePicker2.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                DateTimePicker1.UsePersianFormat = false;
                DateTimePicker2.UsePersianFormat = false;
            }

            // Inventory setups drop the seventh column. ShowList skips the referee cell in the
            // same case, so the item array still matches the column count.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                listView1.Columns.RemoveAt(6);
            }
        }

        /// <summary>
        /// Rebuilds both the cache and the view from the database, then reapplies any search text
        /// and resets the buttons.
        /// </summary>
        private void ShowList()
        {
            // Hidden during the rebuild and shown again once items and counts are in place.
            listView1.Visible = false;
            DateTime? _date1 = DateTimePicker1.Value;
            DateTime? _date2 = DateTimePicker2.Value;

            listView1.Items.Clear();
            StorehouseList.Clear();
            string DocsType = "";
            // Index 0 adds no status condition; 1 keeps only Follow documents and 2 only Request
            // documents. For SectionName "EnterStorehouse" and index 1, the prefix reads
            // "EnterStorehouse.DocsType=", then the Follow number, then " AND ".
            if (cboStatus.SelectedIndex == 1)
            {
                DocsType = SectionName + ".DocsType=" + ((int)DocTypes.Follow).ToString() + " AND ";
            }
            else if (cboStatus.SelectedIndex == 2)
            {
                DocsType = SectionName + ".DocsType=" + ((int)DocTypes.Request).ToString() + " AND ";
            }

            Utils.OpenConnection();
            // Every row comes back in one query. The status filter, if any, is prefixed to the
            // WHERE clause, and Workflow documents are always left out. The dates that are set
            // follow it, on the date column GetDateCmd is handed.
            OleDbDataReader Reader = Utils.GetDateCmd(@"SELECT Users.FullName, Operators.OpName, Operators.FormType, Referee.RefName, " + SectionName + ".StoreDate, " + SectionName + ".StoreDocNumber, " + SectionName + ".StoreID, " + SectionName + ".Stared, " + SectionName + ".StoreRefID, " + SectionName + ".StoreRef, " + SectionName + ".UserID FROM (" + SectionName + " INNER JOIN Operators ON " + SectionName + ".OpID = Operators.ID) LEFT OUTER JOIN Referee ON " + SectionName + ".RefID = Referee.ID, Users WHERE " + DocsType + SectionName + ".DocsType<>" + ((int)DocTypes.Workflow).ToString() + " AND " + SectionName + ".UserID = Users.ID" + Utils.AndDateCmd(SectionName + ".StoreDate", _date1, _date2), SectionName + ".StoreDate", _date1, _date2).ExecuteReader();
            int i;
            string[] items;
            while (Reader.Read())
            {
                // Cell 0 is left empty because column 0 only shows the star icon, so filling
                // starts at index 1.
                i = 1;
                // Sized from the current column count: seven cells normally, or six after the
                // Inventory removal in Load, with the last index filled being 6 or 5.
                items = new string[listView1.Columns.Count];
                items[i++] = Reader[SectionName + ".StoreDocNumber"].ToString();
                items[i++] = Reader["OpName"].ToString();
                items[i++] = Reader["StoreRef"].ToString();
                // The date is read as text, parsed back to a DateTime and shown as a numeric
                // Persian date.
                items[i++] = PersianDateHelper.FormatPersianDateNumeric(DateTime.Parse(Reader[SectionName + ".StoreDate"].ToString()));
                items[i++] = Reader["FullName"].ToString();
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
                {
                    // Only rows whose operator FormType is above zero show the referee name; the
                    // others get an empty cell.
                    if (int.Parse(Reader["FormType"].ToString()) > 0)
                        items[i++] = Reader["RefName"].ToString();
                    else
                        items[i++] = "";
                }
                ListViewItem li = new ListViewItem(items);
                // Every action reads this StoreID back with an int cast, so it must stay an int.
                li.Tag = (int)Reader[SectionName + ".StoreID"];
                if ((bool)Reader[SectionName + ".Stared"])
                    li.ImageIndex = 0;
                StorehouseList.Add(li);
                listView1.Items.Add(li);
            }
            // The reader is closed before the shared main connection, which the other methods also
            // open with Utils.OpenConnection and close through DatabaseHelper.
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();
            // The items were replaced, so no selection is left and the selection-dependent buttons
            // go back to disabled.
            remove.Enabled = Edit.Enabled = SendPrint.Enabled = Star.Enabled = Print.Enabled = report2.Enabled = Copy.Enabled = SendSMS.Enabled = false;
            listView1.Visible = true;
            // Past the SearchCount limit, typing no longer filters, so CountList is shown to run
            // the filter on demand. With SearchCount 500 and 800 rows the button appears; with
            // SearchCount 0 it never does.
            if (Utils.DisplayData.SearchCount > 0 && StorehouseList.Count > Utils.DisplayData.SearchCount)
            {
                CountList.Visible = label2.Visible = true;
            }
            else
            {
                CountList.Visible = label2.Visible = false;
            }
            // Reapplies any search text, so a reload from Activated or from a dialog keeps the
            // filter in place.
            if (!string.IsNullOrEmpty(toolStripTextBox1.Text))
            {
                ShowResultForSearching();
            }
            // Any AutoSizeList setting other than 2 resizes the columns after each load.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView1);
        }

        /// <summary>
        /// Every selection-dependent button follows whether anything is selected. SendPrint's
        /// visibility is set only once, in the constructor.
        /// </summary>
        private void OnListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                remove.Enabled = Edit.Enabled = SendPrint.Enabled = Star.Enabled = Print.Enabled = report2.Enabled = Copy.Enabled = SendSMS.Enabled = true;
            }
            else
            {
                remove.Enabled = Edit.Enabled = SendPrint.Enabled = Star.Enabled = Print.Enabled = report2.Enabled = Copy.Enabled = SendSMS.Enabled = false;
            }
        }

        private void OnlistView1_ColumnItemClick(object Sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first header click and reused afterwards, handed each
            // clicked column index before sorting.
            if (listView1.ListViewItemSorter == null)
            {
                listView1.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)listView1.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView1.Sort();
        }

        private void OnToolStripTextBox1_TextChanged(object sender, EventArgs e)
        {
            // This is the same limit as in ShowList: with more cached rows than SearchCount, the
            // filter waits for the CountList button.
            if (Utils.DisplayData.SearchCount > 0 && StorehouseList.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            ShowResultForSearching();
        }

        private void OnRefreshButton_ClickButton(object sender, EventArgs e)
        {
            // Clearing the text first means ShowList finds an empty box and shows every row.
            toolStripTextBox1.Text = "";
            ShowList();
        }

        private void OnAddButon_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Add, true)) return;
            // The dialog for a new document receives 0 as its code, where Edit and Copy pass the
            // selected StoreID.
            Form f;
            switch (DocType)
            {
                case DocTypes.Enter:
                    f = new EnterAddForm(0, 0, "EnterAdd3");
                    break;
                case DocTypes.Exit:
                    f = new ExitAddForm(0, 0, "ExitAdd3");
                    break;
                case DocTypes.InBack:
                    f = new TelnoVik.Storehouse.InBackAddForm(0, 0, "InBackAdd3");
                    break;
                default:
                    f = new TelnoVik.Storehouse.OutBackAddForm(0, 0, "OutBackAdd3");
                    break;
            }
            // Only an OK result reloads here; Cancel leaves the list as it is.
            if (f.ShowDialog() == DialogResult.OK)
            {
                ShowList();
            }
        }

        /// <summary>
        /// Reached from the Edit button, from a double click on the list and from Ctrl+E; only the
        /// first selected item is used.
        /// </summary>
        private void OnEdit_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Edit, true)) return;
            int Code = (int)listView1.SelectedItems[0].Tag;
            Form f;
            switch (DocType)
            {
                case DocTypes.Enter:
                    f = new EnterAddForm(Code, 0, "EnterEdit2");
                    break;
                case DocTypes.Exit:
                    f = new ExitAddForm(Code, 0, "ExitEdit2");
                    break;
                case DocTypes.InBack:
                    f = new TelnoVik.Storehouse.InBackAddForm(Code, 0, "InBackAdd2");
                    break;
                default:
                    f = new TelnoVik.Storehouse.OutBackAddForm(Code, 0, "OutBackAdd2");
                    break;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                ShowList();
            }
        }

        private void OnRemove_Click(object sender, EventArgs e)
        {
            // Asks once for the whole selection, then deletes every selected document in the loop
            // below.
            if (!access.HasAccess(AccessRules.Delete, true)) return;
            if (MessageBoxFa.Show("آيا مي خواهيد اين سند حذف گردد؟", "سوال", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    int Code = (int)listView1.SelectedItems[i].Tag;
                    // For each StoreID, rows of the detail table, named SectionName plus "s" and
                    // keyed by SectionName plus "ID", go first and the header row second. With
                    // SectionName "EnterStorehouse" and code 12, that is EnterStorehouses where
                    // EnterStorehouseID=12, then EnterStorehouse where StoreID=12.
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM " + SectionName + "s WHERE " + SectionName + "ID=" + Code.ToString());
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM " + SectionName + " WHERE " + SectionName + ".StoreID=" + Code.ToString());
                }

                DatabaseHelper.MainConnection.Close();
                // Reloads so the removed documents leave both the view and the cache.
                ShowList();
            }
        }

        private void OnPrint_Click(object sender, EventArgs e)
        {
            // Mode 1 here and mode 2 in OnReport2_Click are the only difference between the two
            // print buttons.
            new WarehousePrintForm((int)listView1.SelectedItems[0].Tag, 1, DocType).ShowDialog();
        }

        private void OnSelect_Click(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers as set; any other index lets Utils.SetDates fill both
            // dates. The list is not reloaded here, so the new range applies on the next refresh
            // or activation.
            if (cboPeriod.SelectedIndex > 0)
            {
                DateTime? _date1 = DateTime.Today;
                DateTime? _date2 = DateTime.Today;
                Utils.SetDates(cboPeriod.SelectedIndex, ref _date1, ref _date2);
                DateTimePicker1.Value = _date1;
                DateTimePicker2.Value = _date2;
            }
        }

        private void OnReport2_Click(object sender, EventArgs e)
        {
            new WarehousePrintForm((int)listView1.SelectedItems[0].Tag, 2, DocType).ShowDialog();
        }

        private void OnPrintSetting_Click(object sender, EventArgs e)
        {
            new PrintSettingForm().ShowDialog();
        }

        private void WarehouseListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control. The first
            // group works with no selection.
            if (e.KeyCode == Keys.F5)
            {
                toolStripTextBox1.Text = "";
                ShowList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                OnAddButon_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S && PrintSetting.Visible)
            {
                OnPrintSetting_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                toolStripTextBox1.Focus();
            }

            // The shortcuts below act on the selection, so they run only when a row is selected.
            // Ctrl+C is ignored while the search box has focus, so it still copies text there.
            if (listView1.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    OnEdit_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    OnRemove_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    OnPrint_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Q)
                {
                    OnReport2_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C && !toolStripTextBox1.Focused)
                {
                    OnCopy_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    OnSendSMS_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.G && this.DocType == DocTypes.Exit)
                {
                    ViewSendPrintClick(sender, e);
                }
            }
        }

        #region make copy
        private void OnCopy_Click(object sender, EventArgs e)
        {
            // Copy needs the Add right rather than Edit. It opens the same dialog as Edit for the
            // selected StoreID, but with a different mode string.
            if (!access.HasAccess(AccessRules.Add, true)) return;
            int Code = (int)listView1.SelectedItems[0].Tag;
            Form f;
            switch (DocType)
            {
                case DocTypes.Enter:
                    f = new EnterAddForm(Code, 0, "EnterEdit3");
                    break;
                case DocTypes.Exit:
                    f = new ExitAddForm(Code, 0, "ExitEdit3");
                    break;
                case DocTypes.InBack:
                    f = new TelnoVik.Storehouse.InBackAddForm(Code, 0, "InBackEdit3");
                    break;
                default:
                    f = new TelnoVik.Storehouse.OutBackAddForm(Code, 0, "OutBackEdit3");
                    break;
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                ShowList();
            }
        }
        #endregion

        #region send messages
        private void OnSendSMS_Click(object sender, EventArgs e)
        {
            // The SMS template is the configured section whose ID matches this DocType's SMS
            // section.
            SMSSection s = Array.Find(SoftwareSetup.SmsSections, (SMSSection sxf) => sxf.ID == (int)DatabaseHelper.ToSmsSection(DocType));
            SMSs.Clear();
            string Codes = "";
            OleDbDataReader Reader;
            // Builds one OR condition per selected row. With tags 12 and 15 on Exit, this gives
            // "ExitStorehouse.StoreID=12 OR ExitStorehouse.StoreID=15 OR ". Cutting the last three
            // characters then removes the trailing "OR " and leaves one space.
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                Codes = Codes + SectionName + ".StoreID=" + listView1.SelectedItems[i].Tag?.ToString() + " OR ";
            }
            Codes = Codes.Substring(0, Codes.Length - 3);
            Utils.OpenConnection();
            Reader = new OleDbCommand("SELECT " + SectionName + ".StoreDate, " + SectionName + ".OpID, " + SectionName + ".RefID, " + SectionName + ".StoreDocNumber, " + SectionName + ".DocsTotal, " + SectionName + ".StoreID, Referee.RefName, Referee.MobileNumber FROM " + SectionName + " LEFT OUTER JOIN Referee ON " + SectionName + ".RefID = Referee.ID WHERE " + Codes, DatabaseHelper.MainConnection).ExecuteReader();
            while (Reader.Read())
            {
                // Rows without a mobile number still get a message, with empty text, so the
                // sending form lists the referee of every matched document.
                if (Reader["MobileNumber"].ToString() == "")
                {
                    SMSs.Add(new SMSMessage(Reader["RefName"].ToString().Trim(), Reader["MobileNumber"].ToString(), ""));
                    continue;
                }
                // Each placeholder in the template is replaced with this row's fields. DOCDATE
                // takes the localized StoreDate and NOW_DATE the localized current date.
                string t = s.Text;
                t = t.Replace(SMSTags.DOCNUMBER, Reader["StoreDocNumber"].ToString());
                t = t.Replace(SMSTags.DOCTOTAL, Reader["DocsTotal"].ToString());
                t = t.Replace(SMSTags.REF_NAME, Reader["RefName"].ToString());
                t = t.Replace(SMSTags.DOCDATE, PersianDateHelper.LocalizeDate((DateTime)Reader[SectionName + ".StoreDate"]));
                t = t.Replace(SMSTags.SEND_OPNAME, Reader["RefName"].ToString());
                t = t.Replace(SMSTags.SEND_DOCNUMBER, Reader[SectionName + ".StoreDocNumber"].ToString());
                t = t.Replace(SMSTags.NOW_DATE, PersianDateHelper.LocalizeDate(DateTime.Today));
                SMSs.Add(new SMSMessage(Reader["RefName"].ToString().Trim(), Reader["MobileNumber"].ToString(), t));
            }
            Reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The dialog opens only after every row is read and the connection is closed.
            new SMSSendingForm(SMSs).ShowDialog();
        }
        #endregion

        private void ShowResultForSearching()
        {
            listView1.Items.Clear();
            // Letters are normalized on both sides, so text typed with different letter forms
            // still matches.
            string _filter = PersianDateHelper.NormalizePersianLetters(toolStripTextBox1.Text);
            if (string.IsNullOrEmpty(_filter))
            {
                listView1.Items.AddRange(StorehouseList.ToArray());
            }
            else
            {
                foreach (ListViewItem lvi in StorehouseList)
                {
                    // A row is shown if any cell, the empty icon cell included, contains the
                    // filter; the break keeps the row from being added twice.
                    for (int i = 0; i < lvi.SubItems.Count; i++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(lvi.SubItems[i].Text).Contains(_filter))
                        {
                            listView1.Items.Add(lvi);
                            break;
                        }
                    }
                }
            }
            toolStripStatusLabel2.Text = listView1.Items.Count.ToString();
            // As in ShowList, the view was rebuilt, so no selection remains and the buttons are
            // disabled.
            remove.Enabled = Edit.Enabled = SendPrint.Enabled = Star.Enabled = Print.Enabled = report2.Enabled = Copy.Enabled = SendSMS.Enabled = false;
        }

        /// <summary>
        /// Runs the search from CountList when live search is off because of the row limit.
        /// </summary>
        private void ShowAllClick(object sender, EventArgs e)
        {
            listView1.Visible = false;
            ShowResultForSearching();
            listView1.Visible = true;
        }

        private void ShowToolbarClick(object sender, EventArgs e)
        {
            // Hides or shows the large action bar and flips the arrow image to match.
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                ShowToolbar.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = true;
                ShowToolbar.Image = Properties.Resources.up_1_16;
            }
        }

        private void ListAutoSizeClick(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listView1);
        }

        /// <summary>
        /// Wired to Activated, so the list is read from the database again each time the form
        /// becomes active.
        /// </summary>
        private void OnRegiseterClick(object sender, EventArgs e)
        {
            ShowList();
        }

        private void StarClick(object sender, EventArgs e)
        {
            int ID = (int)listView1.SelectedItems[0].Tag;
            Utils.OpenConnection();
            // The stored flag is flipped with NOT rather than written from the icon. The icon is
            // then flipped locally instead of reloading the list.
            DatabaseHelper.ExecuteMainNonQuery("UPDATE " + SectionName + " SET " + SectionName + ".Stared = Not " + SectionName + ".Stared WHERE " + SectionName + ".StoreID = " + ID.ToString());
            DatabaseHelper.MainConnection.Close();
            if (listView1.SelectedItems[0].ImageIndex == 0)
            {
                listView1.SelectedItems[0].ImageIndex = -1;
            }
            else
            {
                listView1.SelectedItems[0].ImageIndex = 0;
            }
            // Clearing the selection raises SelectedIndexChanged, which disables the buttons
            // again.
            listView1.SelectedItems.Clear();
        }

        private void ViewSendPrintClick(object sender, EventArgs e)
        {
            // Reached through the SendPrint button, which is hidden for every kind except Exit, or
            // through Ctrl+G, which checks for Exit.
            new SendPrintFrom((int)listView1.SelectedItems[0].Tag).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the image list along with the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the events: Load sets the defaults, Activated runs
        /// ShowList, KeyDown handles the shortcuts and a double click on the list opens Edit. The
        /// seven columns are added in the order ShowList fills them, with columnHeader1 as the
        /// narrow icon column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehouseListForm));
            this.columnHeader5 = new ColumnHeader();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.toolStripTextBox1 = new ToolStripTextBox();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.CountList = new ToolStripButton();
            this.label2 = new ToolStripLabel();
            this.cboStatus = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.DateTimePicker1 = new ToolStripEasyDateTime();
            this.toolStripLabel3 = new ToolStripLabel();
            this.DateTimePicker2 = new ToolStripEasyDateTime();
            this.toolStripLabel4 = new ToolStripLabel();
            this.cboPeriod = new ToolStripComboBox();
            this.RefreshButton = new ToolStripButton();
            this.ShowToolbar = new ToolStripButton();
            this.ListAutoSize = new ToolStripButton();
            this.Star = new ToolStripButton();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.toolStrip1 = new ToolStrip();
            this.AddButton = new ToolStripButton();
            this.Edit = new ToolStripButton();
            this.remove = new ToolStripButton();
            this.Print = new ToolStripButton();
            this.report2 = new ToolStripButton();
            this.Copy = new ToolStripButton();
            this.SendSMS = new ToolStripButton();
            this.PrintSetting = new ToolStripButton();
            this.SendPrint = new ToolStripButton();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.columnHeader6 = new ColumnHeader();
            this.columnHeader7 = new ColumnHeader();
            this.imageList1 = new ImageList(this.components);
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 115;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new Point(0, 361);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(984, 22);
            this.statusStrip1.TabIndex = 5;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(77, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(0, 17);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new Size(100, 25);
            this.toolStripTextBox1.TextChanged += new EventHandler(this.OnToolStripTextBox1_TextChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripTextBox1,
            this.CountList,
            this.label2,
            this.cboStatus,
            this.toolStripLabel2,
            this.DateTimePicker1,
            this.toolStripLabel3,
            this.DateTimePicker2,
            this.toolStripLabel4,
            this.cboPeriod,
            this.RefreshButton,
            this.ShowToolbar,
            this.ListAutoSize,
            this.Star});
            this.toolStrip2.Location = new Point(0, 69);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(984, 25);
            this.toolStrip2.TabIndex = 8;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(49, 22);
            // 
            // CountList
            // 
            this.CountList.Image = Properties.Resources.Search_16;
            this.CountList.ImageTransparentColor = Color.Magenta;
            this.CountList.Name = "CountList";
            this.CountList.Size = new Size(65, 22);
            this.CountList.Visible = false;
            this.CountList.Click += new EventHandler(this.ShowAllClick);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.Size = new Size(20, 22);
            this.label2.Visible = false;
            // 
            // cboStatus
            // 
            this.cboStatus.AutoSize = false;
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.FlatStyle = FlatStyle.Standard;
            this.cboStatus.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(80, 22);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(44, 22);
            // 
            // DateTimePicker1
            // 
            this.DateTimePicker1.BackColor = SystemColors.Window;
            this.DateTimePicker1.CalendarRightToLeft = RightToLeft.Yes;
            this.DateTimePicker1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.DateTimePicker1.ForeColor = SystemColors.WindowText;
            this.DateTimePicker1.Name = "DateTimePicker1";
            this.DateTimePicker1.RightToLeft = RightToLeft.No;
            this.DateTimePicker1.Size = new Size(100, 22);
            this.DateTimePicker1.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(44, 22);
            // 
            // DateTimePicker2
            // 
            this.DateTimePicker2.BackColor = SystemColors.Window;
            this.DateTimePicker2.CalendarRightToLeft = RightToLeft.Yes;
            this.DateTimePicker2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.DateTimePicker2.ForeColor = SystemColors.WindowText;
            this.DateTimePicker2.Name = "DateTimePicker2";
            this.DateTimePicker2.RightToLeft = RightToLeft.No;
            this.DateTimePicker2.Size = new Size(100, 22);
            this.DateTimePicker2.UsePersianFormat = true;
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(61, 22);
            // 
            // cboPeriod
            // 
            this.cboPeriod.AutoSize = false;
            this.cboPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = FlatStyle.Standard;
            this.cboPeriod.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new Size(80, 22);
            this.cboPeriod.SelectedIndexChanged += new EventHandler(this.OnSelect_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Image = Properties.Resources.Refresh_16;
            this.RefreshButton.ImageTransparentColor = Color.Magenta;
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new Size(91, 22);
            this.RefreshButton.Click += new EventHandler(this.OnRefreshButton_ClickButton);
            // 
            // ShowToolbar
            // 
            this.ShowToolbar.Alignment = ToolStripItemAlignment.Right;
            this.ShowToolbar.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ShowToolbar.Image = Properties.Resources.up_1_16;
            this.ShowToolbar.ImageScaling = ToolStripItemImageScaling.None;
            this.ShowToolbar.ImageTransparentColor = Color.Magenta;
            this.ShowToolbar.Name = "ShowToolbar";
            this.ShowToolbar.Size = new Size(23, 22);
            this.ShowToolbar.Click += new EventHandler(this.ShowToolbarClick);
            // 
            // ListAutoSize
            // 
            this.ListAutoSize.Alignment = ToolStripItemAlignment.Right;
            this.ListAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ListAutoSize.Image = Properties.Resources.Resize_16;
            this.ListAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            this.ListAutoSize.ImageTransparentColor = Color.Magenta;
            this.ListAutoSize.Name = "ListAutoSize";
            this.ListAutoSize.Size = new Size(23, 22);
            this.ListAutoSize.Click += new EventHandler(this.ListAutoSizeClick);
            // 
            // Star
            // 
            this.Star.Alignment = ToolStripItemAlignment.Right;
            this.Star.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Star.Enabled = false;
            this.Star.Image = Properties.Resources.Star_16;
            this.Star.ImageScaling = ToolStripItemImageScaling.None;
            this.Star.ImageTransparentColor = Color.Magenta;
            this.Star.Name = "Star";
            this.Star.Size = new Size(23, 22);
            this.Star.Click += new EventHandler(this.StarClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 70;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(48, 48);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.AddButton,
            this.Edit,
            this.remove,
            this.Print,
            this.report2,
            this.Copy,
            this.SendSMS,
            this.PrintSetting,
            this.SendPrint});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(984, 69);
            this.toolStrip1.TabIndex = 6;
            // 
            // AddButton
            // 
            this.AddButton.Image = Properties.Resources.FolderAdd_48;
            this.AddButton.ImageScaling = ToolStripItemImageScaling.None;
            this.AddButton.ImageTransparentColor = Color.Magenta;
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new Size(52, 66);
            this.AddButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.AddButton.Click += new EventHandler(this.OnAddButon_Click);
            // 
            // Edit
            // 
            this.Edit.Enabled = false;
            this.Edit.Image = Properties.Resources.FolderEdit_48;
            this.Edit.ImageScaling = ToolStripItemImageScaling.None;
            this.Edit.ImageTransparentColor = Color.Magenta;
            this.Edit.Name = "Edit";
            this.Edit.Size = new Size(52, 66);
            this.Edit.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Edit.Click += new EventHandler(this.OnEdit_Click);
            // 
            // remove
            // 
            this.remove.Enabled = false;
            this.remove.Image = Properties.Resources.FolderDelete_48;
            this.remove.ImageScaling = ToolStripItemImageScaling.None;
            this.remove.ImageTransparentColor = Color.Magenta;
            this.remove.Name = "remove";
            this.remove.Size = new Size(52, 66);
            this.remove.TextImageRelation = TextImageRelation.ImageAboveText;
            this.remove.Click += new EventHandler(this.OnRemove_Click);
            // 
            // Print
            // 
            this.Print.Enabled = false;
            this.Print.Image = Properties.Resources.FolderPrint_48;
            this.Print.ImageScaling = ToolStripItemImageScaling.None;
            this.Print.ImageTransparentColor = Color.Magenta;
            this.Print.Name = "Print";
            this.Print.Size = new Size(52, 66);
            this.Print.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Print.Click += new EventHandler(this.OnPrint_Click);
            // 
            // report2
            // 
            this.report2.Enabled = false;
            this.report2.Image = Properties.Resources.FolderFishPrint_48;
            this.report2.ImageScaling = ToolStripItemImageScaling.None;
            this.report2.ImageTransparentColor = Color.Magenta;
            this.report2.Name = "report2";
            this.report2.Size = new Size(72, 66);
            this.report2.TextImageRelation = TextImageRelation.ImageAboveText;
            this.report2.Click += new EventHandler(this.OnReport2_Click);
            // 
            // Copy
            // 
            this.Copy.Enabled = false;
            this.Copy.Image = Properties.Resources.FolderCopy_48;
            this.Copy.ImageScaling = ToolStripItemImageScaling.None;
            this.Copy.ImageTransparentColor = Color.Magenta;
            this.Copy.Name = "Copy";
            this.Copy.Size = new Size(62, 66);
            this.Copy.TextImageRelation = TextImageRelation.ImageAboveText;
            this.Copy.Click += new EventHandler(this.OnCopy_Click);
            // 
            // SendSMS
            // 
            this.SendSMS.Enabled = false;
            this.SendSMS.Image = Properties.Resources.FolderSMS_48;
            this.SendSMS.ImageScaling = ToolStripItemImageScaling.None;
            this.SendSMS.ImageTransparentColor = Color.Magenta;
            this.SendSMS.Name = "SendSMS";
            this.SendSMS.Size = new Size(75, 66);
            this.SendSMS.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SendSMS.Click += new EventHandler(this.OnSendSMS_Click);
            // 
            // PrintSetting
            // 
            this.PrintSetting.Image = Properties.Resources.FolderSettings_48;
            this.PrintSetting.ImageScaling = ToolStripItemImageScaling.None;
            this.PrintSetting.ImageTransparentColor = Color.Magenta;
            this.PrintSetting.Name = "PrintSetting";
            this.PrintSetting.Size = new Size(77, 66);
            this.PrintSetting.TextImageRelation = TextImageRelation.ImageAboveText;
            this.PrintSetting.Click += new EventHandler(this.OnPrintSetting_Click);
            // 
            // SendPrint
            // 
            this.SendPrint.Enabled = false;
            this.SendPrint.Image = Properties.Resources.FolderPrint_48;
            this.SendPrint.ImageScaling = ToolStripItemImageScaling.None;
            this.SendPrint.ImageTransparentColor = Color.Magenta;
            this.SendPrint.Name = "SendPrint";
            this.SendPrint.Size = new Size(94, 66);
            this.SendPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SendPrint.Click += new EventHandler(this.ViewSendPrintClick);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.listView1.Dock = DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(0, 94);
            this.listView1.Name = "listView1";
            this.listView1.RightToLeftLayout = true;
            this.listView1.Size = new Size(984, 267);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ColumnClick += new ColumnClickEventHandler(this.OnlistView1_ColumnItemClick);
            this.listView1.SelectedIndexChanged += new EventHandler(this.OnListView_SelectedIndexChanged);
            this.listView1.DoubleClick += new EventHandler(this.OnEdit_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 24;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Width = 420;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // WarehouseListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 383);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "WarehouseListForm";
            this.Activated += new EventHandler(this.OnRegiseterClick);
            this.Load += new EventHandler(this.OnWarehouseListForm_Load);
            this.KeyDown += new KeyEventHandler(this.WarehouseListForm_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
