/*
 * Shows the entry and exit records for one chosen date in a list view, and records new entry and
 * exit times when a card value is typed into the status-bar box and Return is pressed. On load the
 * form reads people and shifts from the main database into two in-memory lists. LoadList then
 * builds one row per query result into allItems and the visible list, and FilterList narrows that
 * cached set without going back to the database. Toolbar buttons and keyboard shortcuts check the
 * user's access, open a separate dialog with ids taken from the selected row, and call LoadList
 * again when that dialog returns OK. Card scans walk through four steps per person and day (entry,
 * exit, second entry, second exit), write the matching update, and may send a text message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Attendance;
using Core.Shared;
using Launcher2;
using PersianDateUtils;

namespace TelnoVik.Work
{
    public class WorkDailyListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// One shape used for two kinds of rows: person rows fill Id, Name, Code, Label, Remarks
        /// and Groups, and shift rows fill Id, Name, ShiftStart and ShiftEnd. Fields a row does not
        /// use keep their default values.
        /// </summary>
        private class DailyWorkRecord
        {
            public int Id;
            public string Name;
            public int ShiftStart;
            public int ShiftEnd;
            public string Code;
            public string Label;
            public string[] Groups;
            public string Remarks;

            /// <summary>
            /// Returning Name lets shiftComboBox, which holds these objects directly, show each
            /// shift by its name.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }
        }

        /// <summary>
        /// Every editing handler asks this object for permission first and returns without a
        /// message of its own when HasAccess is false.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Filled once in the Load handler and never changed afterwards. GetShiftName and the four
        /// minute calculators scan it by Id, so LoadList must not run before the shifts have been
        /// read.
        /// </summary>
        private List<WorkDailyListForm.DailyWorkRecord> shifts = new List<WorkDailyListForm.DailyWorkRecord>();
        /// <summary>
        /// Card scans are matched against the Label of these entries. Remarks decides whether a
        /// text message is sent after a scan.
        /// </summary>
        private List<WorkDailyListForm.DailyWorkRecord> persons = new List<WorkDailyListForm.DailyWorkRecord>();
        /// <summary>
        /// Holds every row built by the last LoadList, including rows hidden by a filter.
        /// FilterList refills the list view from here, so searching never runs a query.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        /// <summary>
        /// A one-shot 5-second timer. CardTextBox_KeyUp starts it after each accepted scan, and
        /// scans that arrive before it ticks are refused.
        /// </summary>
        private Timer cooldownTimer;
        /// <summary>
        /// True from an accepted scan until the timer ticks.
        /// </summary>
        private bool isCooldown;

        private IContainer components;
        private ColumnHeader exitColumn;
        private ColumnHeader shiftColumn;
        private ColumnHeader dayColumn;
        private ListView workListView;
        private ColumnHeader dateColumn;
        private ColumnHeader durationColumn;
        private ToolStripButton exitButton;
        private ToolStripButton entryButton;
        private ToolStrip mainToolStrip;
        private ColumnHeader minutesColumn1;
        private ColumnHeader minutesColumn2;
        private ColumnHeader minutesColumn4;
        private ToolStrip searchToolStrip;
        private ColumnHeader nameColumn;
        private ColumnHeader entryColumn;
        private ToolStripButton deleteButton;
        private ColumnHeader flagColumn;
        private ToolStripSeparator separator1;
        private ColumnHeader minutesColumn3;
        private ToolStripButton absenceButton;
        private ColumnHeader statusColumn;
        private ToolStripButton vacationButton;
        private ToolStripButton missionButton;
        private ColumnHeader extraColumn2;
        private ColumnHeader extraColumn1;
        private ToolStripSeparator separator2;
        private ToolStripButton importButton;
        private ToolStripButton secondEntryButton;
        private ToolStripButton secondExitButton;
        private ColumnHeader secondShiftColumn;
        private ColumnHeader secondEntryColumn;
        private ColumnHeader secondExitColumn;
        private ToolStripLabel dateLabel;
        private ToolStripEasyDateTime dateEdit;
        private ToolStripButton refreshButton;
        private ToolStripLabel searchLabel;
        private ToolStripTextBox searchTextBox;
        private ToolStripButton toggleToolbarButton;
        private ToolStripButton resizeColumnsButton;
        private ToolStripButton searchButton;
        private ToolStripLabel searchHintLabel;
        private ToolStripButton editButton;
        private ToolStripButton groupEntryButton;
        private ToolStrip statusToolStrip;
        private ToolStripStatusLabel countLabel;
        private ToolStripSeparator separator3;
        private ToolStripLabel cardLabel;
        private ToolStripTextBox cardTextBox;
        private ToolStripButton settingsButton;
        private ToolStripLabel shiftLabel;
        private ToolStripComboBox shiftComboBox;
        private ToolStripCheckBox overtimeCheckBox;
        private ToolStripCheckBox deficitCheckBox;
        private ToolStripCheckBox flagCheckBox;
        private ToolStripCheckBox secondShiftCheckBox;
        private ToolStripSeparator separator4;
        private ToolStripLabel messageLabel;
        private ToolStripButton groupExitButton;
        private ToolStripButton deviceFileButton;

        public WorkDailyListForm()
        {
            InitializeComponent();
            // The access rules are looked up by the form's own Name, which InitializeComponent
            // sets just before.
            this.userAccess = UserAccess.GetFromTag(base.Name);
            ControlTools.SetFormFont(this);
            // Only a ToolbarImageSize setting of 1 changes the main toolbar images. Any other
            // value keeps the designer images.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(this.mainToolStrip);
            }
            // The timer is only created and wired here. It first runs when a scan is accepted.
            this.cooldownTimer = new Timer();
            this.cooldownTimer.Interval = 5000;
            this.cooldownTimer.Tick += new EventHandler(this.CooldownTimer_Tick);
        }

        private void CooldownTimer_Tick(object sender, EventArgs e)
        {
            // Stopping inside the tick makes each start produce exactly one tick, which clears the
            // cooldown.
            this.isCooldown = false;
            this.cooldownTimer.Stop();
        }

        private void WorkDailyListForm_Load(object sender, EventArgs e)
        {
            // LoadList reads this value as its query parameter, so the first list shown is
            // today's.
            this.dateEdit.Value = new DateTime?(DateTime.Today);
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.dateEdit.UsePersianFormat = false;
            }
            if (SoftwareSetup.IsDemoMode)
            {
                // The chained assignment turns off group entry, group exit and import together.
                // The Ctrl+G and Ctrl+H shortcuts test demo mode again, but Ctrl+X does not.
                this.groupEntryButton.Enabled = (this.groupExitButton.Enabled = (this.importButton.Enabled = false));
            }
            // One connection is used for both reads. Each reader is closed before the next command
            // runs, and the connection is closed once both lists are filled.
            Utils.OpenConnection();
            // Each row of this query becomes one person record.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043938083), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                WorkDailyListForm.DailyWorkRecord person = new WorkDailyListForm.DailyWorkRecord();
                person.Name = reader[StringTable.StringTable.GetString2(1716354657 ^ 1716394817)].ToString();
                person.Id = (int)reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571647001)];
                person.Code = reader[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209304696)].ToString();
                person.Label = reader[StringTable.StringTable.GetString2(1984767224 ^ 1984231640)].ToString();
                person.Remarks = reader[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838866780)].ToString();
                string groups = reader[StringTable.StringTable.GetString2(-970542865 ^ -970971271)].ToString();
                // An empty group value is replaced by a default from the string table before the
                // split, so Groups always has at least one element. For example, "1,3" splits into
                // two elements.
                if (groups == "")
                {
                    groups = StringTable.StringTable.GetString2(1757446115 ^ 1757441457);
                }
                // Splitting on commas keeps empty pieces, so a value such as "1,,3" yields three
                // elements, the middle one empty.
                person.Groups = groups.Split(new char[] {','});
                this.persons.Add(person);
            }
            reader.Close();
            // Each row of this second query becomes one shift with its start and end values.
            reader = new OleDbCommand(StringTable.StringTable.GetString2(-1283141262 ^ -1283323922), DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                WorkDailyListForm.DailyWorkRecord shift = new WorkDailyListForm.DailyWorkRecord();
                shift.Name = reader[StringTable.StringTable.GetString2(1409158987 ^ 1408817275)].ToString();
                shift.Id = (int)reader[StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818402307)];
                shift.ShiftStart = (int)reader[StringTable.StringTable.GetString2(740378338 ^ 740790692)];
                shift.ShiftEnd = (int)reader[StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085960605)];
                this.shifts.Add(shift);
                // The same object goes into both the list and the combo box, which lets the card
                // handler cast SelectedItem back to DailyWorkRecord and read its Id.
                this.shiftComboBox.Items.Add(shift);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // With no shifts, SelectedIndex stays at -1 and the card handler refuses every scan.
            if (this.shiftComboBox.Items.Count > 0)
            {
                this.shiftComboBox.SelectedIndex = 0;
            }
            // The list is built only after shifts are loaded, because GetShiftName needs them to
            // fill the shift columns.
            this.LoadList();
        }

        private void LoadList()
        {
            // The list stays hidden while it is cleared and refilled, and it is shown again near
            // the end of the method.
            this.workListView.Visible = false;
            // A null date is passed to the query as a null parameter value.
            DateTime? selectedDate = this.dateEdit.Value;
            this.workListView.Items.Clear();
            this.allItems.Clear();
            Utils.OpenConnection();
            // The query is bound to the chosen date through a single parameter.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(740378338 ^ 741168364), DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571895155), selectedDate);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // One slot per list column (18, in the column order set up in
                // InitializeComponent). Slots left null mark values that were not present, and the
                // colour checks below rely on that.
                string[] values = new string[this.workListView.Columns.Count];
                // An empty value in this column gives a person-only row: just the name column is
                // filled, and Tag holds an id read from another column.
                if (reader[StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811913013)].ToString() == "")
                {
                    values[0] = reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613436032)].ToString();
                    ListViewItem personItem = new ListViewItem(values);
                    personItem.Tag = (int)reader[StringTable.StringTable.GetString2(1257761383 ^ 1257634117)];
                    // Giving this row a Name is what the handlers test. Record rows keep the
                    // default empty ListViewItem Name, so Name == "" means a record row throughout
                    // this form.
                    personItem.Name = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493706711);
                    this.workListView.Items.Add(personItem);
                    this.allItems.Add(personItem);
                }
                else
                {
                    // Record branch: date, weekday, shift and times are all converted to display
                    // text.
                    DateTime date = (DateTime)reader[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337585818)];
                    values[0] = reader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606291396)].ToString();
                    values[1] = PersianDateHelper.LocalizeDate(date);
                    values[2] = PersianDateHelper.GetDayOfWeekName(date);
                    // An unknown shift id yields "" from GetShiftName, so the shift column simply
                    // shows blank.
                    values[3] = this.GetShiftName((int)reader[StringTable.StringTable.GetString2(1573173967 ^ 1573023185)]);
                    if (reader[StringTable.StringTable.GetString2(973781915 ^ 973171491)].ToString() != "")
                    {
                        values[4] = Zaman.GetTime((int)reader[StringTable.StringTable.GetString2(1051817594 << 4 ^ -350439656)]);
                    }
                    if (reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437730054)].ToString() != "")
                    {
                        int exitTime = (int)reader[StringTable.StringTable.GetString2(523185688 ^ 522518230)];
                        // An exit after midnight is stored as a value above 1440, the minutes in a
                        // day. For example, 02:00 after a 22:00 entry is stored as 1560 and shown
                        // as 1560 - 1440 = 120.
                        if (exitTime > 1440)
                        {
                            exitTime -= 1440;
                        }
                        values[5] = Zaman.GetTime(exitTime);
                    }
                    // The three second-shift columns are filled only when this column is present.
                    // The second entry and second exit are each optional inside that block.
                    if (reader[StringTable.StringTable.GetString2(~1967697360 ^ -1967341665)].ToString() != "")
                    {
                        values[15] = this.GetShiftName((int)reader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846155815)]);
                        if (reader[StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723076076)].ToString() != "")
                        {
                            values[16] = Zaman.GetTime((int)reader[StringTable.StringTable.GetString2(960977845 ^ 961328673)]);
                        }
                        if (reader[StringTable.StringTable.GetString2(1485183426 ^ 1485445368)].ToString() != "")
                        {
                            int secondExitTime = (int)reader[StringTable.StringTable.GetString2(867080685 ^ 866293975)];
                            if (secondExitTime > 1440)
                            {
                                secondExitTime -= 1440;
                            }
                            values[17] = Zaman.GetTime(secondExitTime);
                        }
                    }
                    // A duration is shown only when both entry and exit exist. Entry 1320 with
                    // exit 1560 gives 240. An unwrapped exit of 120 gives -1200, which the 1440
                    // correction also turns into 240.
                    if (reader[StringTable.StringTable.GetString2(-1617412706 ^ -1617695450)].ToString() != "" && reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634999981)].ToString() != "")
                    {
                        int duration = (int)reader[StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603320856)] - (int)reader[StringTable.StringTable.GetString2(1984767224 ^ 1984361536)];
                        if (duration < 0)
                        {
                            duration += 1440;
                        }
                        // The second shift's duration, with the same midnight correction, is added
                        // to the first, so column 6 shows the total worked time.
                        if (reader[StringTable.StringTable.GetString2(-1707147642 ^ -1707797742)].ToString() != "" && reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201445359)].ToString() != "")
                        {
                            int secondDuration = (int)reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17729648)] - (int)reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043947101)];
                            if (secondDuration < 0)
                            {
                                secondDuration += 1440;
                            }
                            duration += secondDuration;
                        }
                        values[6] = Zaman.GetTime(duration);
                    }
                    // Each of the four totals adds two optional columns, and a missing value
                    // counts as 0. A total of zero is still formatted and shown rather than left
                    // blank.
                    int total1 = 0;
                    if (reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492937133)].ToString() != "")
                    {
                        total1 += (int)reader[StringTable.StringTable.GetString2(-1900315197 ^ -1900582759)];
                    }
                    if (reader[StringTable.StringTable.GetString2(7287340 ^ 6498112)].ToString() != "")
                    {
                        total1 += (int)reader[StringTable.StringTable.GetString2(1409158987 ^ 1408375335)];
                    }
                    int total2 = 0;
                    if (reader[StringTable.StringTable.GetString2(206248768 ^ 205983428)].ToString() != "")
                    {
                        total2 += (int)reader[StringTable.StringTable.GetString2(1485183426 ^ 1485442118)];
                    }
                    if (reader[StringTable.StringTable.GetString2(-157420375 ^ -158211791)].ToString() != "")
                    {
                        total2 += (int)reader[StringTable.StringTable.GetString2(1893170179 ^ 1893427611)];
                    }
                    int total3 = 0;
                    if (reader[StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038765219)].ToString() != "")
                    {
                        total3 += (int)reader[StringTable.StringTable.GetString2(1409158987 ^ 1408375545)];
                    }
                    if (reader[StringTable.StringTable.GetString2(1257761383 ^ 1258028963)].ToString() != "")
                    {
                        total3 += (int)reader[StringTable.StringTable.GetString2(~797863334 ^ -797079651)];
                    }
                    int total4 = 0;
                    if (reader[StringTable.StringTable.GetString2(-500968699 ^ -500185383)].ToString() != "")
                    {
                        total4 += (int)reader[StringTable.StringTable.GetString2(-970542865 ^ -970283725)];
                    }
                    if (reader[StringTable.StringTable.GetString2(1051817594 << 4 ^ -350522800)].ToString() != "")
                    {
                        total4 += (int)reader[StringTable.StringTable.GetString2(890639164 >> 2 ^ 222925119)];
                    }
                    values[7] = Zaman.GetTime(total1);
                    values[8] = Zaman.GetTime(total2);
                    values[9] = Zaman.GetTime(total3);
                    values[10] = Zaman.GetTime(total4);
                    // This column is cast straight to bool, and when it is true column 11 gets a
                    // fixed marker text.
                    if ((bool)reader[StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515616030)])
                    {
                        values[11] = StringTable.StringTable.GetString2(~1967697360 ^ -1968078337);
                    }
                    if (reader[StringTable.StringTable.GetString2(-1707147642 ^ -1707936206)].ToString() != "")
                    {
                        // These two values are read as text and parsed with int.Parse before being
                        // formatted as times.
                        values[12] = Zaman.GetTime(int.Parse(reader[StringTable.StringTable.GetString2(1145022130 ^ 1144237574)].ToString()));
                    }
                    if (reader[StringTable.StringTable.GetString2(960977845 ^ 961238747)].ToString() != "")
                    {
                        values[13] = Zaman.GetTime(int.Parse(reader[StringTable.StringTable.GetString2(1243953438 ^ 1244214384)].ToString()));
                    }
                    // Two stored status codes are swapped for display text. Any other value is
                    // shown as stored.
                    values[14] = reader[StringTable.StringTable.GetString2(1942778350 ^ 1942467150)].ToString();
                    if (values[14] == StringTable.StringTable.GetString2(650809123 >> 3 ^ 81347510))
                    {
                        values[14] = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723413570);
                    }
                    else if (values[14] == StringTable.StringTable.GetString2(1297863508 ^ 1297862438))
                    {
                        values[14] = StringTable.StringTable.GetString2(-58935414 ^ -59727488);
                    }
                    ListViewItem recordItem = new ListViewItem(values);
                    recordItem.Tag = (int)reader[StringTable.StringTable.GetString2(-1283141262 ^ -1283323092)];
                    // Colour rules are applied in order, and later ones win. An entry without an
                    // exit gives light green, an open second shift gives darker green, and the two
                    // status texts give pink shades that override both greens.
                    if (values[4] != null && values[5] == null)
                    {
                        recordItem.BackColor = Color.FromArgb(255, 144, 255, 144);
                    }
                    if (values[16] != null && values[17] == null)
                    {
                        recordItem.BackColor = Color.FromArgb(255, 100, 230, 100);
                    }
                    if (values[14] == StringTable.StringTable.GetString2(1145022130 ^ 1144615564))
                    {
                        recordItem.BackColor = Color.FromArgb(255, 255, 180, 190);
                    }
                    else if (values[14] == StringTable.StringTable.GetString2(1751747483 ^ 1751489937))
                    {
                        recordItem.BackColor = Color.FromArgb(255, 255, 140, 160);
                    }
                    this.workListView.Items.Add(recordItem);
                    this.allItems.Add(recordItem);
                }
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // The count is taken from the visible list, which holds every row at this point.
            this.countLabel.Text = StringTable.StringTable.GetString2(1257761383 ^ 1258028155) + this.workListView.Items.Count.ToString();
            // Clearing the list removes the selection, so edit and delete start disabled until a
            // record row is selected.
            this.deleteButton.Enabled = (this.editButton.Enabled = false);
            this.workListView.Visible = true;
            // Once the row count passes SearchCount, typing no longer filters the list, and the
            // search button and hint appear instead. A SearchCount of 0 keeps live filtering for
            // any size.
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                this.searchButton.Visible = (this.searchHintLabel.Visible = true);
            }
            else
            {
                this.searchButton.Visible = (this.searchHintLabel.Visible = false);
            }
            // A search text that is still in the box is applied again to the fresh rows, so the
            // visible list stays filtered after a reload.
            if (!string.IsNullOrEmpty(this.searchTextBox.Text))
            {
                this.FilterList();
            }
            // Columns are auto-sized after every load unless AutoSizeList is 2.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(this.workListView);
            }
        }

        /// <summary>
        /// Requires Add access. Only a selected person-only row (Name not empty) supplies its Tag
        /// as the person id. With no selection, or a record row selected, the dialog gets 0.
        /// </summary>
        private void EntryButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            int personId = 0;
            if (this.workListView.SelectedItems.Count > 0 && this.workListView.SelectedItems[0].Name != "")
            {
                personId = (int)this.workListView.SelectedItems[0].Tag;
            }
            // The list is reloaded only when the dialog returns OK. Cancelling leaves the current
            // rows and filter in place.
            if (new EntryWorkForm(0, personId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// The same pattern is used by the exit, absence, vacation, mission, second entry, second
        /// exit and edit handlers. A record row (empty Name) passes its Tag as the first dialog
        /// argument, and any other selected row passes it as the second. The other argument stays
        /// 0.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new ExitWorkForm(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Linear scan of the cached shifts. Returns "" when no shift has the id, so the caller
        /// never gets null.
        /// </summary>
        private string GetShiftName(int shiftId)
        {
            foreach (WorkDailyListForm.DailyWorkRecord shift in this.shifts)
            {
                if (shift.Id == shiftId)
                {
                    return shift.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Requires Delete access and a Yes answer. Only selected rows with an empty Name, which
        /// are record rows, are deleted, one command each, with the id appended to the command
        /// text. Selected person-only rows are skipped.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Delete, true))
            {
                return;
            }
            if (MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572301569), StringTable.StringTable.GetString2(~1967697360 ^ -1967662327), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                for (int i = 0; i < this.workListView.SelectedItems.Count; i++)
                {
                    if (this.workListView.SelectedItems[i].Name != "")
                    {
                        continue;
                    }
                    int recordId = (int)this.workListView.SelectedItems[i].Tag;
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756663329) + recordId.ToString());
                }
                // The connection is closed after the whole batch and before the reload, which
                // opens its own connection.
                DatabaseHelper.MainConnection.Close();
                this.LoadList();
            }
        }

        /// <summary>
        /// In demo mode this handler returns at once, so edit and delete keep whatever state
        /// LoadList or FilterList last set, which is disabled.
        /// </summary>
        private void WorkListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SoftwareSetup.IsDemoMode)
            {
                return;
            }
            // Only the first selected row decides. Edit and delete light up when that row is a
            // record row, even if other selected rows are person-only rows.
            if (this.workListView.SelectedItems.Count > 0 && this.workListView.SelectedItems[0].Name == "")
            {
                this.deleteButton.Enabled = (this.editButton.Enabled = true);
                return;
            }
            this.deleteButton.Enabled = (this.editButton.Enabled = false);
        }

        /// <summary>
        /// Requires Edit access and follows the shared record-or-person id pattern before opening
        /// the absence dialog.
        /// </summary>
        private void AbsenceButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new AbsenceWorkForm(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Same pattern as the absence handler, opening the vacation dialog instead.
        /// </summary>
        private void VacationButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new VacationWorkForm(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Same pattern, opening the mission dialog.
        /// </summary>
        private void MissionButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new MissionWorkForm(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Same pattern, opening the dialog for the second entry of the day.
        /// </summary>
        private void SecondEntryButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new EntryWorkForm_II(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Same pattern, opening the dialog for the second exit of the day.
        /// </summary>
        private void SecondExitButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new ExitWorkForm_II(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the text raises TextChanged, which may first filter the old rows, and then
            // the list is rebuilt without any filter.
            this.searchTextBox.Text = "";
            this.LoadList();
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            // Passes the combined Add and Edit flags to one access check.
            if (!this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                return;
            }
            // The importer returns no result here, so the list is always reloaded afterwards.
            AttendanceImporter.ShowImportDialog();
            this.LoadList();
        }

        private void WorkListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // A single comparer is created on the first header click and kept on the list view.
            // Later clicks pass the new column to UpdateComparer.
            if (this.workListView.ListViewItemSorter == null)
            {
                this.workListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)this.workListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            // Sorting applies only to the rows currently shown. FilterList and LoadList re-add
            // rows from allItems, which keeps its load order.
            this.workListView.Sort();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// child control has focus. They call the click handlers directly, so each handler's own
        /// access check still applies.
        /// </summary>
        private void WorkDailyListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 acts like the refresh button: it clears the search text and then reloads.
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadList();
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                this.EntryButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.O)
            {
                this.ExitButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.J)
            {
                this.SecondEntryButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.SecondExitButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.M)
            {
                this.MissionButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.V && !this.searchTextBox.Focused && !this.cardTextBox.Focused)
            {
                this.VacationButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                this.AbsenceButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.X && !this.searchTextBox.Focused && !this.cardTextBox.Focused)
            {
                this.ImportButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.DeviceFileButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.G)
            {
                // Shortcuts ignore a button's Enabled state, so demo mode is tested again here to
                // match the buttons turned off in the Load handler.
                if (!SoftwareSetup.IsDemoMode)
                {
                    this.GroupEntryButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.H)
            {
                if (!SoftwareSetup.IsDemoMode)
                {
                    this.GroupExitButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                this.searchTextBox.Focus();
            }
            // This check is separate from the chain above and runs after it. Delete and edit
            // shortcuts need at least one selected row, but unlike the buttons they do not require
            // it to be a record row.
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.D)
                {
                    this.DeleteButton_Click(sender, e);
                    return;
                }
                if (e.Control && e.KeyCode == Keys.E)
                {
                    this.EditButton_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Live filtering only happens while the cached row count is at or below SearchCount (or
        /// when SearchCount is 0). Larger lists wait for the search button.
        /// </summary>
        private void SearchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }
            this.FilterList();
        }

        private void ResizeColumnsButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(this.workListView);
        }

        /// <summary>
        /// Hides or shows the main toolbar and swaps the arrow image to match the new state.
        /// </summary>
        private void ToggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (this.mainToolStrip.Visible)
            {
                this.mainToolStrip.Visible = false;
                this.toggleToolbarButton.Image = Properties.Resources.down_1_16;
                return;
            }
            this.mainToolStrip.Visible = true;
            this.toggleToolbarButton.Image = Properties.Resources.up_1_16;
        }

        /// <summary>
        /// Rebuilds the visible list from allItems. Both the search text and every subitem text are
        /// passed through the same letter normalisation, so a match does not depend on which form
        /// of a letter was typed.
        /// </summary>
        private void FilterList()
        {
            this.workListView.Items.Clear();
            string filter = PersianDateHelper.NormalizePersianLetters(this.searchTextBox.Text);
            if (string.IsNullOrEmpty(filter))
            {
                // An empty or normalised-to-empty search puts every cached row back in its stored
                // order.
                this.workListView.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // A row is kept when any column contains the text as a substring. The
                        // break stops after the first match, so a row is never added twice.
                        if (PersianDateHelper.NormalizePersianLetters(item.SubItems[i].Text).Contains(filter))
                        {
                            this.workListView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            // Refiltering drops the selection, so the count is refreshed and edit and delete are
            // disabled again.
            this.countLabel.Text = StringTable.StringTable.GetString2(-2104748461 ^ -2105540529) + this.workListView.Items.Count.ToString();
            this.deleteButton.Enabled = (this.editButton.Enabled = false);
        }

        private void SearchButton_Click(object sender, EventArgs e)
        {
            // The list is hidden during filtering and shown again afterwards.
            this.workListView.Visible = false;
            this.FilterList();
            this.workListView.Visible = true;
        }

        /// <summary>
        /// Requires Edit access and opens the same dialog as the entry button, but here a record
        /// row passes its Tag as the first argument instead of a person id as the second.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            int intTkrKis = 0;
            int intZamanId = 0;
            if (this.workListView.SelectedItems.Count > 0)
            {
                if (this.workListView.SelectedItems[0].Name == "")
                {
                    intTkrKis = (int)this.workListView.SelectedItems[0].Tag;
                }
                else
                {
                    intZamanId = (int)this.workListView.SelectedItems[0].Tag;
                }
            }
            if (new EntryWorkForm(intTkrKis, intZamanId).ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Requires Add access. Demo mode disables this button, and the Ctrl+G shortcut checks demo
        /// mode before calling it.
        /// </summary>
        private void GroupEntryButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
            {
                return;
            }
            if (new EntryGroupForm().ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Handles a card scan when Return is released. Checks run in this order: empty text, no
        /// shift chosen, unknown card, cooldown. Each failure shows red text and selects the box
        /// contents so the next scan replaces them.
        /// </summary>
        private void CardTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return)
            {
                return;
            }
            if (this.cardTextBox.Text.Trim() == "")
            {
                this.messageLabel.Text = StringTable.StringTable.GetString2(1483675461 ^ 1482883481);
                this.messageLabel.ForeColor = Color.Red;
                this.cardTextBox.SelectAll();
                return;
            }
            if (this.shiftComboBox.SelectedIndex < 0)
            {
                this.messageLabel.Text = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437835377);
                this.messageLabel.ForeColor = Color.Red;
                this.cardTextBox.SelectAll();
                return;
            }
            if (!this.persons.Exists(new Predicate<WorkDailyListForm.DailyWorkRecord>(this.IsEnteredCard)))
            {
                this.messageLabel.Text = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043925147);
                this.messageLabel.ForeColor = Color.Red;
                this.cardTextBox.SelectAll();
                return;
            }
            // The cooldown is tested last, so refused scans of the first three kinds never start
            // or extend it.
            if (this.isCooldown)
            {
                this.messageLabel.Text = StringTable.StringTable.GetString2(1984767224 ^ 1983984516);
                this.messageLabel.ForeColor = Color.Red;
                this.cardTextBox.SelectAll();
                return;
            }
            // Only a scan that passes every check starts the 5-second cooldown, and it starts even
            // if the step chosen below turns out to be refused.
            this.isCooldown = true;
            this.cooldownTimer.Start();
            bool isEntry = false;
            bool isExit = false;
            bool isSecondEntry = false;
            bool isSecondExit = false;
            // SelectedIndex was checked above, so SelectedItem is a shift loaded in the Load
            // handler.
            int shiftId = ((WorkDailyListForm.DailyWorkRecord)this.shiftComboBox.SelectedItem).Id;
            // The Exists check above guarantees Find returns a person here.
            WorkDailyListForm.DailyWorkRecord person = this.persons.Find(new Predicate<WorkDailyListForm.DailyWorkRecord>(this.MatchesEnteredCard));
            int recordId = 0;
            string entryText = "";
            string exitText = "";
            string secondEntryText = "";
            string secondExitText = "";
            Utils.OpenConnection();
            // Looks up the person's record for today (the current date, not the date shown in the
            // list). Only the first row is read. Its id and four stored time texts choose the next
            // step.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(-144061167 ^ -143715139), DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-58935414 ^ -59085390), person.Id);
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(783123034 ^ 782981138), DateTime.Today);
            OleDbDataReader reader = command.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                recordId = (int)reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437924246)];
                entryText = reader[StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101514471)].ToString();
                exitText = reader[StringTable.StringTable.GetString2(-844885141 ^ -844119131)].ToString();
                secondEntryText = reader[StringTable.StringTable.GetString2(~2135269751 ^ -2135837924)].ToString();
                secondExitText = reader[StringTable.StringTable.GetString2(-1263446301 ^ -1262659623)].ToString();
            }
            reader.Close();
            // The step is chosen from what is already stored: no record means entry, no exit means
            // exit, and, only when the second-shift box is ticked, second entry and then second
            // exit.
            if (recordId == 0)
            {
                isEntry = true;
                // The current time is formatted with a string-table pattern and turned by
                // Zaman.SetTime into the integer kept as entryTime.
                int entryTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275756451)));
                int earlyMinutes = 0;
                // Early and late minutes are only computed when their boxes are ticked. Otherwise
                // they are stored as 0.
                if (this.overtimeCheckBox.Checked)
                {
                    earlyMinutes = this.GetEarlyArrivalMinutes(entryTime, shiftId);
                }
                int lateMinutes = 0;
                if (this.deficitCheckBox.Checked)
                {
                    lateMinutes = this.GetLateArrivalMinutes(entryTime, shiftId);
                }
                command = new OleDbCommand(StringTable.StringTable.GetString2(1751747483 ^ 1752128745), DatabaseHelper.MainConnection);
                // The new id is one more than the scalar result. Any exception from the query or
                // the cast leaves it at 1.
                int newId = 1;
                try
                {
                    newId = (int)command.ExecuteScalar() + 1;
                }
                catch
                {
                }
                command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572301457), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-357058059 ^ -357473119), newId);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786544328), person.Id);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206422280), DateTime.Today);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275862815), entryTime);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811914489), earlyMinutes);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580640115), lateMinutes);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1263446301 ^ -1263040317), shiftId);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-144061167 ^ -143715547), this.flagCheckBox.Checked);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484793860), User.CurrentUser.ID);
                command.ExecuteNonQuery();
                this.messageLabel.Text = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222928201);
                this.messageLabel.ForeColor = Color.Green;
                this.cardTextBox.Text = "";
                // recordId now points at the inserted row, so the entry message below uses the new
                // id.
                recordId = newId;
            }
            else if (exitText == "")
            {
                isExit = true;
                int entryTime;
                // TryParse leaves entryTime at 0 if the stored text is not a number. Then no wrap
                // happens, because no time of day is below 0.
                int.TryParse(entryText, out entryTime);
                int exitTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51372280)));
                // An exit earlier in the day than the entry is taken as after midnight. For
                // example, entry 1320 and exit 120 gives 1560, and the later minute checks compare
                // that wrapped value.
                if (exitTime < entryTime)
                {
                    exitTime += 1440;
                }
                int lateLeaveMinutes = 0;
                if (this.overtimeCheckBox.Checked)
                {
                    lateLeaveMinutes = this.GetLateLeaveMinutes(exitTime, shiftId);
                }
                int earlyLeaveMinutes = 0;
                if (this.deficitCheckBox.Checked)
                {
                    earlyLeaveMinutes = this.GetEarlyLeaveMinutes(exitTime, shiftId);
                }
                command = new OleDbCommand(StringTable.StringTable.GetString2(1573173967 ^ 1573430113), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1133865176 ^ 1133753766), exitTime);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201030515), lateLeaveMinutes);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239855248), earlyLeaveMinutes);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-484252410 ^ -484125504), User.CurrentUser.ID);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1916253098 ^ 1915842302), recordId);
                command.ExecuteNonQuery();
                this.messageLabel.Text = StringTable.StringTable.GetString2(740378338 ^ 741170230);
                this.messageLabel.ForeColor = Color.Green;
                this.cardTextBox.Text = "";
            }
            else if (this.secondShiftCheckBox.Checked)
            {
                if (secondEntryText == "")
                {
                    isSecondEntry = true;
                    int secondEntryTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039070411)));
                    int earlyMinutes = 0;
                    if (this.overtimeCheckBox.Checked)
                    {
                        earlyMinutes = this.GetEarlyArrivalMinutes(secondEntryTime, shiftId);
                    }
                    int lateMinutes = 0;
                    if (this.deficitCheckBox.Checked)
                    {
                        lateMinutes = this.GetLateArrivalMinutes(secondEntryTime, shiftId);
                    }
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1297863508 ^ 1297598888), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1788129734), secondEntryTime);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -797285591), earlyMinutes);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1066223122), lateMinutes);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044271483), shiftId);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351185306), User.CurrentUser.ID);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1314539880 ^ 1314690108), recordId);
                    command.ExecuteNonQuery();
                    this.messageLabel.Text = StringTable.StringTable.GetString2(121189729 ^ 120924443);
                    this.messageLabel.ForeColor = Color.Green;
                    this.cardTextBox.Text = "";
                }
                else if (secondExitText == "")
                {
                    isSecondExit = true;
                    // The stored second entry is read with int.Parse, so text that is not a number
                    // throws here instead of defaulting to 0.
                    int secondEntryTime = int.Parse(secondEntryText);
                    int secondExitTime = Zaman.SetTime(DateTime.Now.ToString(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514913670)));
                    // The same midnight wrap as the first exit: for example, second entry 1380 and
                    // exit 60 becomes 1500.
                    if (secondExitTime < secondEntryTime)
                    {
                        secondExitTime += 1440;
                    }
                    int lateLeaveMinutes = 0;
                    if (this.overtimeCheckBox.Checked)
                    {
                        lateLeaveMinutes = this.GetLateLeaveMinutes(secondExitTime, shiftId);
                    }
                    int earlyLeaveMinutes = 0;
                    if (this.deficitCheckBox.Checked)
                    {
                        earlyLeaveMinutes = this.GetEarlyLeaveMinutes(secondExitTime, shiftId);
                    }
                    command = new OleDbCommand(StringTable.StringTable.GetString2(~1967697360 ^ -1967436155), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664006466), secondExitTime);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 6941854), shiftId);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468995671), lateLeaveMinutes);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1707147642 ^ -1707934764), earlyLeaveMinutes);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635385253), User.CurrentUser.ID);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355302194), recordId);
                    command.ExecuteNonQuery();
                    this.messageLabel.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811242307);
                    this.messageLabel.ForeColor = Color.Green;
                    this.cardTextBox.Text = "";
                }
                else
                {
                    // All four times are already filled, so nothing is written and the scan is
                    // refused.
                    this.messageLabel.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209093708);
                    this.messageLabel.ForeColor = Color.Red;
                    this.cardTextBox.SelectAll();
                }
            }
            else
            {
                this.messageLabel.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408373011);
                this.messageLabel.ForeColor = Color.Red;
                this.cardTextBox.SelectAll();
            }
            // The connection is closed before any message is sent and before LoadList opens it
            // again.
            DatabaseHelper.MainConnection.Close();
            // A message is sent only for people with non-empty Remarks, and only for the one step
            // that was just written. Refused scans set none of the four flags, so they send
            // nothing.
            if (person.Remarks != "")
            {
                if (isEntry)
                {
                    this.SendEntrySms(recordId);
                }
                else if (isExit)
                {
                    this.SendExitSms(recordId);
                }
                else if (isSecondEntry)
                {
                    this.SendSecondEntrySms(recordId);
                }
                else if (isSecondExit)
                {
                    this.SendSecondExitSms(recordId);
                }
            }
            // The list is reloaded after every accepted scan, even when the list shows a date
            // other than today.
            this.LoadList();
        }

        /// <summary>
        /// The visibility of shiftLabel decides the toggle, and the chained assignment shows or
        /// hides the whole group of shift settings together.
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            if (this.shiftLabel.Visible)
            {
                this.shiftLabel.Visible = (this.shiftComboBox.Visible = (this.overtimeCheckBox.Visible = (this.deficitCheckBox.Visible = (this.flagCheckBox.Visible = (this.secondShiftCheckBox.Visible = (this.separator4.Visible = false))))));
                return;
            }
            this.shiftLabel.Visible = (this.shiftComboBox.Visible = (this.overtimeCheckBox.Visible = (this.deficitCheckBox.Visible = (this.flagCheckBox.Visible = (this.secondShiftCheckBox.Visible = (this.separator4.Visible = true))))));
        }

        /// <summary>
        /// Requires Edit access, unlike group entry, which requires Add. Demo mode disables the
        /// button and the Ctrl+H shortcut.
        /// </summary>
        private void GroupExitButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                return;
            }
            if (new ExitGroupForm().ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Returns how many minutes the time falls before the shift start, and 0 when it is at or
        /// after the start or the shift is unknown. For example, start 480 and time 465 gives 15.
        /// </summary>
        private int GetEarlyArrivalMinutes(int time, int shiftId)
        {
            foreach (WorkDailyListForm.DailyWorkRecord shift in this.shifts)
            {
                if (shift.Id == shiftId && shift.ShiftStart > time)
                {
                    return shift.ShiftStart - time;
                }
            }
            return 0;
        }

        /// <summary>
        /// Mirror of GetEarlyArrivalMinutes: start 480 and time 500 gives 20, and any time at or
        /// before the start gives 0.
        /// </summary>
        private int GetLateArrivalMinutes(int time, int shiftId)
        {
            foreach (WorkDailyListForm.DailyWorkRecord shift in this.shifts)
            {
                if (shift.Id == shiftId && time > shift.ShiftStart)
                {
                    return time - shift.ShiftStart;
                }
            }
            return 0;
        }

        /// <summary>
        /// Compares against ShiftEnd with no midnight correction, so an exit wrapped above 1440
        /// counts fully. For example, end 1020 and time 1050 gives 30.
        /// </summary>
        private int GetLateLeaveMinutes(int time, int shiftId)
        {
            foreach (WorkDailyListForm.DailyWorkRecord shift in this.shifts)
            {
                if (shift.Id == shiftId && time > shift.ShiftEnd)
                {
                    return time - shift.ShiftEnd;
                }
            }
            return 0;
        }

        /// <summary>
        /// Minutes between the time and the shift end when leaving early. For example, end 1020 and
        /// time 990 gives 30. A wrapped exit above 1440 never counts as early.
        /// </summary>
        private int GetEarlyLeaveMinutes(int time, int shiftId)
        {
            foreach (WorkDailyListForm.DailyWorkRecord shift in this.shifts)
            {
                if (shift.Id == shiftId && time < shift.ShiftEnd)
                {
                    return shift.ShiftEnd - time;
                }
            }
            return 0;
        }

        /// <summary>
        /// Does nothing unless messaging is enabled and section 25 is set to send automatically.
        /// The message text is a string-table prefix followed by the record id, and the error text
        /// returned by the send is not used.
        /// </summary>
        private void SendEntrySms(int recordId)
        {
            if (!SMS.Enable)
            {
                return;
            }
            string message = "";
            string error = "";
            if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 25).AutoSend)
            {
                string[] keys = new string[]
                {
                    StringTable.StringTable.GetString2(~830851839 ^ -830987034),
                    StringTable.StringTable.GetString2(~1449846254 ^ -1449718801),
                    StringTable.StringTable.GetString2(~1967697360 ^ -1967833063),
                    StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123987170),
                    StringTable.StringTable.GetString2(102677060 >> 1 ^ 50630042),
                    StringTable.StringTable.GetString2(-566376396 ^ -566550780),
                    StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603317600),
                    StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485203817)
                };
                message = StringTable.StringTable.GetString2(~830851839 ^ -831398036) + recordId.ToString();
                error = "";
                SMS.SendAutoSectionSMS(25, message, keys, out error);
            }
        }

        /// <summary>
        /// Same flow as SendEntrySms, but it uses section 26 and a list of nine keys instead of
        /// eight.
        /// </summary>
        private void SendExitSms(int recordId)
        {
            if (!SMS.Enable)
            {
                return;
            }
            string message = "";
            string error = "";
            if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 26).AutoSend)
            {
                string[] keys = new string[]
                {
                    StringTable.StringTable.GetString2(1314539880 ^ 1314412686),
                    StringTable.StringTable.GetString2(1080837847 ^ 1080973097),
                    StringTable.StringTable.GetString2(-1283141262 ^ -1283013820),
                    StringTable.StringTable.GetString2(960977845 ^ 961321163),
                    StringTable.StringTable.GetString2(-1747812338 ^ -1747365706),
                    StringTable.StringTable.GetString2(-844885141 ^ -844119131),
                    StringTable.StringTable.GetString2(740378338 ^ 740790738),
                    StringTable.StringTable.GetString2(1485183426 ^ 1485691508),
                    StringTable.StringTable.GetString2(1133865176 ^ 1134461574)
                };
                message = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756587653) + recordId.ToString();
                error = "";
                SMS.SendAutoSectionSMS(26, message, keys, out error);
            }
        }

        /// <summary>
        /// Second entries use section 25, the same section as first entries, with their own key
        /// list and prefix.
        /// </summary>
        private void SendSecondEntrySms(int recordId)
        {
            if (!SMS.Enable)
            {
                return;
            }
            string message = "";
            string error = "";
            if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 25).AutoSend)
            {
                string[] keys = new string[]
                {
                    StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174399666),
                    StringTable.StringTable.GetString2(-1073899485 ^ -1073772067),
                    StringTable.StringTable.GetString2(844479089 ^ 844605511),
                    StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485193289),
                    StringTable.StringTable.GetString2(~1362406075 ^ -1363101488),
                    StringTable.StringTable.GetString2(1208235251 ^ 1208148931),
                    StringTable.StringTable.GetString2(-1617412706 ^ -1617691096),
                    StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17392404)
                };
                message = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572212895) + recordId.ToString();
                error = "";
                SMS.SendAutoSectionSMS(25, message, keys, out error);
            }
        }

        /// <summary>
        /// Second exits use section 26, the same section as first exits, with nine keys.
        /// </summary>
        private void SendSecondExitSms(int recordId)
        {
            if (!SMS.Enable)
            {
                return;
            }
            string message = "";
            string error = "";
            if (Array.Find<SMSSection>(SoftwareSetup.SmsSections, (SMSSection s) => s.ID == 26).AutoSend)
            {
                string[] keys = new string[]
                {
                    StringTable.StringTable.GetString2(690454965 << 6 ^ 1239579814),
                    StringTable.StringTable.GetString2(121189729 ^ 121316511),
                    StringTable.StringTable.GetString2(508958356 << 6 ^ -1786267850),
                    StringTable.StringTable.GetString2(650809123 >> 3 ^ 80908954),
                    StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029916569),
                    StringTable.StringTable.GetString2(-1239388477 ^ -1238601735),
                    StringTable.StringTable.GetString2(1243953438 ^ 1243868718),
                    StringTable.StringTable.GetString2(508958356 << 6 ^ -1785829706),
                    StringTable.StringTable.GetString2(341681863 ^ 341200025)
                };
                message = StringTable.StringTable.GetString2(783123034 ^ 782337844) + recordId.ToString();
                error = "";
                SMS.SendAutoSectionSMS(26, message, keys, out error);
            }
        }

        private void DeviceFileButton_Click(object sender, EventArgs e)
        {
            // Uses the same combined Add and Edit access check as the import handler.
            if (!this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true))
            {
                return;
            }
            if (new DeviceFileForm().ShowDialog() == DialogResult.OK)
            {
                this.LoadList();
            }
        }

        /// <summary>
        /// Used with persons.Exists to refuse unknown cards. The scanned text is trimmed and
        /// compared exactly, case included, with each person's Label.
        /// </summary>
        private bool IsEnteredCard(WorkDailyListForm.DailyWorkRecord person)
        {
            return person.Label == this.cardTextBox.Text.Trim();
        }

        /// <summary>
        /// Same test as IsEnteredCard, used with persons.Find to get the first person whose Label
        /// matches.
        /// </summary>
        private bool MatchesEnteredCard(WorkDailyListForm.DailyWorkRecord person)
        {
            return person.Label == this.cardTextBox.Text.Trim();
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. The cooldown timer was created outside
            // components and is not added to it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The order of list columns fixes the indices LoadList writes into
        /// values. KeyPreview lets the form's key handler see shortcuts first. Edit and delete
        /// start disabled. The shift settings group starts hidden, with the overtime and deficit
        /// boxes ticked and the flag and second-shift boxes unticked. Docked controls are added
        /// list first and main toolbar last, which stacks the toolbars from the top.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkDailyListForm));
            this.workListView = new ListView();
            this.nameColumn = new ColumnHeader();
            this.dateColumn = new ColumnHeader();
            this.dayColumn = new ColumnHeader();
            this.shiftColumn = new ColumnHeader();
            this.entryColumn = new ColumnHeader();
            this.exitColumn = new ColumnHeader();
            this.durationColumn = new ColumnHeader();
            this.minutesColumn1 = new ColumnHeader();
            this.minutesColumn2 = new ColumnHeader();
            this.minutesColumn3 = new ColumnHeader();
            this.minutesColumn4 = new ColumnHeader();
            this.flagColumn = new ColumnHeader();
            this.extraColumn1 = new ColumnHeader();
            this.extraColumn2 = new ColumnHeader();
            this.statusColumn = new ColumnHeader();
            this.secondShiftColumn = new ColumnHeader();
            this.secondEntryColumn = new ColumnHeader();
            this.secondExitColumn = new ColumnHeader();
            this.searchToolStrip = new ToolStrip();
            this.searchLabel = new ToolStripLabel();
            this.searchTextBox = new ToolStripTextBox();
            this.searchButton = new ToolStripButton();
            this.searchHintLabel = new ToolStripLabel();
            this.dateLabel = new ToolStripLabel();
            this.dateEdit = new ToolStripEasyDateTime();
            this.refreshButton = new ToolStripButton();
            this.toggleToolbarButton = new ToolStripButton();
            this.resizeColumnsButton = new ToolStripButton();
            this.mainToolStrip = new ToolStrip();
            this.entryButton = new ToolStripButton();
            this.editButton = new ToolStripButton();
            this.exitButton = new ToolStripButton();
            this.secondEntryButton = new ToolStripButton();
            this.secondExitButton = new ToolStripButton();
            this.separator1 = new ToolStripSeparator();
            this.deleteButton = new ToolStripButton();
            this.missionButton = new ToolStripButton();
            this.vacationButton = new ToolStripButton();
            this.absenceButton = new ToolStripButton();
            this.separator2 = new ToolStripSeparator();
            this.groupEntryButton = new ToolStripButton();
            this.groupExitButton = new ToolStripButton();
            this.importButton = new ToolStripButton();
            this.deviceFileButton = new ToolStripButton();
            this.statusToolStrip = new ToolStrip();
            this.countLabel = new ToolStripStatusLabel();
            this.separator3 = new ToolStripSeparator();
            this.cardLabel = new ToolStripLabel();
            this.cardTextBox = new ToolStripTextBox();
            this.settingsButton = new ToolStripButton();
            this.shiftLabel = new ToolStripLabel();
            this.shiftComboBox = new ToolStripComboBox();
            this.overtimeCheckBox = new ToolStripCheckBox();
            this.deficitCheckBox = new ToolStripCheckBox();
            this.flagCheckBox = new ToolStripCheckBox();
            this.secondShiftCheckBox = new ToolStripCheckBox();
            this.separator4 = new ToolStripSeparator();
            this.messageLabel = new ToolStripLabel();
            this.searchToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.statusToolStrip.SuspendLayout();
            base.SuspendLayout();
            this.workListView.Columns.AddRange(new ColumnHeader[] { this.nameColumn, this.dateColumn, this.dayColumn, this.shiftColumn, this.entryColumn, this.exitColumn, this.durationColumn, this.minutesColumn1, this.minutesColumn2, this.minutesColumn3, this.minutesColumn4, this.flagColumn, this.extraColumn1, this.extraColumn2, this.statusColumn, this.secondShiftColumn, this.secondEntryColumn, this.secondExitColumn });
            this.workListView.Dock = DockStyle.Fill;
            this.workListView.FullRowSelect = true;
            this.workListView.GridLines = true;
            this.workListView.HideSelection = false;
            this.workListView.Location = new Point(0, 94);
            this.workListView.Name = StringTable.StringTable.GetString2(1473887095 ^ 1473405881);
            this.workListView.RightToLeftLayout = true;
            this.workListView.Size = new Size(1234, 267);
            this.workListView.TabIndex = 11;
            this.workListView.UseCompatibleStateImageBehavior = false;
            this.workListView.View = View.Details;
            this.workListView.ColumnClick += new ColumnClickEventHandler(this.WorkListView_ColumnClick);
            this.workListView.SelectedIndexChanged += new EventHandler(this.WorkListView_SelectedIndexChanged);
            this.nameColumn.Text = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799436270);
            this.nameColumn.Width = 100;
            this.dateColumn.Text = StringTable.StringTable.GetString2(1716354657 ^ 1716353711);
            this.dateColumn.Width = 80;
            this.dayColumn.Text = StringTable.StringTable.GetString2(1483675461 ^ 1483686479);
            this.shiftColumn.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408818269);
            this.shiftColumn.Width = 80;
            this.entryColumn.Text = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236373088);
            this.entryColumn.Width = 45;
            this.exitColumn.Text = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445928928);
            this.exitColumn.Width = 45;
            this.durationColumn.Text = StringTable.StringTable.GetString2(1844724841 ^ 1844992713);
            this.minutesColumn1.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811242463);
            this.minutesColumn1.Width = 80;
            this.minutesColumn2.Text = StringTable.StringTable.GetString2(-715086434 ^ -714294454);
            this.minutesColumn2.Width = 80;
            this.minutesColumn3.Text = StringTable.StringTable.GetString2(-1900315197 ^ -1900584137);
            this.minutesColumn3.Width = 71;
            this.minutesColumn4.Text = StringTable.StringTable.GetString2(-58935414 ^ -59725670);
            this.minutesColumn4.Width = 76;
            this.flagColumn.Text = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572337118);
            this.flagColumn.Width = 57;
            this.extraColumn1.Text = StringTable.StringTable.GetString2(844478017 << 6 ^ -1787910142);
            this.extraColumn1.Width = 49;
            this.extraColumn2.Text = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179546037);
            this.extraColumn2.Width = 51;
            this.statusColumn.Text = StringTable.StringTable.GetString2(1614549262 ^ 1614752118);
            this.statusColumn.Width = 53;
            this.secondShiftColumn.Text = StringTable.StringTable.GetString2(1145022130 ^ 1144823314);
            this.secondShiftColumn.Width = 88;
            this.secondEntryColumn.Text = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601677817);
            this.secondEntryColumn.Width = 56;
            this.secondExitColumn.Text = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432396429);
            this.secondExitColumn.Width = 56;
            this.searchToolStrip.Font = new Font(StringTable.StringTable.GetString2(-2060120776 ^ -2060120386), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchToolStrip.Items.AddRange(new ToolStripItem[] { this.searchLabel, this.searchTextBox, this.searchButton, this.searchHintLabel, this.dateLabel, this.dateEdit, this.refreshButton, this.toggleToolbarButton, this.resizeColumnsButton });
            this.searchToolStrip.Location = new Point(0, 69);
            this.searchToolStrip.Name = StringTable.StringTable.GetString2(-625316183 ^ -625288117);
            this.searchToolStrip.Size = new Size(1234, 25);
            this.searchToolStrip.TabIndex = 12;
            this.searchToolStrip.Text = StringTable.StringTable.GetString2(1496851848 ^ 1496881002);
            this.searchLabel.Font = new Font(StringTable.StringTable.GetString2(508958356 << 6 ^ -1786403194), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchLabel.Name = StringTable.StringTable.GetString2(1757446115 ^ 1758224591);
            this.searchLabel.Size = new Size(49, 22);
            this.searchLabel.Text = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641918222);
            this.searchTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchTextBox.Font = new Font(StringTable.StringTable.GetString2(1080837847 ^ 1080837457), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchTextBox.Name = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577850773);
            this.searchTextBox.Size = new Size(100, 25);
            this.searchTextBox.TextChanged += new EventHandler(this.SearchTextBox_TextChanged);
            this.searchButton.Image = Properties.Resources.Search_16;
            this.searchButton.ImageTransparentColor = Color.Magenta;
            this.searchButton.Name = StringTable.StringTable.GetString2(-699391404 ^ -698598096);
            this.searchButton.Size = new Size(65, 22);
            this.searchButton.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786135942);
            this.searchButton.Visible = false;
            this.searchButton.Click += new EventHandler(this.SearchButton_Click);
            this.searchHintLabel.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663334482);
            this.searchHintLabel.Size = new Size(20, 22);
            this.searchHintLabel.Text = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572303525);
            this.searchHintLabel.Visible = false;
            this.dateLabel.Name = StringTable.StringTable.GetString2(1485183426 ^ 1485440618);
            this.dateLabel.Size = new Size(33, 22);
            this.dateLabel.Text = StringTable.StringTable.GetString2(172830038 ^ 172418228);
            this.dateEdit.BackColor = SystemColors.Window;
            this.dateEdit.CalendarRightToLeft = RightToLeft.Yes;
            this.dateEdit.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dateEdit.Font = new Font(StringTable.StringTable.GetString2(1985665206 ^ 1985665840), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateEdit.ForeColor = SystemColors.WindowText;
            this.dateEdit.Name = StringTable.StringTable.GetString2(1257761383 ^ 1258026413);
            this.dateEdit.RightToLeft = RightToLeft.No;
            this.dateEdit.Size = new Size(100, 22);
            this.dateEdit.UsePersianFormat = true;
            this.refreshButton.Image = Properties.Resources.Refresh_16;
            this.refreshButton.ImageTransparentColor = Color.Magenta;
            this.refreshButton.Name = StringTable.StringTable.GetString2(341681863 ^ 340900133);
            this.refreshButton.Size = new Size(91, 22);
            this.refreshButton.Text = StringTable.StringTable.GetString2(-702945589 ^ -703215923);
            this.refreshButton.ToolTipText = StringTable.StringTable.GetString2(1080837847 ^ 1080059637);
            this.refreshButton.Click += new EventHandler(this.RefreshButton_Click);
            this.toggleToolbarButton.Alignment = ToolStripItemAlignment.Right;
            this.toggleToolbarButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toggleToolbarButton.Image = Properties.Resources.up_1_16;
            this.toggleToolbarButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toggleToolbarButton.ImageTransparentColor = Color.Magenta;
            this.toggleToolbarButton.Name = StringTable.StringTable.GetString2(-2060120776 ^ -2059487404);
            this.toggleToolbarButton.Size = new Size(23, 22);
            this.toggleToolbarButton.Click += new EventHandler(this.ToggleToolbarButton_Click);
            this.resizeColumnsButton.Alignment = ToolStripItemAlignment.Right;
            this.resizeColumnsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.resizeColumnsButton.Image = Properties.Resources.Resize_16;
            this.resizeColumnsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.resizeColumnsButton.ImageTransparentColor = Color.Magenta;
            this.resizeColumnsButton.Name = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275519537);
            this.resizeColumnsButton.Size = new Size(23, 22);
            this.resizeColumnsButton.Text = StringTable.StringTable.GetString2(1716354657 ^ 1715559963);
            this.resizeColumnsButton.Click += new EventHandler(this.ResizeColumnsButton_Click);
            this.mainToolStrip.Font = new Font(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174535378), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.mainToolStrip.ImageScalingSize = new Size(48, 48);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] { this.entryButton, this.editButton, this.exitButton, this.secondEntryButton, this.secondExitButton, this.separator1, this.deleteButton, this.missionButton, this.vacationButton, this.absenceButton, this.separator2, this.groupEntryButton, this.groupExitButton, this.importButton, this.deviceFileButton });
            this.mainToolStrip.Location = new Point(0, 0);
            this.mainToolStrip.Name = StringTable.StringTable.GetString2(~830851839 ^ -830831340);
            this.mainToolStrip.Size = new Size(1234, 69);
            this.mainToolStrip.TabIndex = 10;
            this.mainToolStrip.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364057571);
            this.entryButton.Image = Properties.Resources.FolderDown_48;
            this.entryButton.ImageScaling = ToolStripItemImageScaling.None;
            this.entryButton.ImageTransparentColor = Color.Magenta;
            this.entryButton.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642752690);
            this.entryButton.Size = new Size(52, 66);
            this.entryButton.Text = StringTable.StringTable.GetString2(594645269 >> 2 ^ 148551355);
            this.entryButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.entryButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469003179);
            this.entryButton.Click += new EventHandler(this.EntryButton_Click);
            this.editButton.Enabled = false;
            this.editButton.Image = Properties.Resources.FolderEdit_48;
            this.editButton.ImageScaling = ToolStripItemImageScaling.None;
            this.editButton.ImageTransparentColor = Color.Magenta;
            this.editButton.Name = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572400472);
            this.editButton.Size = new Size(70, 66);
            this.editButton.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786149860);
            this.editButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.editButton.ToolTipText = StringTable.StringTable.GetString2(~388814184 ^ -388035679);
            this.editButton.Click += new EventHandler(this.EditButton_Click);
            this.exitButton.Image = Properties.Resources.FolderUp_48;
            this.exitButton.ImageScaling = ToolStripItemImageScaling.None;
            this.exitButton.ImageTransparentColor = Color.Magenta;
            this.exitButton.Name = StringTable.StringTable.GetString2(1496851848 ^ 1496581354);
            this.exitButton.Size = new Size(52, 66);
            this.exitButton.Text = StringTable.StringTable.GetString2(1573173967 ^ 1573022149);
            this.exitButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.exitButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178691693);
            this.exitButton.Click += new EventHandler(this.ExitButton_Click);
            this.secondEntryButton.Image = Properties.Resources.FolderDown_48;
            this.secondEntryButton.ImageScaling = ToolStripItemImageScaling.None;
            this.secondEntryButton.ImageTransparentColor = Color.Magenta;
            this.secondEntryButton.Name = StringTable.StringTable.GetString2(-844885141 ^ -844615005);
            this.secondEntryButton.Size = new Size(53, 66);
            this.secondEntryButton.Text = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275722439);
            this.secondEntryButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.secondEntryButton.ToolTipText = StringTable.StringTable.GetString2(508958356 << 6 ^ -1786149640);
            this.secondEntryButton.Click += new EventHandler(this.SecondEntryButton_Click);
            this.secondExitButton.Image = Properties.Resources.FolderUp_48;
            this.secondExitButton.ImageScaling = ToolStripItemImageScaling.None;
            this.secondExitButton.ImageTransparentColor = Color.Magenta;
            this.secondExitButton.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684413688);
            this.secondExitButton.Size = new Size(58, 66);
            this.secondExitButton.Text = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174328198);
            this.secondExitButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.secondExitButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085310095);
            this.secondExitButton.Click += new EventHandler(this.SecondExitButton_Click);
            this.separator1.Name = StringTable.StringTable.GetString2(1076887155 ^ 1076091905);
            this.separator1.Size = new Size(6, 69);
            this.deleteButton.Enabled = false;
            this.deleteButton.Image = Properties.Resources.FolderDelete_48;
            this.deleteButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deleteButton.ImageTransparentColor = Color.Magenta;
            this.deleteButton.Name = StringTable.StringTable.GetString2(~388814184 ^ -388036597);
            this.deleteButton.Size = new Size(52, 66);
            this.deleteButton.Text = StringTable.StringTable.GetString2(53269270 ^ 52929300);
            this.deleteButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deleteButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603751452);
            this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this.missionButton.Image = Properties.Resources.FolderAdd_48;
            this.missionButton.ImageScaling = ToolStripItemImageScaling.None;
            this.missionButton.ImageTransparentColor = Color.Magenta;
            this.missionButton.Name = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354939008);
            this.missionButton.Size = new Size(52, 66);
            this.missionButton.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642659443);
            this.missionButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.missionButton.ToolTipText = StringTable.StringTable.GetString2(783123034 ^ 782344518);
            this.missionButton.Click += new EventHandler(this.MissionButton_Click);
            this.vacationButton.Image = Properties.Resources.FolderEdit_48;
            this.vacationButton.ImageScaling = ToolStripItemImageScaling.None;
            this.vacationButton.ImageTransparentColor = Color.Magenta;
            this.vacationButton.Name = StringTable.StringTable.GetString2(-1263446301 ^ -1262651997);
            this.vacationButton.Size = new Size(52, 66);
            this.vacationButton.Text = StringTable.StringTable.GetString2(~-642583602 ^ 642659429);
            this.vacationButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.vacationButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811243025);
            this.vacationButton.Click += new EventHandler(this.VacationButton_Click);
            this.absenceButton.Image = Properties.Resources.FolderCancel_48;
            this.absenceButton.ImageScaling = ToolStripItemImageScaling.None;
            this.absenceButton.ImageTransparentColor = Color.Magenta;
            this.absenceButton.Name = StringTable.StringTable.GetString2(-500968699 ^ -500174689);
            this.absenceButton.Size = new Size(52, 66);
            this.absenceButton.Text = StringTable.StringTable.GetString2(~2135269751 ^ -2135333136);
            this.absenceButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.absenceButton.ToolTipText = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227838900);
            this.absenceButton.Click += new EventHandler(this.AbsenceButton_Click);
            this.separator2.Name = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240223412);
            this.separator2.Size = new Size(6, 69);
            this.groupEntryButton.Image = Properties.Resources.FolderDown_48;
            this.groupEntryButton.ImageScaling = ToolStripItemImageScaling.None;
            this.groupEntryButton.ImageTransparentColor = Color.Magenta;
            this.groupEntryButton.Name = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50559292);
            this.groupEntryButton.Size = new Size(71, 66);
            this.groupEntryButton.Text = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723057196);
            this.groupEntryButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.groupEntryButton.ToolTipText = StringTable.StringTable.GetString2(867080685 ^ 866303361);
            this.groupEntryButton.Click += new EventHandler(this.GroupEntryButton_Click);
            this.groupExitButton.Image = Properties.Resources.FolderUp_48;
            this.groupExitButton.ImageScaling = ToolStripItemImageScaling.None;
            this.groupExitButton.ImageTransparentColor = Color.Magenta;
            this.groupExitButton.Name = StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234393588);
            this.groupExitButton.Size = new Size(76, 66);
            this.groupExitButton.Text = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364873533);
            this.groupExitButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.groupExitButton.ToolTipText = StringTable.StringTable.GetString2(1139403553 ^ 1139134403);
            this.groupExitButton.Click += new EventHandler(this.GroupExitButton_Click);
            this.importButton.Image = Properties.Resources.FolderExcel_48;
            this.importButton.ImageScaling = ToolStripItemImageScaling.None;
            this.importButton.ImageTransparentColor = Color.Magenta;
            this.importButton.Name = StringTable.StringTable.GetString2(~1362406075 ^ -1362661304);
            this.importButton.Size = new Size(77, 66);
            this.importButton.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408500877);
            this.importButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.importButton.ToolTipText = StringTable.StringTable.GetString2(-144061167 ^ -144316375);
            this.importButton.Click += new EventHandler(this.ImportButton_Click);
            this.deviceFileButton.Image = Properties.Resources.FolderDown_48;
            this.deviceFileButton.ImageScaling = ToolStripItemImageScaling.None;
            this.deviceFileButton.ImageTransparentColor = Color.Magenta;
            this.deviceFileButton.Name = StringTable.StringTable.GetString2(740378338 ^ 741172100);
            this.deviceFileButton.Size = new Size(74, 66);
            this.deviceFileButton.Text = StringTable.StringTable.GetString2(-2104748461 ^ -2105527347);
            this.deviceFileButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.deviceFileButton.ToolTipText = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799686430);
            this.deviceFileButton.Click += new EventHandler(this.DeviceFileButton_Click);
            this.statusToolStrip.Dock = DockStyle.Bottom;
            this.statusToolStrip.Font = new Font(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364093553), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusToolStrip.Items.AddRange(new ToolStripItem[] { this.countLabel, this.separator3, this.cardLabel, this.cardTextBox, this.settingsButton, this.shiftLabel, this.shiftComboBox, this.overtimeCheckBox, this.deficitCheckBox, this.flagCheckBox, this.secondShiftCheckBox, this.separator4, this.messageLabel });
            this.statusToolStrip.Location = new Point(0, 361);
            this.statusToolStrip.Name = StringTable.StringTable.GetString2(1893170179 ^ 1893423591);
            this.statusToolStrip.Size = new Size(1234, 25);
            this.statusToolStrip.TabIndex = 15;
            this.statusToolStrip.Text = StringTable.StringTable.GetString2(1257761383 ^ 1258016643);
            this.countLabel.Name = StringTable.StringTable.GetString2(-500968699 ^ -500173063);
            this.countLabel.Size = new Size(77, 20);
            this.countLabel.Text = StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612994388);
            this.separator3.Name = StringTable.StringTable.GetString2(-970542865 ^ -970287417);
            this.separator3.Size = new Size(6, 25);
            this.cardLabel.Font = new Font(StringTable.StringTable.GetString2(-699391404 ^ -699391534), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cardLabel.Name = StringTable.StringTable.GetString2(206248768 ^ 205995282);
            this.cardLabel.Size = new Size(98, 22);
            this.cardLabel.Text = StringTable.StringTable.GetString2(2104703635 ^ 2105482471);
            this.cardTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.cardTextBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469256423), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cardTextBox.Name = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788758310);
            this.cardTextBox.Size = new Size(120, 25);
            this.cardTextBox.KeyUp += new KeyEventHandler(this.CardTextBox_KeyUp);
            this.settingsButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.settingsButton.Image = Properties.Resources.Settings_16;
            this.settingsButton.ImageScaling = ToolStripItemImageScaling.None;
            this.settingsButton.ImageTransparentColor = Color.Magenta;
            this.settingsButton.Name = StringTable.StringTable.GetString2(-426321768 ^ -426049996);
            this.settingsButton.Size = new Size(23, 22);
            this.settingsButton.Text = StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634986175);
            this.settingsButton.Click += new EventHandler(this.SettingsButton_Click);
            this.shiftLabel.Name = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045847184);
            this.shiftLabel.Size = new Size(72, 22);
            this.shiftLabel.Text = StringTable.StringTable.GetString2(-1105059125 ^ -1104549063);
            this.shiftLabel.Visible = false;
            this.shiftComboBox.AutoSize = false;
            this.shiftComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.shiftComboBox.DropDownWidth = 175;
            this.shiftComboBox.FlatStyle = FlatStyle.Standard;
            this.shiftComboBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485668529), 9f);
            this.shiftComboBox.Name = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123988814);
            this.shiftComboBox.Size = new Size(120, 22);
            this.shiftComboBox.Visible = false;
            this.overtimeCheckBox.BackColor = Color.Transparent;
            this.overtimeCheckBox.Checked = true;
            this.overtimeCheckBox.CheckState = CheckState.Checked;
            this.overtimeCheckBox.Font = new Font(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485668529), 9f);
            this.overtimeCheckBox.Margin = new Padding(0, 1, 5, 2);
            this.overtimeCheckBox.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684412866);
            this.overtimeCheckBox.Size = new Size(72, 22);
            this.overtimeCheckBox.Text = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16888144);
            this.overtimeCheckBox.Visible = false;
            this.deficitCheckBox.BackColor = Color.Transparent;
            this.deficitCheckBox.Checked = true;
            this.deficitCheckBox.CheckState = CheckState.Checked;
            this.deficitCheckBox.Font = new Font(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476877446), 9f);
            this.deficitCheckBox.Margin = new Padding(0, 1, 5, 2);
            this.deficitCheckBox.Name = StringTable.StringTable.GetString2(-1707147642 ^ -1707943502);
            this.deficitCheckBox.Size = new Size(68, 22);
            this.deficitCheckBox.Text = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039102241);
            this.deficitCheckBox.Visible = false;
            this.flagCheckBox.BackColor = Color.Transparent;
            this.flagCheckBox.Checked = false;
            this.flagCheckBox.CheckState = CheckState.Unchecked;
            this.flagCheckBox.Font = new Font(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580715337), 9f);
            this.flagCheckBox.Margin = new Padding(0, 1, 5, 2);
            this.flagCheckBox.Name = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364398543);
            this.flagCheckBox.Size = new Size(73, 22);
            this.flagCheckBox.Text = StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228298752);
            this.flagCheckBox.Visible = false;
            this.secondShiftCheckBox.BackColor = Color.Transparent;
            this.secondShiftCheckBox.Checked = false;
            this.secondShiftCheckBox.CheckState = CheckState.Unchecked;
            this.secondShiftCheckBox.Font = new Font(StringTable.StringTable.GetString2(-157420375 ^ -157419729), 9f);
            this.secondShiftCheckBox.Margin = new Padding(0, 1, 5, 2);
            this.secondShiftCheckBox.Name = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492940723);
            this.secondShiftCheckBox.Size = new Size(106, 22);
            this.secondShiftCheckBox.Text = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209104208);
            this.secondShiftCheckBox.Visible = false;
            this.separator4.Name = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445325716);
            this.separator4.Size = new Size(6, 25);
            this.separator4.Visible = false;
            this.messageLabel.Name = StringTable.StringTable.GetString2(~1449846254 ^ -1449574989);
            this.messageLabel.Size = new Size(0, 22);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1234, 386);
            base.Controls.Add(this.workListView);
            base.Controls.Add(this.statusToolStrip);
            base.Controls.Add(this.searchToolStrip);
            base.Controls.Add(this.mainToolStrip);
            base.Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(7287340 ^ 7311548));
            base.KeyPreview = true;
            base.Name = StringTable.StringTable.GetString2(-157420375 ^ -157321473);
            this.Text = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240041586);
            base.Load += new EventHandler(this.WorkDailyListForm_Load);
            base.KeyDown += new KeyEventHandler(this.WorkDailyListForm_KeyDown);
            this.searchToolStrip.ResumeLayout(false);
            this.searchToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusToolStrip.ResumeLayout(false);
            this.statusToolStrip.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
