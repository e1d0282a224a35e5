using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Core.Shared;

namespace TelnoVik.Work
{
    /// <summary>
    /// Shared shape of the single-row attendance screens: each kind writes its own column of one
    /// Work row (times in minutes past midnight, like the card swipe in WorkListForm). Called with
    /// (Work.No, 0) to edit a row, or (0, person) to start a new row for that person.
    /// </summary>
    public class WorkEntryForm : LocalForm
    {
        /// <summary>
        /// 0 means no Work row exists yet, and Save inserts one.
        /// </summary>
        private readonly int workNo;
        private readonly string column;
        private readonly string startColumn;
        private readonly string listTable;
        private readonly TextBox personBox = new TextBox();
        private readonly DateTimePicker dateBox = new DateTimePicker();
        private readonly ComboBox deviceBox = new ComboBox();
        private readonly TextBox timeBox = new TextBox();
        private readonly ComboBox typeBox = new ComboBox();

        /// <param name="column">the Work column this kind sets</param>
        /// <param name="startColumn">for an exit kind, the entry column it closes (an earlier time counts as after midnight)</param>
        /// <param name="listTable">ListVacation/ListMission for kinds that store a type number instead of a time</param>
        protected WorkEntryForm(int workNo, int personId, string column, string startColumn, string listTable)
        {
            this.workNo = workNo;
            this.column = column;
            this.startColumn = startColumn;
            this.listTable = listTable;
            // Each kind gets its own name, for example ExitWorkForm.
            Name = GetType().Name;
            ClientSize = new System.Drawing.Size(300, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            deviceBox.DropDownStyle = typeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            deviceBox.DisplayMember = typeBox.DisplayMember = "Value";
            timeBox.Text = DateTime.Now.ToString("HH:mm");
            // A person of 0 leaves the box empty for the user to fill.
            if (personId != 0) personBox.Text = personId.ToString();

            AddRow(0, "PersonnelCode", personBox);
            AddRow(1, "Date", dateBox);
            AddRow(2, "Device", deviceBox);
            // Row 3 is a type list for vacation and mission, or a time for the entry and exit
            // kinds. Absence gets no row because its value is fixed.
            if (listTable != null) AddRow(3, column, typeBox);
            else if (column != "StatusTag") AddRow(3, column, timeBox);

            Button save = new Button { Text = "ثبت", Left = 110, Top = 150, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = 150, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            Load += LoadRow;
        }

        private void AddRow(int row, string text, Control box)
        {
            // Row n is placed at top 10 + 32n, so row 3 is at 106. The label sits 4 px lower to
            // line up with the box text.
            Controls.Add(new Label { Text = text, Left = 190, Top = 14 + row * 32, Width = 100 });
            box.Left = 20;
            box.Top = 10 + row * 32;
            box.Width = 160;
            Controls.Add(box);
        }

        private void LoadRow(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            OleDbDataReader r = new OleDbCommand("SELECT [No], [Name] FROM WorkGroup", DatabaseHelper.MainConnection).ExecuteReader();
            while (r.Read()) deviceBox.Items.Add(new KeyValuePair<int, string>((int)r["No"], r["Name"].ToString()));
            r.Close();
            if (listTable != null)
            {
                r = new OleDbCommand("SELECT [No], Caption FROM " + listTable, DatabaseHelper.MainConnection).ExecuteReader();
                while (r.Read()) typeBox.Items.Add(new KeyValuePair<int, string>(int.Parse(r["No"].ToString()), r["Caption"].ToString()));
                r.Close();
            }
            if (workNo != 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM Work WHERE [No]=@No", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@No", workNo);
                r = cmd.ExecuteReader();
                if (r.Read())
                {
                    personBox.Text = r["PersonnelCode"].ToString();
                    dateBox.Value = Convert.ToDateTime(r["Date"]);
                    Select(deviceBox, r["Device"].ToString());
                    Select(typeBox, r[column].ToString());
                    int t;
                    // A stored exit past midnight exceeds 1440. 1560 % 1440 = 120 is shown as the
                    // clock time, two hours after midnight.
                    if (listTable == null && int.TryParse(r[column].ToString(), out t)) timeBox.Text = Zaman.GetTime(t % 1440);
                }
                r.Close();
                // An existing row keeps its person, day and device; only this kind's column changes.
                personBox.Enabled = dateBox.Enabled = deviceBox.Enabled = false;
            }
            DatabaseHelper.MainConnection.Close();
            // A new row defaults to the first device. An existing row keeps its stored device when
            // that device is in the list.
            if (deviceBox.SelectedIndex < 0 && deviceBox.Items.Count > 0) deviceBox.SelectedIndex = 0;
        }

        private static void Select(ComboBox box, string id)
        {
            // Without a match the selection is left as it was. If keys repeat, the last matching
            // item wins.
            foreach (KeyValuePair<int, string> item in box.Items)
                if (item.Key.ToString() == id) box.SelectedItem = item;
        }

        private void Save(object sender, EventArgs e)
        {
            int person;
            // Invalid input returns silently and leaves the form open.
            if (!int.TryParse(personBox.Text.Trim(), out person) || deviceBox.SelectedItem == null
                || (listTable != null && typeBox.SelectedItem == null)
                || (listTable == null && column != "StatusTag" && !Zaman.ValidTime(timeBox.Text)))
            {
                return;
            }
            object value;
            // Absence writes S into StatusTag, replacing the A a new row is inserted with.
            if (column == "StatusTag") value = "S";
            else if (listTable != null) value = ((KeyValuePair<int, string>)typeBox.SelectedItem).Key;
            else value = Zaman.SetTime(timeBox.Text);

            Utils.OpenConnection();
            int no = workNo;
            if (no == 0)
            {
                // On an empty table Max returns DBNull, Convert.ToInt32 throws, and the catch
                // keeps No at 1.
                no = 1;
                try { no = Convert.ToInt32(new OleDbCommand("SELECT Max([No]) FROM Work", DatabaseHelper.MainConnection).ExecuteScalar()) + 1; }
                catch { }
                // A new row gets only its key columns and status A. This kind's column is written
                // by the shared update below, the same as an edit.
                OleDbCommand ins = new OleDbCommand("INSERT INTO Work ([No], PersonnelCode, [Date], Device, StatusTag, UID) VALUES (@No, @Person, @Date, @Device, 'A', @UID)", DatabaseHelper.MainConnection);
                ins.Parameters.AddWithValue("@No", no);
                ins.Parameters.AddWithValue("@Person", person);
                ins.Parameters.AddWithValue("@Date", dateBox.Value.Date);
                ins.Parameters.AddWithValue("@Device", ((KeyValuePair<int, string>)deviceBox.SelectedItem).Key);
                ins.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                ins.ExecuteNonQuery();
            }
            if (startColumn != null)
            {
                // An exit earlier than its entry falls after midnight: entry 1380, exit 120 is stored as 1560.
                OleDbCommand get = new OleDbCommand("SELECT " + startColumn + " FROM Work WHERE [No]=@No", DatabaseHelper.MainConnection);
                get.Parameters.AddWithValue("@No", no);
                int start;
                // startColumn is only set for time kinds, where value is an int. A new row has no
                // entry yet, so TryParse fails and the time stays as typed.
                if (int.TryParse(Convert.ToString(get.ExecuteScalar()), out start) && (int)value < start) value = (int)value + 1440;
            }
            // Column names cannot be parameters, so the column is part of the command text. Only
            // the value and No are bound.
            OleDbCommand upd = new OleDbCommand("UPDATE Work SET " + column + "=@Value WHERE [No]=@No", DatabaseHelper.MainConnection);
            // @Value is added before @No because OleDb binds by position, following the order in
            // the text.
            upd.Parameters.AddWithValue("@Value", value);
            upd.Parameters.AddWithValue("@No", no);
            upd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            // OK tells the caller that a row was written.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public class EntryWorkForm : WorkEntryForm
    {
        public EntryWorkForm(int workNo, int personId) : base(workNo, personId, "EntryTime", null, null) { }
    }

    public class ExitWorkForm : WorkEntryForm
    {
        public ExitWorkForm(int workNo, int personId) : base(workNo, personId, "ExitTime", "EntryTime", null) { }
    }

    public class EntryWorkForm_II : WorkEntryForm
    {
        public EntryWorkForm_II(int workNo, int personId) : base(workNo, personId, "EntryTime_II", null, null) { }
    }

    public class ExitWorkForm_II : WorkEntryForm
    {
        public ExitWorkForm_II(int workNo, int personId) : base(workNo, personId, "ExitTime_II", "EntryTime_II", null) { }
    }

    /// <summary>Marks the row absent: status S, which WorkListForm shows as Absence.</summary>
    public class AbsenceWorkForm : WorkEntryForm
    {
        public AbsenceWorkForm(int workNo, int personId) : base(workNo, personId, "StatusTag", null, null) { }
    }

    public class VacationWorkForm : WorkEntryForm
    {
        public VacationWorkForm(int workNo, int personId) : base(workNo, personId, "TypeVacation", null, "ListVacation") { }
    }

    public class MissionWorkForm : WorkEntryForm
    {
        public MissionWorkForm(int workNo, int personId) : base(workNo, personId, "TypeMission", null, "ListMission") { }
    }
}
