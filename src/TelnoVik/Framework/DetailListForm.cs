using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The detail lines of one record, or of all records, with their count: every column the
    /// list's query reads is shown under its own name. New lines go through the list's add window.
    /// </summary>
    public abstract class DetailListForm : ValdaLor.Forms.LocalForm
    {
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();

        protected DetailListForm(bool canAdd)
        {
            ClientSize = new Size(700, 420);
            var toolBar = new ToolStrip();
            var addButton = new ToolStripButton("ثبت جدید") { Enabled = canAdd };
            toolBar.Items.Add(addButton);
            var status = new StatusStrip();
            status.Items.Add(countLabel);
            Controls.Add(listView);
            Controls.Add(toolBar);
            Controls.Add(status);
            addButton.Click += (s, e) =>
            {
                if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;
                if (AddForm().ShowDialog() == DialogResult.OK) ShowData();
            };
            Load += (s, e) => ShowData();
        }

        /// <summary>The window a new line is entered in.</summary>
        protected abstract Form AddForm();

        /// <summary>The lines' query, with its values bound.</summary>
        protected abstract OleDbCommand Query();

        private void ShowData()
        {
            listView.Items.Clear();
            listView.Columns.Clear();
            Utils.OpenConnection();
            OleDbDataReader dr = Query().ExecuteReader();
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
