/*
 * Seeds rows with Execute, opens one screen per test, drives it through controls and private
 * members reached by name with Member<T>, and checks the rows or list items it builds. Tests whose
 * clicks raise modal boxes start a WinForms timer first. The click blocks inside the modal loop,
 * which still processes the timer's ticks, so the tick handler can close the boxes and let the
 * click return. Tests that switch Launcher2.SoftwareSetup.SelectedSoftware restore the prior value
 * in a finally block, so a failed assertion cannot leave the build changed for later tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelnoVik.Factor;
using TelnoVik.Report;
using ValdaLor.Code;
using Xunit;

namespace TelnoVik.Tests
{
    // The stock, invoice and profit screens, as MainForm opens them.
    [Collection("Database")]
    public class StockScreensTests : DatabaseTest
    {
        /// <summary>
        /// The xUnit "Database" collection keeps these tests from running in parallel with other
        /// classes in that collection, since they share one database. Display.Read is passed to the
        /// base unchanged.
        /// </summary>
        public StockScreensTests() : base(Display.Read)
        {
        }

        // The sales profit report lists an invoice of the last month: its sale value (2 at 2500
        // less 2 at the fixed 2000), its remaining debt and its paid mark as text; a second one,
        // 5 percent off and paid in full, shows its discount as "5% " and its debt as zero.
        [Fact]
        public void ProfitFactorReportListsTheSale()
        {
            // Two days back, formatted as yyyy-MM-dd, keeps both invoices inside the report's
            // last-month range whatever day the test runs.
            string day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // The customer gets Id_Customer 1 but Id_User '7', and both invoices carry Id_Customer
            // '7'. Since "Ali" is expected in the row, the report links an invoice to its customer
            // through that '7'. Invoice 11 has value 5000 with 1000 paid, and invoice 12 has value
            // 2000 paid in full with a discount of type 1.
            Execute("INSERT INTO cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd (cuName, Id_Customer, Id_User, No_User) VALUES ('Ali', 1, '7', 'U7')",
                "INSERT INTO fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui (dsId, dsDate, Id_Customer, Cancel_Ds, Accepted_Fa, Diverse_Value, dsBuySellType, dsValue, dsValuePaid, dsdiscount, dsdiscountType, PreFaktor, bought, dspaid) VALUES ('11', '" + day + "', '7', 0, 1, 0, 1, '5000', '1000', '10', 0, 1, 1, 1)",
                "INSERT INTO dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG (Id_Ds, dsCountCService, dsValueSell, dsCFixedPrice, dsdiscount) VALUES ('11', '2', '2500', '2000', '0')",
                "INSERT INTO fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui (dsId, dsDate, Id_Customer, Cancel_Ds, Accepted_Fa, Diverse_Value, dsBuySellType, dsValue, dsValuePaid, dsdiscount, dsdiscountType, PreFaktor, bought, dspaid) VALUES ('12', '" + day + "', '7', 0, 1, 0, 1, '2000', '2000', '5', 1, 1, 1, 1)",
                "INSERT INTO dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG (Id_Ds, dsCountCService, dsValueSell, dsCFixedPrice, dsdiscount) VALUES ('12', '1', '2000', '1500', '0')");
            using (var form = new ProfitFactorReportForm(0))
            {
                form.Show();
                // Index 0 is the report type whose columns the asserts below read by position.
                Member<ToolStripComboBox>(form, "reportTypeComboBox").SelectedIndex = 0;
                Member<Button>(form, "showReportButton").PerformClick();
                // Rows keep invoice order, so row 0 is invoice 11 and row 1 is invoice 12.
                string[] row = Member<List<string[]>>(form, "reportRows").ToArray()[0];
                // Row[7] is 2 × (2500 − 2000) = 1000 and row[10] is 5000 − 1000 = 4000. Both are
                // compared as the strings Utils.ToNumberString makes, not as numbers.
                Assert.Equal(new[] { "Ali", Utils.ToNumberString(1000, true), Utils.ToNumberString(4000, true), " " }, new[] { row[3], row[7], row[10], row[11] });
                row = Member<List<string[]>>(form, "reportRows")[1];
                // Discount type 1 turns the discount 5 into "5% ", trailing space included, and
                // 2000 − 2000 paid gives a debt of 0.
                Assert.Equal(new[] { "5% ", Utils.ToNumberString(0, true) }, new[] { row[9], row[10] });
            }
        }

        // Picking a guide in the sales profit report lists the customers the guide brings; picking
        // one of them too lists that customer's sales alone.
        [Fact]
        public void ProfitFactorReportListsTheGuidesCustomers()
        {
            string day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");
            // Hasan (Id_Customer 3) is the guide. The guide row ties Id_Guide '3' to Id_User '7',
            // which is Ali's, so Sara (Id_User '8') is not among Hasan's customers.
            Execute("INSERT INTO cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd (No_Customer, Id_Customer) VALUES ('Hasan', 3)",
                "INSERT INTO cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd (No_Customer, cuName, Id_Customer, Id_User) VALUES ('Ali', 'Ali', 7, '7')",
                "INSERT INTO cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd (No_Customer, cuName, Id_Customer, Id_User) VALUES ('Sara', 'Sara', 8, '8')",
                "INSERT INTO t08rhMsahjBTXphrpHsGYhzVMrtSDAN436m (Id_Guide, Id_User) VALUES ('3', '7')",
                "INSERT INTO fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui (dsId, dsDate, Id_Customer, Cancel_Ds) VALUES ('21', '" + day + "', '7', 0), ('22', '" + day + "', '8', 0)",
                "INSERT INTO dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG (Id_Ds, dsCountCService, dsValueSell, dsCFixedPrice, dsdiscount) VALUES ('21', '1', '10', '5', '0'), ('22', '1', '10', '5', '0')");
            using (var form = new ProfitFactorReportForm(0))
            {
                form.Show();
                // Setting SelectedIndex runs the combo's change handling, which refills
                // customerComboBox. Index 1 is the first real guide.
                Member<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "guideComboBox").SelectedIndex = 1;
                var customers = Member<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "customerComboBox").Items;
                // Two items are expected: an entry at index 0, then Ali. Sara's absence shows the
                // filter on the guide's users.
                Assert.Equal(2, customers.Count);
                Assert.Equal("Ali", customers[1].ToString());
                Member<ValdaLor.Controls.EasyCompletionToolStripComboBox>(form, "customerComboBox").SelectedIndex = 1;
                Member<ToolStripComboBox>(form, "reportTypeComboBox").SelectedIndex = 0;
                Member<Button>(form, "showReportButton").PerformClick();
                // Only Ali's invoice 21 remains. Sara's invoice 22 is dropped by the customer
                // pick.
                Assert.Equal(new[] { "Ali" }, Member<List<string[]>>(form, "reportRows").Select(r => r[3]));
            }
        }

        // The stock report lists a product with its barcode, company and stand-by money; the
        // 'equal to zero' filter drops its amount of 5 (its order point, 0, read as zero) and the
        // 'positive' filter keeps it. The Excel export button, pressed before a report, says that
        // there is nothing to export to Excel.
        [Fact]
        public void ProductInvReportListsTheProduct()
        {
            // One product K1 is wired through every table the stock report reads: hall, unit list,
            // unit, stock row, tab link and active price. Its KALA row holds the barcode, company
            // and stand-by money of 50 that the asserts expect.
            Execute("INSERT INTO Mahaleha (Code, namespareh) VALUES ('1', 'Hall A')",
                "INSERT INTO Mahseollist (CodeVahed, namemahsool) VALUES (1, 'Box')",
                "INSERT INTO Vahed (Code, CodeVahed) VALUES (1, 1)",
                "INSERT INTO Mojody (autonumber, codekala) VALUES (1, 'K1')",
                "INSERT INTO mojody_tab (mojody_id, tab_id) VALUES (1, 1)",
                "INSERT INTO tbltab (tab_id) VALUES (1)",
                "INSERT INTO tblPrices (p14, p15, p16, referenceIdProduct, active, frontmoney) VALUES (100, '0', '0', 'K1', 1, 5)",
                "INSERT INTO KALA (codekala, namekala, code_sub1, code_sub2, Vahed, MainVahedForosh, standbymoney, [date], barcode, Company) VALUES ('K1', 'Pen', 1, 1, 1, 1, 50, '2025-01-05 00:00:00', 'B-1', 'Acme')");
            using (var form = new ProductInvReportForm())
            {
                form.Show();
                var said = new List<string>();
                // Disposed as soon as the click returns, so the later report clicks are never
                // answered by it.
                using (var closer = new Timer { Interval = 50 })
                {
                    // Each tick records the text of the message box's single label and closes the
                    // box, which lets PerformClick below return.
                    closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<ValdaLor.Controls.MessageBoxFa>().ToList()) { said.Add(f.Controls[0].Controls.OfType<Label>().Single().Text); f.Close(); } };
                    closer.Start();
                    Member<ToolStripButton>(form, "toolStripButton6").PerformClick();
                }
                // Single also proves exactly one message appeared for the export attempt.
                Assert.Contains("اکسل", said.Single());
                Member<ToolStripButton>(form, "toolStripButton4").PerformClick();
                string[] row = Member<List<string[]>>(form, "reportRows").ToArray()[0];
                // Stand-by money is read from the last column, so the check holds however many
                // columns come before it.
                Assert.Equal(new[] { "B-1", "Pen", "Acme", Utils.ToNumberString(50, true) }, new[] { row[3], row[4], row[10], row[row.Length - 1] });
                // Index 3 is the 'equal to zero' filter. It drops K1 even though the order point
                // read as zero.
                Member<ToolStripComboBox>(form, "cmb_filter").SelectedIndex = 3;
                Member<ToolStripButton>(form, "toolStripButton4").PerformClick();
                Assert.Empty(Member<List<string[]>>(form, "reportRows"));
                // Index 1 is the 'positive' filter, which keeps K1's amount of 5.
                Member<ToolStripComboBox>(form, "cmb_filter").SelectedIndex = 1;
                Member<ToolStripButton>(form, "toolStripButton4").PerformClick();
                Assert.Single(Member<List<string[]>>(form, "reportRows"));
            }
        }

        // Sorted by group, the stock report lists Hall A's product first; a subgroup picked
        // together with a branch keeps the subgroup's condition and lists its product alone.
        [Fact]
        public void ProductInvReportSortsByGroupAndFiltersBySubgroupAndBranch()
        {
            // Two halls are seeded, one subgroup (code 2) and one active branch. The unit, unit
            // list and tab rows are shared by both products below.
            Execute("INSERT INTO Mahaleha (Code, namespareh) VALUES ('1', 'Hall A')", "INSERT INTO Mahaleha (Code, namespareh) VALUES ('2', 'Hall B')",
                "INSERT INTO sub2 (code, namespareh) VALUES (2, 'Hall B')", "INSERT INTO shobe (ActiveShobe, codeshobe, shobe) VALUES (1, 1, 'Main')",
                "INSERT INTO Mahseollist (CodeVahed) VALUES (1)", "INSERT INTO Vahed (Code, CodeVahed) VALUES (1, 1)", "INSERT INTO tbltab (tab_id) VALUES (1)");
            // For k = "1" code_sub2 is 3 − 1 = 2, and for k = "2" it is 3 − 2 = 1. The codes run
            // opposite to the product codes, so a group sort must reverse K1 and K2.
            foreach (string k in new[] { "1", "2" })
                Execute("INSERT INTO Mojody (autonumber, codekala) VALUES (" + k + ", 'K" + k + "')", "INSERT INTO mojody_tab (mojody_id, tab_id) VALUES (" + k + ", 1)",
                    "INSERT INTO tblPrices (p14, p15, p16, referenceIdProduct) VALUES (1, '0', '0', 'K" + k + "')",
                    "INSERT INTO KALA (codekala, code_sub1, code_sub2, Vahed, MainVahedForosh, [date]) VALUES ('K" + k + "', 1, " + (3 - int.Parse(k)) + ", 1, 1, '2025-01-05 00:00:00')");
            using (var form = new ProductInvReportForm())
            {
                form.Show();
                // The item is picked by its text, not its index, so the sort key is whichever item
                // carries that word.
                Member<ComboBox>(form, "cmb_first").SelectedItem = "گروه";
                Member<ToolStripButton>(form, "toolStripButton4").PerformClick();
                // K2, with code_sub2 1, comes before K1, with code_sub2 2. Row[2] holds the
                // product code.
                Assert.Equal(new[] { "K2", "K1" }, Member<List<string[]>>(form, "reportRows").Select(r => r[2]));
                // Index 1 is the one seeded subgroup, code 2, which only K1 has.
                Member<ToolStripComboBox>(form, "cmb_tumfilter2").SelectedIndex = 1;
                // Index 1 is the branch 'Main'. The report must keep the subgroup condition with
                // it, so one row is left.
                Member<ToolStripComboBox>(form, "comboBox3").SelectedIndex = 1;
                Member<ToolStripButton>(form, "toolStripButton4").PerformClick();
                Assert.Equal("K1", Member<List<string[]>>(form, "reportRows").Single()[2]);
            }
        }

        // The product list shows a product of its saved query under each column, the row-number
        // column (two words, no currency) included, with its code as the row's tag. A product
        // edited while a search shows it alone takes its own row back, not the first one.
        [Fact]
        public void ProductListShowsTheProduct()
        {
            // The view is replaced by two fixed rows, Pen with code 7 and Cup with code 9. The
            // three empty tables exist only so the form's loading queries find them.
            Execute("DROP VIEW vProductList",
                "CREATE VIEW vProductList AS SELECT 3.0 AS [Balance], 7 AS [Code], 1.0 AS [CountD], 1.0 AS [CountX], 'note' AS [Des], 90.0 AS [FinCostRial], 'P-7' AS [Id], 0 AS [KindCode], 'Goods' AS [KindName], 95.0 AS [LastChangePriceRial], 'Pen' AS [Name], 1 AS [R], 1 AS [Row], 80.0 AS [SBuyPriceRial], 0 AS [SegmentCode], 'Office' AS [SegmentName], 'True' AS [Show], 5.0 AS [SSalePrice], 100.0 AS [SSalePriceRial], 1.0 AS [SubArzesh], 'box' AS [SubUnit], 'B9' AS [TaxPayId], 9.0 AS [TaxPer], 'pc' AS [Unit]"
                + " UNION ALL SELECT 1.0, 9, 1.0, 1.0, '', 90.0, 'C-9', 0, 'Goods', 95.0, 'Cup', 1, 2, 80.0, 0, 'Office', 'True', 5.0, 100.0, 1.0, 'box', '', 9.0, 'pc'",
                "CREATE TABLE GoodsTypesIp (Id INTEGER, Name TEXT)", "CREATE TABLE cSupplierNames (libcode INTEGER, Libfname TEXT)", "CREATE TABLE cGoodNames (GoodMainID INTEGER)");
            using (var form = new Products.ProductListForm())
            {
                form.Show();
                ListView list = Member<ListView>(form, "productListView");
                ListViewItem row = list.Items[0];
                // The tag is the int 7 and SubItems[0] its text "7". SubItems[13] is the
                // last-change price of 95, formatted with Utils.ToNumberStringList.
                Assert.Equal(new object[] { 7, "7", "Pen", "P-7", Utils.ToNumberStringList(95, true) }, new object[] { row.Tag, row.SubItems[0].Text, row.SubItems[3].Text, row.SubItems[4].Text, row.SubItems[13].Text });
                // With the search set to "Cup" only Cup is listed, so Items[0] is Cup's row, not
                // Pen's.
                Member<ToolStripTextBox>(form, "searchTextBox").Text = "Cup";
                list.Items[0].Selected = true;
                // The edit form is closed with OK, which makes the list refresh the row being
                // edited.
                Assert.True(FillWhenShown(Member<ToolStripButton>(form, "editButton"), f => f is Products.ProductAddForm, f => f.DialogResult = DialogResult.OK));
                Member<ToolStripTextBox>(form, "searchTextBox").Text = "";
                // After the search is cleared the tags must stay 7 then 9. Had the edit written
                // back into the first row, Pen's tag would be lost.
                Assert.Equal(new object[] { 7, 9 }, list.Items.Cast<ListViewItem>().Select(i => i.Tag).ToArray());
            }
        }

        // In the Order build the column settings, once confirmed, keep the sale and last-change
        // prices the list opens with.
        [Fact]
        public void ProductListKeepsItsColumnsInTheOrderBuild()
        {
            // The global build is kept here so the finally block can restore it.
            var software = Launcher2.SoftwareSetup.SelectedSoftware;
            Launcher2.SoftwareSetup.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Order;
            try
            {
                using (var form = new Products.ProductListForm())
                {
                    form.Show();
                    var columns = Member<ListView>(form, "productListView").Columns;
                    // Sorted so the comparison after the settings form checks the same set of
                    // headers, not their order.
                    string[] shown = columns.Cast<ColumnHeader>().Select(c => c.Text).OrderBy(t => t).ToArray();
                    // The settings form is confirmed unchanged through its AcceptButton.
                    Assert.True(FillWhenShown(Member<ToolStripButton>(form, "columnsButton"), f => f is ValdaLor.Forms.ShowSettingsForm, f => f.AcceptButton.PerformClick()));
                    Assert.Equal(shown, columns.Cast<ColumnHeader>().Select(c => c.Text).OrderBy(t => t));
                }
            }
            finally { Launcher2.SoftwareSetup.SelectedSoftware = software; }
        }

        // A receipt chosen on a request already received asks first; answering no opens no receipt.
        // Copy saves a new request and leaves the one copied as it was.
        [Fact]
        public void RequestReceiptAsksWhenAlreadyReceived()
        {
            // reqDate and reqDateInt get the same text, two days back with a time of day.
            string day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 10:30:00";
            // statR 'True' marks request R-1 as already received.
            Execute("INSERT INTO StorReq (reqID, reqNumber, reqDetail, reqDate, reqDateInt, reqPriority, statR) VALUES (1, 'R-1', 'ten boxes', '" + day + "', '" + day + "', 0, 'True')");
            var shown = new List<string>();
            using (var answer = new Timer { Interval = 50 })
            using (var form = new Storehouse.RequestListForm())
            {
                answer.Tick += (s, e) =>
                {
                    // Only confirmation boxes and receipt entry forms are handled. The
                    // RequestAddForm opened by the copy is left to FillWhenShown.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is ValdaLor.Controls.MessageBoxFa || f is Storehouse.EnterAddForm).ToList())
                    {
                        shown.Add(f.GetType().Name);
                        // The CancelButton is the "no" answer. A form without one is just closed.
                        if (f.CancelButton is Button no) no.PerformClick(); else f.Close();
                    }
                };
                form.Show();
                Member<ListView>(form, "lvwResList").Items[0].Selected = true;
                answer.Start();
                // The click blocks while the question is open, and the timer answers no.
                Member<ToolStripButton>(form, "receiptToolStripButton").PerformClick();
                // toolStripButton13 opens a RequestAddForm holding the copied request. Its number
                // is changed so both requests can be told apart.
                Assert.True(FillWhenShown(Member<ToolStripButton>(form, "toolStripButton13"), f => f is Storehouse.RequestAddForm, f =>
                {
                    Member<TextBox>(f, "numberBox").Text = "R-2";
                    ((Button)f.AcceptButton).PerformClick();
                }));
                // Sorted because the list order is not part of what is checked. R-1 must still be
                // present with its own number.
                Assert.Equal(new[] { "R-1", "R-2" }, Member<ListView>(form, "lvwResList").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n));
            }
            // Only the question was seen: answering no opened no EnterAddForm.
            Assert.Equal(new[] { "MessageBoxFa" }, shown);
        }

        // The party list shows a group in its tree and a party in its list, with its id as the
        // row's tag.
        [Fact]
        public void SubListShowsGroupAndParty()
        {
            // Party Ali (IsCustomer 1) belongs to group Shops through GSubID 1.
            Execute("INSERT INTO Subs (SubId, SubName, IsGroup) VALUES (1, 'Shops', 1)",
                "INSERT INTO Subs (SubId, SubName, IsGroup, IsCustomer, GSubID) VALUES (2, 'Ali', 0, 1, 1)");
            using (var form = new Products.SubListForm())
            {
                form.Show();
                // The group sits one level under the tree's first node.
                Assert.Equal("Shops", Member<TreeView>(form, "treeView1").Nodes[0].Nodes[0].Text);
                ListViewItem party = Member<ListView>(form, "listView1").Items[1];
                // SubItems[1] shows IsCustomer as the text "True", and the tag holds the id 2 as
                // an int.
                Assert.Equal(new object[] { 2, "True", "Ali" }, new object[] { party.Tag, party.SubItems[1].Text, party.SubItems[2].Text });
            }
        }

        // The product list's price window shows the average and the highest price of an item,
        // each with its profit over the item's buy price, and the supplier's and lowest buy price,
        // each with its sale's profit over it.
        [Fact]
        public void PriceWindowShowsAverageAndMaxProfit()
        {
            // Every row uses finance id 5. The buy price is 100 and the sale price 150, the
            // supplier's buy price 90 and the import buy price 80, and two dated sale prices are
            // 120 and 140.
            Execute("INSERT INTO moueinSellByFinanceId (finance_id, SellPriceForUser, BuyPriceForUser) VALUES ('5', 150, 100)",
                "INSERT INTO MoueinBuyPriceRowsByFinanceId (finance_id, buy_price_for_user, sell_price_for_user) VALUES ('5', 90, 150)",
                "INSERT INTO MoueinImportDetails (finance_id, buy_price_for_user, sell_price_for_user) VALUES ('5', 80, 150)",
                "INSERT INTO SellPriceRow (id, finance_id, dom_import, SellPriceForUser, created_at) VALUES ('1', '5', '0', 120, '2025-01-05 00:00:00')",
                "INSERT INTO SellPriceRow (id, finance_id, dom_import, SellPriceForUser, created_at) VALUES ('2', '5', '0', 140, '2025-01-06 00:00:00')");
            using (var form = new ShowPriceForm(5))
            {
                form.Show();
                ListView.ListViewItemCollection rows = Member<ListView>(form, "ListViewPrice").Items;
                // Row 1 is the average sale price, (120 + 140) / 2 = 130, and its profit over the
                // buy price 100, which is 30.
                Assert.Equal(new[] { Utils.ToNumberStringList(130, true), Utils.ToNumberStringList(30, true) }, new[] { rows[1].SubItems[1].Text, rows[1].SubItems[2].Text });
                // Row 4 is the highest sale price, 140, and its profit of 140 − 100 = 40.
                Assert.Equal(new[] { Utils.ToNumberStringList(140, true), Utils.ToNumberStringList(40, true) }, new[] { rows[4].SubItems[1].Text, rows[4].SubItems[2].Text });
                // Row 2 is the supplier's buy price with profit 150 − 90 = 60, and row 5 is the
                // lowest buy price with profit 150 − 80 = 70.
                Assert.Equal(new[] { Utils.ToNumberStringList(60, true), Utils.ToNumberStringList(70, true) }, new[] { rows[2].SubItems[2].Text, rows[5].SubItems[2].Text });
            }
        }

        // In the Order build the service report lists a service with its plate and, last, its
        // price less tax (500 - 40).
        [Fact]
        public void ServiceReportListsTheServiceInTheOrderBuild()
        {
            // The car and area rows are linked to the report row through car_id '1' and area_id
            // '4'. The report row's own total_price and tax_number give the expected net.
            Execute("INSERT INTO Car (id, density) VALUES ('1', 1)",
                "INSERT INTO Area (id, gheymat_khadamat, tax_number) VALUES ('4', 100, 9)",
                "INSERT INTO ServiceReport (car_id, area_id, date, plak, total_price, tax_number) VALUES ('1', '4', '2025-01-05 00:00:00', '12A345', 500, 40)");
            var software = Launcher2.SoftwareSetup.SelectedSoftware;
            Launcher2.SoftwareSetup.SelectedSoftware = ValdaLor.Classes.Constants.Softwares.Order;
            try
            {
                using (var form = new ServiceReportForm())
                {
                    form.Show();
                    Member<Button>(form, "reportBtn").PerformClick();
                    string[] row = Member<List<string[]>>(form, "Datas")[0];
                    // Row[3] is the plate. The last column is parsed as a double, so 500 − 40 =
                    // 460 matches whatever number format the report uses.
                    Assert.Equal(new object[] { "12A345", 460.0 }, new object[] { row[3], double.Parse(row[row.Length - 1]) });
                }
            }
            finally { Launcher2.SoftwareSetup.SelectedSoftware = software; }
        }
    }
}
