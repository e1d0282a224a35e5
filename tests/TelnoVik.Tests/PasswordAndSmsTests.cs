using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Framework;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class PasswordAndSmsTests : DatabaseTest
    {
        // A wrong old password keeps the dialog open; the right one saves the new password and the
        // user keeps his rights (User.Update rewrites them).
        [Fact]
        public void PasswordChangeNeedsTheOldOneAndKeepsRights()
        {
            User user = new User(0, "sara") { Password = "old", FirstName = "", LastName = "", LockDateTime = "", IncDec = "" };
            user.AccessList.Add(new UserAccess { FormID = 3, FormTag = "f3", Value = 5 });
            int id = User.Insert(user);
            // Every 100 ms the timer closes any open MessageBoxFa, so a message box opened during
            // the clicks cannot block the test.
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) f.Close(); };
            closer.Start();
            using (var form = new UserPassForm(id))
            {
                form.Show();
                var boxes = form.Controls.OfType<TextBox>().ToArray();
                boxes[0].Text = "wrong"; boxes[1].Text = boxes[2].Text = "new";
                ((Button)form.AcceptButton).PerformClick();
                // DialogResult.None means the refused click left the form open, and the stored
                // password must still be the old one.
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal("old", User.Get(id).Password);
                boxes[0].Text = "old";
                ((Button)form.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            closer.Stop();
            Assert.Equal("new", User.Get(id).Password);
            // The single access row must survive the update with its tag unchanged.
            Assert.Equal("f3", UserAccess.GetList(id).Single().FormTag);
        }

        // Only the group's members with a mobile number get the message.
        [Fact]
        public void GroupMessagesGoToMembersWithMobile()
        {
            DatabaseHelper.MainConnection.Open();
            // Reza is in group 5 with an empty mobile and Sara is in group 6, so only Ali
            // qualifies.
            foreach (string row in new[] { "1,'Ali','0912',5", "2,'Reza','',5", "3,'Sara','0935',6" })
                DatabaseHelper.ExecuteMainNonQuery("INSERT INTO Persons (ID,[name],Mobile,GroupID) VALUES (" + row + ")");
            DatabaseHelper.MainConnection.Close();
            var list = SMSGroupSendForm.GroupMessages(5, "hi");
            Assert.Equal(new[] { "Ali" }, list.Select(m => m.Name));
            Assert.Equal("0912", list[0].Mobile);
            Assert.Equal("hi", list[0].Message);
        }
    }
}
