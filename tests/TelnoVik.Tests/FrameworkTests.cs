using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Framework;
using TelnoVik.Report;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class FrameworkTests : DatabaseTest
    {
        public FrameworkTests() : base(Display.Read)
        {
        }

        // A report saves its sort under its title, one row per title however often it is saved, and
        // opens with the sort last saved under its own title only.
        [Fact]
        public void SortIsSavedOncePerFormTitle()
        {
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageBoxFa>().ToList()) f.Close(); };
            closer.Start();
            using (var form = new AllFinanceReportForm(DocTypes.Received))
            {
                form.Show();
                foreach (int index in new[] { 3, 4 })
                {
                    Member<ComboBox>(form, "cmbOrderBy1").SelectedIndex = index;
                    Member<ToolStripButton>(form, "tsbSave").PerformClick();
                }
            }
            closer.Stop();
            DatabaseHelper.MainConnection.Open();
            Assert.Equal(1, DatabaseHelper.ExecuteMainScalar("SELECT COUNT(*) FROM CustomSort"));
            DatabaseHelper.MainConnection.Close();
            foreach (var kind in new[] { DocTypes.Received, DocTypes.Pay })
                using (var form = new AllFinanceReportForm(kind))
                {
                    form.Show();
                    Assert.Equal(kind == DocTypes.Received ? 4 : 1, Member<ComboBox>(form, "cmbOrderBy1").SelectedIndex);
                }
        }

        // A stored value of exactly 1 (view) passes view only, as the screens ask it
        // (LoanPersonListForm: GetFromTag(tag).HasAccess(rule)); an unknown tag passes none.
        [Fact]
        public void StoredValueOnePassesOnlyView()
        {
            User.CurrentUser = new User { AccessList = new List<UserAccess> { new UserAccess { FormTag = "Products", Value = (int)AccessRules.View } } };
            UserAccess products = UserAccess.GetFromTag("Products");
            Assert.True(products.HasAccess(AccessRules.View));
            Assert.False(products.HasAccess(AccessRules.Add) || products.HasAccess(AccessRules.Edit) || products.HasAccess(AccessRules.Delete));
            Assert.False(UserAccess.GetFromTag("Stores").HasAccess(AccessRules.View));
        }

        // OK on the administrator's edit window, unchanged, keeps his rights rows whose tag no grid
        // row carries (User.Update rewrites them all), and the schema run again adds none.
        [Fact]
        public void EditingTheAdministratorKeepsHisRights()
        {
            int before = UserAccess.GetList(1).Count;
            using (var list = new UserListForm())
            {
                list.Show();
                Member<ListView>(list, "listView").Items.Cast<ListViewItem>().Single(i => (int)i.Tag == 1).Selected = true;
                Assert.True(FillWhenShown(Member<ToolStripButton>(list, "editButton"), f => f.GetType().Name == "UserEditForm", form => ((Button)form.AcceptButton).PerformClick()));
            }
            Assert.Equal(before, UserAccess.GetList(1).Count);
            DatabaseHelper.MainConnection.Open();
            DatabaseHelper.ApplySchema(DatabaseHelper.MainConnection);
            DatabaseHelper.MainConnection.Close();
            Assert.Equal(before, UserAccess.GetList(1).Count);
        }
    }
}
