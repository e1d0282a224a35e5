using System;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TelnoVik.Taxation
{
    /// <summary>
    /// The taxation records (table Taxation: one employee, kept in SectionID, for a year and
    /// month). A record is made and filled by TaxationDetailGroupForm; the selected one opens its
    /// detail lines, disk export and print, as BimehListForm does for the insurance lists.
    /// </summary>
    public class TaxationListForm : ValdaLor.Forms.LocalForm
    {
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false };
        private readonly ToolStripItem[] needRow;

        public TaxationListForm()
        {
            Name = "TaxationListForm";
            ClientSize = new Size(600, 400);
            var newButton = new ToolStripButton("ثبت جدید");
            var groupButton = new ToolStripButton("گروه");
            var detailButton = new ToolStripButton("نمایش");
            var disketButton = new ToolStripButton(); // disk export: its text is hidden in the program
            var printButton = new ToolStripButton("چاپ");
            var deleteButton = new ToolStripButton("حذف");
            // Every button except newButton needs a selected row. newButton calls Group(0) and
            // never reads Selected, so it stays enabled with an empty list.
            needRow = new ToolStripItem[] { groupButton, detailButton, disketButton, printButton, deleteButton };
            var toolBar = new ToolStrip();
            toolBar.Items.Add(newButton);
            toolBar.Items.AddRange(needRow);
            foreach (string c in new[] { "ID", "SectionID", "thyear", "themonth" }) listView.Columns.Add(c, 100);
            Controls.Add(listView);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);

            newButton.Click += (s, e) => Group(0);
            groupButton.Click += (s, e) => Group(Selected);
            detailButton.Click += (s, e) => new TaxationDetailListForm(Selected) { MdiParent = ParentForm }.Show();
            // The list is reloaded only when the export dialog ends with OK.
            disketButton.Click += (s, e) => { if (new TaxationDisketForm(Selected).ShowDialog() == DialogResult.OK) ShowList(); };
            printButton.Click += (s, e) => new TaxationPrintForm(Selected, 1).ShowDialog();
            deleteButton.Click += (s, e) => Delete();
            listView.SelectedIndexChanged += (s, e) => EnableButtons();
            Load += (s, e) => ShowList();
        }

        private int Selected
        {
            // Throws when no row is selected. Callers are reachable only through needRow buttons,
            // which EnableButtons turns off in that case. Tag holds the int ID set in ShowList.
            get { return (int)listView.SelectedItems[0].Tag; }
        }

        private void EnableButtons()
        {
            foreach (ToolStripItem b in needRow) b.Enabled = listView.SelectedItems.Count > 0;
        }

        private void Group(int id)
        {
            // Checked against the group form's access name with the Add rule, for new and existing
            // records alike, not against this form's Name.
            if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;
            if (new TaxationDetailGroupForm(id).ShowDialog() == DialogResult.OK) ShowList();
        }

        private void Delete()
        {
            if (!UserAccess.GetFromTag(Name).HasAccess(AccessRules.Delete, true)) return;
            if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes) return;
            Utils.OpenConnection();
            // Detail lines go first, so no TaxationDetail row is left pointing at a Taxation ID
            // that is already gone.
            foreach (string sql in new[] { "DELETE FROM TaxationDetail WHERE TaxationID = ?", "DELETE FROM Taxation WHERE ID = ?" })
            {
                var cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
                // OleDb binds by position to the "?" placeholder, so the "@ID" name is not used
                // for matching.
                cmd.Parameters.AddWithValue("@ID", Selected.ToString());
                cmd.ExecuteNonQuery();
            }
            DatabaseHelper.MainConnection.Close();
            ShowList();
        }

        private void ShowList()
        {
            listView.Items.Clear();
            Utils.OpenConnection();
            // Newest year and month come first; ID breaks ties within a month.
            OleDbDataReader dr = new OleDbCommand("SELECT ID, SectionID, thyear, themonth FROM Taxation ORDER BY thyear DESC, themonth DESC, ID DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                listView.Items.Add(new ListViewItem(new[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(), dr[3].ToString() }) { Tag = Convert.ToInt32(dr[0]) });
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // The reload clears the selection, so this turns the needRow buttons off.
            EnableButtons();
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
