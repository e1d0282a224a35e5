/*
 * Maps rows of View_Log to Log objects and writes them to the WTS_Log table. Reads open the main
 * connection through Utils, run a reader, convert each row with GetItems, then close both the
 * reader and the connection. Writes turn a Log into a DBQueryField list with PrepareData and hand
 * it to DatabaseHelper. SortItems pairs display labels with the column names that GetList accepts
 * as its sort argument.
 */
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Entities;
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace ValdaLor.Classes
{
    public class Log : IEntity
    {
        public int ID { get; set; }
        public string Name { get; set; }

        public int Type { get; set; }
        public DateTime DateAndTime { get; set; }
        public string Desc { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string UserFullName { get; set; }

        /// <summary>
        /// New entries default to the current user; GetItems overwrites this with the stored
        /// UserID.
        /// </summary>
        public Log()
        {
            UserID = User.CurrentUser.ID;
        }

        public Log(int id, string name)
        {
            ID = id;
            Name = name;
            UserID = User.CurrentUser.ID;
        }

        public override string ToString()
        {
            return Name;
        }

        public static List<Log> GetList()
        {
            // The default listing is newest first by DateAndTime, with no user or date filter.
            return GetList("DateAndTime", false, null, null, null);
        }

        public static List<Log> GetList(string sort, bool asc,
            DateTime? from, DateTime? to, int? userID)
        {
            var items = new List<Log>();
            Utils.OpenConnection();

            // The "Where 1 = 1" base lets each optional filter be appended with a leading " And",
            // whether or not an earlier filter was added.
            var dr = Utils.GetDateCmd("Select * FROM View_Log Where 1 = 1" +
                (userID == null ? "" : String.Format(" And UserID = {0}", userID))
                + Utils.AndDateCmd("DateAndTime", from, to) + " " + "Order By " + sort +
                (asc ? "" : " DESC"), "DateAndTime", from, to).ExecuteReader();

            while (dr.Read()) items.Add(GetItems(dr));
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            return items;
        }

        public static Log Get(int id)
        {
            Log Log = null;

            Utils.OpenConnection();

            var dr = new OleDbCommand(String.Format("Select {0} FROM View_Log Where {1} = {2}", "*",
                "ID", id),
                DatabaseHelper.MainConnection).ExecuteReader();

            // Returns null when no row has the given ID.
            if (dr.Read()) Log = GetItems(dr);
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            return Log;
        }

        public static int Insert(Log item)
        {
            var autoIdentity = DatabaseHelper.AutoIdentity();

            // The new key comes from NextIdForColumn and is written into fields[0], which relies
            // on PrepareData adding ID first.
            var ID = DatabaseHelper.NextIdForColumn("WTS_Log", "ID");

            var fields = PrepareData(item);
            fields[0].Value = ID;
            DatabaseHelper.InsertRecord(fields, "WTS_Log");

            DatabaseHelper.CloseIfOpened(autoIdentity);

            return ID;
        }

        public static int Update(Log item)
        {
            return DatabaseHelper.UpdateRecord(PrepareData(item, true),
                                       "WTS_Log");
        }

        private static Log GetItems(OleDbDataReader dr)
        {
            // UserFullName joins the first and last names and then trims, so a missing part leaves
            // no stray space.
            return new Log((int)dr["ID"], dr["Name"].ToString())
            {
                Type = (int)dr["Type"],
                DateAndTime = (DateTime)dr["DateAndTime"],
                Desc = dr["Desc"].ToString(),
                UserID = (int)dr["UserID"],
                UserName = dr["UserName"].ToString(),
                UserFullName = (dr["UserFirstName"]?.ToString() + " " + dr["UserLastName"]?.ToString()).Trim()
            };
        }

        private static List<DBQueryField> PrepareData(Log item, bool forUpdate = false)
        {
            var results = new List<DBQueryField>();
            results.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            // Name must not be null, because it is trimmed here.
            results.Add(new DBQueryField("Name", item.Name.Trim(), DBDataType.String));
            results.Add(new DBQueryField("Type", item.Type, DBDataType.Integer));
            // Desc is bracketed because DESC is a SQL keyword.
            results.Add(new DBQueryField("[Desc]", item.Desc, DBDataType.String));
            results.Add(new DBQueryField("UserID", item.UserID, DBDataType.Integer));

            var fields = results;

            if (!forUpdate)
            {
                // The timestamp is set only on insert, so Update leaves the stored DateAndTime
                // unchanged.
                fields.Add(new DBQueryField("DateAndTime", DateTime.Now, DBDataType.Now));
            }

            return fields;
        }

        public static SortItem[] SortItems = new SortItem[]
        {
                new SortItem("ID", "ID", true),
                new SortItem("Name", "Name", true),
                new SortItem("Date & Time", "DateAndTime", true),
                new SortItem("User", "UserID", true)
        };
    }
}
