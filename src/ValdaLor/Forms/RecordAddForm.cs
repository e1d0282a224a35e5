using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using Core.Shared;

namespace ValdaLor.Forms
{
    /// <summary>
    /// Shared shape of the plain add/edit screens over one table row: a box per column, loaded
    /// by the id column when id is above 0, saved by update, or by insert with the next id
    /// (Max + 1, as the program numbers its rows) when id is 0 or the screen copies a row.
    /// </summary>
    public class RecordAddForm : LocalForm
    {
        private readonly string table;
        private readonly string idColumn;
        private readonly int id;
        private readonly bool copy;
        /// <summary>
        /// A list rather than a dictionary: its order sets both the layout and the parameter order,
        /// and one box may stand under two columns.
        /// </summary>
        private readonly List<KeyValuePair<string, Control>> fields = new List<KeyValuePair<string, Control>>();
        private readonly Dictionary<string, object> insertValues = new Dictionary<string, object>();
        private readonly Button save = new Button { Text = "ثبت", Left = 110, Width = 80 };
        private readonly Button cancel = new Button { Text = "انصراف", Left = 20, Width = 80, DialogResult = DialogResult.Cancel };

        protected RecordAddForm(string table, string idColumn, int id, bool copy)
        {
            this.table = table;
            this.idColumn = idColumn;
            this.id = id;
            this.copy = copy;
            Name = GetType().Name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            save.Click += Save;
            Controls.Add(save);
            Controls.Add(cancel);
            AcceptButton = save;
            CancelButton = cancel;
            Load += LoadRecord;
        }

        /// <summary>Adds a labelled box for a column; the label is the column name.</summary>
        protected T Field<T>(string column, T box) where T : Control
        {
            // Rows are 32 pixels apart, and the buttons sit 40 below the last row. For the third
            // field: top 74, buttons at 114, client height 149.
            int top = 10 + fields.Count * 32;
            Controls.Add(new Label { Text = column, Left = 200, Top = top + 4, Width = 110 });
            box.SetBounds(20, top, 170, 21);
            Controls.Add(box);
            fields.Add(new KeyValuePair<string, Control>(column, box));
            save.Top = cancel.Top = top + 40;
            ClientSize = new System.Drawing.Size(320, top + 75);
            return box;
        }

        /// <summary>Another column saved from a box already shown (it is not loaded back).</summary>
        protected void Also(string column, Control box)
        {
            fields.Add(new KeyValuePair<string, Control>(column, box));
        }

        /// <summary>A combo of (id, text) rows for a column that holds the id.</summary>
        protected ComboBox Lookup(string column, string sql)
        {
            // Tag holds the SQL that fills the combo on Load. Items are (id, text) pairs, so
            // "Value" shows the text and Key holds the id.
            ComboBox box = Field(column, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Value", Tag = sql });
            return box;
        }

        /// <summary>A value only a new row gets.</summary>
        protected void InsertValue(string column, object value)
        {
            // Setting a column again replaces its earlier value.
            insertValues[column] = value;
        }

        /// <summary>Called before saving; false keeps the screen open.</summary>
        protected virtual bool IsValid()
        {
            return true;
        }

        private void LoadRecord(object sender, EventArgs e)
        {
            Utils.OpenConnection();
            foreach (KeyValuePair<string, Control> f in fields)
            {
                ComboBox box = f.Value as ComboBox;
                // Only combos made by Lookup, whose Tag holds the SQL, are filled.
                if (box == null || box.Tag == null) continue;
                OleDbDataReader r = new OleDbCommand((string)box.Tag, DatabaseHelper.MainConnection).ExecuteReader();
                while (r.Read()) box.Items.Add(new KeyValuePair<string, string>(r[0].ToString(), r[1].ToString()));
                r.Close();
            }
            // Lookups are filled first, so the row's id can select its item.
            if (id > 0)
            {
                OleDbCommand cmd = new OleDbCommand("SELECT * FROM " + table + " WHERE " + idColumn + "=@ID", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@ID", id);
                OleDbDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    foreach (KeyValuePair<string, Control> f in fields)
                    {
                        // A box listed twice, through Also, is loaded only from its first column.
                        if (fields.FindIndex(x => x.Value == f.Value) != fields.IndexOf(f)) continue;
                        object v = r[f.Key];
                        // "True" or "1" covers both boolean and numeric columns.
                        if (f.Value is CheckBox) ((CheckBox)f.Value).Checked = v.ToString() == "True" || v.ToString() == "1";
                        else if (f.Value is DateTimePicker) { if (v != DBNull.Value) ((DateTimePicker)f.Value).Value = Convert.ToDateTime(v); }
                        else if (f.Value is ComboBox)
                        {
                            foreach (KeyValuePair<string, string> item in ((ComboBox)f.Value).Items)
                                if (item.Key == v.ToString()) ((ComboBox)f.Value).SelectedItem = item;
                        }
                        else f.Value.Text = v.ToString();
                    }
                }
                r.Close();
            }
            DatabaseHelper.MainConnection.Close();
        }

        private static object ValueOf(Control c)
        {
            if (c is CheckBox) return ((CheckBox)c).Checked;
            // Only the date is saved; the time is dropped.
            if (c is DateTimePicker) return ((DateTimePicker)c).Value.Date;
            if (c is ComboBox)
            {
                object item = ((ComboBox)c).SelectedItem;
                // With nothing selected, NULL is saved.
                return item == null ? (object)DBNull.Value : ((KeyValuePair<string, string>)item).Key;
            }
            return c.Text.Trim();
        }

        private void Save(object sender, EventArgs e)
        {
            if (!IsValid()) return;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("", DatabaseHelper.MainConnection);
            List<string> columns = new List<string>();
            foreach (KeyValuePair<string, Control> f in fields)
            {
                columns.Add(f.Key);
                // Parameters are added in column order, which is the order of the ? marks.
                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, ValueOf(f.Value));
            }
            if (id > 0 && !copy)
            {
                // For columns A and B this gives "SET A=?, B=? WHERE id=?", with the id bound
                // last.
                cmd.CommandText = "UPDATE " + table + " SET " + string.Join("=?, ", columns.ToArray()) + "=? WHERE " + idColumn + "=?";
                cmd.Parameters.AddWithValue("@ID", id);
            }
            else
            {
                int newId = 1;
                // Max 41 gives 42. On an empty table Max is NULL, Convert throws, and newId stays
                // 1.
                try { newId = Convert.ToInt32(new OleDbCommand("SELECT Max(" + idColumn + ") FROM " + table, DatabaseHelper.MainConnection).ExecuteScalar()) + 1; }
                catch { }
                columns.Add(idColumn);
                // The id goes right after the field values, matching its place in columns; the
                // insert-only values follow.
                cmd.Parameters.AddWithValue("@ID", newId);
                foreach (KeyValuePair<string, object> v in insertValues)
                {
                    columns.Add(v.Key);
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, v.Value);
                }
                // n empty strings join into n-1 commas, and each becomes "?,". With the final "?"
                // that makes n marks: for 3 columns, "?,?,?".
                cmd.CommandText = "INSERT INTO " + table + " (" + string.Join(", ", columns.ToArray()) + ") VALUES (" + string.Join(", ", new string[columns.Count]).Replace(",", "?,") + "?)";
            }
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
            // OK tells the caller that a row was saved.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
