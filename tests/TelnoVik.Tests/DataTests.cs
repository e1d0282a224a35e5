using System;
using System.Collections.Generic;
using System.IO;
using Core.Shared;
using Launcher2;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Entities;
using Xunit;

namespace TelnoVik.Tests
{
    // The data classes on a database that DatabaseHelper makes from schema.sql in a temporary
    // folder (the program's folder as far as SoftwareSetup knows).
    [Collection("Database")]
    public class DataTests : DatabaseTest
    {
        [Fact]
        public void UserIsSavedAndFoundAgainWithItsAccessList()
        {
            User user = new User(0, "sara") { Password = "1", FirstName = "Sara", LastName = "K", LockDateTime = "", IncDec = "" };
            user.AccessList.Add(new UserAccess { FormID = 3, FormTag = "f3", Value = 5 });
            int id = User.Insert(user);

            User found = User.Get(id);
            Assert.Equal("sara", found.Name);
            Assert.Equal("Sara K", found.FullName);
            List<UserAccess> rights = UserAccess.GetList(id);
            Assert.Single(rights);
            Assert.Equal("f3", rights[0].FormTag);
            Assert.True(rights[0].HasAccess(AccessRules.Edit, false));
            Assert.False(rights[0].HasAccess(AccessRules.Add, false));
            // GetFirst gives ID 1, whatever ID the new user received.
            Assert.Equal(1, User.GetFirst().ID);
        }

        [Fact]
        public void DuplicateNameIsRefusedButNotForTheEditedRecord()
        {
            int id = User.Insert(new User(0, "ali") { Password = "", FirstName = "", LastName = "", LockDateTime = "", IncDec = "" });
            // Spaces around the name are trimmed before comparing, so " ali " matches "ali".
            Assert.True(User.CheckDuplicate(0, " ali "));
            // Passing the record's own ID leaves it out, so saving an edited user under its
            // unchanged name is allowed.
            Assert.False(User.CheckDuplicate(id, "ali"));
            Assert.False(User.CheckDuplicate(0, "reza"));
        }

        [Fact]
        public void PersonGroupGetsTheNextIdAndIsReadBack()
        {
            int first = PersonGroup.Insert(new PersonGroup(0, "مشتریان"));
            int second = PersonGroup.Insert(new PersonGroup(0, "فروشندگان"));
            // Each new group takes the ID one past the previous one.
            Assert.Equal(first + 1, second);
            Assert.Equal("فروشندگان", PersonGroup.Get(second).Name);
            Assert.Equal(1, PersonGroup.DuplicateCount("مشتریان"));
        }

        [Fact]
        public void DefaultGroupAndGroupInUseAreNotDeleted()
        {
            PersonGroup.Insert(new PersonGroup(0, "default"));
            int used = PersonGroup.Insert(new PersonGroup(0, "a"));
            int free = PersonGroup.Insert(new PersonGroup(0, "b"));
            // Person 7 in group "a" is what makes its delete give HasPerson.
            Execute("INSERT INTO Persons (ID, GroupID) VALUES (7, " + used + ")");

            // ID 1 is the default group and is refused with IDError.
            Assert.Equal(PersonGroupDeleteState.IDError, PersonGroup.CanDelete(1));
            Assert.Equal(PersonGroupDeleteState.HasPerson, PersonGroup.Delete(used, true));
            Assert.Equal(PersonGroupDeleteState.OK, PersonGroup.Delete(free, true));
            // A refused delete leaves the row in place; an OK delete removes it, so Get gives
            // null.
            Assert.NotNull(PersonGroup.Get(used));
            Assert.Null(PersonGroup.Get(free));
        }

        [Fact]
        public void LogIsReadBackWithItsUser()
        {
            // No user or time is set: the log comes back with the name trimmed, admin as its user
            // and today's date.
            int id = Log.Insert(new Log { Name = " backup ", Type = 3, Desc = "manual" });
            Log log = Log.Get(id);
            Assert.Equal("backup", log.Name);
            Assert.Equal("admin", log.UserName);
            Assert.Equal(DateTime.Today, log.DateAndTime.Date);
        }

        // The first start's settings rows load; a backup is a copy of the database file and, as
        // the first one, stops the backup reminder.
        [Fact]
        public void SettingsLoadAndABackupStopsTheReminder()
        {
            // A fresh DisplayInfo is read so the status reflects the stored settings and not an
            // earlier test's state.
            Utils.DisplayData = new DisplayInfo();
            Utils.DisplayData.Read();
            Assert.True(DatabaseHelper.GetBackupStatus() > 0);

            string copy = DatabaseHelper.CreateBackupInDefaultFolder(DatabaseHelper.BackupKind.BackupDB, "", false);
            Assert.True(new FileInfo(copy).Length > 0);
            // Read again after the backup; status 0 means the reminder is off.
            Utils.DisplayData = new DisplayInfo();
            Utils.DisplayData.Read();
            Assert.Equal(0, DatabaseHelper.GetBackupStatus());
        }

        [Fact]
        public void InvoiceNumberStaysUntilSavedThenMovesOn()
        {
            // The Sell pattern is changed in place in SoftwareSetup.BarcodePatterns, which
            // GenerateFactorNumber reads.
            Pattern sell = Array.Find(SoftwareSetup.BarcodePatterns, p => p.ID == (int)Constants.FactorPatterns.Sell);
            // "#" is where the number goes: with Start 100 this gives "S-100".
            sell.PatternCode = "S-#";
            sell.ResetCode = Pattern.GetResetString(0);
            sell.Start = 100;
            sell.MaxNumber = -1;

            Assert.Equal("S-100", DatabaseHelper.GenerateFactorNumber("Factor", "Number", "SellPattern", "ID", Constants.FactorPatterns.Sell));
            // Asking twice gives the same number: none is used up until UpdateNumber runs.
            Assert.Equal("S-100", DatabaseHelper.GenerateFactorNumber("Factor", "Number", "SellPattern", "ID", Constants.FactorPatterns.Sell));
            Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
            Assert.Equal("S-101", DatabaseHelper.GenerateFactorNumber("Factor", "Number", "SellPattern", "ID", Constants.FactorPatterns.Sell));
        }
    }
}
