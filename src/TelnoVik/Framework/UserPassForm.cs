using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// A user changes his own password: the old one must match, the new one typed twice.
    /// </summary>
    public class UserPassForm : LocalForm
    {
        private readonly int userId;
        private readonly TextBox oldBox = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox newBox = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox repeatBox = new TextBox { UseSystemPasswordChar = true };

        public UserPassForm(int id)
        {
            userId = id;
            Name = "UserPassForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            TextBox[] boxes = { oldBox, newBox, repeatBox };
            for (int i = 0; i < boxes.Length; i++)
            {
                // The rows are 32 px apart, and each label sits 4 px lower than its box.
                Controls.Add(new Label { Text = "Password", Left = 200, Top = 14 + i * 32, Width = 110 });
                boxes[i].SetBounds(20, 10 + i * 32, 170, 21);
                Controls.Add(boxes[i]);
            }
            Button save = new Button { Text = "ثبت", Left = 110, Top = 110, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = 110, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            ClientSize = new Size(320, 145);
            ControlTools.SetFormFont(this);
        }

        private void Save(object sender, EventArgs e)
        {
            // The user is read again from the store. A missing user, a wrong old password or a
            // mismatched repeat all give the same message.
            User user = User.Get(userId);
            if (user == null || user.Password != oldBox.Text || newBox.Text != repeatBox.Text)
            {
                MessageBoxFa.Show("Password", "ورود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // User.Update rewrites the user's rights from AccessList, so they are read first.
            user.AccessList = UserAccess.GetList(userId);
            user.Password = newBox.Text;
            User.Update(user);
            // When users change their own password, the in-memory current user is kept in step
            // with the stored one.
            if (User.CurrentUser.ID == userId)
                User.CurrentUser.Password = user.Password;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
