using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Assets
{
    /// <summary>
    /// The assets (table Assets, with their unit from Departments, as AssetAddForm writes them):
    /// new, edit and delete open or act on AssetAddForm's rows.
    /// </summary>
    public class AssetListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };
        /// <summary>
        /// Add, edit and delete are each checked against the rules stored under this tag.
        /// </summary>
        private readonly UserAccess access = UserAccess.GetFromTag("ASSET");

        public AssetListForm()
        {
            Name = "AssetListForm";
            ClientSize = new Size(760, 420);
            // The cells are filled by position, so this order must match the SELECT field order in
            // LoadRows.
            foreach (string column in new[] { "ID", "Title", "Model", "Manu", "Location", "Name", "Cost", "UseLife", "Remark" })
                listView.Columns.Add(column, 80);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton });
            Controls.Add(listView);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);

            newButton.Click += (s, e) => OpenAdd(0);
            // Tag holds the asset ID as an int (see LoadRows), so the cast depends on that.
            editButton.Click += (s, e) => { if (listView.SelectedItems.Count > 0) OpenAdd((int)listView.SelectedItems[0].Tag); };
            listView.DoubleClick += (s, e) => { if (listView.SelectedItems.Count > 0) OpenAdd((int)listView.SelectedItems[0].Tag); };
            deleteButton.Click += DeleteButton_Click;
            // MultiSelect is off, so at most one row drives both buttons.
            listView.SelectedIndexChanged += (s, e) => editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
            // Rows are read on Load rather than in the constructor.
            Load += (s, e) => LoadRows();
        }

        private void LoadRows()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            // The LEFT JOIN keeps assets whose department is missing. Their Name cell shows empty,
            // since DBNull.ToString() returns an empty string.
            OleDbDataReader dr = new OleDbCommand("SELECT a.ID,a.Title,a.Model,a.Manu,a.Location,d.Name,a.Cost,a.UseLife,a.Remark FROM Assets a LEFT JOIN Departments d ON a.DepartmentID=d.ID ORDER BY a.Title", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                string[] row = new string[dr.FieldCount];
                for (int i = 0; i < row.Length; i++)
                    row[i] = dr[i].ToString();
                listView.Items.Add(new ListViewItem(row) { Tag = Convert.ToInt32(dr[0]) });
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // The refilled list has no selection, so edit and delete are disabled again.
            editButton.Enabled = deleteButton.Enabled = false;
            // An AutoSizeList value of 2 keeps the fixed column widths.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        private void OpenAdd(int id)
        {
            // An id of 0 means a new asset and needs the Add right. Any other id needs Edit.
            if (!access.HasAccess(id == 0 ? AccessRules.Add : AccessRules.Edit, true))
                return;
            // The list is reread only when the add form reports OK.
            if (new AssetAddForm(id).ShowDialog() == DialogResult.OK)
                LoadRows();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("DELETE FROM Assets WHERE ID=?", DatabaseHelper.MainConnection);
            // OleDb binds parameters by position to '?', so the name is not used.
            cmd.Parameters.AddWithValue("@ID", (int)listView.SelectedItems[0].Tag);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            LoadRows();
        }
    }
}
