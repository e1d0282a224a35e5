/*
 * Maps rows of the person-group table to PersonGroup objects and back, using static methods that
 * work on the shared DatabaseHelper.MainConnection. The read methods open that connection, run an
 * OLE DB reader, build each object through Parse, then close the connection. The write methods
 * build one field list in GetQueryFields and hand it to DatabaseHelper along with the table name.
 * Delete can first call CanDelete, which packs its blocking reasons into bit flags cast to
 * PersonGroupDeleteState.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;

using ValdaLor.Code;
using ValdaLor.Classes;
using Core.Shared;
using Utilities;
using AccessSync;

namespace ValdaLor.Entities
{
    public class PersonGroup : IEntity
    {
        private int _id;
        private string _name;
        private string _desc;
        private bool _status;
        private DateTime _regTime;
        private DateTime _editTime;
        private User _userInfo;

        public int ID { get { return _id; } set { _id = value; } }
        public string Name { get { return _name; } set { _name = value; } }
        public string Desc { get { return _desc; } set { _desc = value; } }
        public bool Status { get { return _status; } set { _status = value; } }
        public DateTime RegTime { get { return _regTime; } set { _regTime = value; } }
        public DateTime EditTime { get { return _editTime; } set { _editTime = value; } }
        public User UserInfo { get { return _userInfo; } set { _userInfo = value; } }

        public PersonGroup() { }
        
        public PersonGroup(int id, string name)
        {
            ID = id;
            Name = name;
        }

        public override string ToString() { return Name; }

        /// <summary>
        /// Uses a fresh default SearchFilter, so ordering depends only on what BuildOrderClause
        /// does with those defaults.
        /// </summary>
        public static List<PersonGroup> GetList() { return GetList(new SearchFilter()); }

        public static List<PersonGroup> GetList(SearchFilter sf)
        {
            List<PersonGroup> items = new List<PersonGroup>();

            Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand(
                "SELECT * " + AccessFormLookup.BuildOrderClause(TableField.PERSON_GROUP_ID_FIELD, true, sf), DatabaseHelper.MainConnection
            ).ExecuteReader();

            // Each row becomes an object through Parse, so the list follows the order the query
            // returns.
            while (dr.Read()) { items.Add(Parse(dr)); }
            dr.Close();
            
            DatabaseHelper.MainConnection.Close();
            return items;
        }

        /// <summary>
        /// Returns null when no row has this ID; the int is formatted straight into the SQL text.
        /// </summary>
        public static PersonGroup Get(int id)
        {
            PersonGroup i = null;

            Utils.OpenConnection();

            OleDbDataReader dr = new OleDbCommand(
                string.Format(
                    "SELECT * FROM {0} WHERE {1}={2}",
                    "[" + TableField.PERSON_GROUP_BASE_TABLE + "]",
                    "[" + TableField.PERSON_GROUP_ID_FIELD + "]",
                    id
                ),
                DatabaseHelper.MainConnection
            ).ExecuteReader();

            if (dr.Read()) { i = Parse(dr); }
            dr.Close();

            DatabaseHelper.MainConnection.Close();
            return i;
        }
        
        /// <summary>
        /// Returns the int that AssignNextId gives back, built from the same field list that
        /// InsertPartial uses.
        /// </summary>
        public static int Insert(PersonGroup item)
        {
            return DatabaseHelper.AssignNextId(
                GetQueryFields(item, false),
                TableField.PERSON_GROUP_BASE_TABLE
            );
        }

        public static void InsertPartial(PersonGroup item)
        {
            DatabaseHelper.InsertRecord(
                GetQueryFields(item, false), 
                TableField.PERSON_GROUP_BASE_TABLE
            );
        }

        public static int Update(PersonGroup item)
        {
            return DatabaseHelper.UpdateRecord(
                GetQueryFields(item, true), 
                TableField.PERSON_GROUP_BASE_TABLE
            );
        }

        public static void UpdatePartial(PersonGroup item)
        {
            DatabaseHelper.UpdateRecordCore(
                GetQueryFields(item, true), 
                TableField.PERSON_GROUP_BASE_TABLE
            );
        }

        /// <summary>
        /// Skips CanDelete and discards the returned state, so the row is removed whatever
        /// references it.
        /// </summary>
        public static void Delete(int id) { Delete(id, false); }

        public static PersonGroupDeleteState Delete(int id, bool check)
        {
            // The connection is opened here, and CanDelete closes it only when its own
            // EnsureConnectionOpen call reports opening it, so the delete below still has an open
            // connection.
            Utils.OpenConnection();

            PersonGroupDeleteState state = PersonGroupDeleteState.OK;
            if (check) { state = CanDelete(id); }
            if (state == PersonGroupDeleteState.OK)
            {
                DatabaseHelper.ExecuteMainNonQuery(
                    string.Format(
                        "DELETE FROM {0} WHERE {1}={2}",
                        "[" + TableField.PERSON_GROUP_BASE_TABLE + "]",
                        "[" + TableField.PERSON_GROUP_ID_FIELD + "]",
                        id
                    )
                );
            }

            DatabaseHelper.MainConnection.Close();
            return state;
        }

        /// <summary>
        /// Single quotes are doubled and null becomes empty, so "O'Neil" is matched as 'O''Neil'.
        /// Any exception, including a failed int cast of the scalar, is swallowed and leaves the
        /// count at 0.
        /// </summary>
        public static int DuplicateCount(string name)
        {
            bool opened = DataHelpers.EnsureConnectionOpen();

            int count = 0;
            try
            {
                count = (int)DatabaseHelper.ExecuteMainScalar(
                    "SELECT COUNT(*) FROM " + 
                    "[" + TableField.PERSON_GROUP_BASE_TABLE + "] WHERE " + 
                    "Name='" + (name ?? string.Empty).Replace("'", "''") + "'"
                );
            }
            catch { }

            // Closes the connection only if this method opened it, so a connection a caller
            // already had open stays open.
            DataHelpers.CloseConnectionIfOpened(opened);

            return count;
        }

        /// <summary>
        /// name.Trim() throws NullReferenceException on a null name; the trimmed value matches what
        /// GetQueryFields stores.
        /// </summary>
        public static bool CheckDuplicate(int id, string name)
        {
            return DatabaseHelper.ExistsRecord(
                TableField.PERSON_GROUP_BASE_TABLE,
                TableField.PERSON_GROUP_NAME_FIELD,
                name.Trim(),
                TableField.PERSON_GROUP_ID_FIELD,
                id
            );
        }

        /// <summary>
        /// Only ID and Name are read, so Desc, Status, RegTime, EditTime and UserInfo keep their
        /// defaults. The ID cast requires the column to hold a boxed int.
        /// </summary>
        private static PersonGroup Parse(OleDbDataReader dr)
        {
            return new PersonGroup(
                (int)dr[TableField.PERSON_GROUP_ID_FIELD],
                dr[TableField.PERSON_GROUP_NAME_FIELD].ToString()
            );
        }

        /// <summary>
        /// Every write stamps EditTime with the current time and EditUserID with User.CurrentUser's
        /// ID. Name is trimmed, so a null Name throws here.
        /// </summary>
        private static List<DBQueryField> GetQueryFields(PersonGroup i, bool edit)
        {
            List<DBQueryField> fields = new List<DBQueryField>();
            fields.Add(new DBQueryField(TableField.PERSON_GROUP_ID_FIELD, i.ID, DBDataType.Integer));
            fields.Add(new DBQueryField(TableField.PERSON_GROUP_NAME_FIELD, i.Name.Trim(), DBDataType.String));
            fields.Add(new DBQueryField("EditTime", DateTime.Now, DBDataType.Now));
            fields.Add(new DBQueryField("EditUserID", User.CurrentUser.ID, DBDataType.Integer));
            return fields;
        }

        public static PersonGroupDeleteState CanDelete(int id)
        {
            bool opened = DataHelpers.EnsureConnectionOpen();

            int res = 0;
            // Bit 1 is set for the group with ID 1, and bit 2 is set when any person row
            // references the group. For example, ID 1 with members yields 3, and a result of 0
            // means neither condition held.
            res |= (id == 1) ? 1 : 0;
            res |= HasPerson(id) ? 2 : 0;

            DataHelpers.CloseConnectionIfOpened(opened);

            return (PersonGroupDeleteState)res;
        }

        /// <summary>
        /// Looks in the person table for rows whose group-ID field equals id.
        /// </summary>
        public static bool HasPerson(int id)
        {
            return DatabaseHelper.HasFormattedRecord(
                TableField.PERSON_BASE_TABLE,
                TableField.PERSON_GROUP_ID_FIELD, 
                id, 
                false
            );
        }

        /// <summary>
        /// Each entry pairs a table field with a display label and a boolean flag, in the order the
        /// array lists them.
        /// </summary>
        public static ValdaLor.Code.SortItem[] SortItems = new ValdaLor.Code.SortItem[] {
            new ValdaLor.Code.SortItem(TableField.PERSON_GROUP_ID_FIELD, "ID", false),
            new ValdaLor.Code.SortItem(TableField.PERSON_GROUP_ID_FIELD, "نام", true),
            new ValdaLor.Code.SortItem(TableField.PERSON_GROUP_NAME_FIELD, "نام", true)
        };
    }
}
