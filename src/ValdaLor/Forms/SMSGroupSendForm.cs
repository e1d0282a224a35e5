using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Entities;

namespace ValdaLor.Forms
{
    /// <summary>
    /// One message to every person of a person group (Persons.GroupID) who has a mobile number,
    /// sent through SMSSendingForm.
    /// </summary>
    public class SMSGroupSendForm : LocalForm
    {
        private readonly ComboBox groupBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 10, Width = 300 };
        private readonly TextBox messageBox = new TextBox { Multiline = true, Left = 12, Top = 42, Width = 300, Height = 120 };
        private readonly Button sendButton = new Button { Text = "ارسال", Left = 232, Top = 172, Width = 80 };

        public SMSGroupSendForm()
        {
            Name = "SMSGroupSendForm";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(324, 206);
            Controls.AddRange(new Control[] { groupBox, messageBox, sendButton });
            ControlTools.SetFormFont(this);
            sendButton.Click += Send;
            // Groups are read when the form loads, so a group added while it is open does not
            // appear in the list.
            Load += (s, e) => groupBox.Items.AddRange(TelnoVik.Framework.PersonGroupListForm.Groups().ToArray());
        }

        /// <summary>The messages of the members of a group who have a mobile number.</summary>
        public static List<SMSMessage> GroupMessages(int groupId, string message)
        {
            List<SMSMessage> list = new List<SMSMessage>();
            Utils.OpenConnection();
            // OleDb binds ? markers by position, so the "@GroupID" name below only labels the
            // value.
            OleDbCommand cmd = new OleDbCommand("SELECT [name],[Mobile] FROM " + TableField.PERSON_BASE_TABLE + " WHERE [GroupID]=?", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@GroupID", groupId);
            OleDbDataReader dr = cmd.ExecuteReader();
            // A person with a blank or whitespace-only mobile is skipped, so the list can be
            // shorter than the group or empty.
            while (dr.Read())
                if (dr["Mobile"].ToString().Trim() != "")
                    list.Add(new SMSMessage(dr["name"].ToString(), dr["Mobile"].ToString().Trim(), message));
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return list;
        }

        private void Send(object sender, EventArgs e)
        {
            // With no group chosen or a whitespace-only message, the click does nothing and shows
            // no notice.
            if (groupBox.SelectedItem == null || messageBox.Text.Trim() == "")
                return;
            List<SMSMessage> list = GroupMessages(((PersonGroup)groupBox.SelectedItem).ID, messageBox.Text.Trim());
            // An empty list opens no sending form.
            if (list.Count > 0)
                new SMSSendingForm(list).ShowDialog();
        }
    }
}
