/*
 * Lists daily attendance rows from the Work table for a chosen date range and lets the user add,
 * edit or delete them through dialogs, reloading the list after each confirmed dialog. On load the
 * form reads the Device table into Personnel and the WorkGroup table into DevDataSet and the
 * device combo; SearchWork then fills the list view and ListItemCache, and ApplyFilter rebuilds
 * the view from that cache for text search without querying again. A card-number box in the status
 * strip records today's next clock event for the matching record directly in the database and may
 * send an SMS. Every database step opens the shared main connection through Utils.OpenConnection
 * and closes it when done. SyncBusy and a 5-second timer reject a second card registration until
 * the timer fires.
 */
using Attendance;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Strings = StringTable.StringTable;

namespace TelnoVik.Work
{
    /// <summary>
    /// Attendance list window; it gets its fonts and toolbar images from ControlTools and its
    /// access rights from the UserAccess entry that matches the form's Name.
    /// </summary>
    public class WorkListForm : LocalForm
    {
        /// <summary>
        /// Rows read from the WorkGroup table, filled once in WorkList_Load. GetDeviceName uses
        /// them to label rows, and the four Minutes* helpers use them to measure early or late
        /// times.
        /// </summary>
        private List<ScheduleRecord> DevDataSet = new List<ScheduleRecord>();
        /// <summary>
        /// Rows read from the Device table, with the IP column in CardNumber and the Port column in
        /// PhoneNumber. txtCardNo_KeyUp matches the typed text against CardNumber to pick the
        /// record that is registered.
        /// </summary>
        private List<ScheduleRecord> Personnel = new List<ScheduleRecord>();
        /// <summary>
        /// Holds every item built by the last SearchWork, in query order. ApplyFilter rebuilds lv
        /// from it, so it must be cleared and refilled along with lv.
        /// </summary>
        private List<ListViewItem> ListItemCache = new List<ListViewItem>();

        private UserAccess FormAccess;
        private System.Windows.Forms.Timer ComDataDispTimer;
        /// <summary>
        /// Set to true when a card registration starts, and set back to false only by
        /// ComDataDispTimer_Tick. While it is true, further Enter presses in the card box only show
        /// a wait message.
        /// </summary>
        private bool SyncBusy = false;
        private IContainer components;

        private ToolStripButton tsbExit;
        private ToolStripButton tsbNew;
        private ToolStrip tsCmd;
        private ToolStrip tsFilter;
        private ToolStripButton tsbDelete;
        private ToolStripSeparator tsSep1;
        private ToolStripButton tsbAbsence;
        private ToolStripButton tsbVacation;
        private ToolStripButton tsbMission;
        private ToolStripSeparator tsSep2;
        private ToolStripButton tsbImport;
        private ToolStripButton tsbBaad;
        private ToolStripButton tsbBaad2;
        private ToolStripLabel tslFrom;
        private ValdaLor.ToolStripEasyDateTime tsDate1;
        private ToolStripLabel tslTo;
        private ValdaLor.ToolStripEasyDateTime tsDate2;
        private ToolStripLabel tslPeriod;
        private ToolStripComboBox tsGrp;
        private ToolStripButton tsbRefresh;
        private ListView lv;
        private ColumnHeader colName;
        private ColumnHeader colDate;
        private ColumnHeader colDay;
        private ColumnHeader colDevice;
        private ColumnHeader colEntry;
        private ColumnHeader colExit;
        private ColumnHeader colDuration;
        private ColumnHeader colEarly;
        private ColumnHeader colLate;
        private ColumnHeader colMiss;
        private ColumnHeader colHoliday;
        private ColumnHeader colExtra;
        private ColumnHeader colLeave;
        private ColumnHeader colPaid;
        private ColumnHeader colStatus;
        private ColumnHeader colDevice2;
        private ColumnHeader colEntry2;
        private ColumnHeader colExit2;
        private ToolStripLabel tslSearch;
        private ToolStripTextBox tsbTextSearch;
        private ToolStripButton tsbResize;
        private ToolStripButton tsbShow;
        private ToolStripButton tsbSearch;
        private ToolStripLabel tsbSearchF;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbGroupEntry;
        private ToolStrip tsStatus;
        private ToolStripLabel tslCardNo;
        private ToolStripTextBox txtCardNo;
        private ToolStripStatusLabel tslCount;
        private ToolStripSeparator tsSep3;
        private ToolStripLabel tslDevice;
        private ToolStripComboBox tsDevice;
        private ValidatorExtender validator;
        private ToolStripLabel tsbResult;
        private ToolStripCheckBox chkEarly;
        private ToolStripCheckBox chkLateAbs;
        private ToolStripCheckBox chkLog;
        private ToolStripSeparator tsSep4;
        private ToolStripButton tsbSettings;
        private ToolStripCheckBox chkSecondShift;
        private ToolStripButton tsbGroupExit;
        private ToolStripButton tsbDeviceFile;

        /// <summary>
        /// InitializeComponent must run first because GetFromTag reads Name, which
        /// InitializeComponent assigns. The timer is created here but not started; txtCardNo_KeyUp
        /// starts it on each registration.
        /// </summary>
        public WorkListForm()
        {
            InitializeComponent();
            FormAccess = ValdaLor.Classes.UserAccess.GetFromTag(Name);

            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(tsCmd);
            }

            // One-shot 5000 ms timer that marks the end of the busy window after a card
            // registration.
            ComDataDispTimer = new System.Windows.Forms.Timer();
            ComDataDispTimer.Interval = 5000;
            ComDataDispTimer.Tick += new System.EventHandler(ComDataDispTimer_Tick);
        }

        /// <summary>
        /// Stops itself on the first tick, so it fires once for each Start in txtCardNo_KeyUp and
        /// frees the card box after 5 seconds.
        /// </summary>
        private void ComDataDispTimer_Tick(object sender, EventArgs e)
        {
            SyncBusy = false;
            ComDataDispTimer.Stop();
        }
        
        /// <summary>
        /// Both date pickers start at today, so the first SearchWork shows only today's rows. A
        /// DateLanguage of 1 turns off the Persian display format.
        /// </summary>
        private void WorkList_Load(object sender, EventArgs e)
        {
            tsDate1.Value = DateTime.Today;
            tsDate2.Value = DateTime.Today;
            if (Utils.DisplayData.DateLanguage == 1)
            {
                tsDate1.UsePersianFormat = false;
                tsDate2.UsePersianFormat = false;
            }

            // In demo mode the group entry, group exit and import buttons are disabled.
            // WorkList_KeyDown separately blocks the matching group shortcuts.
            if (SoftwareSetup.IsDemoMode)
            {
                tsbGroupEntry.Enabled = tsbGroupExit.Enabled = tsbImport.Enabled = false;
            }
            
            // Selecting index 0 raises tsGrp_SelectedIndexChanged, but that handler only acts on
            // indexes above 0, so the dates stay at today.
            tsGrp.SelectedIndex = 0;

            ValdaLor.Code.Utils.OpenConnection();

            // Loads every device row into Personnel. An empty GrpNo becomes "0", so Tags always
            // has at least one element; for example "1,3" gives ["1","3"].
            OleDbDataReader R = new OleDbCommand("SELECT No, DevNo, Name, IP, Port, GrpNo FROM Device", DatabaseHelper.MainConnection).ExecuteReader();
            while (R.Read())
            {
                var p = new ScheduleRecord();

                p.FullName = R["Name"].ToString();
                p.Id = (int)R["No"];
                p.Department = R["DevNo"].ToString();
                p.CardNumber = R["IP"].ToString();
                p.PhoneNumber = R["Port"].ToString();

                string DevMemberGrp = R["GrpNo"].ToString();
                if (DevMemberGrp == "") DevMemberGrp = "0";
                p.Tags = DevMemberGrp.Split(',');

                Personnel.Add(p);
            }
            R.Close();
            
            // Each work-group record goes into DevDataSet and into the device combo. The combo
            // shows FullName because ScheduleRecord overrides ToString.
            R = new OleDbCommand("SELECT [No], [Code], [Name] FROM WorkGroup", DatabaseHelper.MainConnection).ExecuteReader();
            while (R.Read())
            {
                var p = new ScheduleRecord();
                p.FullName = R["Name"].ToString();
                p.Id = (int)R["No"];
                p.EndMinutes = (int)R["Code"];
                // StartMinutes is read from a column named by a string-table lookup. It pairs with
                // EndMinutes (the Code column) in the Minutes* helpers.
                p.StartMinutes = (int)R[Strings.GetString2(unchecked(-(-469257057)) ^ 469670975)];
                DevDataSet.Add(p);
                tsDevice.Items.Add(p);
            }
            R.Close();

            // The connection is closed here because SearchWork opens it again itself.
            DatabaseHelper.MainConnection.Close();

            // Preselects the first device so the card box has a device to record against. With no
            // work groups the index stays -1 and card registration is refused.
            if (tsDevice.Items.Count > 0) tsDevice.SelectedIndex = 0;

            SearchWork();
        }

