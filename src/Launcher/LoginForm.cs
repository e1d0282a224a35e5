using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace Launcher
{
    /// <summary>
    /// Asks for a user of the User table and its password. On a match it makes that user
    /// User.CurrentUser, with the access list the screens read, marks it as the default login and
    /// closes with DialogResult.OK.
    /// </summary>
    internal class LoginForm : Form
    {
        /// <summary>
        /// The selected item is a User object, and the password check and access lookup read it
        /// directly.
        /// </summary>
        internal readonly ComboBox userCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 15), Width = 200 };
        internal readonly TextBox passwordText = new TextBox { UseSystemPasswordChar = true, Location = new Point(12, 45), Width = 200 };
        internal readonly Label errorLabel = new Label { ForeColor = Color.Red, Location = new Point(12, 75), Size = new Size(296, 20) };
        internal readonly Button okButton = new Button { Text = "ورود", Location = new Point(12, 100) };

        public LoginForm()
        {
            Text = "ورود به برنامه";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 135);
            var cancelButton = new Button { Text = "خروج", DialogResult = DialogResult.Cancel, Location = new Point(95, 100) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "کاربر:", Location = new Point(220, 18), AutoSize = true },
                new Label { Text = "رمز عبور:", Location = new Point(220, 48), AutoSize = true },
                userCombo, passwordText, errorLabel, okButton, cancelButton
            });
            AcceptButton = okButton;
            CancelButton = cancelButton;

            // Nothing is selected when no user matches the default one. Then the first user is
            // chosen below, and an empty table leaves the combo with no selection.
            User defaultUser = User.GetDefaultFirst();
            foreach (User user in User.GetList())
            {
                userCombo.Items.Add(user);
                if (defaultUser != null && user.ID == defaultUser.ID)
                    userCombo.SelectedItem = user;
            }
            if (userCombo.SelectedIndex < 0 && userCombo.Items.Count > 0)
                userCombo.SelectedIndex = 0;
            // The handler is attached only after the initial selection. So the call below fills
            // the password once, for the final choice.
            userCombo.SelectedIndexChanged += (s, e) => FillSavedPassword();
            FillSavedPassword();
            okButton.Click += OkButton_Click;
        }

        private void FillSavedPassword()
        {
            User user = userCombo.SelectedItem as User;
            // The box is cleared for users without SavePass, so a password typed for one user is
            // not carried over to another.
            passwordText.Text = user != null && user.SavePass ? user.Password : "";
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            User user = userCombo.SelectedItem as User;
            // With no user selected this reports a wrong password. The comparison is exact, with
            // no trimming or case folding.
            if (user == null || passwordText.Text != user.Password)
            {
                errorLabel.Text = "رمز عبور نادرست است.";
                passwordText.SelectAll();
                passwordText.Focus();
                return;
            }
            // The access list is loaded before the user becomes CurrentUser, so CurrentUser is
            // only set together with its list.
            user.AccessList = UserAccess.GetList(user.ID);
            User.SetDefault(user.ID);
            User.CurrentUser = user;
            // Setting DialogResult closes the modal form.
            DialogResult = DialogResult.OK;
        }
    }
}
