using System.Collections.Generic;
using System;
using System.IO;
using Core.Shared;
using ValdaLor.Classes;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class FrameworkTests
    {
        private static void OpenEmptyDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), "fw-" + Guid.NewGuid().ToString("N") + ".db");
            DatabaseHelper.CreateDatabaseIfMissing(file);
            DatabaseHelper.MainConnection.Close();
            DatabaseHelper.MainConnection.ConnectionString = "Data Source=" + file;
        }

        // A form saves its sort under its title the way the report forms do (insert when there is
        // none, else update the row found), and one row per title is kept.
        [Fact]
        public void SortIsSavedOncePerFormTitle()
        {
            OpenEmptyDatabase();
            Assert.Null(CustomSort.Get("Products"));
            foreach (string level1 in new[] { "Name", "Code" })
            {
                CustomSort saved = CustomSort.Get("Products");
                CustomSort sort = new CustomSort(0, "Products") { Level1Name = level1, Level1Asc = false, Level2Name = "Unit", Level2Asc = true, UseCustomShow = true };
                if (saved == null) sort.ID = CustomSort.Insert(sort);
                else { sort.ID = saved.ID; CustomSort.Update(sort); }
            }
            CustomSort read = CustomSort.Get("Products");
            Assert.Equal("Code", read.Level1Name);
            Assert.False(read.Level1Asc);
            Assert.True(read.Level2Asc && read.UseCustomShow);
            DatabaseHelper.MainConnection.Open();
            Assert.Equal(1, Convert.ToInt32(DatabaseHelper.ExecuteMainScalar("SELECT COUNT(*) FROM CustomSort")));
            DatabaseHelper.MainConnection.Close();
            Assert.Null(CustomSort.Get("Persons"));
        }

        // A stored value of exactly 1 (view) passes every rule, not only view, as the screens ask
        // it (LoanPersonListForm: GetFromTag(tag).HasAccess(rule)); an unknown tag passes none.
        [Fact]
        public void StoredValueOnePassesEveryRule()
        {
            User.CurrentUser = new User { AccessList = new List<UserAccess> { new UserAccess { FormTag = "Products", Value = (int)AccessRules.View } } };
            UserAccess products = UserAccess.GetFromTag("Products");
            Assert.True(products.HasAccess(AccessRules.Add) && products.HasAccess(AccessRules.Edit) && products.HasAccess(AccessRules.Delete));
            Assert.False(UserAccess.GetFromTag("Stores").HasAccess(AccessRules.View));
        }
    }
}
