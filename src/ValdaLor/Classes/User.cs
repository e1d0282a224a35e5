using System;
using System.Data.OleDb;
using System.Collections.Generic;
using ValdaLor.Entities;
using ValdaLor.Code;
using Core.Shared;
using Utilities;
using Launcher2;

namespace ValdaLor.Classes
{
    /// <summary>
    /// User class
    /// </summary>
    public class User : IEntity
    {
        #region Members
        private int _ID;
        private string _Name;
        private string _UserName;
        private string _Password;
        private string _FirstName;
        private string _LastName;
        private int _Default;
        private bool _SaveName;
        private bool _SavePass;
        private string _LockDateTime;
        private string _IncDec;
        private DateTime _RegTime;
        private List<UserAccess> _AccessList;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets user id value
        /// </summary>
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// Gets or sets user name
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Gets or sets user username
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// Gets or sets user password
        /// </summary>
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        /// <summary>
        /// Gets or sets user first name
        /// </summary>
        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        /// <summary>
        /// Gets or sets user last name
        /// </summary>
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        /// <summary>
        /// Gets user full name (firstname lastname)
        /// </summary>
        public string FullName { get { return (FirstName + " " + LastName).Trim(); } }

        /// <summary>
        /// Gets or sets default login name
        /// </summary>
        public int Default
        {
            get { return _Default; }
            set { _Default = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates that save user name
        /// </summary>
        public bool SaveName
        {
            get { return _SaveName; }
            set { _SaveName = value; }
        }

        /// <summary>
        /// Gets or sets a value that indicates that save user password
        /// </summary>
        public bool SavePass
        {
            get { return _SavePass; }
            set { _SavePass = value; }
        }

        /// <summary>
        /// Gets or sets user lock date time list in rollcall or salaryplus application
        /// </summary>
        public string LockDateTime
        {
            get { return _LockDateTime; }
            set { _LockDateTime = value; }
        }

        /// <summary>
        /// Gets or sets user incoming and departure access in rollcall application
        /// </summary>
        public string IncDec
        {
            get { return _IncDec; }
            set { _IncDec = value; }
        }

        /// <summary>
        /// Gets or sets user register time
        /// </summary>
        public DateTime RegTime
        {
            get { return _RegTime; }
            set { _RegTime = value; }
        }

        /// <summary>
        /// Gets or sets user access list
        /// </summary>
        public List<UserAccess> AccessList
        {
            get { return _AccessList; }
            set { _AccessList = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor user class
        /// </summary>
        public User() : this(0, "") { }

        /// <summary>
        /// Constructor user class
        /// </summary>
        /// <param name="id">user id</param>
        /// <param name="name">user name</param>
        public User(int id, string name)
        {
            ID = id;
            Name = UserName = name;
            // AccessList is never null after construction unless it is reassigned, so Insert and
            // Update pass it on without a null check.
            AccessList = new List<UserAccess>();
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
        /// <returns>A System.String that represents the current System.Object.</returns>
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Methods static
        /// <summary>
        /// Returns a list of User class items
        /// </summary>
        /// <returns>List of User</returns>
        public static List<User> GetList()
        {
            return GetList(false);
        }

        /// <summary>
        /// Returns a list of User class items
        /// </summary>
        /// <param name="useNetwork">use network database connection</param>
        /// <returns>List of User</returns>
        public static List<User> GetList(bool useNetwork)
        {
            List<User> resultList = new List<User>();
            Utils.OpenConnection();
            // useNetwork switches the table from User to User_N; for example, "SELECT * FROM
            // User_N Order By UserName".
            OleDbCommand cmd = new OleDbCommand(
                "SELECT * FROM User" + (useNetwork ? "_N" : "") + " Order By UserName",
                DatabaseHelper.MainConnection);
            OleDbDataReader read = cmd.ExecuteReader();
            while (read.Read())
            {
                User user = ReadItem(read);
                resultList.Add(user);
            }
            read.Close();
            DatabaseHelper.MainConnection.Close();
            return resultList;
        }

        /// <summary>
        /// Set default user login name 
        /// </summary>
        /// <param name="id">The id of user</param>
        public static void SetDefault(int id)
        {
            Utils.OpenConnection();
            // Clearing every row before marking one keeps at most one default user. If the id
            // matches no row, no user is left marked as default.
            DatabaseHelper.ExecuteMainNonQuery("UPDATE User SET [Default] = 0");
            DatabaseHelper.ExecuteMainNonQuery("UPDATE User SET [Default] = 1 " +
                                   "WHERE [ID]=" + id.ToString());
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Returns a User class item
        /// </summary>
        /// <param name="id">User id for search</param>
        /// <returns>User, if no found null</returns>
        public static User Get(int id)
        {
            User result = null;
            Utils.OpenConnection();
            // This builds a query such as "Select * From [User] Where [ID] = 5 ". Null is returned
            // when no row matches.
            OleDbCommand cmd = new OleDbCommand(
                string.Format("Select * From {0}User{1} Where  [ID] = {2} ", "[", "]", id),
                DatabaseHelper.MainConnection);
            OleDbDataReader read = cmd.ExecuteReader();
            if (read.Read()) result = ReadItem(read);
            read.Close();
            DatabaseHelper.MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Returns fist user item of database
        /// </summary>
        /// <returns>User; if not exists return null</returns>
        public static User GetFirst()
        {
            User result = null;
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("Select Top 1 * From User", DatabaseHelper.MainConnection);
            OleDbDataReader read = cmd.ExecuteReader();
            if (read.Read()) result = ReadItem(read);
            read.Close();
            DatabaseHelper.MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Returns default user item of database
        /// </summary>
        /// <returns>User; if not exists return null</returns>
        public static User GetDefaultFirst()
        {
            User result = null;
            Utils.OpenConnection();
            // Only rows with Default 1 are read, and only the first is used. Null is returned when
            // no user is marked default.
            OleDbCommand cmd = new OleDbCommand(
                "Select * From User where [default] = 1 Order By [Default] Desc",
                DatabaseHelper.MainConnection);
            OleDbDataReader read = cmd.ExecuteReader();
            if (read.Read()) result = ReadItem(read);
            read.Close();
            DatabaseHelper.MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Returns inserted user id in the database
        /// </summary>
        /// <param name="item">User item</param>
        /// <returns>The id of user</returns>
        public static int Insert(User item)
        {
            List<DBQueryField> fields = ItemsFields(item, false);
            // New users are stored with Default 1 without clearing other rows. GetDefaultFirst may
            // then match several rows, and it reads only the first.
            fields.Add(new DBQueryField("[Default]", 1, DBDataType.Integer));
            int result = DatabaseHelper.AssignNextId(fields, "User");
            // Access rows need the id that AssignNextId returns, so they are inserted only after
            // the user row exists.
            UserAccess.InsertGroup(item.AccessList, result);
            return result;
        }

        /// <summary>
        /// Returns number of effected row by Update command
        /// </summary>
        /// <param name="item">User item</param>
        /// <returns>number of effected row</returns>
        public static int Update(User item)
        {
            int res = DatabaseHelper.UpdateRecord(ItemsFields(item, true), "User");
            // The whole stored access list is replaced. Old rows are deleted first, then the
            // current AccessList is inserted, so an empty list leaves the user with no access
            // rows. The return value counts only the user row update.
            DeleteAccessList(item.ID);
            UserAccess.InsertGroup(item.AccessList, item.ID);
            return res;
        }

        /// <summary>
        /// Delete user for the identifier and returns delete state
        /// </summary>
        /// <param name="id">User ID</param>
        /// <returns>User Delete State; if delete ok then return OK</returns>
        public static UserDeleteState Delete(int id)
        {
            return Delete(id, true);
        }

        /// <summary>
        /// Delete user for the identifier and returns delete state
        /// </summary>
        /// <param name="id">User ID</param>
        /// <param name="check">Check for delete</param>
        /// <returns>User Delete State; if delete ok then return OK</returns>
        public static UserDeleteState Delete(int id, bool check)
        {
            Utils.OpenConnection();
            UserDeleteState result = UserDeleteState.OK;
            // With check false, CanDelete is skipped, so even user 1 is deleted.
            if (check) result = CanDelete(id);
            if (result == UserDeleteState.OK)
            {
                // The user row and the user's AS_USER_ACCESS rows (matched on U_ID) are removed by
                // two separate statements.
                DatabaseHelper.ExecuteMainNonQuery(string.Format("Delete From [User] Where [ID]={0}", id));
                DatabaseHelper.ExecuteMainNonQuery(string.Format("Delete From [{0}] where [{1}]={2}", "AS_USER_ACCESS", "U_ID", id));
            }
            DatabaseHelper.MainConnection.Close();
            return result;
        }

        /// <summary>
        /// Delete access list for specefic user
        /// </summary>
        /// <param name="id">The identifier user</param>
        public static void DeleteAccessList(int id)
        {
            UserAccess.DeleteGroup(id);
        }

        /// <summary>
        /// Check for duplicate user name
        /// </summary>
        /// <param name="id">user id</param>
        /// <param name="name">user name</param>
        /// <returns>exists value if true the user is duplicated</returns>
        public static bool CheckDuplicate(int id, string name)
        {
            // The name is trimmed because ItemsFields stores Name trimmed, so the comparison uses
            // the stored form. A null name throws here.
            return DatabaseHelper.ExistsRecord("User", "Name", name.Trim(), "ID", id);
        }
        #endregion

        #region privates
        /// <summary>
        /// Name fills both Name and UserName, because the constructor copies it. A NULL Default
        /// reads as 1, and NULL SaveName or SavePass reads as false. The int and bool casts throw
        /// if a column holds another type.
        /// </summary>
        private static User ReadItem(OleDbDataReader read)
        {
            User user = new User((int)read["ID"], read["Name"].ToString())
            {
                Password = read["Password"].ToString(),
                FirstName = read["FirstName"].ToString(),
                LastName = read["LastName"].ToString(),
                Default = read["Default"] == DBNull.Value ? 1 : (int)read["Default"],
                SaveName = read["SaveName"] != DBNull.Value && (bool)read["SaveName"],
                SavePass = read["SavePass"] != DBNull.Value && (bool)read["SavePass"],
                LockDateTime = "",
                IncDec = ""
            };
            // Other softwares never touch the LockDateTime and IncDec columns, and those
            // properties stay empty strings.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                user.LockDateTime = read["LockDateTime"].ToString();
                user.IncDec = read["IncDec"].ToString();
            }
            return user;
        }

        /// <summary>
        /// Precondition: Name, Password, FirstName and LastName must be non-null because each is
        /// trimmed. The constructors leave Password, FirstName and LastName null, so these must be
        /// set before Insert or Update. Default is not in this list; Insert adds it, and Update
        /// leaves the stored value unchanged.
        /// </summary>
        private static List<DBQueryField> ItemsFields(User item, bool editIdentifier)
        {
            List<DBQueryField> result = new List<DBQueryField>();
            result.Add(new DBQueryField("ID", item.ID, DBDataType.Integer));
            result.Add(new DBQueryField("Name", item.Name.Trim(), DBDataType.String));
            result.Add(new DBQueryField("Password", item.Password.Trim(), DBDataType.String));
            result.Add(new DBQueryField("FirstName", item.FirstName.Trim(), DBDataType.String));
            result.Add(new DBQueryField("LastName", item.LastName.Trim(), DBDataType.String));
            result.Add(new DBQueryField("SaveName", item.SaveName, DBDataType.Boolean));
            result.Add(new DBQueryField("SavePass", item.SavePass, DBDataType.Boolean));

            List<DBQueryField> resultList = result;
            // LockDateTime and IncDec are written only for these three softwares, matching the
            // columns ReadItem reads. For these softwares both must be non-null, or Trim throws.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                resultList.Add(new DBQueryField("LockDateTime", item.LockDateTime.Trim(), DBDataType.String));
                resultList.Add(new DBQueryField("IncDec", item.IncDec.Trim(), DBDataType.String));
            }
            return resultList;
        }
        #endregion

        #region Can Delete
        /// <summary>
        /// Checks whether the user can be deleted
        /// </summary>
        /// <param name="id">The user Id</param>
        public static UserDeleteState CanDelete(int id)
        {
            bool comefrom = DataHelpers.EnsureConnectionOpen();
            UserDeleteState result = UserDeleteState.OK;
            // Only id 1 is refused; every other id returns OK.
            if (id == 1) result = UserDeleteState.IDError;

            DataHelpers.CloseConnectionIfOpened(comefrom);
            return result;
        }
        #endregion

        /// <summary>
        /// Returns user error message id exists in other tables that not delete
        /// </summary>
        /// <param name="id">The user id</param>
        /// <returns>value message error</returns>
        public static string GetHasError(int id)
        {
            if (id == 1) return "شما نمی‌توانید اين کاربر را حذف کنید";

            string[] tableList = new string[] { };
            string[] tableValue = new string[] { };
            string message = "";

            bool comefrom = DataHelpers.EnsureConnectionOpen();
            // tableList[i] and tableValue[i] are read as a pair, so both arrays must have the same
            // length. The loop stops at the first table that uses the id, and an empty string
            // means no use was found.
            for (int i = 0; i < tableList.Length; i++)
                if (Convert.ToInt32(DatabaseHelper.ExecuteMainScalar(
                        string.Format("Select Count(*) From [{0}] Where [UserID]={1}", tableList[i], id.ToString()))) > 0)
                {
                    message = string.Format("اين کاربر در {0} استفاده شده است", tableValue[i]);
                    break;
                }
            DataHelpers.CloseConnectionIfOpened(comefrom);
            return message;
        }

        #region CurrentUser
        /// <summary>
        /// Instance of user that is current user
        /// </summary>
        public static User CurrentUser = new User();
        #endregion
    }
}
