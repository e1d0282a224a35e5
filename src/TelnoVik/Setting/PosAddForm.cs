using System;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Setting
{
    /// <summary>
    /// One card terminal's settings, saved through Pos.Insert / Pos.Update (ID 0 is a new one).
    /// </summary>
    public class PosAddForm : LocalForm
    {
        private readonly Pos pos;
        private readonly TextBox nameBox = new TextBox(), terminalBox = new TextBox(), ipBox = new TextBox(), comBox = new TextBox();
        private readonly ComboBox deviceBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
        private readonly ComboBox methodBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NumericUpDown conTypeBox = new NumericUpDown { Minimum = 1, Maximum = 4 };
        private int rows;

        public PosAddForm(Pos pos)
        {
            this.pos = pos;
            Name = "PosAddForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            deviceBox.Items.AddRange(Pos.PosDeviceList);
            methodBox.Items.AddRange(Pos.MethodList);
            Row("Name", nameBox); Row("DeviceID", deviceBox); Row("MethodID", methodBox); Row("ConType", conTypeBox);
            Row("IP", ipBox); Row("Com", comBox); Row("Terminal", terminalBox);
            // The button goes under the seven rows: 10 + 7 * 32 = 234.
            Button save = new Button { Text = "ثبت", Left = 110, Top = 10 + rows * 32, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = save.Top, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            ClientSize = new Size(320, save.Bottom + 12);

            nameBox.Text = pos.Name; terminalBox.Text = pos.Terminal; ipBox.Text = pos.IP; comBox.Text = pos.Com;
            // With no matching device the box stays empty, and Save does nothing until one is
            // picked.
            deviceBox.SelectedItem = Array.Find(Pos.PosDeviceList, d => d.ID == pos.DeviceID);
            // An out-of-range MethodID shows the first method, and saving stores 0 in its place,
            // since MethodID is the list index.
            methodBox.SelectedIndex = pos.MethodID >= 0 && pos.MethodID < Pos.MethodList.Length ? pos.MethodID : 0;
            // NumericUpDown throws when Value falls outside 1..4, so a stored ConType of 0 shows
            // as 1 and 9 as 4. Saving writes the clamped value back.
            conTypeBox.Value = Math.Max(1, Math.Min(4, pos.ConType));
            ControlTools.SetFormFont(this);
        }

        private void Row(string caption, Control box)
        {
            int top = 10 + rows++ * 32;
            Controls.Add(new Label { Text = caption, Left = 200, Top = top + 4, Width = 110 });
            box.SetBounds(20, top, 170, 21);
            Controls.Add(box);
        }

        private void Save(object sender, EventArgs e)
        {
            if (nameBox.Text.Trim() == "" || deviceBox.SelectedItem == null)
                return;
            // This runs before any field is copied into pos, so a refused name leaves the caller's
            // object as it was.
            if (Pos.CheckDuplicate(pos.ID, nameBox.Text))
            {
                MessageBoxFa.Show(nameBox.Text, "ثبت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            pos.Name = nameBox.Text; pos.Terminal = terminalBox.Text; pos.IP = ipBox.Text; pos.Com = comBox.Text;
            pos.DeviceID = ((PosDevice)deviceBox.SelectedItem).ID;
            pos.MethodID = methodBox.SelectedIndex;
            pos.ConType = (int)conTypeBox.Value;
            if (pos.ID == 0) Pos.Insert(pos); else Pos.Update(pos);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