        /// <summary>
        /// Rebuilds the list from the database for the picker dates. lv is hidden while it fills so
        /// it does not repaint for each added item.
        /// </summary>
        private void SearchWork()
        {
            lv.Visible = false;

            DateTime? FromDate = tsDate1.Value;
            DateTime? ToDate = tsDate2.Value;

            lv.Items.Clear();
            ListItemCache.Clear();

            ValdaLor.Code.Utils.OpenConnection();

            // Joins each Work row to the lookup lists so the leave and vacation captions arrive as
            // the Leave and Vacation columns. The date condition suffix comes from
            // WhereDateCmdPostfix and is bound in GetDateCmd against Work.[Date].
            string CmdText = "SELECT Work.*, ListLeave.Caption AS Leave, ListVacation.Caption AS Vacation FROM (((Work LEFT JOIN ListLeave ON Work.TypeLeave = ListLeave.No) LEFT JOIN ListVacation ON Work.TypeVacation = ListVacation.No) LEFT JOIN ListMission ON Work.TypeMission = ListMission.No) LEFT JOIN ListRobbery ON Work.TypeRobbery = ListRobbery.No" + ValdaLor.Code.Utils.WhereDateCmdPostfix();

            OleDbDataReader R = ValdaLor.Code.Utils.GetDateCmd(CmdText, "Work.[Date]", FromDate, ToDate).ExecuteReader();
            while (R.Read())
            {
                // One slot for each of the 18 columns, in the order InitializeComponent adds them:
                // 0 name through 14 status, then 15 to 17 for the second device, entry and exit.
                // Unfilled slots stay null, and the row-colour checks below rely on that.
                string[] I = new string[lv.Columns.Count];

                DateTime Dt = (DateTime)R["Date"];
                I[0] = R["PersonnelCode"].ToString() + " - " + R["FullName"].ToString();
                I[1] = PersianDateHelper.LocalizeDate(Dt);
                I[2] = PersianDateHelper.GetDayOfWeekName(Dt);
                I[3] = GetDeviceName((int)R["Device"]);
                // A DBNull value turns into "" through ToString, so each empty-string test guards
                // the int cast that follows. Times are stored as minutes after midnight, and
                // Zaman.GetTime formats them.
                if (R["EntryTime"].ToString() != "") I[4] = Zaman.GetTime((int)R["EntryTime"]);

                if (R["ExitTime"].ToString() != "")
                {
                    int N = (int)R["ExitTime"];
                    // An exit past midnight is stored above 1440, so it is wrapped back for
                    // display; for example 1530 becomes 90, shown as 01:30.
                    if (N > 1440) N -= 1440;
                    I[5] = Zaman.GetTime(N);
                }

                // The second-shift columns are filled only when a second entry exists. The inner
                // test on EntryTime_II repeats the outer one.
                if (R["EntryTime_II"].ToString() != "")
                {
                    I[15] = GetDeviceName((int)R["Device_II"]);

                    if (R["EntryTime_II"].ToString() != "") I[16] = Zaman.GetTime((int)R["EntryTime_II"]);

                    if (R["ExitTime_II"].ToString() != "")
                    {
                        int N = (int)R["ExitTime_II"];
                        if (N > 1440) N -= 1440;
                        I[17] = Zaman.GetTime(N);
                    }
                }

                // The total is computed only when both first-shift times exist, and a negative
                // span gets a day added. For example, entry 1320 and exit 120 give -1200 + 1440 =
                // 240 minutes. A complete second shift is added to that total.
                if (R["EntryTime"].ToString() != "" && R["ExitTime"].ToString() != "")
                {
                    int N = (int)R["ExitTime"] - (int)R["EntryTime"];
                    if (N < 0) N += 1440;

                    if (R["EntryTime_II"].ToString() != "" && R["ExitTime_II"].ToString() != "")
                    {
                        int O = (int)R["ExitTime_II"] - (int)R["EntryTime_II"];
                        if (O < 0) O += 1440;
                        N += O;
                    }

                    I[6] = Zaman.GetTime(N);
                }

                // Early, late, missed and holiday minutes add both shifts, with null counted as
                // zero, so every row shows a time in these columns even when it is 0.
                int Early = 0;
                if (R["Early"].ToString() != "") Early += (int)R["Early"];
                if (R["Early_II"].ToString() != "") Early += (int)R["Early_II"];

                int Late = 0;
                if (R["Late"].ToString() != "") Late += (int)R["Late"];
                if (R["Late_II"].ToString() != "") Late += (int)R["Late_II"];

                int Miss = 0;
                if (R["Miss"].ToString() != "") Miss += (int)R["Miss"];
                if (R["Miss_II"].ToString() != "") Miss += (int)R["Miss_II"];

                int HoliDay = 0;
                if (R["HoliDay"].ToString() != "") HoliDay += (int)R["HoliDay"];
                if (R["HoliDay_II"].ToString() != "") HoliDay += (int)R["HoliDay_II"];

                I[7] = Zaman.GetTime(Early);
                I[8] = Zaman.GetTime(Late);
                I[9] = Zaman.GetTime(Miss);
                I[10] = Zaman.GetTime(HoliDay);


                //-- Extra
                if ((bool)R["Extra"]) I[11] = "*";

                //-- Leave
                if (R["Leave"].ToString() != "") I[12] = Zaman.GetTime(int.Parse(R["Leave"].ToString()));

                //-- Paid
                if (R["Paid"].ToString() != "") I[13] = Zaman.GetTime(int.Parse(R["Paid"].ToString()));

                // Status codes C and S are replaced by display words; any other code is shown as
                // stored.
                I[14] = R["StatusTag"].ToString();
                if (I[14] == "C") I[14] = "Cancel";
                else if (I[14] == "S") I[14] = "Absence";

                // Tag holds Work.No, which the edit, delete and dialog handlers read from the
                // selected items.
                ListViewItem Li = new ListViewItem(I);
                Li.Tag = (int)R["No"];

                // Colour precedence: an open first shift (entry without exit) is light green, an
                // open second shift overrides it with a darker green, and Cancel or Absence, set
                // last, override both.
                if ((I[4] != null) && I[5] == null) Li.BackColor = Color.FromArgb(255, 144, 255, 144);
                if ((I[16] != null) && I[17] == null) Li.BackColor = Color.FromArgb(255, 100, 230, 100);

                if (I[14] == "Cancel") Li.BackColor = Color.FromArgb(255, 255, 180, 190);
                else if (I[14] == "Absence") Li.BackColor = Color.FromArgb(255, 255, 140, 160);

                lv.Items.Add(Li);
                ListItemCache.Add(Li);
            }
            R.Close();

            DatabaseHelper.MainConnection.Close();

            tslCount.Text = "Count: " + lv.Items.Count;

            // Clearing the items also clears the selection, so edit and delete are disabled until
            // something is selected again.
            tsbDelete.Enabled = tsbEdit.Enabled = false;

            lv.Visible = true;
            // When the loaded count exceeds SearchCount, live filtering on typing is switched off
            // in tsbSearch2_Click and the explicit search button is shown instead. For example,
            // with SearchCount 500 and 800 rows the button appears; a SearchCount of 0 never shows
            // it.
            if (Utils.DisplayData.SearchCount > 0 && ListItemCache.Count > Utils.DisplayData.SearchCount)
            {
                tsbSearch.Visible = tsbSearchF.Visible = true;
            }
            else
            {
                tsbSearch.Visible = tsbSearchF.Visible = false;
            }
            // Filter text left from before the reload is applied again to the fresh cache.
            if (!string.IsNullOrEmpty(tsbTextSearch.Text))
            {
                ApplyFilter();
            }
            // Any AutoSizeList value other than 2 resizes the columns after each load.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(lv);
            }
        }

        /// <summary>
        /// Needs Add permission. The list reloads only when the entry dialog returns OK.
        /// </summary>
        private void tsbNew_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Add, true)) return;

            EntryWorkForm F = new EntryWorkForm(0, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Needs Edit permission. Passes the Work.No of the first selected row, or 0 when nothing
        /// is selected, to ExitWorkForm. Also reached with Ctrl+O.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? I = 0;
            if (lv.SelectedItems.Count > 0) I = (int)lv.SelectedItems[0].Tag;

            ExitWorkForm F = new ExitWorkForm((int)I, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Linear search of DevDataSet by Id; returns "" when no record matches, leaving the device
        /// cell blank.
        /// </summary>
        private string GetDeviceName(int No)
        {
            foreach (ScheduleRecord p in DevDataSet)
            {
                if (p.Id == No) return p.FullName;
            }
            return "";
        }

        /// <summary>
        /// Needs Delete permission and a Yes in the confirmation box. Each selected row is deleted
        /// by its Work.No before SearchWork runs, because SearchWork clears the list and its
        /// selection.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Delete, true)) return;

            if (MessageBoxFa.Show("از حذف اطمینان دارید؟", "توجه", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                ValdaLor.Code.Utils.OpenConnection();

                for (int i = 0; i < lv.SelectedItems.Count; i++)
                {
                    int iNo = (int)lv.SelectedItems[i].Tag;
                    DatabaseHelper.ExecuteMainNonQuery("DELETE FROM Work WHERE No=" + iNo);
                }

                DatabaseHelper.MainConnection.Close();

                SearchWork();
            }
        }

        private void lv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In demo mode edit and delete stay disabled whatever is selected.
            if (SoftwareSetup.IsDemoMode) return;

            if (lv.SelectedItems.Count > 0)
            {
                tsbDelete.Enabled = tsbEdit.Enabled = true;
            }
            else
            {
                tsbDelete.Enabled = tsbEdit.Enabled = false;
            }
        }

        /// <summary>
        /// Wired to the absence button and Ctrl+A, despite its name. It opens AbsenceWorkForm for
        /// the first selected row, or 0 when nothing is selected.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? I = 0;
            if (lv.SelectedItems.Count > 0) I = (int)lv.SelectedItems[0].Tag;

            AbsenceWorkForm F = new AbsenceWorkForm((int)I, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Wired to the vacation button and Ctrl+V. It opens VacationWorkForm for the first
        /// selected Work.No, or 0.
        /// </summary>
        private void tsbCancel_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? I = 0;
            if (lv.SelectedItems.Count > 0) I = (int)lv.SelectedItems[0].Tag;

            VacationWorkForm F = new VacationWorkForm((int)I, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Wired to the mission button and Ctrl+M. It opens MissionWorkForm for the first selected
        /// Work.No, or 0.
        /// </summary>
        private void tsSh_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? I = 0;
            if (lv.SelectedItems.Count > 0) I = (int)lv.SelectedItems[0].Tag;

            MissionWorkForm F = new MissionWorkForm((int)I, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Second-shift entry dialog, also reached with Ctrl+J. It takes the first selected
        /// Work.No, or 0.
        /// </summary>
        private void tsbBaad_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? I = 0;
            if (lv.SelectedItems.Count > 0) I = (int)lv.SelectedItems[0].Tag;

            EntryWorkForm_II F = new EntryWorkForm_II((int)I, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Second-shift exit dialog, also reached with Ctrl+Q. It takes the first selected Work.No,
        /// or 0.
        /// </summary>
        private void tsbBaad2_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            int? i = 0;
            if (lv.SelectedItems.Count > 0) i = (int)lv.SelectedItems[0].Tag;

            ExitWorkForm_II F = new ExitWorkForm_II((int)i, 0);

            if (F.ShowDialog() == DialogResult.OK) SearchWork();
        }


        /// <summary>
        /// Clearing the text raises TextChanged, which filters the old cache once; SearchWork then
        /// reloads from the database and finds no filter to apply again.
        /// </summary>
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            tsbTextSearch.Text = "";
            SearchWork();
        }


        /// <summary>
        /// Index 0 leaves the dates as they are. Other indexes let Utils.SetDates compute a range
        /// starting from today. The list is not reloaded here; the user still has to refresh.
        /// </summary>
        private void tsGrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tsGrp.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;

                Utils.SetDates(tsGrp.SelectedIndex, ref d1, ref d2);

                tsDate1.Value = d1;
                tsDate2.Value = d2;
            }
        }

        /// <summary>
        /// Needs both Add and Edit rights. The list reloads after the import dialog whatever its
        /// result.
        /// </summary>
        private void ts1_ButtonClick(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

            AttendanceImporter.ShowImportDialog();
            SearchWork();
        }


        /// <summary>
        /// The comparer is created on the first header click and reused afterwards with the new
        /// column index, then the list is sorted again.
        /// </summary>
        private void lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lv.ListViewItemSorter == null)
            {
                lv.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)lv.ListViewItemSorter).UpdateComparer(e.Column);
            }
            lv.Sort();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does. Ctrl+V
        /// and Ctrl+X are ignored while either text box has focus, so paste and cut still work
        /// there. The group shortcuts do nothing in demo mode.
        /// </summary>
        private void WorkList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                tsbTextSearch.Text = "";
                SearchWork();
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                tsbNew_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.O)
            {
                tsbExit_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.J)
            {
                tsbBaad_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                tsbBaad2_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                tsSh_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.V && !tsbTextSearch.Focused && !txtCardNo.Focused)
            {
                tsbCancel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                tsbEdit_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X && !tsbTextSearch.Focused && !txtCardNo.Focused)
            {
                ts1_ButtonClick(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                tsbNews_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.G)
            {
                if (!SoftwareSetup.IsDemoMode) tsbNew11_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                if (!SoftwareSetup.IsDemoMode) tsbGroupClose_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                tsbTextSearch.Focus();
            }

            // Checked separately from the chain above. Delete and edit shortcuts work only with a
            // selection, which lv_DoubleClick needs because it reads SelectedItems[0].
            if (lv.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.D)
                {
                    tsbDelete_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.E)
                {
                    lv_DoubleClick(sender, e);
                }
            }
        }

        /// <summary>
        /// Handles TextChanged on the search box. Above the SearchCount threshold it returns at
        /// once, so filtering waits for the search button.
        /// </summary>
        private void tsbSearch2_Click(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && ListItemCache.Count > Utils.DisplayData.SearchCount) return;

            ApplyFilter();
        }

        private void tsbSearch3_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lv);
        }

        /// <summary>
        /// Hides or shows the large command toolbar and swaps the arrow icon to match.
        /// </summary>
        private void tsbShow_Click(object sender, EventArgs e)
        {
            if (tsCmd.Visible)
            {
                tsCmd.Visible = false;
                tsbShow.Image = Resources.down_1_16;
            }
            else
            {
                tsCmd.Visible = true;
                tsbShow.Image = Resources.up_1_16;
            }
        }

        /// <summary>
        /// Normalizes the Persian letters in the search text and in each cell, then uses a
        /// case-sensitive substring match. An item is added once, at its first matching cell; for
        /// example "12" matches "12 - name" or a time such as "12:30". Items are the same objects
        /// held in the cache, so clearing lv leaves them available to add again.
        /// </summary>
        private void ApplyFilter()
        {
            lv.Items.Clear();
            string S = PersianDateHelper.NormalizePersianLetters(tsbTextSearch.Text);

            if (string.IsNullOrEmpty(S))
            {
                lv.Items.AddRange(ListItemCache.ToArray());
            }
            else
            {
                foreach (ListViewItem Items in ListItemCache)
                {
                    for (int i = 0; i < Items.SubItems.Count; i++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(Items.SubItems[i].Text).Contains(S))
                        {
                            lv.Items.Add(Items);
                            break;
                        }
                    }
                }
            }

            //-- Update Count text
            tslCount.Text = "Count: " + lv.Items.Count;

            //-- disable controls
            tsbDelete.Enabled = tsbEdit.Enabled = false;
        }

        /// <summary>
        /// Search button handler for large lists; lv is hidden while the filter rebuilds it.
        /// </summary>
        private void tsbMor_Click(object sender, EventArgs e)
        {
            lv.Visible = false;
            ApplyFilter();
            lv.Visible = true;
        }

        /// <summary>
        /// Shared by double-click, the edit button and Ctrl+E. It opens EntryWorkForm for the first
        /// selected Work.No and needs a selection to exist.
        /// </summary>
        private void lv_DoubleClick(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            if (new EntryWorkForm((int)lv.SelectedItems[0].Tag, 0).ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Group entry dialog, also reached with Ctrl+G; needs Add permission.
        /// </summary>
        private void tsbNew11_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Add, true)) return;

            if (new EntryGroupForm().ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Acts only on Enter. The checks run in this order: empty text, no device, no matching
        /// card, busy. Each failure shows a red message and selects the text so the next scan
        /// replaces it.
        /// </summary>
        private void txtCardNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                if (txtCardNo.Text.Trim() == "")
                {
                    tsbResult.Text = "شماره تردد را وارد نمایید";
                    tsbResult.ForeColor = Color.Red;
                    txtCardNo.SelectAll();
                    return;
                }
                if (tsDevice.SelectedIndex < 0)
                {
                    tsbResult.Text = "دستگاه را مشخص کنید";
                    tsbResult.ForeColor = Color.Red;
                    txtCardNo.SelectAll();
                    return;
                }

                if (!Personnel.Exists(SearchWorkGroup))
                {
                    tsbResult.Text = "پرسنل یافت نشد";
                    tsbResult.ForeColor = Color.Red;
                    txtCardNo.SelectAll();
                    return;
                }
                if (SyncBusy)
                {
                    tsbResult.Text = "لطفا منتظر بمانید";
                    tsbResult.ForeColor = Color.Red;
                    txtCardNo.SelectAll();
                    return;
                }

                // Busy is set and the timer started before any database work, so the box unlocks
                // after 5 seconds even if a later step fails.
                SyncBusy = true;
                ComDataDispTimer.Start();

                bool New = false;
                bool Iran = false;
                bool Out = false;
                bool Jenta = false;

                // DevNo is the Id of the chosen work group. It selects the schedule for the
                // Minutes* helpers and is stored as the device of the new event.
                int DevNo = ((ScheduleRecord)tsDevice.SelectedItem).Id;
                // Uses the same test as the Exists check above, so P is found.
                ScheduleRecord P = Personnel.Find(SearchWorkGroup2);


                //-- find data
                int WorkNo = 0;
                string WorkDate = "";
                string IranDate = "";
                string OutDate = "";
                string JentaDate = "";


                ValdaLor.Code.Utils.OpenConnection();

                // Looks up today's Work row for this record's Id; only the first row is read.
                OleDbCommand Cmd = new OleDbCommand("SELECT No, Date1, InDate2, OutDate2, BJ1 FROM Work WHERE PersonnelCode=@No AND [Date] = @Date", DatabaseHelper.MainConnection);
                Cmd.Parameters.AddWithValue("@No", P.Id);
                Cmd.Parameters.AddWithValue("@Date", DateTime.Today);
                OleDbDataReader R = Cmd.ExecuteReader();
                if (R.HasRows)
                {
                    R.Read();
                    WorkNo = (int)R["No"];
                    WorkDate = R["Date1"].ToString();
                    IranDate = R["InDate2"].ToString();
                    OutDate = R["OutDate2"].ToString();
                    JentaDate = R["BJ1"].ToString();
                }
                R.Close();
                
                // Step order: no row creates one with the first entry; an empty InDate2 records
                // "Entry 2". With the second-shift box checked, an empty OutDate2 records "Exit 1"
                // and an empty BJ1 records "Exit 2"; otherwise the register is full. Without that
                // box, a row whose InDate2 is set counts as full.
                if (WorkNo == 0)
                {
                    New = true;

                    // Current time as minutes after midnight, taken from the HH:mm text.
                    int TimeInt = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));


                    //--- make Early,Late
                    int I1 = 0;
                    // Each value is 0 when its box is unchecked or when the helper finds no
                    // matching schedule on that side of the end time.
                    if (chkEarly.Checked) I1 = MinutesBeforeEnd(TimeInt, DevNo);
                    int I2 = 0;
                    if (chkLateAbs.Checked) I2 = MinutesAfterEnd(TimeInt, DevNo);


                    // The new No is Max(No) + 1. On an empty table the scalar is DBNull, the cast
                    // throws, and FD stays 1.
                    Cmd = new OleDbCommand("SELECT Max(No) FROM Work", DatabaseHelper.MainConnection);
                    int FD = 1;
                    try { FD = (int)Cmd.ExecuteScalar() + 1; }
                    catch { }

                    // OleDb binds parameters by position, so the AddWithValue calls follow the
                    // placeholder order in the statement. Date1_II is filled by the database's own
                    // Date() function.
                    Cmd = new OleDbCommand("INSERT INTO Work (No, PersonnelCode, Date, Date1, Device, EntryTime, Early, Late, Misc, StatusTag, UID, [Date1_II]) VALUES (@FD, @No, @Date, @BJ9, @By, @TimeInt, @I1, @I2, @misc, 'A', @UID, Date())", DatabaseHelper.MainConnection);
                    Cmd.Parameters.AddWithValue("@FD", FD);
                    Cmd.Parameters.AddWithValue("@No", P.Id);
                    Cmd.Parameters.AddWithValue("@Date", DateTime.Today);
                    Cmd.Parameters.AddWithValue("@BJ9", TimeInt);
                    Cmd.Parameters.AddWithValue("@By", DevNo);
                    Cmd.Parameters.AddWithValue("@TimeInt", TimeInt);
                    Cmd.Parameters.AddWithValue("@I1", I1);
                    Cmd.Parameters.AddWithValue("@I2", I2);
                    Cmd.Parameters.AddWithValue("@misc", chkLog.Checked);
                    Cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);

                    Cmd.ExecuteNonQuery();

                    tsbResult.Text = "Saved Entry 1";
                    tsbResult.ForeColor = Color.Green;
                    txtCardNo.Text = "";

                    // WorkNo now points at the inserted row for the SMS step.
                    WorkNo = FD;
                }
                else if (IranDate == "")
                {
                    Iran = true;

                    int BJ;
                    // TryParse leaves 0 when the stored time is not a number. A current time
                    // earlier than the stored one is treated as the next day: stored 1380 (23:00)
                    // and now 30 (00:30) give 1470.
                    int.TryParse(WorkDate, out BJ);
                    int TimeInt = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));
                    if (TimeInt < BJ) TimeInt += 1440;

                    int I1 = 0;
                    if (chkEarly.Checked) I1 = MinutesAfterStart(TimeInt, DevNo);
                    int I2 = 0;
                    if (chkLateAbs.Checked) I2 = MinutesBeforeStart(TimeInt, DevNo);

                    
                    Cmd = new OleDbCommand("UPDATE Work SET Date1=@TimeInt, InDate1=@Date, InUser1=@UID, Miss=@I2, Device_II=@DevNo WHERE No=@No", DatabaseHelper.MainConnection);
                    Cmd.Parameters.AddWithValue("@TimeInt", TimeInt);
                    Cmd.Parameters.AddWithValue("@Date", DateTime.Today);
                    Cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                    Cmd.Parameters.AddWithValue("@I2", I2);
                    Cmd.Parameters.AddWithValue("@DevNo", DevNo);
                    Cmd.Parameters.AddWithValue("@No", WorkNo);
                    Cmd.Parameters.AddWithValue("@I1", I1);
                    Cmd.ExecuteNonQuery();

                    tsbResult.Text = "Saved Entry 2";
                    tsbResult.ForeColor = Color.Green;
                    txtCardNo.Text = "";
                }
                else if (chkSecondShift.Checked)
                {
                    if (OutDate == "")
                    {
                        Out = true;

                        int TimeInt = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));

                        int I1 = 0;
                        if (chkEarly.Checked) I1 = MinutesBeforeEnd(TimeInt, DevNo);
                        int I2 = 0;
                        if (chkLateAbs.Checked) I2 = MinutesAfterEnd(TimeInt, DevNo);
                        
                        Cmd = new OleDbCommand("UPDATE Work SET InDate2=@Date, Device_II=@No, InTime2=@TimeInt, InUser2=@UID WHERE No=@FI", DatabaseHelper.MainConnection);
                        Cmd.Parameters.AddWithValue("@Date", DateTime.Today);
                        Cmd.Parameters.AddWithValue("@No", DevNo);
                        Cmd.Parameters.AddWithValue("@TimeInt", TimeInt);
                        Cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                        Cmd.Parameters.AddWithValue("@FI", WorkNo);
                        Cmd.Parameters.AddWithValue("@I1", I1);
                        Cmd.Parameters.AddWithValue("@I2", I2);

                        Cmd.ExecuteNonQuery();

                        tsbResult.Text = "Saved Exit 1";
                        tsbResult.ForeColor = Color.Green;
                        txtCardNo.Text = "";
                    }
                    else if (JentaDate == "")
                    {
                        Jenta = true;

                        // Same next-day rule, here against the stored OutDate2 value.
                        int BJ = int.Parse(OutDate);
                        int TimeInt = ValdaLor.Classes.Zaman.SetTime(DateTime.Now.ToString("HH:mm"));
                        if (TimeInt < BJ) TimeInt += 1440;

                        int I1 = 0;
                        if (chkEarly.Checked) I1 = MinutesAfterStart(TimeInt, DevNo);
                        int I2 = 0;
                        if (chkLateAbs.Checked) I2 = MinutesBeforeStart(TimeInt, DevNo);

                        // TimeInt is added twice because the statement uses it in two places and
                        // OleDb binds by position.
                        Cmd = new OleDbCommand("UPDATE Work SET ExitTime=@TimeInt, Device=@No, InTime1=@TimeInt, ExitUser=@UID WHERE No=@FI", DatabaseHelper.MainConnection);
                        Cmd.Parameters.AddWithValue("@TimeInt", TimeInt);
                        Cmd.Parameters.AddWithValue("@No", DevNo);
                        Cmd.Parameters.AddWithValue("@TimeInt", TimeInt);
                        Cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                        Cmd.Parameters.AddWithValue("@FI", WorkNo);
                        Cmd.Parameters.AddWithValue("@I1", I1);
                        Cmd.Parameters.AddWithValue("@I2", I2);

                        Cmd.ExecuteNonQuery();

                        tsbResult.Text = "Saved Exit 2";
                        tsbResult.ForeColor = Color.Green;
                        txtCardNo.Text = "";
                    }
                    else
                    {
                        tsbResult.Text = "Register Full";
                        tsbResult.ForeColor = Color.Red;
                        txtCardNo.SelectAll();
                    }
                }
                else
                {
                    tsbResult.Text = "Register Full";
                    tsbResult.ForeColor = Color.Red;
                    txtCardNo.SelectAll();
                }
                
                DatabaseHelper.MainConnection.Close();


                //-- خود کار پیام اس ام اس برای آمدن یا رفتن
                if (P.PhoneNumber != "")
                {
                    if (New)
                    {
                        IranTS(WorkNo);
                    }
                    else if (Iran)
                    {
                        BaadTS(WorkNo);
                    }
                    else if (Out)
                    {
                        EshTS(WorkNo);
                    }
                    else if (Jenta)
                    {
                        ShenTS(WorkNo);
                    }
                }
                
                
                // Reloads the list so the new or updated row appears.
                SearchWork();
            }
        }

        /// <summary>
        /// Shows or hides the device and option controls together, using tslDevice's visibility as
        /// the current state.
        /// </summary>
        private void tsbSettings_Click(object sender, EventArgs e)
        {
            if (tslDevice.Visible)
            {
                tslDevice.Visible = tsDevice.Visible = chkEarly.Visible = chkLateAbs.Visible = chkLog.Visible = chkSecondShift.Visible = tsSep4.Visible = false;
            }
            else
            {
                tslDevice.Visible = tsDevice.Visible = chkEarly.Visible = chkLateAbs.Visible = chkLog.Visible = chkSecondShift.Visible = tsSep4.Visible = true;
            }
        }

        /// <summary>
        /// Group exit dialog, also reached with Ctrl+H; needs Edit permission.
        /// </summary>
        private void tsbGroupClose_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Edit, true)) return;

            if (new ExitGroupForm().ShowDialog() == DialogResult.OK) SearchWork();
        }

        /// <summary>
        /// Returns the minutes left until the schedule's end for the first matching Id whose
        /// EndMinutes is after T. For example, end 1020 and T 960 give 60. Otherwise it returns 0.
        /// </summary>
        private int MinutesBeforeEnd(int T1, int Code)
        {
            foreach (ScheduleRecord item in DevDataSet)
            {
                if (item.Id == Code && item.EndMinutes > T1) return item.EndMinutes - T1;
            }
            return 0;
        }
        
        /// <summary>
        /// Minutes past the end for the first matching Id that T exceeds; end 1020 and T 1050 give
        /// 30. Otherwise 0.
        /// </summary>
        private int MinutesAfterEnd(int T, int Code)
        {
            foreach (ScheduleRecord item in DevDataSet)
            {
                if (item.Id == Code && T > item.EndMinutes) return T - item.EndMinutes;
            }
            return 0;
        }

        /// <summary>
        /// Minutes past the start: start 480 and T 510 give 30. It returns 0 when T is not after
        /// the start or no Id matches.
        /// </summary>
        private int MinutesAfterStart(int T, int Code)
        {
            foreach (ScheduleRecord item in DevDataSet)
            {
                if (item.Id == Code && T > item.StartMinutes)
                    return T - item.StartMinutes;
            }
            return 0;
        }

        /// <summary>
        /// Minutes left before the start: start 480 and T 450 give 30. Otherwise 0.
        /// </summary>
        private int MinutesBeforeStart(int T, int Code)
        {
            foreach (ScheduleRecord item in DevDataSet)
            {
                if (item.Id == Code && T < item.StartMinutes)
                    return item.StartMinutes - T;
            }
            return 0;
        }

        /// <summary>
        /// Runs after a new first entry. It quits when SMS is disabled, then sends only if section
        /// 25 has AutoSend set. The recipient is a table string followed by the Work number; the
        /// returned text in S is not used.
        /// </summary>
        private void IranTS(int P)
        {
            if (!ValdaLor.Code.SMS.Enable) return;

            string To = "";
            string S = "";

            if (Array.Find(SoftwareSetup.SmsSections, q => q.ID == 25).AutoSend)
            {
                string[] s = new string[] { Strings.GetString2(~830851839 ^ -830987034), Strings.GetString2(~1449846254 ^ -1449718801), Strings.GetString2(~1967697360 ^ -1967833063), Strings.GetString2(unchecked(-1482147772 - 641397732) ^ -2123987170), Strings.GetString2(102677060 >> 1 ^ 50630042), Strings.GetString2(-566376396 ^ -566550780), Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603317600), Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485203817) };
                To = Strings.GetString2(~830851839 ^ -831398036) + P;
                S = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(25, To, s, out S);
            }
        }

        /// <summary>
        /// Same pattern for the second entry, using SMS section 26.
        /// </summary>
        private void BaadTS(int P)
        {
            if (!ValdaLor.Code.SMS.Enable) return;
            
            string To = "";
            string S = "";

            if (Array.Find(SoftwareSetup.SmsSections, q => q.ID == 26).AutoSend)
            {
                string[] s = new string[] { Strings.GetString2(1314539880 ^ 1314412686), Strings.GetString2(1080837847 ^ 1080973097), Strings.GetString2(-1283141262 ^ -1283013820), Strings.GetString2(960977845 ^ 961321163), Strings.GetString2(-1747812338 ^ -1747365706), Strings.GetString2(-844885141 ^ -844119131), Strings.GetString2(740378338 ^ 740790738), Strings.GetString2(1485183426 ^ 1485691508), Strings.GetString2(1133865176 ^ 1134461574) };
                To = Strings.GetString2(unchecked(1171175830 - -1366863289) ^ -1756587653) + P;
                S = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(26, To, s, out S);
            }
        }

        /// <summary>
        /// Runs after "Exit 1"; it uses section 25 like the first-entry message.
        /// </summary>
        private void EshTS(int P)
        {
            if (!ValdaLor.Code.SMS.Enable) return;

            string To = "";
            string S = "";

            if (Array.Find(SoftwareSetup.SmsSections, q => q.ID == 25).AutoSend)
            {
                string[] s = new string[] { Strings.GetString2(-668339857 ^ 766590919 ^ -174399666), Strings.GetString2(-1073899485 ^ -1073772067), Strings.GetString2(844479089 ^ 844605511), Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485193289), Strings.GetString2(~1362406075 ^ -1363101488), Strings.GetString2(1208235251 ^ 1208148931), Strings.GetString2(-1617412706 ^ -1617691096), Strings.GetString2(1084379799 >> 6 ^ 17392404) };
                To = Strings.GetString2(unchecked(-1960410022 + 1388889195) ^ -572212895) + P;
                S = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(25, To, s, out S);
            }
        }

        /// <summary>
        /// Runs after "Exit 2"; it uses section 26.
        /// </summary>
        private void ShenTS(int P)
        {
            if (!ValdaLor.Code.SMS.Enable) return;

            string To = "";
            string S = "";

            if (Array.Find(SoftwareSetup.SmsSections, q => q.ID == 26).AutoSend)
            {
                string[] s = new string[] { Strings.GetString2(690454965 << 6 ^ 1239579814), Strings.GetString2(121189729 ^ 121316511), Strings.GetString2(508958356 << 6 ^ -1786267850), Strings.GetString2(650809123 >> 3 ^ 80908954), Strings.GetString2(unchecked(-(2029386765)) ^ -2029916569), Strings.GetString2(-1239388477 ^ -1238601735), Strings.GetString2(1243953438 ^ 1243868718), Strings.GetString2(508958356 << 6 ^ -1785829706), Strings.GetString2(341681863 ^ 341200025) };
                To = Strings.GetString2(783123034 ^ 782337844) + P;
                S = "";
                ValdaLor.Code.SMS.SendAutoSectionSMS(26, To, s, out S);
            }
        }

        /// <summary>
        /// Device file dialog, also reached with Ctrl+T; needs Add and Edit rights and reloads the
        /// list on OK.
        /// </summary>
        private void tsbNews_Click(object sender, EventArgs e)
        {
            if (!FormAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;

            if (new DeviceFileForm().ShowDialog() == DialogResult.OK) SearchWork();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the column AddRange sets the indexes SearchWork fills. lv is added to
        /// Controls first, so it docks last and fills the space the three strips leave. Most
        /// captions and font names come from string-table lookups.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkListForm));
            lv = new ListView();
            colName = new ColumnHeader();
            colDate = new ColumnHeader();
            colDay = new ColumnHeader();
            colDevice = new ColumnHeader();
            colEntry = new ColumnHeader();
            colExit = new ColumnHeader();
            colDuration = new ColumnHeader();
            colEarly = new ColumnHeader();
            colLate = new ColumnHeader();
            colMiss = new ColumnHeader();
            colHoliday = new ColumnHeader();
            colExtra = new ColumnHeader();
            colLeave = new ColumnHeader();
            colPaid = new ColumnHeader();
            colStatus = new ColumnHeader();
            colDevice2 = new ColumnHeader();
            colEntry2 = new ColumnHeader();
            colExit2 = new ColumnHeader();
            tsFilter = new ToolStrip();
            tslSearch = new ToolStripLabel();
            tsbTextSearch = new ToolStripTextBox();
            tsbSearch = new ToolStripButton();
            tsbSearchF = new ToolStripLabel();
            tslFrom = new ToolStripLabel();
            tsDate1 = new ValdaLor.ToolStripEasyDateTime();
            tslTo = new ToolStripLabel();
            tsDate2 = new ValdaLor.ToolStripEasyDateTime();
            tslPeriod = new ToolStripLabel();
            tsGrp = new ToolStripComboBox();
            tsbRefresh = new ToolStripButton();
            tsbShow = new ToolStripButton();
            tsbResize = new ToolStripButton();
            tsCmd = new ToolStrip();
            tsbNew = new ToolStripButton();
            tsbEdit = new ToolStripButton();
            tsbExit = new ToolStripButton();
            tsbBaad = new ToolStripButton();
            tsbBaad2 = new ToolStripButton();
            tsSep1 = new ToolStripSeparator();
            tsbDelete = new ToolStripButton();
            tsbMission = new ToolStripButton();
            tsbVacation = new ToolStripButton();
            tsbAbsence = new ToolStripButton();
            tsSep2 = new ToolStripSeparator();
            tsbGroupEntry = new ToolStripButton();
            tsbGroupExit = new ToolStripButton();
            tsbImport = new ToolStripButton();
            tsbDeviceFile = new ToolStripButton();
            tsStatus = new ToolStrip();
            tslCount = new ToolStripStatusLabel();
            tsSep3 = new ToolStripSeparator();
            tslCardNo = new ToolStripLabel();
            txtCardNo = new ToolStripTextBox();
            tsbSettings = new ToolStripButton();
            tslDevice = new ToolStripLabel();
            tsDevice = new ToolStripComboBox();
            chkEarly = new ToolStripCheckBox();
            chkLateAbs = new ToolStripCheckBox();
            chkLog = new ToolStripCheckBox();
            chkSecondShift = new ToolStripCheckBox();
            tsSep4 = new ToolStripSeparator();
            tsbResult = new ToolStripLabel();
            validator = new ValidatorExtender(components);
            tsFilter.SuspendLayout();
            tsCmd.SuspendLayout();
            tsStatus.SuspendLayout();
            SuspendLayout();

            lv.Columns.AddRange(new ColumnHeader[] { colName, colDate, colDay, colDevice, colEntry, colExit, colDuration, colEarly, colLate, colMiss, colHoliday, colExtra, colLeave, colPaid, colStatus, colDevice2, colEntry2, colExit2 });
            lv.Dock = DockStyle.Fill;
            lv.FullRowSelect = true;
            lv.GridLines = true;
            lv.HideSelection = false;
            lv.Location = new Point(0, 94);
            lv.Name = "lv";
            lv.RightToLeftLayout = true;
            lv.Size = new Size(1167, 267);
            lv.TabIndex = 13;
            lv.UseCompatibleStateImageBehavior = false;
            lv.View = View.Details;
            lv.ColumnClick += new ColumnClickEventHandler(lv_ColumnClick);
            lv.SelectedIndexChanged += new EventHandler(lv_SelectedIndexChanged);
            lv.DoubleClick += new EventHandler(lv_DoubleClick);

            colName.Text = Strings.GetString2(-566376396 ^ -566378628);
            colName.Width = 100;
            colDate.Text = Strings.GetString2(-144061167 ^ -144061985);
            colDate.Width = 80;
            colDay.Text = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838720494);
            colDevice.Text = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445928956);
            colDevice.Width = 80;
            colEntry.Text = Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1839079962);
            colEntry.Width = 45;
            colExit.Text = Strings.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684860396);
            colExit.Width = 45;
            colDuration.Text = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811242443);
            colEarly.Text = Strings.GetString2(-668339857 ^ 766590919 ^ -174796772);
            colEarly.Width = 80;
            colLate.Text = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234396086);
            colLate.Width = 80;
            colMiss.Text = Strings.GetString2(-970542865 ^ -970281445);
            colMiss.Width = 71;
            colHoliday.Text = Strings.GetString2(594645269 >> 2 ^ 147880789);
            colHoliday.Width = 76;
            colExtra.Text = Strings.GetString2(unchecked(-(101133407)) ^ -100930621);
            colExtra.Width = 57;
            colLeave.Text = Strings.GetString2(-295551850 ^ -295631660);
            colLeave.Width = 49;
            colPaid.Text = Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603818626);
            colPaid.Width = 51;
            colStatus.Text = Strings.GetString2(~388814184 ^ -389016849);
            colStatus.Width = 53;
            colDevice2.Text = Strings.GetString2(~830851839 ^ -830927456);
            colDevice2.Width = 88;
            colEntry2.Text = Strings.GetString2(1614549262 ^ 1614752176);
            colEntry2.Width = 55;
            colExit2.Text = Strings.GetString2(443561907 ^ 443748193);
            colExit2.Width = 56;

            tsFilter.Font = new Font(Strings.GetString2(-1843518062 ^ -1843517932), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsFilter.Items.AddRange(new ToolStripItem[] { tslSearch, tsbTextSearch, tsbSearch, tsbSearchF, tslFrom, tsDate1, tslTo, tsDate2, tslPeriod, tsGrp, tsbRefresh, tsbShow, tsbResize });
            tsFilter.Location = new Point(0, 69);
            tsFilter.Name = "tsFilter";
            tsFilter.Size = new Size(1167, 25);
            tsFilter.TabIndex = 12;
            tsFilter.Text = Strings.GetString2(1084379799 >> 6 ^ 16923560);

            tslSearch.Font = new Font(Strings.GetString2(1051817594 << 4 ^ -350788570), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tslSearch.Name = "tslSearch";
            tslSearch.Size = new Size(49, 22);
            tslSearch.Text = Strings.GetString2(unchecked(1087424773 + -1729382709) ^ -641918222);

            tsbTextSearch.BorderStyle = BorderStyle.FixedSingle;
            tsbTextSearch.Font = new Font(Strings.GetString2(443561907 ^ 443561013), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsbTextSearch.Name = "tsbTextSearch";
            tsbTextSearch.Size = new Size(100, 25);
            tsbTextSearch.TextChanged += new EventHandler(tsbSearch2_Click);

            tsbSearch.Image = Resources.Search_16;
            tsbSearch.ImageTransparentColor = Color.Magenta;
            tsbSearch.Name = "tsbSearch";
            tsbSearch.Size = new Size(65, 22);
            tsbSearch.Text = Strings.GetString2(1573173967 ^ 1573430709);
            tsbSearch.Visible = false;
            tsbSearch.Click += new EventHandler(tsbMor_Click);

            tsbSearchF.Name = "tsbSearchF";
            tsbSearchF.Size = new Size(20, 22);
            tsbSearchF.Text = Strings.GetString2(unchecked(-(-1577060571)) ^ 1577850693);
            tsbSearchF.Visible = false;

            tslFrom.Name = "tslFrom";
            tslFrom.Size = new Size(48, 22);
            tslFrom.Text = Strings.GetString2(844478017 << 6 ^ -1788757538);

            tsDate1.BackColor = SystemColors.Window;
            tsDate1.CalendarRightToLeft = RightToLeft.Yes;
            tsDate1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            tsDate1.Font = new Font(Strings.GetString2(973781915 ^ 973781021), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsDate1.ForeColor = SystemColors.WindowText;
            tsDate1.Name = "tsDate1";
            tsDate1.RightToLeft = RightToLeft.No;
            tsDate1.Size = new Size(100, 22);
            tsDate1.UsePersianFormat = true;

            tslTo.Name = "tslTo";
            tslTo.Size = new Size(48, 22);
            tslTo.Text = Strings.GetString2(unchecked(-(-1163050068)) ^ 1163826572);

            tsDate2.BackColor = SystemColors.Window;
            tsDate2.CalendarRightToLeft = RightToLeft.Yes;
            tsDate2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            tsDate2.Font = new Font(Strings.GetString2(-1263446301 ^ -1263446683), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsDate2.ForeColor = SystemColors.WindowText;
            tsDate2.Name = "tsDate2";
            tsDate2.RightToLeft = RightToLeft.No;
            tsDate2.Size = new Size(100, 22);
            tsDate2.UsePersianFormat = true;

            tslPeriod.Name = "tslPeriod";
            tslPeriod.Size = new Size(61, 22);
            tslPeriod.Text = Strings.GetString2(-625316183 ^ -625589075);

            tsGrp.AutoSize = false;
            tsGrp.DropDownStyle = ComboBoxStyle.DropDownList;
            tsGrp.FlatStyle = FlatStyle.Standard;
            tsGrp.Font = new Font(Strings.GetString2(-566376396 ^ -566375502), 9f);
            tsGrp.Items.AddRange(unchecked(new object[] {
                Strings.GetString2(1942778350 ^ 1941986288),
                Strings.GetString2(-1441687334 << 5 ^ 1111437678),
                Strings.GetString2(1028852686 + 809886998 ^ 1838471846),
                Strings.GetString2(-1513597700 + 357454206 ^ -1155888094),
                Strings.GetString2(-157420375 ^ -158212411),
                Strings.GetString2(-1900315197 ^ -1900587197),
                Strings.GetString2(-1105059125 ^ -1104279457),
                Strings.GetString2(1051817594 << 4 ^ -350532344) }));
            tsGrp.Name = "tsGrp";
            tsGrp.Size = new Size(80, 22);
            tsGrp.SelectedIndexChanged += new EventHandler(tsGrp_SelectedIndexChanged);

            tsbRefresh.Image = Resources.Refresh_16;
            tsbRefresh.ImageTransparentColor = Color.Magenta;
            tsbRefresh.Name = "tsbRefresh";
            tsbRefresh.Size = new Size(91, 22);
            tsbRefresh.Text = Strings.GetString2(1139403553 ^ 1139133223);
            tsbRefresh.ToolTipText = Strings.GetString2(unchecked(-(-228108386)) ^ 227838016);
            tsbRefresh.Click += new EventHandler(tsbRefresh_Click);

            tsbShow.Alignment = ToolStripItemAlignment.Right;
            tsbShow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbShow.Image = Resources.up_1_16;
            tsbShow.ImageScaling = ToolStripItemImageScaling.None;
            tsbShow.ImageTransparentColor = Color.Magenta;
            tsbShow.Name = "tsbShow";
            tsbShow.Size = new Size(23, 22);
            tsbShow.Click += new EventHandler(tsbShow_Click);

            tsbResize.Alignment = ToolStripItemAlignment.Right;
            tsbResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbResize.Image = Resources.Resize_16;
            tsbResize.ImageScaling = ToolStripItemImageScaling.None;
            tsbResize.ImageTransparentColor = Color.Magenta;
            tsbResize.Name = "tsbResize";
            tsbResize.Size = new Size(23, 22);
            tsbResize.Text = Strings.GetString2(1751747483 ^ 1751493601);
            tsbResize.Click += new EventHandler(tsbSearch3_Click);

            tsCmd.Font = new Font(Strings.GetString2(443561907 ^ 443561013), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsCmd.ImageScalingSize = new Size(48, 48);
            tsCmd.Items.AddRange(new ToolStripItem[] { tsbNew, tsbEdit, tsbExit, tsbBaad, tsbBaad2, tsSep1, tsbDelete, tsbMission, tsbVacation, tsbAbsence, tsSep2, tsbGroupEntry, tsbGroupExit, tsbImport, tsbDeviceFile });
            tsCmd.Location = new Point(0, 0);
            tsCmd.Name = "tsCmd";
            tsCmd.Size = new Size(1167, 69);
            tsCmd.TabIndex = 10;
            tsCmd.Text = Strings.GetString2(1757446115 ^ 1757466615);

            tsbNew.Image = Resources.FolderDown_48;
            tsbNew.ImageScaling = ToolStripItemImageScaling.None;
            tsbNew.ImageTransparentColor = Color.Magenta;
            tsbNew.Name = "tsbNew";
            tsbNew.Size = new Size(52, 66);
            tsbNew.Text = Strings.GetString2(-668339857 ^ 766590919 ^ -174187434);
            tsbNew.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbNew.ToolTipText = Strings.GetString2(-1749757769 ^ -1749487491);
            tsbNew.Click += new EventHandler(tsbNew_Click);

            tsbEdit.Enabled = false;
            tsbEdit.Image = Resources.FolderEdit_48;
            tsbEdit.ImageScaling = ToolStripItemImageScaling.None;
            tsbEdit.ImageTransparentColor = Color.Magenta;
            tsbEdit.Name = "tsbEdit";
            tsbEdit.Size = new Size(70, 66);
            tsbEdit.Text = Strings.GetString2(-130134246 >> 4 ^ -7354899);
            tsbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbEdit.ToolTipText = Strings.GetString2(unchecked(-(-469257057)) ^ 469002839);
            tsbEdit.Click += new EventHandler(lv_DoubleClick);

            tsbExit.Image = Resources.FolderUp_48;
            tsbExit.ImageScaling = ToolStripItemImageScaling.None;
            tsbExit.ImageTransparentColor = Color.Magenta;
            tsbExit.Name = "tsbExit";
            tsbExit.Size = new Size(52, 66);
            tsbExit.Text = Strings.GetString2(-625316183 ^ -625164893);
            tsbExit.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbExit.ToolTipText = Strings.GetString2(~1449846254 ^ -1449575523);
            tsbExit.Click += new EventHandler(tsbExit_Click);

            tsbBaad.Image = Resources.FolderDown_48;
            tsbBaad.ImageScaling = ToolStripItemImageScaling.None;
            tsbBaad.ImageTransparentColor = Color.Magenta;
            tsbBaad.Name = "tsbBaad";
            tsbBaad.Size = new Size(53, 66);
            tsbBaad.Text = Strings.GetString2(unchecked(-(-1163050068)) ^ 1162970346);
            tsbBaad.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbBaad.ToolTipText = Strings.GetString2(-2092720775 << 3 ^ 437307952);
            tsbBaad.Click += new EventHandler(tsbBaad_Click);

            tsbBaad2.Image = Resources.FolderUp_48;
            tsbBaad2.ImageScaling = ToolStripItemImageScaling.None;
            tsbBaad2.ImageTransparentColor = Color.Magenta;
            tsbBaad2.Name = "tsbBaad2";
            tsbBaad2.Size = new Size(58, 66);
            tsbBaad2.Text = Strings.GetString2(1542543350 << 1 ^ -1209952450);
            tsbBaad2.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbBaad2.ToolTipText = Strings.GetString2(1984767224 ^ 1983973044);
            tsbBaad2.Click += new EventHandler(tsbBaad2_Click);

            tsSep1.Name = "tsSep1";
            tsSep1.Size = new Size(6, 69);

            tsbDelete.Enabled = false;
            tsbDelete.Image = Resources.FolderDelete_48;
            tsbDelete.ImageScaling = ToolStripItemImageScaling.None;
            tsbDelete.ImageTransparentColor = Color.Magenta;
            tsbDelete.Name = "tsbDelete";
            tsbDelete.Size = new Size(52, 66);
            tsbDelete.Text = Strings.GetString2(unchecked(-(-1577060571)) ^ 1577810137);
            tsbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbDelete.ToolTipText = Strings.GetString2(1051817594 << 4 ^ -350534294);
            tsbDelete.Click += new EventHandler(tsbDelete_Click);

            tsbMission.Image = Resources.FolderAdd_48;
            tsbMission.ImageScaling = ToolStripItemImageScaling.None;
            tsbMission.ImageTransparentColor = Color.Magenta;
            tsbMission.Name = "tsbMission";
            tsbMission.Size = new Size(52, 66);
            tsbMission.Text = Strings.GetString2(unchecked(830306330 - -655362845) ^ 1485749109);
            tsbMission.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbMission.ToolTipText = Strings.GetString2(unchecked(-(2029386765)) ^ -2029641489);
            tsbMission.Click += new EventHandler(tsSh_Click);

            tsbVacation.Image = Resources.FolderEdit_48;
            tsbVacation.ImageScaling = ToolStripItemImageScaling.None;
            tsbVacation.ImageTransparentColor = Color.Magenta;
            tsbVacation.Name = "tsbVacation";
            tsbVacation.Size = new Size(52, 66);
            tsbVacation.Text = Strings.GetString2(unchecked(-837138938 - 974358897) ^ -1811577663);
            tsbVacation.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbVacation.ToolTipText = Strings.GetString2(-1087557395 ^ -215485804 ^ 1275519235);
            tsbVacation.Click += new EventHandler(tsbCancel_Click);

            tsbAbsence.Image = Resources.FolderCancel_48;
            tsbAbsence.ImageScaling = ToolStripItemImageScaling.None;
            tsbAbsence.ImageTransparentColor = Color.Magenta;
            tsbAbsence.Name = "tsbAbsence";
            tsbAbsence.Size = new Size(52, 66);
            tsbAbsence.Text = Strings.GetString2(-2092720775 << 3 ^ 438293424);
            tsbAbsence.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbAbsence.ToolTipText = Strings.GetString2(unchecked(-(-1163050068)) ^ 1163829122);
            tsbAbsence.Click += new EventHandler(tsbEdit_Click);

            tsSep2.Name = "tsSep2";
            tsSep2.Size = new Size(6, 69);

            tsbGroupEntry.Image = Resources.FolderDown_48;
            tsbGroupEntry.ImageScaling = ToolStripItemImageScaling.None;
            tsbGroupEntry.ImageTransparentColor = Color.Magenta;
            tsbGroupEntry.Name = "tsbGroupEntry";
            tsbGroupEntry.Size = new Size(71, 66);
            tsbGroupEntry.Text = Strings.GetString2(~797863334 ^ -797067763);
            tsbGroupEntry.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbGroupEntry.ToolTipText = Strings.GetString2(1257761383 ^ 1258016267);
            tsbGroupEntry.Click += new EventHandler(tsbNew11_Click);

            tsbGroupExit.Image = Resources.FolderUp_48;
            tsbGroupExit.ImageScaling = ToolStripItemImageScaling.None;
            tsbGroupExit.ImageTransparentColor = Color.Magenta;
            tsbGroupExit.Name = "tsbGroupExit";
            tsbGroupExit.Size = new Size(76, 66);
            tsbGroupExit.Text = Strings.GetString2(1080837847 ^ 1080058397);
            tsbGroupExit.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbGroupExit.ToolTipText = Strings.GetString2(-492266871 >> 3 ^ -61261901);
            tsbGroupExit.Click += new EventHandler(tsbGroupClose_Click);

            tsbImport.Image = Resources.FolderExcel_48;
            tsbImport.ImageScaling = ToolStripItemImageScaling.None;
            tsbImport.ImageTransparentColor = Color.Magenta;
            tsbImport.Name = "tsbImport";
            tsbImport.Size = new Size(77, 66);
            tsbImport.Text = Strings.GetString2(960977845 ^ 961368179);
            tsbImport.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbImport.ToolTipText = Strings.GetString2(-1073899485 ^ -1074676453);
            tsbImport.Click += new EventHandler(ts1_ButtonClick);

            tsbDeviceFile.Image = Resources.FolderDown_48;
            tsbDeviceFile.ImageScaling = ToolStripItemImageScaling.None;
            tsbDeviceFile.ImageTransparentColor = Color.Magenta;
            tsbDeviceFile.Name = "tsbDeviceFile";
            tsbDeviceFile.Size = new Size(74, 66);
            tsbDeviceFile.Text = Strings.GetString2(unchecked(-942488866 + -1906898420) ^ 1445325172);
            tsbDeviceFile.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbDeviceFile.ToolTipText = Strings.GetString2(1133865176 ^ 1134120288);
            tsbDeviceFile.Click += new EventHandler(tsbNews_Click);

            tsStatus.Dock = DockStyle.Bottom;
            tsStatus.Font = new Font(Strings.GetString2(-144061167 ^ -144060777), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsStatus.Items.AddRange(new ToolStripItem[] { tslCount, tsSep3, tslCardNo, txtCardNo, tsbSettings, tslDevice, tsDevice, chkEarly, chkLateAbs, chkLog, chkSecondShift, tsSep4, tsbResult });
            tsStatus.Location = new Point(0, 361);
            tsStatus.Name = "tsStatus";
            tsStatus.Size = new Size(1167, 25);
            tsStatus.TabIndex = 14;
            tsStatus.Text = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234393222);

            tslCount.Name = "tslCount";
            tslCount.Size = new Size(77, 20);
            tslCount.Text = Strings.GetString2(unchecked(1490324054 + -1726259448) ^ -236728494);

            tsSep3.Name = "tsSep3";
            tsSep3.Size = new Size(6, 25);

            tslCardNo.Font = new Font(Strings.GetString2(-699391404 ^ -699391534), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tslCardNo.Name = "tslCardNo";
            tslCardNo.Size = new Size(98, 22);
            tslCardNo.Text = Strings.GetString2(-1843518062 ^ -1844313114);

            txtCardNo.BorderStyle = BorderStyle.FixedSingle;
            txtCardNo.Font = new Font(Strings.GetString2(unchecked(1028852686 + 809886998) ^ 1838740322), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCardNo.Name = "txtCardNo";
            txtCardNo.Size = new Size(120, 25);
            txtCardNo.KeyUp += new KeyEventHandler(txtCardNo_KeyUp);

            tsbSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbSettings.Image = Resources.Settings_16;
            tsbSettings.ImageScaling = ToolStripItemImageScaling.None;
            tsbSettings.ImageTransparentColor = Color.Magenta;
            tsbSettings.Name = "tsbSettings";
            tsbSettings.Size = new Size(23, 22);
            tsbSettings.Text = Strings.GetString2(unchecked(-(1438627681)) ^ -1437831613);
            tsbSettings.Click += new EventHandler(tsbSettings_Click);

            tslDevice.Name = "tslDevice";
            tslDevice.Size = new Size(72, 22);
            tslDevice.Text = Strings.GetString2(unchecked(-(-1235189090)) ^ 1234482320);
            tslDevice.Visible = false;

            tsDevice.AutoSize = false;
            tsDevice.DropDownStyle = ComboBoxStyle.DropDownList;
            tsDevice.DropDownWidth = 175;
            tsDevice.FlatStyle = FlatStyle.Standard;
            tsDevice.Font = new Font(Strings.GetString2(1474374209 ^ 916382754 ^ 1635765733), 9f);
            tsDevice.Name = "tsDevice";
            tsDevice.Size = new Size(120, 22);
            tsDevice.Visible = false;

            chkEarly.BackColor = Color.Transparent;
            chkEarly.Checked = true;
            chkEarly.CheckState = CheckState.Checked;
            chkEarly.Font = new Font(Strings.GetString2(unchecked(1198918779 - 2044381714) ^ -845463057), 9f);
            chkEarly.Margin = new Padding(0, 1, 5, 2);
            chkEarly.Name = "chkEarly";
            chkEarly.Size = new Size(72, 22);
            chkEarly.Text = Strings.GetString2(-500968699 ^ -501159137);
            chkEarly.Visible = false;

            chkLateAbs.BackColor = Color.Transparent;
            chkLateAbs.Checked = true;
            chkLateAbs.CheckState = CheckState.Checked;
            chkLateAbs.Font = new Font(Strings.GetString2(-399707475 << 1 ^ -799414564), 9f);
            chkLateAbs.Margin = new Padding(0, 1, 5, 2);
            chkLateAbs.Name = "chkLateAbs";
            chkLateAbs.Size = new Size(68, 22);
            chkLateAbs.Text = Strings.GetString2(-357058059 ^ -357269051);
            chkLateAbs.Visible = false;

            chkLog.BackColor = Color.Transparent;
            chkLog.Checked = false;
            chkLog.CheckState = CheckState.Unchecked;
            chkLog.Font = new Font(Strings.GetString2(1614549262 ^ 1614549640), 9f);
            chkLog.Margin = new Padding(0, 1, 5, 2);
            chkLog.Name = "chkLog";
            chkLog.Size = new Size(73, 22);
            chkLog.Text = Strings.GetString2(-1900315197 ^ -1900526175);
            chkLog.Visible = false;

            chkSecondShift.BackColor = Color.Transparent;
            chkSecondShift.Checked = false;
            chkSecondShift.CheckState = CheckState.Unchecked;
            chkSecondShift.Font = new Font(Strings.GetString2(-1087557395 ^ -215485804 ^ 1275773439), 9f);
            chkSecondShift.Margin = new Padding(0, 1, 5, 2);
            chkSecondShift.Name = "chkSecondShift";
            chkSecondShift.Size = new Size(106, 22);
            chkSecondShift.Text = Strings.GetString2(unchecked(1245393705 + 358627757) ^ 1603750794);
            chkSecondShift.Visible = false;

            tsSep4.Name = "tsSep4";
            tsSep4.Size = new Size(6, 25);
            tsSep4.Visible = false;

            tsbResult.Name = "tsbResult";
            tsbResult.Size = new Size(0, 22);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1167, 386);
            Controls.Add(lv);
            Controls.Add(tsFilter);
            Controls.Add(tsCmd);
            Controls.Add(tsStatus);
            Icon = (Icon)resources.GetObject(Strings.GetString2(~-642583602 ^ 642625185));
            KeyPreview = true;
            Name = Strings.GetString2(unchecked(-(2029386765)) ^ -2029485623);
            Text = Strings.GetString2(1065793432 ^ 1065672546);
            Load += new EventHandler(WorkList_Load);
            KeyDown += new KeyEventHandler(WorkList_KeyDown);
            tsFilter.ResumeLayout(false);
            tsFilter.PerformLayout();
            tsCmd.ResumeLayout(false);
            tsCmd.PerformLayout();
            tsStatus.ResumeLayout(false);
            tsStatus.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Predicate for Personnel.Exists: an exact, case-sensitive match of the trimmed card text
        /// against CardNumber.
        /// </summary>
        private bool SearchWorkGroup(ScheduleRecord a)
        {
            return a.CardNumber == txtCardNo.Text.Trim();
        }

        /// <summary>
        /// Same test as above, used by Personnel.Find to fetch the matched record.
        /// </summary>
        private bool SearchWorkGroup2(ScheduleRecord a)
        {
            return a.CardNumber == txtCardNo.Text.Trim();
        }

        /// <summary>
        /// General record filled from both the Device and WorkGroup tables, each using its own
        /// subset of fields.
        /// </summary>
        private class ScheduleRecord
        {
            public int Id;
            public string FullName;
            /// <summary>
            /// Schedule end and start in minutes after midnight, compared with TimeInt values in
            /// the Minutes* helpers.
            /// </summary>
            public int EndMinutes;
            public int StartMinutes;
            public string Department;
            public string CardNumber;
            public string[] Tags;
            public string PhoneNumber;

            /// <summary>
            /// Gives the device combo its display text.
            /// </summary>
            public override string ToString()
            {
                return FullName;
            }
        }
    }
}
