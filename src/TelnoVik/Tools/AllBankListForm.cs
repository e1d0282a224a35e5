using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The banks (table Banks, as ReturnAddForm reads them): the name typed in the box is added
    /// as a new bank or given to the selected one; the selected one can be deleted.
    /// </summary>
    public class AllBankListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripTextBox nameBox = new ToolStripTextBox { AccessibleName = "BankName", Width = 200 };
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };
        private readonly UserAccess access;

        public AllBankListForm()
        {
            Name = "AllBankListForm";
            ClientSize = new Size(500, 380);
            listView.Columns.Add("BankID", 90);
            listView.Columns.Add("BankName", 300);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton, nameBox });
            Controls.Add(listView);
            Controls.Add(toolBar);

            // Rights are looked up through the access form named like this class.
            access = UserAccess.GetFromTag(UserAccess.GetTag(Name));
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);

            newButton.Click += NewButton_Click;
            editButton.Click += EditButton_Click;
            deleteButton.Click += DeleteButton_Click;
            listView.SelectedIndexChanged += (s, e) =>
            {
                editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
                if (listView.SelectedItems.Count > 0)
                    nameBox.Text = listView.SelectedItems[0].SubItems[1].Text;
            };
            Load += (s, e) => LoadBanks();
        }

        private void LoadBanks()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT BankID,BankName FROM Banks ORDER BY BankName", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                listView.Items.Add(new ListViewItem(new[] { dr[0].ToString(), dr[1].ToString() }) { Tag = Convert.ToInt32(dr[0]) });
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            editButton.Enabled = deleteButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        private void NewButton_Click(object sender, EventArgs e)
        {
            if (!access.HasAccess(AccessRules.Add, true) || nameBox.Text.Trim() == "")
                return;
            int id = DatabaseHelper.NextIdForColumn("Banks", "BankID");
            Run("INSERT INTO Banks (BankID,BankName) VALUES (?,?)", id, nameBox.Text.Trim());
            nameBox.Text = "";
            LoadBanks();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Edit, true) || nameBox.Text.Trim() == "")
                return;
            Run("UPDATE Banks SET BankName=? WHERE BankID=?", nameBox.Text.Trim(), (int)listView.SelectedItems[0].Tag);
            LoadBanks();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            Run("DELETE FROM Banks WHERE BankID=?", (int)listView.SelectedItems[0].Tag);
            LoadBanks();
        }

        private static void Run(string sql, params object[] values)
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
