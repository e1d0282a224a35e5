using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Setting
{
    /// <summary>
    /// The card terminals (table Pos, through ValdaLor.Classes.Pos): add, edit, delete, mark the
    /// default one, switch one on or off.
    /// </summary>
    public class PosListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ToolStripButton defaultButton = new ToolStripButton("Default") { Enabled = false };
        private readonly ToolStripButton statusButton = new ToolStripButton("Status") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };

        public PosListForm()
        {
            Name = "PosListForm";
            ClientSize = new Size(640, 380);
            foreach (string column in new[] { "ID", "Name", "DeviceID", "Terminal", "IP", "Com", "Default", "Status" })
                listView.Columns.Add(column, 75);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton, defaultButton, statusButton });
            Controls.Add(listView);
            Controls.Add(toolBar);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);
            listView.SelectedIndexChanged += (s, e) =>
                editButton.Enabled = deleteButton.Enabled = defaultButton.Enabled = statusButton.Enabled = listView.SelectedItems.Count > 0;
            // With no row selected, Selected() gives null, which Open ignores.
            listView.DoubleClick += (s, e) => Open(Selected());
            // ID keeps its default 0, which PosAddForm saves as a new row. A new terminal starts
            // switched on.
            newButton.Click += (s, e) => Open(new Pos { Name = "", Terminal = "", IP = "", Com = "", Status = true });
            editButton.Click += (s, e) => Open(Selected());
            deleteButton.Click += (s, e) =>
            {
                // Selected() is read again inside the action, which runs before LoadRows clears
                // the list, so it still gives the confirmed row.
                if (Selected() != null && MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.Yes)
                    Changed(() => Pos.Delete(Selected().ID));
            };
            defaultButton.Click += (s, e) => { if (Selected() != null) Changed(() => Pos.SetDefault(Selected().ID)); };
            statusButton.Click += (s, e) => { if (Selected() != null) Changed(() => Pos.SetStatus(Selected().ID, !Selected().Status)); };
            // Rows are read when the form loads, not when it is built.
            Load += (s, e) => LoadRows();
        }

        private Pos Selected()
        {
            return listView.SelectedItems.Count == 0 ? null : (Pos)listView.SelectedItems[0].Tag;
        }

        private void Open(Pos pos)
        {
            // Only OK reloads; on cancel the list and the cached default stay as they are.
            if (pos != null && new PosAddForm(pos).ShowDialog() == DialogResult.OK)
                Changed(() => { });
        }

        /// <summary>The cached default terminal is dropped after every change, so the next use reloads it.</summary>
        private void Changed(Action action)
        {
            action();
            Pos.CurrentPos = null;
            LoadRows();
        }

        private void LoadRows()
        {
            listView.Items.Clear();
            foreach (Pos p in Pos.GetList(null, true))
                listView.Items.Add(new ListViewItem(new[] { p.ID.ToString(), p.Name, p.DeviceID.ToString(), p.Terminal, p.IP, p.Com, p.Default.ToString(), p.Status.ToString() }) { Tag = p });
            // Rebuilt rows start unselected, so the row buttons are switched off to match.
            editButton.Enabled = deleteButton.Enabled = defaultButton.Enabled = statusButton.Enabled = false;
            // A setting of 2 keeps the fixed 75-pixel columns; any other value refits them on each
            // reload.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
