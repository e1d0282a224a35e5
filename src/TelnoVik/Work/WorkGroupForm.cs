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
    /// Shared shape of the group attendance screens: one time for every member of a work group
    /// on one day. Members are the Device rows whose GrpNo list holds the group's No, as
    /// WorkListForm reads them.
    /// </summary>
    public class WorkGroupForm : LocalForm
    {
        /// <summary>
        /// True for ExitGroupForm, which closes open rows. False starts new rows.
        /// </summary>
        private readonly bool exit;
        private readonly ComboBox groupBox = new ComboBox();
        private readonly DateTimePicker dateBox = new DateTimePicker();
        private readonly TextBox timeBox = new TextBox();

        protected WorkGroupForm(bool exit)
        {
            this.exit = exit;
            Name = GetType().Name;
            ClientSize = new System.Drawing.Size(300, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            groupBox.DropDownStyle = ComboBoxStyle.DropDownList;
            timeBox.Text = DateTime.Now.ToString("HH:mm");
            Control[] boxes = { groupBox, dateBox, timeBox };
            string[] texts = { "WorkGroup", "Date", exit ? "ExitTime" : "EntryTime" };
            for (int i = 0; i < boxes.Length; i++)
            {
                Controls.Add(new Label { Text = texts[i], Left = 190, Top = 14 + i * 32, Width = 100 });
                // The same layout as the single-row screens: row i at top 10 + 32i, label to the
                // right.
                boxes[i].SetBounds(20, 10 + i * 32, 160, 21);
                Controls.Add(boxes[i]);
            }
            Button save = new Button { Text = "ثبت", Left = 110, Top = 120, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = 120, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            Load += delegate
            {
                Utils.OpenConnection();
                OleDbDataReader r = new OleDbCommand("SELECT [No], [Name] FROM WorkGroup", DatabaseHelper.MainConnection).ExecuteReader();
                while (r.Read()) groupBox.Items.Add(new KeyValuePair<int, string>((int)r["No"], r["Name"].ToString()));
                r.Close();
                DatabaseHelper.MainConnection.Close();
                groupBox.DisplayMember = "Value";
                if (groupBox.Items.Count > 0) groupBox.SelectedIndex = 0;
            };
        }

        private void Save(object sender, EventArgs e)
        {
            if (groupBox.SelectedItem == null || !Zaman.ValidTime(timeBox.Text)) return;
            int group = ((KeyValuePair<int, string>)groupBox.SelectedItem).Key;
            int time = Zaman.SetTime(timeBox.Text);
            Utils.OpenConnection();
            List<int> members = new List<int>();
            OleDbDataReader r = new OleDbCommand("SELECT [No], GrpNo FROM Device", DatabaseHelper.MainConnection).ExecuteReader();
            while (r.Read())
            {
                string grp = r["GrpNo"].ToString();
                // GrpNo is a comma list, so "2,5" makes the device a member of groups 2 and 5. An
                // empty GrpNo counts as group 0. Entries must match the group number as exact
                // text.
                if (Array.IndexOf((grp == "" ? "0" : grp).Split(','), group.ToString()) >= 0) members.Add((int)r["No"]);
            }
            // The reader is closed before the per-member commands run on the same connection.
            r.Close();
            foreach (int person in members)
            {
                OleDbCommand find = new OleDbCommand("SELECT [No], EntryTime, ExitTime FROM Work WHERE PersonnelCode=@Person AND [Date]=@Date", DatabaseHelper.MainConnection);
                find.Parameters.AddWithValue("@Person", person);
                find.Parameters.AddWithValue("@Date", dateBox.Value.Date);
                r = find.ExecuteReader();
                // Only the first row of that person and day is looked at.
                bool found = r.Read();
                int no = found ? (int)r["No"] : 0;
                string entry = found ? r["EntryTime"].ToString() : "";
                // A row is open only while its ExitTime is empty.
                bool open = found && r["ExitTime"].ToString() == "";
                r.Close();
                OleDbCommand cmd;
                if (exit)
                {
                    // Only rows of that day still waiting for an exit are closed.
                    if (!open) continue;
                    int t = time;
                    int start;
                    // As in WorkEntryForm, an exit earlier than the entry counts as after
                    // midnight: entry 1320 and exit 60 store 1500.
                    if (int.TryParse(entry, out start) && t < start) t += 1440;
                    cmd = new OleDbCommand("UPDATE Work SET ExitTime=@Time, ExitUser=@UID WHERE [No]=@No", DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue("@Time", t);
                    cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue("@No", no);
                }
                else
                {
                    // A member who already has a row that day keeps it.
                    if (found) continue;
                    // Max is read again for each member because the previous insert raised it.
                    no = 1;
                    try { no = Convert.ToInt32(new OleDbCommand("SELECT Max([No]) FROM Work", DatabaseHelper.MainConnection).ExecuteScalar()) + 1; }
                    catch { }
                    cmd = new OleDbCommand("INSERT INTO Work ([No], PersonnelCode, [Date], Device, EntryTime, StatusTag, UID) VALUES (@No, @Person, @Date, @Device, @Time, 'A', @UID)", DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue("@No", no);
                    cmd.Parameters.AddWithValue("@Person", person);
                    cmd.Parameters.AddWithValue("@Date", dateBox.Value.Date);
                    // The group number is stored as the row's Device.
                    cmd.Parameters.AddWithValue("@Device", group);
                    cmd.Parameters.AddWithValue("@Time", time);
                    cmd.Parameters.AddWithValue("@UID", User.CurrentUser.ID);
                }
                cmd.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public class EntryGroupForm : WorkGroupForm
    {
        public EntryGroupForm() : base(false) { }
    }

    public class ExitGroupForm : WorkGroupForm
    {
        public ExitGroupForm() : base(true) { }
    }
}
