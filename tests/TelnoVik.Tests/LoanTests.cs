using System;
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Loan;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Xunit;

namespace TelnoVik.Tests
{
    [Collection("Database")]
    public class LoanTests : DatabaseTest
    {
        public LoanTests() : base(Display.Read)
        {
            Execute("INSERT INTO Person (ID, FirstName, LastName) VALUES (1, 'Ali', 'Rahimi')",
                "INSERT INTO Person (ID, FirstName, LastName) VALUES (2, 'Sara', 'Karimi')");
        }

        // Fills the add window that the list's New button opens, and saves it.
        private static void Add(Form list, int person, string contract, DateTime date)
        {
            FillWhenShown(Member<ToolStripButton>(list, "addBtn"), f => f is LoanPersonAddForm, form =>
            {
                Member<ComboBox>(form, "personBox").SelectedIndex = person;
                Member<TextBox>(form, "contractBox").Text = contract;
                Member<EasyDateTime>(form, "dateBox").Value = date;
                Member<NumericTextBox>(form, "sumBox").Text = "1000";
                Member<NumericTextBox>(form, "periodBox").Text = "100";
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        private static string[] Contracts(Form list)
        {
            Member<ToolStripButton>(list, "refreshBtn").PerformClick();
            return Member<ListView>(list, "mainlist").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(c => c).ToArray();
        }

        // Two loans added through the screen both show, each only inside the chosen dates (the
        // list starts on the last month); with no start date, both.
        [Fact]
        public void AddedLoansShowWithinTheChosenDates()
        {
            using (var list = new LoanPersonListForm())
            {
                list.Show();
                Member<ToolStripComboBox>(list, "have").SelectedIndex = 0;
                Add(list, 0, "C-1", DateTime.Today.AddDays(-3));
                Add(list, 1, "C-2", DateTime.Today.AddDays(-40));
                Assert.Equal(new[] { "C-1" }, Contracts(list));
                Member<ToolStripEasyDateTime>(list, "fromDateEtB").Value = null;
                Assert.Equal(new[] { "C-1", "C-2" }, Contracts(list));
            }
        }

        // A refresh drops the picked row, so Print, Installments and SMS are off again, as Edit is.
        [Fact]
        public void RefreshTurnsOffTheButtonsForAPickedFile()
        {
            using (var list = new LoanPersonListForm())
            {
                list.Show();
                Member<ToolStripComboBox>(list, "have").SelectedIndex = 0;
                Add(list, 0, "C-1", DateTime.Today);
                Member<ListView>(list, "mainlist").Items[0].Selected = true;
                Contracts(list);
                Assert.All(new[] { "docBtn", "printfolderBtn", "moreBtn", "smsBtn" }, b => Assert.False(Member<ToolStripButton>(list, b).Enabled));
            }
        }

        // The seller filter keeps the files saved with that seller, and SMS reads the picked
        // file's instalments and opens the sending window.
        [Fact]
        public void SellerFilterAndSmsFindThePickedFiles()
        {
            Execute("UPDATE Person SET IsSeller = '1' WHERE ID = 2");
            using (var list = new LoanPersonListForm())
            {
                list.Show();
                Member<ToolStripComboBox>(list, "have").SelectedIndex = 0;
                Add(list, 0, "C-1", DateTime.Today);
                Execute("UPDATE Loan SET Seller_fk = 2");
                Member<ToolStripComboBox>(list, "SellerTstCmb").SelectedIndex = 1;
                Assert.Equal(new[] { "C-1" }, Contracts(list));
                Member<ListView>(list, "mainlist").Items[0].Selected = true;
                Assert.True(FillWhenShown(Member<ToolStripButton>(list, "smsBtn"), f => f is SMSSendingForm, f =>
                {
                    // The sending thread ends on its notice; the window is closed after it.
                    while (!((SMSSendingForm)f).btnClose.Enabled)
                    {
                        foreach (Form m in Application.OpenForms.OfType<MessageBoxFa>().ToList()) m.Close();
                        Application.DoEvents();
                    }
                    f.Close();
                }));
            }
        }
    }
}
