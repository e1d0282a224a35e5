using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// Lists the program's users (User.GetList) and adds, edits and deletes them through the User
    /// class, each with its access rights (one row per UserAccess.AccessForms entry).
    /// </summary>
    public class UserListForm : LocalForm
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly ToolStripButton newButton = new ToolStripButton("ثبت جدید");
        private readonly ToolStripButton editButton = new ToolStripButton("ویرایش") { Enabled = false };
        private readonly ToolStripButton deleteButton = new ToolStripButton("حذف") { Enabled = false };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, RightToLeftLayout = true };
        private readonly UserAccess access;

        public UserListForm()
        {
            // Name must be set before the rights lookup below, which reads it.
            Name = "UserListForm";
            ClientSize = new Size(600, 380);
            listView.Columns.Add("Name", 150);
            listView.Columns.Add("FirstName", 150);
            listView.Columns.Add("LastName", 200);
            toolBar.Items.AddRange(new ToolStripItem[] { newButton, editButton, deleteButton });
            Controls.Add(listView);
            Controls.Add(toolBar);

            // Rights are looked up by the window's name, as the program's own lists do.
            access = UserAccess.GetFromTag(Name);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolBar);

            // A new user is edited only when the current rights allow Add.
            newButton.Click += (s, e) => { if (access.HasAccess(AccessRules.Add, true)) EditUser(new User()); };
            editButton.Click += EditSelected;
            listView.DoubleClick += EditSelected;
            deleteButton.Click += DeleteSelected;
            listView.SelectedIndexChanged += (s, e) => editButton.Enabled = deleteButton.Enabled = listView.SelectedItems.Count > 0;
            Load += (s, e) => LoadUsers();
        }

        private void LoadUsers()
        {
            listView.Items.Clear();
            foreach (User user in User.GetList())
                listView.Items.Add(new ListViewItem(new[] { user.Name, user.FirstName, user.LastName }) { Tag = user.ID });
            editButton.Enabled = deleteButton.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        private void EditSelected(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Edit, true))
                return;
            User user = User.Get((int)listView.SelectedItems[0].Tag);
            // If no user is found for the id, the edit dialog is not opened.
            if (user == null)
                return;
            // Update rewrites the rights from AccessList, so the stored ones are loaded first.
            user.AccessList = UserAccess.GetList(user.ID);
            EditUser(user);
        }

        private void EditUser(User user)
        {
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // disposes it.
            using (UserEditForm form = new UserEditForm(user))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadUsers();
            }
        }

        private void DeleteSelected(object sender, EventArgs e)
        {
            if (listView.SelectedItems.Count == 0 || !access.HasAccess(AccessRules.Delete, true))
                return;
            int id = (int)listView.SelectedItems[0].Tag;
            string error = User.GetHasError(id);
            // An empty string means the user may be deleted. Any other text is shown, and the
            // delete stops before the confirmation prompt.
            if (error != "")
            {
                MessageBoxFa.Show(error, "حذف", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (MessageBoxFa.Show("آیا مورد انتخاب شده حذف شود؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) != MBFDialogResult.Yes)
                return;
            User.Delete(id);
            LoadUsers();
        }

        /// <summary>
        /// Name, password and names of one user, and a grid of rights: a row per access form, a
        /// column per access type; a type the form does not offer (AccessValue) stays read-only.
        /// </summary>
        private class UserEditForm : LocalForm
        {
            private readonly User user;
            private readonly TextBox nameBox = new TextBox();
            private readonly TextBox passwordBox = new TextBox { UseSystemPasswordChar = true };
            private readonly TextBox firstNameBox = new TextBox();
            private readonly TextBox lastNameBox = new TextBox();
            private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

            public UserEditForm(User user)
            {
                this.user = user;
                ClientSize = new Size(560, 460);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = MinimizeBox = false;

                TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 4, AutoSize = true };
                AddField(fields, "Name", nameBox);
                AddField(fields, "Password", passwordBox);
                AddField(fields, "FirstName", firstNameBox);
                AddField(fields, "LastName", lastNameBox);

                // Column 0 holds the form name, so checkbox column i + 1 belongs to
                // AccessTypes[i], both here and in OkButton_Click.
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "", ReadOnly = true, FillWeight = 250 });
                foreach (AccessType type in UserAccess.AccessTypes)
                    grid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = type.Name });
                // A null AccessForms gives an empty grid, and null entries get no row.
                foreach (AccessForm form in UserAccess.AccessForms ?? new AccessForm[0])
                {
                    if (form == null)
                        continue;
                    // user.AccessList must not be null here. A form with no stored right starts
                    // with value 0, so every box is unchecked.
                    UserAccess held = user.AccessList.Find(a => a.FormID == form.Id);
                    bool[] enabled = UserAccess.GeTypesEnable(held == null ? 0 : held.Value);
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    // OkButton_Click reads the right's Id and Tag back from this row's AccessForm.
                    row.Tag = form;
                    row.Cells[0].Value = form.NameFa;
                    for (int i = 0; i < UserAccess.AccessTypes.Length; i++)
                    {
                        row.Cells[i + 1].Value = enabled[i];
                        // A cell is read-only when the form's AccessValue lacks that type's bit.
                        // For example, AccessValue 5 and a type value of 2 give 5 & 2 = 0, so the
                        // cell is read-only. A held bit in a read-only cell still shows checked
                        // and is saved again.
                        row.Cells[i + 1].ReadOnly = (form.AccessValue & UserAccess.AccessTypes[i].Value) == 0;
                    }
                }

                Button okButton = new Button { Text = "ثبت", Dock = DockStyle.Left };
                Button cancelButton = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
                Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
                buttons.Controls.Add(cancelButton);
                buttons.Controls.Add(okButton);
                // The Fill grid is added first, so it docks last and takes only the space the
                // fields and buttons leave.
                Controls.Add(grid);
                Controls.Add(fields);
                Controls.Add(buttons);
                AcceptButton = okButton;
                CancelButton = cancelButton;
                okButton.Click += OkButton_Click;

                nameBox.Text = user.Name;
                passwordBox.Text = user.Password;
                firstNameBox.Text = user.FirstName;
                lastNameBox.Text = user.LastName;
                ControlTools.SetFormFont(this);
            }

            private static void AddField(TableLayoutPanel panel, string caption, TextBox box)
            {
                box.Width = 160;
                panel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
                panel.Controls.Add(box);
            }

            private void OkButton_Click(object sender, EventArgs e)
            {
                // A user must have a name, and no other user may have the same one.
                if (nameBox.Text.Trim() == "" || User.CheckDuplicate(user.ID, nameBox.Text))
                {
                    nameBox.Focus();
                    return;
                }
                // This commits a checkbox still in edit mode, so the last click is already in
                // Value when the rows are read.
                grid.EndEdit();
                // The typed name is stored both as Name and as UserName.
                user.Name = user.UserName = nameBox.Text;
                user.Password = passwordBox.Text;
                user.FirstName = firstNameBox.Text;
                user.LastName = lastNameBox.Text;
                // A null LockDateTime or IncDec is stored as empty text.
                user.LockDateTime = user.LockDateTime ?? "";
                user.IncDec = user.IncDec ?? "";
                List<UserAccess> rights = new List<UserAccess>();
                foreach (DataGridViewRow row in grid.Rows)
                {
                    int value = 0;
                    // The checked types are ORed together. For example, checked types with values
                    // 1 and 4 give 5.
                    for (int i = 0; i < UserAccess.AccessTypes.Length; i++)
                        if (row.Cells[i + 1].Value is bool on && on)
                            value |= UserAccess.AccessTypes[i].Value;
                    // A row with nothing checked adds no right, so clearing a row drops that
                    // form's right.
                    if (value != 0)
                        rights.Add(new UserAccess { FormID = ((AccessForm)row.Tag).Id, FormTag = ((AccessForm)row.Tag).Tag, Value = value });
                }
                // Rights the grid does not list (their access form has no row) are kept as held.
                rights.AddRange(user.AccessList.FindAll(a => !grid.Rows.Cast<DataGridViewRow>().Any(r => ((AccessForm)r.Tag).Tag == a.FormTag)));
                user.AccessList = rights;
                // An ID of 0 marks a user that is not stored yet.
                if (user.ID == 0)
                    User.Insert(user);
                else
                    User.Update(user);
                // Setting DialogResult closes the dialog, and the OK result makes the list reload.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
