using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Column chooser of a list form: an unchecked column is saved in CustomShow under the form's
    /// name (the caller's Text) and hidden by the caller after OK.
    /// </summary>
    public class ShowSettingsForm : LocalForm
    {
        private readonly string formName;
        private readonly CheckedListBox columnList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public ShowSettingsForm(string formName, List<string> columns)
        {
            this.formName = formName;
            Text = formName;
            ClientSize = new Size(300, 360);
            MinimizeBox = MaximizeBox = false;
            List<CustomShow> hidden = CustomShow.GetList(formName);
            foreach (string column in columns)
                columnList.Items.Add(column, !hidden.Exists(c => c.ColumnNameFa == column));
            var ok = new Button { Text = "ثبت", Dock = DockStyle.Left };
            var cancel = new Button { Text = "انصراف", Dock = DockStyle.Left, DialogResult = DialogResult.Cancel };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            // The Fill list is added before the bottom panel, so the panel docks first and the
            // list takes only the space above it.
            Controls.Add(columnList);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += Save;
        }

        private void Save(object sender, EventArgs e)
        {
            var hidden = new List<CustomShow>();
            for (int i = 0; i < columnList.Items.Count; i++)
                if (!columnList.GetItemChecked(i))
                {
                    string column = columnList.Items[i].ToString();
                    // Both names get the display text, which is what the constructor compares
                    // against.
                    hidden.Add(new CustomShow { FormName = formName, ColumnName = column, ColumnNameFa = column });
                }
            CustomShow.InsertGroup(formName, hidden);
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
