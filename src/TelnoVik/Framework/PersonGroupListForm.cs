using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Entities;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The person groups (PersonGroup), added and edited through PersonGroupAddForm.
    /// </summary>
    public class PersonGroupListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };

        public PersonGroupListForm()
        {
            Name = "PersonGroupListForm";
            ClientSize = new Size(500, 380);
            listView.Columns.Add(TableField.PERSON_GROUP_ID_FIELD, 90);
            listView.Columns.Add(TableField.PERSON_GROUP_NAME_FIELD, 300);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton });
            Controls.Add(listView);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);
            listView.SelectedIndexChanged += (s, e) => editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
            listView.DoubleClick += (s, e) => Open(Selected());
            // The guard in Open rejects only negative ids, so 0 goes through to
            // PersonGroupAddForm.
            newButton.Click += (s, e) => Open(0);
            editButton.Click += (s, e) => Open(Selected());
            deleteButton.Click += DeleteButton_Click;
            Load += (s, e) => LoadRows();
        }

        private int Selected()
        {
            // Tag holds the group id as a boxed int. -1 means nothing is selected, and Open and
            // DeleteButton_Click both ignore it.
            return listView.SelectedItems.Count == 0 ? -1 : (int)listView.SelectedItems[0].Tag;
        }

        private void Open(int id)
        {
            // This catches the -1 from Selected when no row is selected.
            if (id < 0) return;
            // The list is rebuilt only when the dialog returns OK.
            if (new PersonGroupAddForm(id).ShowDialog() == DialogResult.OK)
                LoadRows();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            int id = Selected();
            if (id < 0 || MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            if (PersonGroup.Delete(id, true) != PersonGroupDeleteState.OK)
                MessageBoxFa.Show(PersonGroupDeleteState.HasPerson.ToString(), "حذف", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            // The list reloads whether or not the delete succeeded, and LoadRows disables the
            // buttons again.
            LoadRows();
        }

        /// <summary>
        /// The groups by name. PersonGroup.GetList builds its FROM and ORDER BY from hidden strings,
        /// so the table and columns TableField names are read here.
        /// </summary>
        public static List<PersonGroup> Groups()
        {
            List<PersonGroup> list = new List<PersonGroup>();
            Utils.OpenConnection();
            // The rows are read by position, so the id must stay first and the name second in the
            // SELECT.
            OleDbDataReader dr = new OleDbCommand("SELECT [" + TableField.PERSON_GROUP_ID_FIELD + "],[" + TableField.PERSON_GROUP_NAME_FIELD + "] FROM [" + TableField.PERSON_GROUP_BASE_TABLE + "] ORDER BY [" + TableField.PERSON_GROUP_NAME_FIELD + "]", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                list.Add(new PersonGroup(Convert.ToInt32(dr[0]), dr[1].ToString()));
            dr.Close();
            // The shared connection is closed after each read. Every query here opens it again
            // with Utils.OpenConnection.
            DatabaseHelper.MainConnection.Close();
            return list;
        }

        private void LoadRows()
        {
            listView.Items.Clear();
            foreach (PersonGroup g in Groups())
                listView.Items.Add(new ListViewItem(new[] { g.ID.ToString(), g.Name }) { Tag = g.ID });
            // The rebuilt list has no selection, so edit and delete are switched off until a row
            // is picked.
            editButton.Enabled = deleteButton.Enabled = false;
            // Any AutoSizeList value other than 2 sizes the columns to their content.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
