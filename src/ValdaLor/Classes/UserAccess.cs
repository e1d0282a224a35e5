/*
 * Represents one user's permission row for a form, storing granted actions as a bit mask in Value
 * and decoding it against the fixed AccessTypes table. Rows are read from and written to the
 * AS_USER_ACCESS table over the shared main connection, and every read builds instances through
 * GetUserAccess, which also fills the decoded Types and TypesEnable. A permission check resolves a
 * form tag to the current user's matching row via GetFromTag, then tests the mask with the
 * instance HasAccess. When nothing matches, it falls back to an empty row with Value 0.
 * AccessForms must be assigned before GetTag is called.
 */
using Core.Shared;
using ValdaLor.Controls;
using ValdaLor.Entities;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Utilities;

namespace ValdaLor.Classes
{
	//مبتنی بر دسترسی ها به اشیا
	public class UserAccess : IEntity
    {
        public const string AccessErrorText = "شما به این بخش دسترسی ندارید.";

        /// <summary>
        /// Each entry's Value is a distinct single bit (1, 2, 4, 8), so a stored mask of 5 decodes
        /// to the first and third entries.
        /// </summary>
        public static readonly AccessType[] AccessTypes = new []
        {
            new AccessType(1, "مشاهده", 1, AccessRules.View),
            new AccessType(2,"ایجاد", 2, AccessRules.Add),
            new AccessType(3,"ویرایش", 4, AccessRules.Edit),
            new AccessType(4,"حذف", 8, AccessRules.Delete),
        };

        public static AccessForm[] AccessForms;

        /// <summary>
        /// Matches by exact, case-sensitive name; an unknown name yields 0, which sets no bit.
        /// </summary>
        public static int GetAccessTypeValue(string name)
        {
            foreach (AccessType type in AccessTypes)
            {
                if (type.Name == name) return type.Value;
            }
            return 0;
        }

        /// <summary>
        /// Returns -1 when no entry has the name.
        /// </summary>
        public static int GetAccessTypeIndex(string name)
        {
            for (var i = 0; i < AccessTypes.Length; i++)
            {
                if (AccessTypes[i].Name == name) return i;
            }
            return -1;
        }

        /// <summary>
        /// Collects every entry whose bit is set in value, in table order; value 6 gives the
        /// entries with bits 2 and 4, and value 0 gives an empty list.
        /// </summary>
        public static List<AccessType> GeTypes(int value)
        {
            var res = new List<AccessType>();
            for (var i = 0; i < AccessTypes.Length; i++)
            {
                if ((AccessTypes[i].Value & value) > 0) res.Add(AccessTypes[i]);
            }
            return res;
        }

        /// <summary>
        /// Uses the same test as GeTypes but keeps positions: the result always has one slot per
        /// AccessTypes entry, so value 9 gives true, false, false, true.
        /// </summary>
        public static bool[] GeTypesEnable(int value)
        {
            var res = new bool[AccessTypes.Length];
            for (var i = 0; i < AccessTypes.Length; i++)
            {
                if ((AccessTypes[i].Value & value) > 0) res[i] = true;
            }
            return res;
        }


        /// <summary>
        /// A null or empty tag, or one with no matching row in the current user's AccessList,
        /// yields a fresh instance whose Value is 0, so any check against a nonzero rule on it
        /// fails. User.CurrentUser must be set whenever the tag is non-empty.
        /// </summary>
        public static UserAccess GetFromTag(object tag)
        {
            if (tag == null || string.IsNullOrEmpty(tag.ToString())) return new UserAccess();
            var access = User.CurrentUser.AccessList.Find(f => f.FormTag == tag.ToString());
            return access ?? (new UserAccess());
        }

        /// <summary>
        /// Compares names case-insensitively under the current culture, and returns an empty string
        /// both when no form matches and when the match has a null Tag.
        /// </summary>
        public static string GetTag(string formName)
        {
            var frm = AccessForms.FirstOrDefault(f => string.Equals(f.Name, formName, StringComparison.CurrentCultureIgnoreCase));
            return frm != null ? frm.Tag ?? "" : "";
        }

        public static bool HasAccess(string tag, AccessRules rule, bool displayError)
        {
            return GetFromTag(tag).HasAccess(rule, displayError);
        }

        #region IEntity Members

        public int ID { get; set; }

        public string Name { get; set; }
        public int UserID { get; set; }

        public int FormID { get; set; }
        public string FormTag { get; set; }

        public int Value { get; set; }

        public DateTime RegTime { get; set; }

        #endregion

        public List<AccessType> Types { get; set; }
        public bool[] TypesEnable { get; set; }


        public UserAccess()
        {
        }

        public static List<UserAccess> GetList()
        {
            return GetList(null);
        }

        #region CRUD

