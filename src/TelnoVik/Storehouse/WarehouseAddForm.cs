using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Core.Shared;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// Shared shape of the four warehouse documents (enter, exit, return in, return out): the
    /// header row of the table WarehouseListForm lists for the kind. id 0 adds, id above 0 edits,
    /// or copies when the mode ends in 3; id -1 adds a document following invoice docId, id -2 one
    /// answering request docId. The lines go in the table named after the kind plus "s", whose
    /// item columns only appear behind hidden strings, so this screen keeps to the header.
    /// </summary>
    public class WarehouseAddForm : LocalForm
    {
        private readonly string section;
        private readonly int id;
        private readonly int docId;
        private readonly bool copy;
        private int docsType;
        private readonly TextBox numberBox = new TextBox();
        private readonly DateTimePicker dateBox = new DateTimePicker();
        private readonly ComboBox operatorBox = new ComboBox();
        private readonly ComboBox refereeBox = new ComboBox();
        private readonly TextBox refBox = new TextBox();

        protected WarehouseAddForm(int id, int docId, string mode, DocTypes kind, string section)
        {
            this.section = section;
            this.id = id;
            this.docId = docId;
            // Copying applies only to an existing document. Mode must not be null.
            copy = id > 0 && mode.EndsWith("3");
            // For an existing document, the stored DocsType replaces this on load.
            docsType = id == -1 ? (int)DocTypes.Follow : id == -2 ? (int)DocTypes.Request : (int)kind;
            Name = GetType().Name;
            ClientSize = new System.Drawing.Size(320, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            operatorBox.DropDownStyle = refereeBox.DropDownStyle = ComboBoxStyle.DropDown;
            operatorBox.DisplayMember = refereeBox.DisplayMember = "Value";
            Control[] boxes = { numberBox, dateBox, operatorBox, refereeBox, refBox };
            string[] texts = { "StoreDocNumber", "StoreDate", "OpName", "RefName", "StoreRef" };
            for (int i = 0; i < boxes.Length; i++)
            {
                // Row i sits at 10 + i * 32, so the last one is at 138, above the buttons at 180.
                // Labels sit 4 pixels lower to line up with the box text.
                Controls.Add(new Label { Text = texts[i], Left = 200, Top = 14 + i * 32, Width = 110 });
                boxes[i].SetBounds(20, 10 + i * 32, 170, 21);
                Controls.Add(boxes[i]);
            }
            Button save = new Button { Text = "ثبت", Left = 110, Top = 180, Width = 80 };
            Button cancel = new Button { Text = "انصراف", Left = 20, Top = 180, Width = 80, DialogResult = DialogResult.Cancel };
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            Load += LoadDocument;
        }

        private void LoadDocument(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            Fill(operatorBox, "SELECT ID, OpName FROM Operators");
            Fill(refereeBox, "SELECT ID, RefName FROM Referee");
            if (id > 0)
            {
                // A table name cannot be a parameter, so section, fixed by each subclass
                // constructor, is joined into the text.
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + section + " WHERE StoreID=@ID", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@ID", id);
                OleDbDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    numberBox.Text = r["StoreDocNumber"].ToString();
                    dateBox.Value = Convert.ToDateTime(r["StoreDate"]);
                    Select(operatorBox, r["OpID"].ToString());
                    Select(refereeBox, r["RefID"].ToString());
                    refBox.Text = r["StoreRef"].ToString();
                    // A copy therefore keeps the source document's type rather than the form's
                    // kind.
                    docsType = Convert.ToInt32(r["DocsType"]);
                }
                r.Close();
            }
            DatabaseHelper.MainConnection.Close();
        }

        private static void Fill(ComboBox box, string sql)
        {
            OleDbDataReader r = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();
            while (r.Read()) box.Items.Add(new KeyValuePair<string, string>(r[0].ToString(), r[1].ToString()));
            r.Close();
        }

        private static void Select(ComboBox box, string key)
        {
            // With no matching ID the box keeps its current selection, which is none after Fill.
            // With repeated IDs the last one wins.
            foreach (KeyValuePair<string, string> item in box.Items)
                if (item.Key == key) box.SelectedItem = item;
        }

        // The row of the name picked or typed in the box: one the table holds by that name, else a
        // new row with the next ID and the further fields given.
        private static object Key(ComboBox box, string table, string column, params DBQueryField[] more)
        {
            string name = box.Text.Trim();
            // Only the referee can be empty here, since Save refuses an empty operator. The column
            // then gets null.
            if (name == "") return DBNull.Value;
            OleDbCommand cmd = new OleDbCommand("SELECT ID FROM " + table + " WHERE " + column + "=@Name", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Name", name);
            object found = cmd.ExecuteScalar();
            // A name already in the table reuses its row, so typing an existing name adds no
            // duplicate.
            if (found != null && found != DBNull.Value) return Convert.ToInt32(found);
            var fields = new List<DBQueryField> { new DBQueryField("ID", 0, DBDataType.Integer), new DBQueryField(column, name, DBDataType.String) };
            fields.AddRange(more);
            return DatabaseHelper.AssignNextId(fields, table);
        }

        private void Save(object sender, EventArgs e)
        {
            // The list joins the operator with an inner join, so a document without one would not be listed.
            if (numberBox.Text.Trim() == "" || operatorBox.Text.Trim() == "") return;
            Utils.OpenConnection();
            // A new operator gets FormType 1, so the list shows his documents' referee.
            object op = Key(operatorBox, "Operators", "OpName", new DBQueryField("FormType", 1, DBDataType.Integer));
            object referee = Key(refereeBox, "Referee", "RefName");
            OleDbCommand cmd;
            // Edits update in place. New documents, follow-ups, requests and copies all insert
            // under a new StoreID.
            if (id > 0 && !copy)
            {
                // Here too @ID is added after AddHeader, because it is the sixth and last
                // placeholder.
                cmd = new OleDbCommand("UPDATE " + section + " SET StoreDocNumber=@Number, StoreDate=@Date, OpID=@Op, RefID=@Ref, StoreRef=@StoreRef WHERE StoreID=@ID", DatabaseHelper.MainConnection);
                AddHeader(cmd, op, referee);
                cmd.Parameters.AddWithValue("@ID", id);
            }
            else
            {
                int newId = DatabaseHelper.NextIdForColumn(section, "StoreID");
                // OleDb binds parameters by position, not by name, so AddHeader's five come first
                // to match the first five placeholders, then @ID, @RefDoc, @DocsType and @UserID
                // in column order.
                cmd = new OleDbCommand("INSERT INTO " + section + " (StoreDocNumber, StoreDate, OpID, RefID, StoreRef, StoreID, StoreRefID, DocsType, UserID, Stared) VALUES (@Number, @Date, @Op, @Ref, @StoreRef, @ID, @RefDoc, @DocsType, @UserID, False)", DatabaseHelper.MainConnection);
                AddHeader(cmd, op, referee);
                cmd.Parameters.AddWithValue("@ID", newId);
                // Only follow-ups and requests link to docId. Plain new documents and copies store
                // 0.
                cmd.Parameters.AddWithValue("@RefDoc", id < 0 ? docId : 0);
                cmd.Parameters.AddWithValue("@DocsType", docsType);
                cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            }
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void AddHeader(OleDbCommand cmd, object op, object referee)
        {
            cmd.Parameters.AddWithValue("@Number", numberBox.Text.Trim());
            // Only the day is kept; the picker's time of day is dropped.
            cmd.Parameters.AddWithValue("@Date", dateBox.Value.Date);
            cmd.Parameters.AddWithValue("@Op", op);
            cmd.Parameters.AddWithValue("@Ref", referee);
            cmd.Parameters.AddWithValue("@StoreRef", refBox.Text.Trim());
        }
    }

    public class EnterAddForm : WarehouseAddForm
    {
        public EnterAddForm(int id, int docId, string mode) : base(id, docId, mode, DocTypes.Enter, "EnterStorehouse") { }
    }

    public class ExitAddForm : WarehouseAddForm
    {
        public ExitAddForm(int id, int docId, string mode) : base(id, docId, mode, DocTypes.Exit, "ExitStorehouse") { }
    }

    public class InBackAddForm : WarehouseAddForm
    {
        public InBackAddForm(int id, int docId, string mode) : base(id, docId, mode, DocTypes.InBack, "InBackStorehouse") { }
    }

    public class OutBackAddForm : WarehouseAddForm
    {
        public OutBackAddForm(int id, int docId, string mode) : base(id, docId, mode, DocTypes.OutBack, "OutBackStorehouse") { }
    }
}
