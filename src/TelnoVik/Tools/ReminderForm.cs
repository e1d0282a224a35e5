using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Tools
{
    /// <summary>
    /// Opened by MainForm at start when reminders are due: lists the same rows its check finds
    /// (visible, not a note, not done), newest first.
    /// </summary>
    public class ReminderForm : LocalForm
    {
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, RightToLeftLayout = true };

        public ReminderForm()
        {
            Name = "ReminderForm";
            ClientSize = new Size(560, 300);
            listView.Columns.Add("Date", 100);
            listView.Columns.Add("Time", 70);
            listView.Columns.Add("NoteText", 360);
            Controls.Add(listView);
            ControlTools.SetFormFont(this);
            Load += (s, e) => LoadReminders();
        }

        private void LoadReminders()
        {
            // The flag is handed to CloseIfOpened in finally, even when reading throws.
            bool opened = DatabaseHelper.AutoIdentity();
            try
            {
                // This filter must stay the same as the one in MainForm's start-up check, or the
                // form may open with rows that do not match it.
                OleDbDataReader dr = new OleDbCommand("SELECT * FROM ReminderItem WHERE Hidden=0 AND Note=0 AND Done=0 ORDER BY Date DESC,Time DESC", DatabaseHelper.MainConnection).ExecuteReader();
                while (dr.Read())
                {
                    // A null Date shows as an empty cell. Any other value is cast, so the column
                    // must hold DateTime.
                    string date = dr["Date"] == DBNull.Value ? "" : PersianDateHelper.LocalizeDate((DateTime)dr["Date"]);
                    listView.Items.Add(new ListViewItem(new[] { date, dr["Time"].ToString(), dr["NoteText"].ToString() }));
                }
                dr.Close();
            }
            finally
            {
                DatabaseHelper.CloseIfOpened(opened);
            }
        }
    }
}
