/*
 * Holds one row of the CustomShow table, which pairs a form name with a column name and a
 * ColumnNameFa value. Rows are read and written over OLE DB on DatabaseHelper.MainConnection.
 * Reads map each reader row through GetFromDataRead, and writes turn an object into the
 * DBQueryField list from ConvertObjectToList for the DatabaseHelper insert and update helpers.
 * InsertGroup replaces all rows of one form and numbers the new rows itself.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    public class CustomShow : ValdaLor.Entities.IEntity
    {

        private int id;
        private string name;
        private string formName;
        private string columnName;
        private string columnNameFa;
        private DateTime regTime;
        private DateTime editTime;
        private int userID;

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        public string ColumnNameFa
        {
            get { return columnNameFa; }
            set { columnNameFa = value; }
        }
        public DateTime RegTime
        {
            get { return regTime; }
            set { regTime = value; }
        }
        public DateTime EditTime
        {
            get { return editTime; }
            set { editTime = value; }
        }
        public int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        public CustomShow()
        {

        }

        /// <summary>
        /// Name and FormName both start as the given name; GetFromDataRead then overwrites FormName
        /// from its own column.
        /// </summary>
        public CustomShow(int id, string name)
        {
            this.ID = id;
            this.FormName = this.Name = name;
        }

        /// <summary>
        /// Returns FormName, not Name, so the form name is what appears wherever the object is
        /// turned into text.
        /// </summary>
        public override string ToString()
        {
            return this.FormName;
        }



        /// <summary>
        /// Every row, sorted by Name in descending order.
        /// </summary>
        public static List<CustomShow> GetList()
        {
            return GetList("Name", false, null);
        }

        /// <summary>
        /// Only rows of the given form, ordered by ColumnNameFa descending; a null or empty
        /// formName returns every row.
        /// </summary>
        public static List<CustomShow> GetList(string formName)
        {
            return GetList("ColumnNameFa", false, formName);
        }

        /// <summary>
        /// sort goes into the SQL text as a column name, while formName is bound as a parameter.
        /// asc false appends DESC; asc true leaves the default ascending order.
        /// </summary>
        public static List<CustomShow> GetList(string sort, bool asc, string formName)
        {
            List<CustomShow> list = new List<CustomShow>();

            // The value returned here is handed to CloseIfOpened once the reader has been closed.
            var isOpen = DatabaseHelper.IsDBOpen();
            var command = new OleDbCommand("SELECT * FROM CustomShow" + (string.IsNullOrEmpty(formName) ? "" : " WHERE FormName = ?") + " ORDER BY " + sort + " " + (asc ? "" : "DESC"), DatabaseHelper.MainConnection);
            // OLE DB binds parameters by position to the '?' marker, so the name given here only
            // labels the value.
            if (!string.IsNullOrEmpty(formName))
                command.Parameters.AddWithValue("@FormName", formName);
            var dr = command.ExecuteReader();
            while (dr.Read())
            {
                list.Add(GetFromDataRead(dr));
            }
            dr.Close();

            DatabaseHelper.CloseIfOpened(isOpen);

            return list;
        }

        /// <summary>
        /// Returns null when no row has the ID. The connection is closed at the end, whatever its
        /// state before the call.
        /// </summary>
        public static CustomShow Get(int id)
        {
            CustomShow item = null;
            Utils.OpenConnection();
            var dr = new OleDbCommand(string.Format("SELECT * FROM {0} WHERE {1} = {2}", "CustomShow", "ID", id), DatabaseHelper.MainConnection).ExecuteReader();
            if (dr.Read())
            {
                item = GetFromDataRead(dr);
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            return item;
        }

        public static int Insert(CustomShow item)
        {
            return DatabaseHelper.AssignNextId(ConvertObjectToList(item), "CustomShow");
        }

        public static void InsertPartial(CustomShow item)
        {
          DatabaseHelper.InsertRecord(ConvertObjectToList(item), "CustomShow");
        }

        /// <summary>
        /// Deletes every row whose FormName equals formName, then writes all items with fresh IDs;
        /// a null formName deletes rows with an empty FormName. Each item's own FormName is what
        /// gets stored, not the argument.
        /// </summary>
        public static void InsertGroup(string formName, List<CustomShow> items)
        {
            Utils.OpenConnection();
            // Single quotes are doubled so the name stays a single SQL string literal.
            DatabaseHelper.ExecuteMainNonQuery("DELETE FROM CustomShow WHERE FormName = '" + (formName ?? "").Replace("'", "''") + "'");
            if (items.Count < 1)
            {
                DatabaseHelper.MainConnection.Close();
                return;
            }

            var command = new OleDbCommand("SELECT MAX(ID) FROM CustomShow", DatabaseHelper.MainConnection);
            int lastId = 1;
            // On an empty table MAX(ID) returns DBNull and the int cast throws. The empty catch
            // then leaves lastId at 1, and it does the same for any other failure.
            try
            {
                lastId = (int)command.ExecuteScalar() + 1;
            }
            catch { }

            foreach (CustomShow item in items)
            {
                // IDs are written back into the caller's objects; with a current maximum of 7,
                // three items get 8, 9 and 10.
                item.ID = lastId++;
                DatabaseHelper.InsertRecord(ConvertObjectToList(item), "CustomShow");
            }

            DatabaseHelper.MainConnection.Close();
        }

        public static int Update(CustomShow item)
        {
            return DatabaseHelper.UpdateRecord(ConvertObjectToList(item, true), "CustomShow");
        }

        public static void UpdatePartial(CustomShow item)
        {
            DatabaseHelper.UpdateRecordCore(ConvertObjectToList(item, true), "CustomShow");
        }

        /// <summary>
        /// The unboxing casts throw if ID, RegTime, EditTime or UserID holds DBNull; the string
        /// columns go through ToString.
        /// </summary>
        private static CustomShow GetFromDataRead(OleDbDataReader dr)
        {
            return new CustomShow(
                (int)dr["ID"],
                dr["Name"].ToString())
            {
                FormName = dr["FormName"].ToString(),
                ColumnName = dr["ColumnName"].ToString(),
                ColumnNameFa = dr["ColumnNameFa"].ToString(),
                RegTime = (DateTime)dr["RegTime"],
                EditTime = (DateTime)dr["EditTime"],
                UserID = (int)dr["UserID"]
            };
        }

        /// <summary>
        /// Only ID, FormName, ColumnName and ColumnNameFa come from the item. EditTime is always
        /// the current time and EditorUserID the current user's ID, while Name, RegTime and UserID
        /// are not included.
        /// </summary>
        private static List<DBQueryField> ConvertObjectToList(CustomShow item, bool isEdit = false)
        {
            var field = new List<DBQueryField>();
            field.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            field.Add(new DBQueryField("FormName", item.FormName, DBDataType.StringTrim));
            field.Add(new DBQueryField("ColumnName", item.ColumnName, DBDataType.StringTrim));
            field.Add(new DBQueryField("ColumnNameFa", item.ColumnNameFa, DBDataType.StringTrim));
            field.Add(new DBQueryField("EditTime", DateTime.Now, DBDataType.Now));
            field.Add(new DBQueryField("EditorUserID", User.CurrentUser.ID, DBDataType.Integer));
            return field;
        }
    }
}
