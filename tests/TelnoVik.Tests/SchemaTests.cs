/*
 * Opens report, list, edit and print windows on a fresh database and checks what they show and
 * store. Each test inserts its rows with plain SQL through Execute before it builds a window. It
 * then reaches the window's private controls and fields through Member, clicks buttons, and reads
 * the list rows, data fields or stored rows that result. Tests that query the database directly
 * open the shared main connection just around their query and close it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Core.Shared;
using TelnoVik.Assets;
using TelnoVik.Factor;
using TelnoVik.Loan;
using TelnoVik.Report;
using TelnoVik.Storehouse;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // Screens whose plain SQL reads what schema.sql holds, run on rows entered in a fresh database.
    [Collection("Database")]
    public class SchemaTests : DatabaseTest
    {
        /// <summary>
        /// Kept in yyyy-MM-dd form, the form the SQL date literals below use; rows dated today fall
        /// within the windows' default date ranges.
        /// </summary>
        private readonly string today = DateTime.Today.ToString("yyyy-MM-dd");

        public SchemaTests() : base(Display.Read)
        {
        }

        // Documents of Sanad are listed with their person and amount, and summed by document type.
        [Fact]
        public void FinanceReportListsAndSumsTheDocuments()
        {
            // Both documents belong to person 3 and are of type 5. S-2 carries IsSalary 1, yet the
            // test expects it both in the list and in the sum: 1500 + 250 = 1750.
            Execute("INSERT INTO HR_Deliver (InnerID, Name) VALUES (3, 'Reza')",
                "INSERT INTO Accnt_DocTypes (InnerID, Name) VALUES (5, 'Cash')",
                "INSERT INTO Sanad (Code, GDate, TDate, Mande, e_personsinnerid, DType, IsSalary) VALUES ('S-1', '" + today + " 10:00:00', '" + today + "', 1500, 3, 5, 0)",
                "INSERT INTO Sanad (Code, GDate, TDate, Mande, e_personsinnerid, DType, IsSalary) VALUES ('S-2', '" + today + " 11:00:00', '" + today + "', 250, 3, 5, 1)");
            using (var form = new AllFinanceReportForm(DocTypes.Received))
            {
                form.Show();
                Member<ToolStripButton>(form, "tsbShow").PerformClick();
                List<string[]> rows = Member<List<string[]>>(form, "data");
                // Column 5 of each data row holds the document code and column 2 the person's
                // name, which comes from HR_Deliver through e_personsinnerid.
                Assert.Equal(new[] { "S-1", "S-2" }, rows.Select(r => r[5]));
                Assert.Equal("Reza", rows[0][2]);
                // Report type index 2 switches to sums by document type, so data then holds a
                // single row, with the type's name in column 1 and its total in column 2.
                Member<ToolStripComboBox>(form, "cmbReportType").SelectedIndex = 2;
                Member<ToolStripButton>(form, "tsbShow").PerformClick();
                string[] sum = Member<List<string[]>>(form, "data").Single();
                Assert.Equal("Cash", sum[1]);
                Assert.Equal(Utils.ToNumberString(1750, true), sum[2]);
            }
        }

        // A loan file lists its person, its debit and the balance of its later payments; the
        // person filter shows the person's mobile.
        [Fact]
        public void LoanPersonsListShowsFilesWithTheirBalance()
        {
            // Loan 11 belongs to person 7 and has three AccFlow rows. The expected balance columns
            // use only the two rows dated today: the type 0 row (300) in column 14 and the type 1
            // row (700) in column 16. The 2020 type 1 row of 100 is left out.
            Execute("INSERT INTO LoanPerson (ID, FirstName, LastName, Mobile, IsParty) VALUES (7, 'Ali', 'Karimi', '0912', 1)",
                "INSERT INTO Person (ID, FirstName, LastName) VALUES (7, 'Ali', 'Karimi')",
                "INSERT INTO Loan (ID, Person_fk, ContractNumber, LoanDate, Sum, PeriodSum, Seller_fk, LastPayDate, prin, interest, deferLoan, TemporaryFund) VALUES (11, 7, 'C-9', '" + today + "', 5000, 500, 0, '" + today + "', 4000, 1000, 0, 0)",
                "INSERT INTO AccFlow (Loan_fk, Type, Sum, IsOld, Date2, EffectType) VALUES (11, 1, 100, 0, '2020-01-01', 0)",
                "INSERT INTO AccFlow (Loan_fk, Type, Sum, IsOld, Date2, EffectType) VALUES (11, 1, 700, 0, '" + today + "', 0)",
                "INSERT INTO AccFlow (Loan_fk, Type, Sum, IsOld, Date2, EffectType) VALUES (11, 0, 300, 0, '" + today + "', 0)");
            using (var form = new LoanPersonListForm())
            {
                form.Show();
                // Exactly one list row is expected for the one loan, and its Tag carries the
                // loan's ID.
                ListViewItem file = Member<ListView>(form, "mainlist").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "Ali", "Karimi", "C-9" }, file.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));
                Assert.Equal(Utils.ToNumberString(300, true), file.SubItems[14].Text);
                Assert.Equal(Utils.ToNumberString(700, true), file.SubItems[16].Text);
                Assert.Equal(11, file.Tag);
                // Filter entries end in a dash followed by the mobile, so the check matches on
                // that suffix alone.
                Assert.Contains(Member<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "NamefltTstCmb").Items.Cast<object>(), i => i.ToString().EndsWith("-0912"));
            }
        }

        // Each entry document is listed with its operator, user (the administrator's name, from
        // the database's first rows) and, where the operator's form type asks for one, its
        // referee; the star marks a document in the database.
        [Fact]
        public void WarehouseListShowsEntryDocuments()
        {
            // W-1 is starred and has referee 2 through operator 1, whose FormType is 1. W-2 has
            // neither a star nor a referee. UserID 1 is expected to show as "admin".
            Execute("INSERT INTO Operators (ID, OpName, FormType) VALUES (1, 'Hasan', 1)",
                "INSERT INTO Referee (ID, RefName) VALUES (2, 'Sara')",
                "INSERT INTO EnterStorehouse (StoreID, StoreDocNumber, StoreDate, OpID, RefID, DocsType, UserID, Stared) VALUES (1, 'W-1', '" + today + "', 1, 2, 0, 1, 1)",
                "INSERT INTO EnterStorehouse (StoreID, StoreDocNumber, StoreDate, OpID, DocsType, UserID) VALUES (2, 'W-2', '" + today + "', 1, 0, 1)");
            using (var form = new WarehouseListForm(DocTypes.Enter))
            {
                form.Show();
                Member<ToolStripButton>(form, "RefreshButton").PerformClick();
                var rows = Member<ListView>(form, "listView1").Items.Cast<ListViewItem>().ToList();
                Assert.Equal(new[] { "W-1", "W-2" }, rows.Select(r => r.SubItems[1].Text));
                Assert.Equal(new[] { "Hasan", "admin", "Sara" }, new[] { rows[0].SubItems[2].Text, rows[0].SubItems[5].Text, rows[0].SubItems[6].Text });
                // Image index 0 marks the starred W-1, and -1 means W-2 has no image.
                Assert.Equal(new[] { 0, -1 }, rows.Select(r => r.ImageIndex));
                rows[1].Selected = true;
                // Starring the selected W-2 must reach the database, so its Stared column is read
                // back directly.
                Member<ToolStripButton>(form, "Star").PerformClick();
                DatabaseHelper.MainConnection.Open();
                Assert.Equal(true, DatabaseHelper.ExecuteMainScalar("SELECT Stared FROM EnterStorehouse WHERE StoreID = 2"));
                DatabaseHelper.MainConnection.Close();
            }
        }

        // On a new database, two entry documents added through the list's Add button with the same
        // operator typed in are listed under his name, and his Operators row is made once.
        [Fact]
        public void WarehouseAddKeepsATypedOperatorOnce()
        {
            // No rows are inserted first, so the Operators table starts empty.
            using (var list = new WarehouseListForm(DocTypes.Enter))
            {
                list.Show();
                // Each pass clicks Add and fills the EnterAddForm it opens. Both passes type the
                // same operator name, so the second save has to reuse the row the first one
                // created.
                foreach (string number in new[] { "150", "151" })
                    Assert.True(FillWhenShown(Member<ToolStripButton>(list, "AddButton"), f => f is EnterAddForm, form =>
                    {
                        // The window's first text box is the document number, its first combo box the operator.
                        form.Controls.OfType<TextBox>().First().Text = number;
                        form.Controls.OfType<ComboBox>().First().Text = "رضا کریمی";
                        ((Button)form.AcceptButton).PerformClick();
                        if (form.DialogResult != DialogResult.OK) form.Close(); // a refused Save leaves it open
                    }));
                // Each row is read as its number plus its operator's name, so both documents must
                // show the typed name.
                Assert.Equal(new[] { "150 رضا کریمی", "151 رضا کریمی" }, Member<ListView>(list, "listView1").Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text + " " + r.SubItems[2].Text));
            }
            DatabaseHelper.MainConnection.Open();
            // A single Operators row shows that the second save matched the existing operator
            // instead of adding another.
            Assert.Equal(1, DatabaseHelper.ExecuteMainScalar("SELECT COUNT(*) FROM Operators"));
            DatabaseHelper.MainConnection.Close();
        }

        // New assets get their own IDs, and an edit changes only its own row.
        [Fact]
        public void AssetsSavedTwiceKeepTheirOwnRows()
        {
            Execute("INSERT INTO Departments (ID, Name) VALUES (4, 'Office')");
            // Opens AssetAddForm for id (0 for a new asset), fills every box the save needs, picks
            // the first category, clicks OK and expects DialogResult.OK.
            Action<int, string, string> save = (id, title, cost) =>
            {
                using (var form = new AssetAddForm(id))
                {
                    form.Show();
                    Member<TextBox>(form, "txtTitle").Text = title;
                    Member<TextBox>(form, "txtLocation").Text = "Room 1";
                    Member<TextBox>(form, "txtCost").Text = cost;
                    Member<TextBox>(form, "txtUseLife").Text = "5";
                    Member<ComboBox>(form, "cbCat").SelectedIndex = 0;
                    Member<Button>(form, "btnOK").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            };
            // Trace: Desk gets ID 1 and Chair gets ID 2, then id 1 is edited to Big desk. Two
            // undeleted rows remain, and Chair keeps its cost of 500.
            save(0, "Desk", "1500");
            save(0, "Chair", "500");
            save(1, "Big desk", "1800");
            DatabaseHelper.MainConnection.Open();
            Assert.Equal(2, DatabaseHelper.ExecuteMainScalar("SELECT COUNT(*) FROM Assets WHERE Deleted = False"));
            Assert.Equal("Big desk", DatabaseHelper.ExecuteMainScalar("SELECT Title FROM Assets WHERE ID = 1"));
            Assert.Equal("Chair", DatabaseHelper.ExecuteMainScalar("SELECT Title FROM Assets WHERE ID = 2"));
            // Cost is read back as a double, so it is compared with 500.0.
            Assert.Equal(500.0, DatabaseHelper.ExecuteMainScalar("SELECT Cost FROM Assets WHERE ID = 2"));
            DatabaseHelper.MainConnection.Close();
        }

        // The invoice header comes from its title table joined to the customer, the lines from
        // FactorItems.
        [Fact]
        public void InvoicePrintReadsHeaderCustomerAndLines()
        {
            // Title 9 is linked to customer 101 by CustomerCode, and its single FactorItems line
            // is joined through TitleId 9.
            Execute("INSERT INTO Customer (CustomerCode, CustomerAgentCaption, CustomerTell1, CustomerAddress) VALUES (101, 'agent', '021', 'Tehran st')",
                "INSERT INTO TitleBuyFactor (TitleId, CustomerCode, CustomerName, FactorDate, FinalFactorAmount, SumFactorAmountPersian, RemarkFactor) VALUES (9, 101, 'Bahar Co', '" + today + "', 2090, 2090, 'thanks')",
                "INSERT INTO FactorItems (TitleId, AccNumber, GoodCode, GoodName, CountCheck, FinalPrice, AccDiscountAmount, AccTaxAmount) VALUES (9, 1, 'G1', 'Pencil', 2, 1000, 100, 190)");
            // The window is never shown, so FactorItemsHeader has to be filled while the window is
            // built.
            using (var form = new FactorPrintForm(9, 1, DocTypes.BuyFactor))
            {
                List<string> header = Member<List<string>>(form, "FactorItemsHeader");
                Assert.Equal("thanks", header[0]);
                // Entry 2 joins the customer's agent caption and first phone with an HTML line
                // break.
                Assert.Contains("agent<br>021", header[2]);
                Assert.Contains("Bahar Co", header);
                Assert.Contains(Utils.ToNumberString(2190, true), header);
            }
        }
    }
}
