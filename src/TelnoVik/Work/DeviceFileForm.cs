/*
 * Imports clock punches from a device's text log into the attendance table in three steps that
 * must run in order. btnLoadFile_Click pulls a card code, a date and a time out of each line with
 * regular expressions chosen by the settings combo boxes and lists them in lvLog. btnCheck_Click
 * validates each row against the cards and devices read by LoadDevice and tags valid rows with a
 * user ID. Save turns each valid row into an insert or an update of an attendance record.
 * File1IsLoad and the Enabled state of the buttons keep load, check and save in that order, and
 * times are handled as minutes since midnight, with 1440 added when a punch closes the previous
 * day's open record.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using System.Globalization;
using Core.Shared;
using TelnoVik.Tools;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Work
{
    public partial class DeviceFileForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Value handed back when the form is closed with Cancel. It starts as Cancel and becomes
        /// OK once Save has run, so the caller can tell whether anything was written.
        /// </summary>
        DialogResult DialogResult2 = DialogResult.Cancel;
        /// <summary>
        /// Card records filled by LoadDevice. btnCheck_Click, CheckDevice and Save look rows up
        /// here by CardNo, and Find returns the first match if a card number appears twice.
        /// </summary>
        List<DeviceRecord> NoList = new List<DeviceRecord>();

        /// <summary>
        /// Set by btnCheck_Click and cleared by every completed file load. Save refuses to run
        /// while it is false, so a freshly loaded file must be checked before it can be saved.
        /// </summary>
        bool File1IsLoad = false;
        /// <summary>
        /// Highest attendance Id, read at the start of Save. Insert2 pre-increments it for each new
        /// row, so a maximum of 41 gives new ids 42, 43 and so on.
        /// </summary>
        int IndexController;

        /// <summary>
        /// One card holder row. HourToIgnore holds the comma-split list that CheckDevice compares
        /// against device codes.
        /// </summary>
        class DeviceRecord
        {
            public int UserID;
            public string CardNo;
            public string StrUserID;
            public string Name;
            public string[] HourToIgnore;

            public override string ToString()
            {
                return StrUserID;
            }
        }
        /// <summary>
        /// One device row. Its ToString supplies the text shown in cmbDevice, and the early/late
        /// helpers compare punch minutes against InStartHour and OutStartHour.
        /// </summary>
        struct ShiftInfo
        {
            public int Code;
            public string Name;
            public int InStartHour;
            public int OutStartHour;
            public int MinuteToInvalidOut;

            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Static, so it is shared by every instance of the form. LoadDevice clears it before
        /// refilling it, and a Find on a code that is not present returns a zeroed ShiftInfo, whose
        /// start hours are 0.
        /// </summary>
        static List<ShiftInfo> DeviceList = new List<ShiftInfo>();


        public DeviceFileForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting cmbDateType.SelectedIndex from -1 to 0 raises cmbDateType_SelectedIndexChanged,
        /// which fills cmbDateFormat and selects its first entry. After this handler every combo
        /// box has a selection before any button can be used.
        /// </summary>
        void DeviceFileForm_Load(object sender, EventArgs e)
        {
            LoadDevice();

            // Guard for an empty device table, because setting SelectedIndex to 0 on an empty
            // combo box throws.
            if (cmbDevice.Items.Count > 0)
                cmbDevice.SelectedIndex = 0;

            cmbCodeFormat.SelectedIndex = 0;
            cmbDateType.SelectedIndex = 0;
            cmbTimeFormat.SelectedIndex = 0;
        }
        /// <summary>
        /// Opens the shared connection, reads the card table into NoList and the device table into
        /// DeviceList and cmbDevice, then closes the connection. NoList is not cleared here, so the
        /// method relies on being called once per form instance.
        /// </summary>
        void LoadDevice()
        {
            Utils.OpenConnection();

            OleDbDataReader R = new OleDbCommand(BLL.Common.SQL.SELECT.T_No.SelectAll, DatabaseHelper.MainConnection).ExecuteReader();
            while (R.Read())
            {
                DeviceRecord n = new DeviceRecord();
                n.StrUserID = R["StrUserID"].ToString();
                n.UserID = (int)R["UserID"];
                n.Name = R["Name"].ToString();
                n.CardNo = R["CardNo"].ToString();

                // An empty HourToIgnore column is replaced by a single placeholder entry, so the
                // array is never empty. That entry contains colons, so it never equals an integer
                // device code in CheckDevice.
                string s = R["HourToIgnore"].ToString();
                if (s == "")
                    s = "00:00:00";
                n.HourToIgnore = s.Split(',');

                NoList.Add(n);
            }
            R.Close();

            DeviceList.Clear();
            R = new OleDbCommand(BLL.Common.SQL.SELECT.T_Device.SelectAll, DatabaseHelper.MainConnection).ExecuteReader();
            while (R.Read())
            {
                ShiftInfo d;
                // Each numeric column is parsed from its text, so a null or non-numeric value
                // throws and stops the load.
                d.Code = int.Parse(R["Code"].ToString());
                d.Name = R["Name"].ToString();
                d.InStartHour = int.Parse(R["InHourStart"].ToString());
                d.OutStartHour = int.Parse(R["OutHourStart"].ToString());
                // Derived as a difference of two columns: for example, TurnAroundTimeMin 720 and
                // HourOutValid 60 give 660.
                d.MinuteToInvalidOut = int.Parse(R["TurnAroundTimeMin"].ToString()) - int.Parse(R["HourOutValid"].ToString()); 

                DeviceList.Add(d);
                // The same struct goes into both the list and the combo box. The copy held by the
                // combo box is what btnCheck_Click and Save cast back from SelectedItem.
                cmbDevice.Items.Add(d);
            }
            R.Close();
            
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Returns DialogResult2 rather than a fixed value, so the result is OK once any Save has
        /// completed.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult2;
            Close();
        }
        /// <summary>
        /// For cmbDevice only, the extender's built-in required check is switched off and replaced
        /// with a test that an item is selected. Every other control keeps default validation.
        /// </summary>
        void validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbDevice")
            {
                e.PerformDefault = false;
                if (cmbDevice.SelectedIndex == -1)
                {
                    e.ErrorString = "انتخاب دستگاه الزامی است";
                    e.ValidateOK = false;
                }
            }
        }

        void btnLoadFile_Click(object sender, EventArgs e)
        {
            // All three action buttons are disabled while loading. Only Check and Load are
            // re-enabled at the end, so Save stays disabled until btnCheck_Click runs, even if the
            // file dialog is cancelled.
            Button b = btnSave;
            btnCheck.Enabled = btnLoadFile.Enabled = b.Enabled = false;
            // JustWork is true for date type index 0 and selects the four-entry pattern table in
            // GetDate, matching the four layouts cmbDateType_SelectedIndexChanged lists for that
            // type. The other type uses the eight-entry table.
            bool JustWork = true;
            if (cmbDateType.SelectedIndex == 1)
                JustWork = false;

            int counter = 0;
            int Read = 0;
            int Error = 0;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                lvLog.Items.Clear();
                // The whole file is read into memory, and each line is one candidate punch, so
                // counter is the total number of lines.
                string[] lines = File.ReadAllLines(openFileDialog.FileName);
                counter = lines.Length;

                ProgressForm f = new ProgressForm();
                f.Show();
                f.ProgressMax = counter;

                foreach (string line in lines)
                {
                    try
                    {
                        // One cell per list-view column, five in all. Cells 3 and 4 are left for
                        // the check result and the save result.
                        string[] Item = new string[lvLog.Columns.Count];
                        Item[1] = GetDate(line, JustWork, cmbDateFormat.SelectedIndex);
                        Item[2] = GetTime(line, cmbTimeFormat.SelectedIndex);

                        // The date and time text is removed before the code is extracted so their
                        // digits cannot be taken as the card code. For example, "123 1402/05/17
                        // 08:30:15" leaves "123" plus spaces, and GetCode returns "123".
                        string temp = line;
                        if (Item[1] != "") temp = temp.Replace(Item[1], "");
                        if (Item[2] != "") temp = temp.Replace(Item[2], "");
                        Item[0] = GetCode(temp, cmbCodeFormat.SelectedIndex);

                        // A row is listed if any one of the three parts was found. Rows with a
                        // missing part are marked later by btnCheck_Click, and only lines with no
                        // parts, or lines that threw, count as errors.
                        if (Item[0] != "" || Item[1] != "" || Item[2] != "")
                        {
                            ListViewItem lv = new ListViewItem(Item);
                            lvLog.Items.Add(lv);

                            Read++;
                        }
                        else
                            Error++;
                    }
                    catch
                    {
                        // Any exception while parsing a line is counted as an error, and the loop
                        // moves on to the next line.
                        Error++;
                    }

                    f.IncreaseProgress();
                }

                f.Close();
                lblTotal.Text = counter.ToString();
                lblRead.Text = Read.ToString();
                lblError.Text = Error.ToString();
                // A new file invalidates any earlier check.
                File1IsLoad = false;
            }

            btnCheck.Enabled = btnLoadFile.Enabled = true;
        }
        /// <summary>
        /// Rebuilds the date layouts for the chosen date type: four for index 0 and eight for the
        /// other. GetDate, CheckDate and GetDateTime interpret these indexes, with even indexes
        /// using '/' and odd indexes using '-'. Selecting entry 0 afterwards keeps SelectedIndex
        /// valid for those methods.
        /// </summary>
        void cmbDateType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbDateFormat.Items.Clear();

            if (cmbDateType.SelectedIndex == 0)
            {
                cmbDateFormat.Items.Add("س/م/ر");
                cmbDateFormat.Items.Add("س-م-ر");
                cmbDateFormat.Items.Add("م/ر/س");
                cmbDateFormat.Items.Add("م-ر-س");
            }
            else
            {
                cmbDateFormat.Items.Add("ر/م/س");
                cmbDateFormat.Items.Add("ر-م-س");
                cmbDateFormat.Items.Add("س/م/ر");
                cmbDateFormat.Items.Add("س-م-ر");
                cmbDateFormat.Items.Add("م/س/ر");
                cmbDateFormat.Items.Add("م-س-ر");
                cmbDateFormat.Items.Add("ر/س/م");
                cmbDateFormat.Items.Add("ر-س-م");
            }

            cmbDateFormat.SelectedIndex = 0;
        }
        /// <summary>
        /// Returns the first match, or an empty string when nothing matches. The patterns differ
        /// only in their separator, so Type decides '/' or '-' here, and the field order is applied
        /// later by CheckDate and GetDateTime.
        /// </summary>
        string GetDate(string line, bool JustWork, int Type)
        {
            string Item0 = "";
            if (JustWork)
            {
                string[] p = new string[] { @"\d+/\d+/\d+", @"\d+-\d+-\d+", @"\d+/\d+/\d+", @"\d+-\d+-\d+" };
				Item0 = Regex.Match(line, p[Type]).Value;
            }
            else
            {
                string[] p = new string[] { @"\d+/\d+/\d+", @"\d+-\d+-\d+", @"\d+/\d+/\d+", @"\d+-\d+-\d+", @"\d+/\d+/\d+", @"\d+-\d+-\d+", @"\d+/\d+/\d+", @"\d+-\d+-\d+" };
                Item0 = Regex.Match(line, p[Type]).Value;
            }
            return Item0;
        }
        /// <summary>
        /// Index 0 matches three colon-separated digit groups. Index 1 matches a digit group, a
        /// space, then hours:minutes. The result is the first match or an empty string.
        /// </summary>
        string GetTime(string line, int Type)
        {
            string[] p = new string[] { @"\d+:\d+:\d+", @"\d+ \d+:\d+" };
            return Regex.Match(line, p[Type]).Value;
        }
        /// <summary>
        /// Reversing the line, taking the first digit run and reversing it back yields the last run
        /// of digits in the line. For example, "A12 B345" gives "345". All seven patterns are
        /// identical, so the result does not depend on Type.
        /// </summary>
        string GetCode(string line, int Type)
        {
            line = StringTools.Reverse(line);
            string[] p = new string[] { @"\d+", @"\d+", @"\d+", @"\d+", @"\d+", @"\d+", @"\d+" };
            return StringTools.Reverse(Regex.Match(line, p[Type]).Value);
        }

        /// <summary>
        /// Runs each row through the rules in order, and the first rule that fails writes its
        /// message into column 3 and colours the row pink. Rows that pass get the user ID in Tag
        /// for Save, and the valid and invalid counts go to the status strip.
        /// </summary>
        void btnCheck_Click(object sender, EventArgs e)
        {
            if (lvLog.Items.Count == 0)
            {
                MessageBoxFa.Show("هیچ لاگ فایلی بارگزاری نشده است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            Button b = btnSave;
            btnCheck.Enabled = btnLoadFile.Enabled = b.Enabled = false;

            // SelectedItem is the boxed ShiftInfo that LoadDevice added to the combo box.
            ShiftInfo CurrDevic = (ShiftInfo)cmbDevice.SelectedItem;
            int Format1 = cmbDateType.SelectedIndex;
            int Format2 = cmbDateFormat.SelectedIndex;

            int Read = 0;
            int Error = 0;
            for (int i = 0; i < lvLog.Items.Count; i++)
            {
                if (lvLog.Items[i].SubItems[0].Text == "")
                {
                    lvLog.Items[i].SubItems[3].Text = "کد کارت اشتباه";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (lvLog.Items[i].SubItems[1].Text == "")
                {
                    lvLog.Items[i].SubItems[3].Text = "تاریخ اشتباه";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (lvLog.Items[i].SubItems[2].Text == "")
                {
                    lvLog.Items[i].SubItems[3].Text = "زمان اشتباه";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (!CheckDate(lvLog.Items[i].SubItems[1].Text, Format1, Format2))
                {
                    lvLog.Items[i].SubItems[3].Text = "فرمت تاریخ اشتباه است";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (!CheckTime(lvLog.Items[i].SubItems[2].Text))
                {
                    lvLog.Items[i].SubItems[3].Text = "زمان اشتباه است";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (!NoList.Exists(delegate (DeviceRecord x) { return x.CardNo == lvLog.Items[i].SubItems[0].Text; }))
                {
                    lvLog.Items[i].SubItems[3].Text = "کد کارت نامعتبر است";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else if (!CheckDevice(CurrDevic.Code, lvLog.Items[i].SubItems[0].Text))
                {
                    lvLog.Items[i].SubItems[3].Text = "دسترسی عبور از این دستگاه را ندارد";
                    lvLog.Items[i].BackColor = Color.Pink;
                    Error++;
                }
                else
                {
                    // Save casts Tag back to int, and reads it only for rows whose column 3 holds
                    // this same valid-card text.
                    lvLog.Items[i].Tag = NoList.Find(delegate (DeviceRecord x) { return x.CardNo == lvLog.Items[i].SubItems[0].Text; }).UserID;
                    lvLog.Items[i].SubItems[3].Text = "کارت معتبر";
                    Read++;
                }

                // Set on every pass, so after the loop it is true whenever the list had rows,
                // which the early return guarantees.
                File1IsLoad = true;
            }

            lblValid.Text = Read.ToString();
            lblInvalid.Text = Error.ToString();

            Button a = btnSave;
            btnCheck.Enabled = btnLoadFile.Enabled = a.Enabled = true;
        }
        /// <summary>
        /// Finds the card's HourToIgnore list and returns true if any entry equals the device
        /// code's decimal text. For example, an entry list of "3,7" with Code 7 returns true.
        /// btnCheck_Click confirms the card exists before calling this, so Find returns a record.
        /// </summary>
        bool CheckDevice(int Code, string UserID)
        {
            string[] a = NoList.Find(delegate (DeviceRecord x) { return x.CardNo == UserID; }).HourToIgnore;
            foreach (string av in a)
            {
                if (av == Code.ToString())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Keeps the text after the last space, which drops the day from "dd HH:mm". "HH:mm:ss" has
        /// no space, so LastIndexOf gives -1 and the whole string is kept. Only hour ≤ 23 and
        /// minute ≤ 59 are tested: "05 24:10" gives false.
        /// </summary>
        bool CheckTime(string Time)
        {
            string[] a = Time.Substring(Time.LastIndexOf(' ') + 1).Split(':');
            if (int.Parse(a[0]) > 23 || int.Parse(a[1]) > 59)
                return false;

            return true;
        }
        /// <summary>
        /// The separator follows the parity of the format index, and the field order and year range
        /// follow the type and the format. Persian years must fall in 1300–1500 and Gregorian years
        /// in 2000–3000. The day is tested only against 1–31, whatever the month.
        /// </summary>
        bool CheckDate(string date, int type, int format)
        {
            char Separator = '-';
            if (format % 2 == 0) Separator = '/';
            string[] tamp = date.Split(Separator);

            if (type == 0)
            {
                // Persian layouts: indexes 0–1 put the year first, and indexes 2–3 put it last.
                if (format < 2)
                {
                    if (int.Parse(tamp[0]) < 1300 || int.Parse(tamp[0]) > 1500)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 12)
                        return false;
                    if (int.Parse(tamp[2]) < 1 || int.Parse(tamp[2]) > 31)
                        return false;
                }
                else
                {
                    if (int.Parse(tamp[0]) < 1 || int.Parse(tamp[0]) > 12)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 31)
                        return false;
                    if (int.Parse(tamp[2]) < 1300 || int.Parse(tamp[2]) > 1500)
                        return false;
                }
            }
            else
            {
                // Gregorian layouts: 0–1 are month-day-year, 2–3 year-day-month, 4–5
                // day-month-year, and 6–7 year-month-day, the same order GetDateTime uses.
                if (format < 2)
                {
                    if (int.Parse(tamp[0]) < 1 || int.Parse(tamp[0]) > 12)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 31)
                        return false;
                    if (int.Parse(tamp[2]) < 2000 || int.Parse(tamp[2]) > 3000)
                        return false;
                }
                else if (format < 4)
                {
                    if (int.Parse(tamp[0]) < 2000 || int.Parse(tamp[0]) > 3000)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 31)
                        return false;
                    if (int.Parse(tamp[2]) < 1 || int.Parse(tamp[2]) > 12)
                        return false;
                }
                else if (format < 6)
                {
                    if (int.Parse(tamp[0]) < 1 || int.Parse(tamp[0]) > 31)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 12)
                        return false;
                    if (int.Parse(tamp[2]) < 2000 || int.Parse(tamp[2]) > 3000)
                        return false;
                }
                else if (format < 8)
                {
                    if (int.Parse(tamp[0]) < 2000 || int.Parse(tamp[0]) > 3000)
                        return false;
                    if (int.Parse(tamp[1]) < 1 || int.Parse(tamp[1]) > 12)
                        return false;
                    if (int.Parse(tamp[2]) < 1 || int.Parse(tamp[2]) > 31)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Writes every checked row to the attendance table, choosing for each row whether to
        /// insert a new record, fill the TimeIn or TimeOut of the same day's record, or close the
        /// previous day's open record. The outcome goes into column 4 and the row colour.
        /// </summary>
        void Save(object sender, EventArgs e)
        {
            if (lvLog.Items.Count == 0)
            {
                MessageBoxFa.Show(" هیچ لاگ فایلی بارگزاری نشده است ", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (!File1IsLoad)
            {
                MessageBoxFa.Show("لاگ فایل بارگزاری نشده است  ", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // A backup is taken before the first database write of the import.
            DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.BeforeDeviceImport, true);

            Button b = btnSave;
            btnCheck.Enabled = btnLoadFile.Enabled = b.Enabled = false;

            ShiftInfo CurrDevic = (ShiftInfo)cmbDevice.SelectedItem;
            int Format1 = cmbDateType.SelectedIndex;
            int Format2 = cmbDateFormat.SelectedIndex;

            ProgressForm f = new ProgressForm();
            f.Show();
            f.ProgressMax = lvLog.Items.Count;

            Utils.OpenConnection();
            // If the scalar cannot be cast to int, for example DBNull on an empty table, the empty
            // catch leaves IndexController unchanged, which is 0 on a new form.
            OleDbCommand c = new OleDbCommand(BLL.Common.SQL.SELECT.IndexController.SelectMax, DatabaseHelper.MainConnection);
            try
            {
                IndexController = (int)c.ExecuteScalar();
            }
            catch { }
          
            for (int i = 0; i < lvLog.Items.Count; i++)
            {
                // Rows not marked valid by btnCheck_Click get a not-logged note and are never
                // written to the database.
                if (lvLog.Items[i].SubItems[3].Text != "کارت معتبر")
                    lvLog.Items[i].SubItems[4].Text = "لاگ دار نشد";
                else
                {
                    // StartMariin_Raft and StartMariin_Bazgasht hold TimeIn and TimeOut for the
                    // item's own day, and StartDayInRaft and StartDayInBazgasht hold them for the
                    // day before. The two EndOldPeriodInTime values hold those rows'
                    // EndPeriodTime, which Update1 and Update2 receive as @Id.
                    int? StartMariin_Raft = null;
                    int? StartMariin_Bazgasht = null;
                    int? StartDayInRaft = null;
                    int? StartDayInBazgasht = null;
                    int EndOldPeriodInTime = 0;
                    int EndOldPeriodInTime2 = 0;

                    int UserID = (int)lvLog.Items[i].Tag;
                    DateTime ItemDate = GetDateTime(lvLog.Items[i].SubItems[1].Text, Format1, Format2);
                    int ItemTime = GetIntTime(lvLog.Items[i].SubItems[2].Text);

                    c = new OleDbCommand(BLL.Common.SQL.SELECT.T_Attendance.SelectStartTimeInLastLog, DatabaseHelper.MainConnection);
                    c.Parameters.AddWithValue("@UserID", UserID);

                    // When checked, @AttDate is the day before the item's date while @AttDate1
                    // stays on the item's date. The loop below sorts the returned rows into the
                    // item's own day and the day before.
                    if (ckbMonthOut.Checked)
                        c.Parameters.AddWithValue("@AttDate", ItemDate.AddDays(-1));
                    else
                        c.Parameters.AddWithValue("@AttDate", ItemDate);

                    c.Parameters.AddWithValue("@AttDate1", ItemDate);


                    // Rows are matched by exact AttDate, so if several rows share a day, the last
                    // one read sets the values.
                    OleDbDataReader R = c.ExecuteReader();
                    while (R.Read())
                    {
                        if ((DateTime)R["AttDate"] == ItemDate)
                        {
                            // An empty TimeIn or TimeOut leaves the nullable at null, and those
                            // nulls select the case below.
                            if (R["TimeIn"].ToString() != "") StartMariin_Raft = (int)R["TimeIn"];
                            if (R["TimeOut"].ToString() != "") StartMariin_Bazgasht = (int)R["TimeOut"];

                            EndOldPeriodInTime = (int)R["EndPeriodTime"];
                        }
                        else if ((DateTime)R["AttDate"] == ItemDate.AddDays(-1))
                        {
                            if (R["TimeIn"].ToString() != "") StartDayInRaft = (int)R["TimeIn"];
                            if (R["TimeOut"].ToString() != "") StartDayInBazgasht = (int)R["TimeOut"];

                            EndOldPeriodInTime2 = (int)R["EndPeriodTime"];
                        }
                    }
                    R.Close();

                    // The four outer branches split on which of the day's TimeIn and TimeOut
                    // exist. In each branch, a previous-day row with a TimeIn but no TimeOut
                    // counts as an open record that an earlier punch can close.
                    if (StartMariin_Raft != null && StartMariin_Bazgasht != null)
                    {
                        if (StartDayInRaft != null && StartDayInBazgasht == null)
                        {
                            if (ItemTime < StartDayInRaft)
                            {
                                // A punch earlier than the previous day's TimeIn is treated as
                                // that day's exit after midnight. For example, a 22:00 entry
                                // (1320) and a 06:00 punch (360) store 1800.
                                Update2(EndOldPeriodInTime2, CurrDevic.Code, ItemTime + (1440));
                                lvLog.Items[i].SubItems[4].Text = "کارت ورود میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                lvLog.Items[i].SubItems[4].Text = "کارت خروج با ورود کامل نیست";
                                lvLog.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else
                        {
                            lvLog.Items[i].SubItems[4].Text = "کارت خروج با ورود کامل نیست";
                            lvLog.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (StartMariin_Raft != null && StartMariin_Bazgasht == null)
                    {
                        // Only TimeIn exists today. A later punch closes today's record. Failing
                        // that, a punch earlier than the previous day's open TimeIn closes that
                        // record with the +1440 offset. For example, today's in at 480,
                        // yesterday's at 1320 and a punch at 300 store 1740.
                        if (StartDayInRaft != null && StartDayInBazgasht == null)
                        {
                            if (ItemTime > StartMariin_Raft)
                            {
                                Update2(EndOldPeriodInTime, CurrDevic.Code, ItemTime);
                                lvLog.Items[i].SubItems[4].Text = "کارت خروج میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else if (ItemTime < StartDayInRaft)
                            {
                                Update2(EndOldPeriodInTime2, CurrDevic.Code, ItemTime + (1440));
                                lvLog.Items[i].SubItems[4].Text = "کارت ورودروز بعد-میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                lvLog.Items[i].SubItems[4].Text = "خروج زودتر از ورود است";
                                lvLog.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else if (ItemTime > StartMariin_Raft)
                        {
                            Update2(EndOldPeriodInTime, CurrDevic.Code, ItemTime);
                            lvLog.Items[i].SubItems[4].Text = "کارت خروج میان دوره";
                            lvLog.Items[i].BackColor = Color.LightGreen;
                        }
                        else
                        {
                            lvLog.Items[i].SubItems[4].Text = "خروج زودتر از ورود است";
                            lvLog.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (StartMariin_Raft == null && StartMariin_Bazgasht != null)
                    {
                        // Only TimeOut exists today, so an earlier punch fills today's TimeIn
                        // through Update1 with arrival figures.
                        if (StartDayInRaft != null && StartDayInBazgasht == null)
                        {
                            if (ItemTime < StartMariin_Bazgasht)
                            {
                                Update1(EndOldPeriodInTime, CurrDevic.Code, ItemTime);
                                lvLog.Items[i].SubItems[4].Text = "کارت ورود میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else if (ItemTime < StartDayInRaft)
                            {
                                Update2(EndOldPeriodInTime2, CurrDevic.Code, ItemTime + (1440));
                                lvLog.Items[i].SubItems[4].Text = "کارت ورودروز بعد-میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                lvLog.Items[i].SubItems[4].Text = "کارت خروج با ورود کامل نیست";
                                lvLog.Items[i].BackColor = Color.Yellow;
                            }
                        }
                        else if (ItemTime < StartMariin_Bazgasht)
                        {
                            Update1(EndOldPeriodInTime, CurrDevic.Code, ItemTime);
                            lvLog.Items[i].SubItems[4].Text = "کارت ورود میان دوره";
                            lvLog.Items[i].BackColor = Color.LightGreen;
                        }
                        else
                        {
                            lvLog.Items[i].SubItems[4].Text = "کارت خروج با ورود کامل نیست";
                            lvLog.Items[i].BackColor = Color.Yellow;
                        }
                    }
                    else if (StartMariin_Raft == null && StartMariin_Bazgasht == null)
                    {
                        // There is no row for the day. Insert2 starts a new record unless the
                        // punch closes the previous day's open record.
                        if (StartDayInRaft != null && StartDayInBazgasht == null)
                        {
                            if (ItemTime < StartDayInRaft)
                            {
                                Update2(EndOldPeriodInTime2, CurrDevic.Code, ItemTime + (1440));
                                lvLog.Items[i].SubItems[4].Text = "کارت ورود روز بعد-میان دوره";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                            else
                            {
                                Insert2(UserID, CurrDevic.Code, ItemDate, ItemTime);
                                lvLog.Items[i].SubItems[4].Text = "کارت ورود دوره جدید";
                                lvLog.Items[i].BackColor = Color.LightGreen;
                            }
                        }
                        else
                        {
                            Insert2(UserID, CurrDevic.Code, ItemDate, ItemTime);
                            lvLog.Items[i].SubItems[4].Text = "کارت ورود دوره جدید";
                            lvLog.Items[i].BackColor = Color.LightGreen;
                        }
                    }

                    // Advances the progress bar once for each row written in this branch.
                    f.IncreaseProgress();
                }
            }

            DatabaseHelper.MainConnection.Close();

            f.Close();
            // A later Cancel reports OK, so the caller learns that data was written.
            DialogResult2 = DialogResult.OK;

            // Only Load stays enabled, so another save needs a fresh load and check.
            Button b2 = btnSave;
            btnCheck.Enabled = b2.Enabled = false;
            btnLoadFile.Enabled = true;
        }
        /// <summary>
        /// Applies the same field orders as CheckDate. Persian dates go through the PersianCalendar
        /// constructor overload, which yields the matching Gregorian DateTime. The initial value is
        /// returned only when no branch applies.
        /// </summary>
        DateTime GetDateTime(string date, int Type, int format)
        {
            char Separator = '-';
            if (format % 2 == 0) Separator = '/';
            string[] tamp = date.Split(Separator);

            PersianCalendar p = new PersianCalendar();
            DateTime dt = new DateTime(1900, 1, 1);

            if (Type == 0)
            {
                if (format < 2)
                    dt = new DateTime(int.Parse(tamp[0]), int.Parse(tamp[1]), int.Parse(tamp[2]), p);
                else
                    dt = new DateTime(int.Parse(tamp[2]), int.Parse(tamp[0]), int.Parse(tamp[1]), p);
            }
            else
            {
                if (format < 2)
                    dt = new DateTime(int.Parse(tamp[2]), int.Parse(tamp[0]), int.Parse(tamp[1]));
                else if (format < 4)
                    dt = new DateTime(int.Parse(tamp[0]), int.Parse(tamp[2]), int.Parse(tamp[1]));
                else if (format < 6)
                    dt = new DateTime(int.Parse(tamp[2]), int.Parse(tamp[1]), int.Parse(tamp[0]));
                else if (format < 8)
                    dt = new DateTime(int.Parse(tamp[0]), int.Parse(tamp[1]), int.Parse(tamp[2]));
            }

            return dt;
        }
        /// <summary>
        /// Converts to minutes since midnight and drops seconds and any day prefix: both "08:30:15"
        /// and "12 08:30" give 510.
        /// </summary>
        int GetIntTime(string time)
        {
            string[] temp = time.Substring(time.LastIndexOf(' ') + 1).Split(':');
            int h = int.Parse(temp[0]);
            int m = int.Parse(temp[1]);
            return (h * 60) + m;
        }
        /// <summary>
        /// Inserts a new attendance row with TimeIn and an id from ++IndexController. Early and
        /// late arrival are computed only when their check boxes are ticked, otherwise they stay 0.
        /// OleDb binds parameters by position, so the order of the AddWithValue calls must match
        /// the placeholders in the SQL text.
        /// </summary>
        void Insert2(int UserID, int DeviceID, DateTime AttDate, int ItemTime)
        {
            Thread.Sleep(10);
            int Late = 0;
            int Earlly = 0;
            if (chkEarlyArrival.Checked)
                Earlly = GetEarlyArrival(ItemTime, DeviceID);
            if (chkLateArrival.Checked)
                Late = GetLateArrival(ItemTime, DeviceID);

            OleDbCommand c = new OleDbCommand(BLL.Common.SQL.INSERT.T_Attendance.Insert, DatabaseHelper.MainConnection);
            c.Parameters.AddWithValue("@Id", ++IndexController);
            c.Parameters.AddWithValue("@UserID", UserID);
            c.Parameters.AddWithValue("@AttDate", AttDate);
            c.Parameters.AddWithValue("@TimeIn", ItemTime);
            c.Parameters.AddWithValue("@Early", Earlly);
            c.Parameters.AddWithValue("@Late", Late);
            c.Parameters.AddWithValue("@DeviceID", DeviceID);
            c.Parameters.AddWithValue("@CloseDay", false);
            c.Parameters.AddWithValue("@AttType0", "");
            c.Parameters.AddWithValue("@InsertUserID", User.CurrentUser.ID);
            c.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes TimeOut into the row whose Id is OldTime, with early and late exit from the check
        /// boxes. An ItemTime carrying the +1440 offset feeds the exit figures unchanged:
        /// OutStartHour 1020 and ItemTime 1800 give a late exit of 780.
        /// </summary>
        void Update2(int OldTime, int DeviceID, int ItemTime)
        {
            Thread.Sleep(10);
            int Late = 0;
            int Earlly = 0;
            if (chkEarlyExit.Checked)
                Earlly = GetEarlyExit(ItemTime, DeviceID);
            if (chkLateExit.Checked)
                Late = GetLateExit(ItemTime, DeviceID);

            OleDbCommand c = new OleDbCommand(BLL.Common.SQL.UPDATE.T_Attendance.Update2, DatabaseHelper.MainConnection);
            c.Parameters.AddWithValue("@TimeOut", ItemTime);
            c.Parameters.AddWithValue("@DeviceID", DeviceID);
            c.Parameters.AddWithValue("@Late", Late);
            c.Parameters.AddWithValue("@Early", Earlly);
            c.Parameters.AddWithValue("@CloseDay", false);
            c.Parameters.AddWithValue("@AttType1", "");
            c.Parameters.AddWithValue("@UpdateUserID", User.CurrentUser.ID);
            c.Parameters.AddWithValue("@Id", OldTime);
            c.ExecuteNonQuery();
        }
        /// <summary>
        /// Writes TimeIn into the row whose Id is OldTime, with early and late arrival computed as
        /// in Insert2. The parameter order is positional here too.
        /// </summary>
        void Update1(int OldTime, int DeviceID, int ItemTime)
        {
            Thread.Sleep(10);
            int Late = 0;
            int Earlly = 0;
            if (chkEarlyArrival.Checked)
                Earlly = GetEarlyArrival(ItemTime, DeviceID);
            if (chkLateArrival.Checked)
                Late = GetLateArrival(ItemTime, DeviceID);


            OleDbCommand c = new OleDbCommand(BLL.Common.SQL.UPDATE.T_Attendance.Update1, DatabaseHelper.MainConnection);
            c.Parameters.AddWithValue("@TimeIn", ItemTime);
            c.Parameters.AddWithValue("@Early", Earlly);
            c.Parameters.AddWithValue("@Late", Late);
            c.Parameters.AddWithValue("@DeviceID", DeviceID);
            c.Parameters.AddWithValue("@CloseDay", false);
            c.Parameters.AddWithValue("@AttType1", "");
            c.Parameters.AddWithValue("@UpdateUserID", User.CurrentUser.ID);
            c.Parameters.AddWithValue("@Id", OldTime);
            c.ExecuteNonQuery();
        }
        /// <summary>
        /// Returns minutes before InStartHour, or 0 otherwise. With InStartHour 480 and CurrTime
        /// 450 the result is 30. An unknown device gives InStartHour 0, and so always 0.
        /// </summary>
        static int GetEarlyArrival(int CurrTime, int CurrDeviceID)
        {
            if (DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).InStartHour > CurrTime)
            {
                return DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).InStartHour - CurrTime;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns minutes after InStartHour, or 0 otherwise. With InStartHour 480 and CurrTime 510
        /// the result is 30.
        /// </summary>
        static int GetLateArrival(int CurrTime, int CurrDeviceID)
        {
            if (CurrTime > DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).InStartHour)
            {
                return CurrTime - DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).InStartHour;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns minutes after OutStartHour, or 0 otherwise. With OutStartHour 1020 and CurrTime
        /// 1050 the result is 30.
        /// </summary>
        static int GetLateExit(int CurrTime, int CurrDeviceID)
        {
            if (CurrTime > DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).OutStartHour)
            {
                return CurrTime - DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).OutStartHour;
            }
            else
                return 0;
        }
        /// <summary>
        /// Returns minutes before OutStartHour, or 0 otherwise. With OutStartHour 1020 and CurrTime
        /// 990 the result is 30.
        /// </summary>
        static int GetEarlyExit(int CurrTime, int CurrDeviceID)
        {
            if (DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).OutStartHour > CurrTime)
            {
                return DeviceList.Find(delegate (ShiftInfo n) { return n.Code == CurrDeviceID; }).OutStartHour - CurrTime;
            }
            else
                return 0;
        }
    }
}
