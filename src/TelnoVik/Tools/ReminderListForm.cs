using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The reminders (table ReminderItem, which MainForm checks at start): a reminder is added from
    /// the date (Persian, e.g. 1403/01/15), time and text typed in the tool bar; the selected one
    /// can be marked done or deleted. The table has no key, so a row is found by its date, time
    /// and text.
    /// </summary>
    public class ReminderListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly FlowLayoutPanel fields = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox dateBox = new TextBox { AccessibleName = "Date", Width = 90 };
        private readonly TextBox timeBox = new TextBox { AccessibleName = "Time", Width = 60 };
        private readonly TextBox textBox = new TextBox { AccessibleName = "NoteText", Width = 360 };
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton doneButton = new ToolStripButton("Done") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };

        public ReminderListForm()
        {
            Name = "ReminderListForm";
            ClientSize = new Size(700, 380);
            foreach (string column in new[] { "Date", "Time", "NoteText", "Done" })
                listView.Columns.Add(column, column == "NoteText" ? 360 : 90);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, doneButton, deleteButton });
            fields.Controls.AddRange(new Control[] { dateBox, timeBox, textBox });
            Controls.Add(listView);
            Controls.Add(fields);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);

            // Today, in the form ParsePersianDate reads.
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // Month and day are not zero-padded, so a spring day reads 1403/1/5 rather than
            // 1403/01/05.
            dateBox.Text = pc.GetYear(DateTime.Today) + "/" + pc.GetMonth(DateTime.Today) + "/" + pc.GetDayOfMonth(DateTime.Today);
            newButton.Click += NewButton_Click;
            doneButton.Click += (s, e) => RunOnSelected("UPDATE ReminderItem SET Done=1 WHERE ");
            deleteButton.Click += (s, e) =>
            {
                if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                    RunOnSelected("DELETE FROM ReminderItem WHERE ");
            };
            // Done and delete act on the selected row, so they follow the selection. LoadReminders
            // also turns them off after refilling the list.
            listView.SelectedIndexChanged += (s, e) => doneButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
            Load += (s, e) => LoadReminders();
        }

        private void LoadReminders()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            // Only rows with Note=0 are listed, newest first. Inserts write Note=0 and every match
            // adds Note=0, so rows with any other Note are never shown or touched.
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM ReminderItem WHERE Note=0 ORDER BY Date DESC,Time DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                // A NULL date stays null in the key, so RunOnSelected can match it with IS NULL.
                // Comparing NULL with = matches no row in SQL.
                DateTime? date = dr["Date"] == DBNull.Value ? (DateTime?)null : (DateTime)dr["Date"];
                ListViewItem item = new ListViewItem(new[] { date == null ? "" : PersianDateHelper.LocalizeDate(date.Value), dr["Time"].ToString(), dr["NoteText"].ToString(), Convert.ToBoolean(dr["Done"]) ? "✓" : "" });
                // The key keeps the stored date, not its localized text, together with the time
                // and text that the WHERE clause compares.
                item.Tag = new object[] { date, dr["Time"].ToString(), dr["NoteText"].ToString() };
                listView.Items.Add(item);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            doneButton.Enabled = deleteButton.Enabled = false;
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!PersianDateHelper.IsValidPersianDate(dateBox.Text))
            {
                dateBox.Focus();
                return;
            }
            if (textBox.Text.Trim() == "")
            {
                textBox.Focus();
                return;
            }
            // OleDb binds the ? marks by position, so the values must follow NoteText, [Time],
            // [Date] in that order. An empty time is accepted; only the date and the text are
            // checked.
            Run("INSERT INTO ReminderItem (Done,Hidden,[Note],NoteText,[Time],[Date]) VALUES (0,0,0,?,?,?)", textBox.Text.Trim(), timeBox.Text.Trim(), PersianDateHelper.ParsePersianDate(dateBox.Text));
            // The date is kept so several reminders for the same day can be typed in a row.
            textBox.Text = timeBox.Text = "";
            LoadReminders();
        }

        private void RunOnSelected(string sql)
        {
            if (listView.SelectedItems.Count == 0)
                return;
            object[] key = (object[])listView.SelectedItems[0].Tag;
            if (key[0] == null)
                Run(sql + "[Date] IS NULL AND [Time]=? AND NoteText=? AND [Note]=0", key[1], key[2]);
            else
                Run(sql + "[Date]=? AND [Time]=? AND NoteText=? AND [Note]=0", key[0], key[1], key[2]);
            LoadReminders();
        }

        /// <summary>
        /// Each call opens the main connection and closes it again after one statement.
        /// </summary>
        private static void Run(string sql, params object[] values)
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            // The names are only labels. OleDb fills the ? marks in the order the values were
            // added.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }
    }
}
