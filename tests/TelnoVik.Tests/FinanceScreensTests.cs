using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Framework;
using ValdaLor.Classes;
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

        // A purchase invoice's payments, saved and loaded under "Doc" as BuyAddForm does, are read
        // back and deleted, and another invoice's payment stays.
        [Fact]
        public void PurchasePaymentsAreReadBackAndDeleted()
        {
            Finance Cash(double price) => new Finance { FinanceDate = DateTime.Today, FinancePrice = price, FinanceDesc = "", FinanceType = "Naghd", BankID = -1, BankName = "", FinancePeygiri = "" };
            DatabaseHelper.MainConnection.Open();
            Finance.FinanceAdd("Doc", 5, new List<Finance> { Cash(100), Cash(50) }, 1, "Ali");
            Finance.FinanceAdd("Doc", 6, new List<Finance> { Cash(70) }, 1, "Ali");
            Assert.Equal(new[] { 100.0, 50.0 }, Finance.FinanceFill("Doc", 5).Select(f => f.FinancePrice));
            Finance.FinanceDelete("Doc", 5);
            Assert.Empty(Finance.FinanceFill("Doc", 5));
            Assert.Equal(new[] { 70.0 }, Finance.FinanceFill("Doc", 6).Select(f => f.FinancePrice));
        }

        // A cheque's edit keeps its holder, takes a bank amount shown grouped (5,000), and is saved
        // with no bank register row of its own: that row is its insert's.
        [Fact]
        public void ChequeEditAddsNoRegisterRow()
        {
            Execute("INSERT INTO PcPosCustomers (ID, Name, Country) VALUES (1, 'Ali', '')",
                "INSERT INTO BuyChecks (ID, IDX, Holder, CustomerID, Cost, EntryDate, ChequeDate) VALUES ('1', '1', 'Reza', 1, '500', '2025-01-05 00:00:00', '2025-01-05 00:00:00')");
            using (var form = new Evidence.BuyCheckAddForm(1, Constants.EditMode))
            {
                form.Show();
                Member<TextBox>(form, "numberTextBox").Text = "7";
                Member<TextBox>(form, "transactionCostTextBox").Text = "5000";
                Member<Button>(form, "okButton").PerformClick();
            }
            DatabaseHelper.MainConnection.Open();
            Assert.Equal("7Reza", DatabaseHelper.ExecuteMainScalar("SELECT Number || Holder FROM BuyChecks"));
            Assert.Equal(0, DatabaseHelper.ExecuteMainScalar("SELECT COUNT(*) FROM PcPosDocumentTotalRegister"));
        }

        // The document import's discount-type cell, as its wizard converts it: a mistyped label
        // reaches the row check as typed, which refuses it, instead of turning into no-discount.
        [Fact]
        public void DocumentImportKeepsAMistypedDiscountLabel()
        {
            var convert = typeof(RecordImport.RecordImporter).GetMethod("ConvertPartyType", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            Assert.Equal("mablaghi", convert.Invoke(null, new object[] { "mablaghi" }));
        }
    }
}
