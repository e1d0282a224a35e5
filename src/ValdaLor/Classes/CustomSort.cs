using System.Collections.Generic;
using System.Data.OleDb;
using Core.Shared;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    /// <summary>
    /// A CustomSort row keeps the two-level sort a form (by its title) was last saved with, and
    /// whether the form applies its saved column list (CustomShow).
    /// </summary>
    public class CustomSort
    {
        public int ID { get; set; }
        public string FormName { get; set; }
        public string Level1Name { get; set; }
        public bool Level1Asc { get; set; }
        public string Level2Name { get; set; }
        public bool Level2Asc { get; set; }
        public bool UseCustomShow { get; set; }

        /// <summary>
        /// Level names start null and the flags false. ConvertObjectToList writes a null name as
        /// "".
        /// </summary>
        public CustomSort(int id, string formName)
        {
            ID = id;
            FormName = formName;
        }

        /// <summary>
        /// The saved sort of the form with this title, or null when it has none.
        /// </summary>
        public static CustomSort Get(string formName)
        {
            // Only the first row with this FormName is read; any further rows with the same title
            // are ignored.
            CustomSort item = null;
            // The connection state from before the query goes to CloseIfOpened at the end.
            var isOpen = DatabaseHelper.IsDBOpen();
            var command = new OleDbCommand("SELECT * FROM CustomSort WHERE FormName = ?", DatabaseHelper.MainConnection);
            // OleDb matches parameters by the order of the ? markers, not by this name.
            command.Parameters.AddWithValue("@FormName", formName);
            var dr = command.ExecuteReader();
            if (dr.Read())
            {
                // ToString turns a DBNull name into "". The bool casts throw if Level1Asc,
                // Level2Asc or UseCustomShow is null in the row.
                item = new CustomSort((int)dr["ID"], dr["FormName"].ToString())
                {
                    Level1Name = dr["Level1Name"].ToString(),
                    Level1Asc = (bool)dr["Level1Asc"],
                    Level2Name = dr["Level2Name"].ToString(),
                    Level2Asc = (bool)dr["Level2Asc"],
                    UseCustomShow = (bool)dr["UseCustomShow"]
                };
            }
            dr.Close();
            DatabaseHelper.CloseIfOpened(isOpen);
            return item;
        }

        public static int Insert(CustomSort item)
        {
            return DatabaseHelper.AssignNextId(ConvertObjectToList(item), "CustomSort");
        }

        public static int Update(CustomSort item)
        {
            return DatabaseHelper.UpdateRecord(ConvertObjectToList(item), "CustomSort");
        }

        private static List<DBQueryField> ConvertObjectToList(CustomSort item)
        {
            var field = new List<DBQueryField>();
            field.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            field.Add(new DBQueryField("FormName", item.FormName, DBDataType.StringTrim));
            // A null name is stored as "", the same value Get reads back for an empty column.
            field.Add(new DBQueryField("Level1Name", item.Level1Name ?? "", DBDataType.String));
            field.Add(new DBQueryField("Level1Asc", item.Level1Asc, DBDataType.Boolean));
            field.Add(new DBQueryField("Level2Name", item.Level2Name ?? "", DBDataType.String));
            field.Add(new DBQueryField("Level2Asc", item.Level2Asc, DBDataType.Boolean));
            field.Add(new DBQueryField("UseCustomShow", item.UseCustomShow, DBDataType.Boolean));
            return field;
        }
    }
}