        /// <summary>
        /// A null userID reads every row; otherwise only rows whose U_ID equals it.
        /// </summary>
        public static List<UserAccess> GetList(int? userID)
        {
            var list = new List<UserAccess>();
            // The opened flag records whether this call opened the connection, so the close below
            // leaves open a connection the caller already had open.
            var opened = DataHelpers.EnsureConnectionOpen();
            var cmd = new OleDbCommand("Select * from AS_USER_ACCESS" + (!userID.HasValue ? "" : string.Format(" where U_ID = {0} ", userID)), DatabaseHelper.MainConnection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                list.Add(GetUserAccess(reader));
            }
            reader.Close();
            DataHelpers.CloseConnectionIfOpened(opened);
            return list;
        }

        /// <summary>
        /// Returns null when no row has the given U_A_ID.
        /// </summary>
        public static UserAccess Get(int id)
        {
            UserAccess item = null;
            var opened = DataHelpers.EnsureConnectionOpen();
            var cmd = new OleDbCommand(
                string.Format(
                    "Select * from AS_USER_ACCESS               {0}                     Where {1} = {2}                                    ", "", "U_A_ID", id), DatabaseHelper.MainConnection);
            var reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                item = GetUserAccess(reader);
            }
            reader.Close();
            DataHelpers.CloseConnectionIfOpened(opened);
            return item;
        }

        public static int Insert(UserAccess item)
        {
            return DatabaseHelper.AssignNextId(GetFields(item), "AS_USER_ACCESS");
        }

        /// <summary>
        /// Numbers the items after the current maximum U_A_ID and overwrites each item's ID and
        /// UserID in place before inserting it; with a maximum of 10 and three items, the IDs
        /// become 11, 12 and 13.
        /// </summary>
        public static void InsertGroup(List<UserAccess> items, int userId)
        {
            var opened = DataHelpers.EnsureConnectionOpen();
            var cmd = new OleDbCommand("Select max(U_A_ID) from AS_USER_ACCESS", DatabaseHelper.MainConnection);
            var maxId = 1;
            // If the scalar call throws, for instance because an empty table returns a database
            // null that cannot be cast to int, maxId stays 1 and the first new ID is 2.
            try
            {
                maxId = (int)cmd.ExecuteScalar();
            }
            catch
            {
            }
            foreach (var item in items)
            {
                maxId++;
                item.ID = maxId;
                item.UserID = userId;
                DatabaseHelper.InsertRecord(GetFields(item), "AS_USER_ACCESS");
            }
            DataHelpers.CloseConnectionIfOpened(opened);
        }

        public static void DeleteGroup(int userId)
        {
            var opened = DataHelpers.EnsureConnectionOpen();
            DatabaseHelper.ExecuteMainNonQuery(string.Format("Delete from AS_USER_ACCESS where U_ID = {0}", userId));
            DataHelpers.CloseConnectionIfOpened(opened);
        }

        /// <summary>
        /// Name is not read from the row; Types and TypesEnable are decoded from the same U_A_VALUE
        /// column that fills Value.
        /// </summary>
        private static UserAccess GetUserAccess(OleDbDataReader reader)
        {
            return new UserAccess()
            {
                ID = (int)reader["U_A_ID"],
                UserID = (int)reader["U_ID"],
                FormID = (int)reader["F_ID"],
                FormTag = reader["F_TAG"].ToString(),
                Value = (int)reader["U_A_VALUE"],
                Types = GeTypes((int)reader["U_A_VALUE"]),
                TypesEnable = GeTypesEnable((int)reader["U_A_VALUE"]),
                RegTime = (DateTime)reader["U_A_REGTIME"]
            };
        }
        /// <summary>
        /// Name and RegTime are not among the written columns.
        /// </summary>
        private static List<ValdaLor.Code.DBQueryField> GetFields(UserAccess item, bool forUpdate = false)
        {
            var fields = new List<ValdaLor.Code.DBQueryField>();
            fields.Add(new ValdaLor.Code.DBQueryField("U_A_ID", item.ID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField("U_ID", item.UserID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField("F_ID", item.FormID, ValdaLor.Code.DBDataType.Integer));
            fields.Add(new ValdaLor.Code.DBQueryField("F_TAG", item.FormTag, ValdaLor.Code.DBDataType.String));
            fields.Add(new ValdaLor.Code.DBQueryField("U_A_VALUE", item.Value, ValdaLor.Code.DBDataType.Integer));
            return fields;
        }
        #endregion CRUD

        /// <summary>
        /// Grants access when any bit of the rule's integer value is set in Value; the message box
        /// appears only on denial, and only if displayError is true.
        /// </summary>
        public bool HasAccess(AccessRules rule, bool displayError = false)
        {

            // The stored value is checked bit by bit against the rule.
            if ((Value & (int)rule) != 0)
            {
                return true;
            }
            else
            {
                if (displayError)
                {
                    MessageBoxFa.Show(AccessErrorText, "محدودیت دسترسی", MessageBoxFaButtons.OK,
                                      MessageBoxFaIcon.Information);
                }
                return false;
            }


        }
    }
}
