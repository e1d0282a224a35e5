using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// A list of the rows of a table of names (id, name): the name typed in the box is added as a
    /// new row or given to the selected one; the selected one can be deleted.
    /// </summary>
    public class NameListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripTextBox nameBox = new ToolStripTextBox { Width = 200 };
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };
        private readonly UserAccess access;

        /// <summary>
        /// These names go into the SQL text as written; the values go as parameters.
        /// </summary>
        protected readonly string Table, IdColumn, NameColumn;

        protected NameListForm(string name, string table, string idColumn, string nameColumn)
        {
            Name = name;
            Table = table;
            IdColumn = idColumn;
            NameColumn = nameColumn;
            nameBox.AccessibleName = nameColumn;
            ClientSize = new Size(500, 380);
            // Column headers are the database column names.
            listView.Columns.Add(idColumn, 90);
            listView.Columns.Add(nameColumn, 300);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton, nameBox });
            Controls.Add(listView);
            Controls.Add(toolBar);

            // Rights are looked up by the window's name, as the program's own lists do.
            access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);

            newButton.Click += NewButton_Click;
            editButton.Click += EditButton_Click;
            deleteButton.Click += DeleteButton_Click;
            listView.SelectedIndexChanged += (s, e) =>
            {
                // At most one row can be selected. Its name is copied to the box so that Edit
                // starts from the current name.
                editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
                if (listView.SelectedItems.Count > 0)
                    nameBox.Text = listView.SelectedItems[0].SubItems[1].Text;
            };
            // Rows load on Load rather than here, so a subclass constructor has finished first.
            Load += (s, e) => LoadRows();
        }

        private void LoadRows()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT " + IdColumn + "," + NameColumn + " FROM " + Table + " ORDER BY " + NameColumn, DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                listView.Items.Add(new ListViewItem(new[] { dr[0].ToString(), dr[1].ToString() }) { Tag = Convert.ToInt32(dr[0]) });
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // After a reload nothing is selected, so Edit and Delete start disabled.
            editButton.Enabled = deleteButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            // A blank name adds nothing.
            if (!access.HasAccess(AccessRules.Add, true) || nameBox.Text.Trim() == "")
                return;
            InsertRow(nameBox.Text.Trim());
            // The box is emptied after an add but kept after an edit.
            nameBox.Text = "";
            LoadRows();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Edit, true) || nameBox.Text.Trim() == "")
                return;
            UpdateRow((int)listView.SelectedItems[0].Tag, nameBox.Text.Trim());
            LoadRows();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Run("DELETE FROM " + Table + " WHERE " + IdColumn + "=?", (int)listView.SelectedItems[0].Tag);
            LoadRows();
        }

        /// <summary>
        /// A new row takes the next ID after the largest, as the program numbers its rows.
        /// </summary>
        protected virtual void InsertRow(string name)
        {
            // Virtual, so a subclass can write more columns.
            Run("INSERT INTO " + Table + " (" + IdColumn + "," + NameColumn + ") VALUES (?,?)", DatabaseHelper.NextIdForColumn(Table, IdColumn), name);
        }

        protected virtual void UpdateRow(int id, string name)
        {
            Run("UPDATE " + Table + " SET " + NameColumn + "=? WHERE " + IdColumn + "=?", name, id);
        }

        protected static void Run(string sql, params object[] values)
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }
    }
}
