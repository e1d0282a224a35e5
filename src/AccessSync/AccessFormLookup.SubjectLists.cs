using System.Collections.Generic;
using System.Data.OleDb;

namespace AccessSync
{
    internal partial class AccessFormLookup : Core.Shared.DatabaseHelper
    {
        public static List<Subjects.Details.SubjectDetail> LoadDisplayItems()
        {
            List<Subjects.Details.SubjectDetail> list = new List<Subjects.Details.SubjectDetail>();

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand("SELECT * FROM log where SendMode=1", AccessFormLookup.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                string displayMobile = reader["Phone"].ToString();

                // The name is appended only when ShowMobile is 2 and the name is not empty. For
                // example, "555-0100" with name "Ann" gives "555-0100 - Ann". Any other setting
                // shows the phone alone.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader["Name"].ToString() != "")
                {
                    displayMobile = displayMobile + " - " + reader["Name"].ToString();
                }

                // The cast requires Id to be a non-null integer column. A null or another numeric
                // type throws here.
                list.Add(new Subjects.Details.SubjectDetail((int)reader["Id"], displayMobile));
            }
            reader.Close();

            // The connection is closed only if every row is read without an exception.
            AccessFormLookup.MainConnection.Close();

            return list;
        }
        public static List<Subjects.Items.SubjectItem> LoadRecordItems()
        {
            List<Subjects.Items.SubjectItem> list = new List<Subjects.Items.SubjectItem>();

            ValdaLor.Code.Utils.OpenConnection();

            OleDbDataReader reader = new OleDbCommand("SELECT * FROM contacts", AccessFormLookup.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                // The cast requires Id to be a non-null integer, but a null name becomes an empty
                // string.
                list.Add(new Subjects.Items.SubjectItem((int)reader["Id"], reader["name"].ToString()));
            }
            reader.Close();

            AccessFormLookup.MainConnection.Close();

            return list;
        }

        static string BuildTemplate(string groupId, string serialNo)
        {
            // Joins fixed text pieces with groupId inserted nine times and serialNo once, in this
            // exact order. Both values go into the result as given, with no quoting, so their
            // content becomes part of the query text.
            return StringTable.StringTable.GetString2(223054) + groupId
                + StringTable.StringTable.GetString2(223136) + groupId
                + StringTable.StringTable.GetString2(223200) + groupId
                + StringTable.StringTable.GetString2(223288) + groupId
                + StringTable.StringTable.GetString2(223312) + groupId
                + StringTable.StringTable.GetString2(223288) + groupId
                + StringTable.StringTable.GetString2(223498) + serialNo
                + StringTable.StringTable.GetString2(223564) + groupId
                + StringTable.StringTable.GetString2(223590) + groupId
                + StringTable.StringTable.GetString2(223780) + groupId
                + StringTable.StringTable.GetString2(223840);
        }
    }
}
