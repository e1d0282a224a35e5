using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TelnoVik.Insurance
{
    /// <summary>
    /// The detail lines (BimehDetail rows not deleted) of one insurance list, or of all lists when
    /// bimehId is 0; new lines go through BimehDetailAddForm.
    /// </summary>
    public class BimehDetailListForm : ValdaLor.Forms.LocalForm
    {
        private readonly int bimehId;
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();

        public BimehDetailListForm(int bimehId)
        {
            this.bimehId = bimehId;
            ClientSize = new Size(700, 420);
            var toolBar = new ToolStrip();
            // A line is added to one list, so adding needs a list. Editing a line needs its own
            // id, whose column the program reads only through hidden SQL (SqlPr), so there is no
            // edit here.
            var addButton = new ToolStripButton("ثبت جدید") { Enabled = bimehId != 0 };
            toolBar.Items.Add(addButton);
            var status = new StatusStrip();
            status.Items.Add(countLabel);
            Controls.Add(listView);
            Controls.Add(toolBar);
            Controls.Add(status);
            addButton.Click += (s, e) =>
            {
                if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;
                if (new BimehDetailAddForm(0, bimehId).ShowDialog() == DialogResult.OK) ShowData();
            };
            Load += (s, e) => ShowData();
        }

        private void ShowData()
        {
            listView.Items.Clear();
            listView.Columns.Clear();
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT * FROM BimehDetail WHERE (Status IS NULL OR Status <> 1)" + (bimehId == 0 ? "" : " AND BimehId = ?"), DatabaseHelper.MainConnection);
            if (bimehId != 0) cmd.Parameters.AddWithValue("@BimehId", bimehId);
            OleDbDataReader dr = cmd.ExecuteReader();
            // The line's other columns are named only in hidden SQL, so every column is shown
            // under its own name.
            for (int i = 0; i < dr.FieldCount; i++)
                listView.Columns.Add(dr.GetName(i), 90);
            while (dr.Read())
            {
                var cells = new string[dr.FieldCount];
                for (int i = 0; i < cells.Length; i++) cells[i] = dr[i].ToString();
                listView.Items.Add(new ListViewItem(cells));
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = listView.Items.Count.ToString();
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
