using System.Linq;
using System.Windows.Forms;
using TelnoVik.Framework;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class FinanceScreensTests : DatabaseTest
    {
        public FinanceScreensTests() : base(Display.Read)
        {
        }

        // With no sort saved for it, the person list loads in the table's order: its departments
        // are offered and the empty list counts none.
        [Fact]
        public void PersonListLoadsWithNoSavedSort()
        {
            Execute("INSERT INTO Departments (ID, DepartmentName) VALUES (1, 'Sales')");
            using (var list = new PersonListForm())
            {
                list.Show();
                Assert.Equal(2, Member<ToolStripComboBox>(list, "departmentComboBox").Items.Count);
                Assert.Equal("0", Member<ToolStripStatusLabel>(list, "countLabel").Text);
            }
        }

        // The administrator of a new database adds a bank through the list's New button on the
        // rights schema.sql gives him; a refusal's message is closed and the bank is missing.
        [Fact]
        public void AdministratorAddsABankFromTheList()
        {
            using (var list = new BankListForm())
            {
                list.Show();
                FillWhenShown(Member<ToolStripButton>(list, "newButton"), f => f is BankAddForm, form =>
                {
                    Member<TextBox>(form, "nameBox").Text = "Melli";
                    ((Button)form.AcceptButton).PerformClick();
                });
                Assert.Contains("Melli", Member<ListView>(list, "listView").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            }
        }
    }
}
