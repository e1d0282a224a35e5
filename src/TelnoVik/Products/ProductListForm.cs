/*
 * Runs a product list screen with a kind/segment tree on one side and a product grid on the other.
 * The constructor prunes the designer's columns and buttons for the selected software edition and
 * the user's rights. Load then hides the columns the user chose to hide and builds the tree, and
 * selecting a tree node loads the grid. Every grid fill turns each column header into a result
 * field name with GetFieldName and reads that field from a query built from the selected
 * kind/segment codes, the condition combo and the saved sort. Rows go into allItems, a master
 * list, while productListView shows either all of them or the subset that FilterItems keeps for
 * the search text. Add, edit, copy, delete and lock dialogs refresh one row, or the whole list,
 * through the same helpers.
 */
using System;
using TelnoVik.Factor;
using TelnoVik.Tools;
using TelnoVik.Report;
using TelnoVik.Help;
using System.Drawing;
using ValdaLor.Forms;
using ValdaLor.Code;
using System.Linq;
using ValdaLor.Classes;
using System.Windows.Forms;
using ValdaLor.Controls;
using System.Data.OleDb;
using System.Collections.Generic;
using Core.Shared;
using Launcher2;
using SoftwareValidation;
using PersianDateUtils;
using ExcelImportWorkflows;

namespace TelnoVik.Products
{
    public partial class ProductListForm : LocalForm
    {
        /// <summary>
        /// Rights for this form, looked up by the form's Name; every editing handler checks them
        /// before it does anything.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Segment chosen in the tree, or 0 when a kind or the root is selected; BuildListQuery and
        /// BuildProductQuery filter on it only when kindCode is also non-zero.
        /// </summary>
        private int segmentCode;
        /// <summary>
        /// Kind chosen in the tree; 0 means no kind filter, and the query then reads the whole
        /// view.
        /// </summary>
        private int kindCode;

        /// <summary>
        /// Master list of every row from the last load. productListView holds either all of these
        /// or the subset FilterItems keeps, so any add or remove must touch both.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        /// <summary>
        /// Column headers as they stand after edition pruning but before user hiding;
        /// ShowSettingsForm gets this full set to choose from.
        /// </summary>
        private List<string> columnNames = new List<string>();
        /// <summary>
        /// Display name of the selected segment, passed to ProductAddForm together with its code.
        /// </summary>
        private string segmentName = "";
        /// <summary>
        /// Display name of the selected kind, passed to ProductAddForm; reset to "" whenever
        /// kindCode goes back to 0.
        /// </summary>
        private string kindName = "";

        /// <summary>
        /// Builds the form, then removes columns and buttons for the running edition and for
        /// missing report rights. The column removals are by index, so they depend on the
        /// designer's column order.
        /// </summary>
        public ProductListForm()
        {
            InitializeComponent();

            // Must come after InitializeComponent, because Name is only assigned there.
            userAccess = UserAccess.GetFromTag(Name);

            ControlTools.SetFormFont(this);

            // A setting of 1 switches the large main toolbar to another image size through
            // ControlTools.
            if (Utils.DisplayData.ToolbarImageSize == 1)
            {
                ControlTools.SetToolStripImage(mainToolStrip);
            }

            // Passed by ref so the helper may change the list view's currency-bearing headers in
            // place.
            Utils.EditListViewCurrency(ref productListView);

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                // Each RemoveAt shifts the later columns down. Four removals at 10 drop the buy,
                // sale, finished-cost and last-change price columns, which leaves description at
                // 10 and bill code and tax percent at 11 and 12. The two removals at 11 then drop
                // those two, so the result is row through coefficient plus description.
                productListView.Columns.RemoveAt(10);
                productListView.Columns.RemoveAt(10);
                productListView.Columns.RemoveAt(10);
                productListView.Columns.RemoveAt(10);
                productListView.Columns.RemoveAt(11);
                productListView.Columns.RemoveAt(11);
                // The chained assignment sets Enabled first and then Visible, both to false.
                priceButton.Visible = priceButton.Enabled = false;

                // The selection handler later re-enables these buttons, so only Visible keeps them
                // out of the toolbar in this edition.
                stepPriceButton.Visible = stepPriceButton.Enabled = false;
                profitReportButton.Visible = profitReportButton.Enabled = false;
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                // In the Order edition the production column is relabelled, so GetFieldName maps
                // it through the balance header instead.
                productListView.Columns[5].Text = "موجودی";
                // Traced on the 17 designer columns: removing 6 drops consumption; then 9 is buy
                // price, then 10 is finished cost, and 12 twice takes bill code and tax percent.
                // The result is row, kind, group, name, id, balance, unit, sub-unit, coefficient,
                // sale, last change and description.
                productListView.Columns.RemoveAt(6);
                productListView.Columns.RemoveAt(9);
                productListView.Columns.RemoveAt(10);
                productListView.Columns.RemoveAt(12);
                productListView.Columns.RemoveAt(12);

                serialButton.Visible = serialButton.Enabled = false;
                barcodeButton.Visible = barcodeButton.Enabled = false;
                printButton.Visible = printButton.Enabled = false;
                helpButton.Visible = helpButton.Enabled = false;

                stepPriceButton.Visible = stepPriceButton.Enabled = false;
                profitReportButton.Visible = profitReportButton.Enabled = false;
                fullReportButton.Visible = fullReportButton.Enabled = false;

                // Order rows are never balance-filtered in LoadProducts, so the balance filter
                // control is hidden as well.
                balanceLabel.Visible = balanceComboBox.Visible = false;
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor)
            {
                serialButton.Visible = serialButton.Enabled = false;
                barcodeButton.Visible = barcodeButton.Enabled = false;
                printButton.Visible = printButton.Enabled = false;
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
            {
                serialButton.Visible = serialButton.Enabled = false;
                barcodeButton.Visible = barcodeButton.Enabled = false;
                printButton.Visible = printButton.Enabled = false;

                profitReportButton.Visible = profitReportButton.Enabled = false;
            }

            // Captured here, after edition pruning but before Load hides the user's columns, so
            // the settings dialog lists every column this edition can show.
            for (int k = 0; k < productListView.Columns.Count; k++)
            {
                columnNames.Add(productListView.Columns[k].Text);
            }

            // Each tag below guards one report button. A missing View right hides the button, and
            // these checks can only hide buttons, never show them again. Both P1 and P2 act on
            // stepPriceButton, so lacking either one hides it.
            UserAccess ua = UserAccess.GetFromTag("P1");

            if (ua.HasAccess(AccessRules.View, false) == false)
            {
                stepPriceButton.Enabled = stepPriceButton.Visible = false;
            }

            ua = UserAccess.GetFromTag("P2");

            if (ua.HasAccess(AccessRules.View, false) == false)
            {
                stepPriceButton.Enabled = stepPriceButton.Visible = false;
            }

            ua = UserAccess.GetFromTag("P3");

            if (ua.HasAccess(AccessRules.View, false) == false)
            {
                profitReportButton.Enabled = profitReportButton.Visible = false;
            }

            ua = UserAccess.GetFromTag("P4");

            if (ua.HasAccess(AccessRules.View, false) == false)
            {
                fullReportButton.Enabled = fullReportButton.Visible = false;
            }
        }

        /// <summary>
        /// Sets the combos first because LoadProducts and BuildListQuery read their SelectedIndex,
        /// and the designer leaves them at -1.
        /// </summary>
        private void ProductListForm_Load(object sender, EventArgs e)
        {
            balanceComboBox.SelectedIndex = 0;
            conditionComboBox.SelectedIndex = 0;

            // Reads the user's hidden-column list for this form, keyed by the window title, and
            // closes the shared connection again right away.
            Utils.OpenConnection();
            List<CustomShow> l = CustomShow.GetList(Text);
            DatabaseHelper.MainConnection.Close();

            // Walks from the last index down, so removing a column does not shift the ones not yet
            // checked.
            for (int k = productListView.Columns.Count - 1; k >= 0; k--)
            {
                if (l.FindIndex(cs => cs.ColumnNameFa == productListView.Columns[k].Text) >= 0)
                {
                    productListView.Columns.RemoveAt(k);
                }
            }

            // Rebuilding the tree selects its root node, and the AfterSelect handler fills the
            // grid, so no direct LoadProducts call is needed here.
            LoadGroupTree(false);
        }

        /// <summary>
        /// Builds an ORDER BY suffix from the saved two-level sort for this form. With no saved
        /// sort, or when neither level name maps to a field, it returns "".
        /// </summary>
        private string GetOrderByClause()
        {
            // The saved sort is keyed by the window title, the same key CustomShow uses.
            CustomSort cs = CustomSort.Get(Text);
            if (cs == null)
            {
                return "";
            }

            string c1 = cs.Level1Name;
            string c2 = cs.Level2Name;

            int len = c1.IndexOf("\t");

            if (len > 0)
            {
                c1 = c1.Substring(0, len - 1);
            }

            len = c2.IndexOf("\t");

            if (len > 0)
            {
                c2 = c2.Substring(0, len - 1);
            }

            // Sort fields come from GetSortFieldName, not GetFieldName, so the ORDER BY may name a
            // different field than the one a column displays.
            string c1t = GetSortFieldName(c1);
            string c2t = GetSortFieldName(c2);

            // Example: level 1 maps to Name ascending and level 2 maps to Unit descending, giving
            // " order by Name, Unit DESC". If only one level maps, no comma is written.
            if (c1t == "" && c2t == "")
            {
                return "";
            }

            string order = " order by ";

            if (c1t != "")
            {
                order += c1t;

                if (cs.Level1Asc == false)
                {
                    order += " DESC";
                }
            }

            if (c1t != "" && c2t != "")
            {
                order += ", ";
            }

            if (c2t != "")
            {
                order += c2t;

                if (cs.Level2Asc == false)
                {
                    order += " DESC";
                }
            }

            return order;
        }

        /// <summary>
        /// Fills the tree under the fixed root node: first the kinds that have products, then each
        /// kind's segments. When filtered is true, only segments whose name contains the tree
        /// search text are added. Kinds are always added, even when no segment under them matches.
        /// </summary>
        private void LoadGroupTree(bool filtered)
        {
            // An unfiltered rebuild also clears the tree search box, so a later filtered rebuild
            // starts from fresh text.
            if (filtered == false)
            {
                treeSearchTextBox.Text = "";
            }

            // Only the root's children are cleared. The designer's root node stays, and code
            // elsewhere reaches it as Nodes[0].
            groupTreeView.Nodes[0].Nodes.Clear();

            Utils.OpenConnection();

            // The subquery limits the tree to kinds used by at least one product. The Order
            // edition reads the same shape from the PKind and PSegment tables.
            string sql = "SELECT Code, Name FROM Kind Where Code In (SELECT DISTINCT KindCode FROM Product) order by [Name]";

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                sql = "SELECT Code, Name FROM PKind Where Code In (SELECT DISTINCT KindCode FROM Product) order by [Name]";
            }

            // The segment reader below opens on the same connection while this outer reader is
            // still open.
            OleDbDataReader rd = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();

            while (rd.Read())
            {
                TreeNode tn1 = new TreeNode(rd[1].ToString());
                tn1.Tag = (int)rd[0];

                groupTreeView.Nodes[0].Nodes.Add(tn1);

                // The kind code comes from the node's Tag, which is set from column 0 of the kind
                // row just read.
                sql = "SELECT Code, Name FROM Segment where KindCode = " + tn1.Tag;

                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                {
                    sql = "SELECT Code, Name FROM PSegment where KindCode = " + tn1.Tag;
                }

                OleDbDataReader rd2 = new OleDbCommand(sql, DatabaseHelper.MainConnection).ExecuteReader();

                while (rd2.Read())
                {
                    string code = rd2[1].ToString();

                    // Matching is a plain case-sensitive Contains against the trimmed search text.
                    if (filtered)
                    {
                        if (code.Contains(treeSearchTextBox.Text.Trim()))
                        {
                            TreeNode tn2 = new TreeNode(code);
                            tn2.Tag = (int)rd2[0];

                            tn1.Nodes.Add(tn2);
                        }
                    }
                    else
                    {
                        TreeNode tn2 = new TreeNode(code);
                        tn2.Tag = (int)rd2[0];

                        tn1.Nodes.Add(tn2);
                    }
                }

                rd2.Close();
            }

            rd.Close();

            DatabaseHelper.MainConnection.Close();

            // Selecting the root raises AfterSelect with a level-0 node, and that handler clears
            // the codes and reloads the full product list.
            groupTreeView.Nodes[0].Expand();
            groupTreeView.SelectedNode = groupTreeView.Nodes[0];

            // The codes are reset so that BuildListQuery reads the unfiltered view until a kind or
            // segment node is picked.
            segmentCode = 0;
            segmentName = "";
            kindCode = 0;
            kindName = "";
        }

        /// <summary>
        /// Refills allItems and the grid from BuildListQuery, drops rows that fail the balance
        /// filter, and then reapplies any search text. The selection-dependent buttons are disabled
        /// because the reload clears the selection.
        /// </summary>
        private void LoadProducts()
        {
            // Hidden while it fills, so the list is not redrawn for every added item.
            productListView.Visible = false;

            productListView.Items.Clear();
            allItems.Clear();

            Utils.OpenConnection();

            OleDbDataReader rd = new OleDbCommand(BuildListQuery(), DatabaseHelper.MainConnection).ExecuteReader();

            while (rd.Read())
            {
                // Order result rows are not read for Balance here, so the balance combo, which the
                // constructor hides for that edition, has no effect there.
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    double c = double.Parse(rd["Balance"].ToString());

                    // Index 0 means no balance filter, so IsExcludedByBalance is only asked for
                    // the other choices.
                    if (balanceComboBox.SelectedIndex > 0)
                    {
                        if (IsExcludedByBalance(c))
                        {
                            continue;
                        }
                    }
                }

                // One cell per visible column, in column order. k always advances in step with i,
                // so cell k belongs to column i.
                string[] s = new string[productListView.Columns.Count];

                int k = 0;

                for (int i = 0; i < productListView.Columns.Count; i++)
                {
                    // Currency headers end in "(currency)". Cutting at the first "(" and trimming
                    // gives the base header that GetFieldName knows.
                    string h = productListView.Columns[i].Text;

                    if (h.Contains("("))
                    {
                        int len = h.IndexOf('(');

                        h = h.Substring(0, len).Trim();
                    }

                    string d = GetFieldName(h);

                    // The row-number column always shows the Code field, whatever GetFieldName
                    // returned for it.
                    if (h == "شماره\tردیف")
                    {
                        s[k++] = rd["Code"].ToString();
                    }
                    else if (h == "توضیحات")
                    {
                        // Multi-line descriptions are flattened so that each list row stays one
                        // line.
                        s[k++] = rd[d].ToString().Replace(Environment.NewLine, " ");
                    }
                    else if (h == "موجودی" || h == "توليد" || h == "مصرف" || h == "مانده")
                    {
                        // Quantity columns are formatted with the false flag. The price columns, whose
                        // headers carry the currency, use the true flag below.
                        s[k++] = Utils.ToNumberStringList(double.Parse(rd[d].ToString()), false);
                    }
                    else if (productListView.Columns[i].Text.Contains("("))
                    {
                        s[k++] = Utils.ToNumberStringList(double.Parse(rd[d].ToString()), true);
                    }
                    else
                    {
                        s[k++] = rd[d].ToString();
                    }
                }

                // The Tag holds the product Code, and every handler that acts on the selected row
                // reads it from there.
                ListViewItem lvi = new ListViewItem(s);
                lvi.Tag = int.Parse(rd["Code"].ToString());

                // Rows whose Show field is false are painted silver. lockButton_Click toggles this
                // same colour.
                if (bool.Parse(rd["Show"].ToString()) == false)
                {
                    lvi.BackColor = Color.Silver;
                }

                // Each row goes into both collections, so the view starts out showing everything.
                allItems.Add(lvi);
                productListView.Items.Add(lvi);
            }

            rd.Close();
            DatabaseHelper.MainConnection.Close();

            countLabel.Text = productListView.Items.Count.ToString();

            // All seven selection-dependent buttons are disabled together, since a reload leaves
            // nothing selected.
            editButton.Enabled = deleteButton.Enabled = fullReportButton.Enabled = profitReportButton.Enabled = stepPriceButton.Enabled = copyButton.Enabled = lockButton.Enabled = false;
            productListView.Visible = true;

            // Once the list is larger than the SearchCount setting, typing no longer filters live;
            // the search button and its hint appear, and the user filters on demand. A SearchCount
            // of 0 turns this off.
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                searchHintLabel.Visible = searchButton.Visible = true;
            }
            else
            {
                searchHintLabel.Visible = searchButton.Visible = false;
            }

            // Keeps the user's search across reloads by filtering the freshly loaded rows again.
            if (string.IsNullOrEmpty(searchTextBox.Text) == false)
            {
                FilterItems();
            }

            // A setting of 2 means the column widths are left as they are after a load.
            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(productListView);
            }
        }

        /// <summary>
        /// Builds the list query as SELECT * FROM a source, an optional condition and the saved
        /// order. Example, not Order, kindCode 3, segmentCode 0, condition 1: "SELECT * FROM
        /// (SELECT * FROM vProductList WHERE KindCode=3) Where [CountX] &gt; 0" followed by the
        /// order clause.
        /// </summary>
        private string BuildListQuery()
        {
            string w = "";

            // Condition index 0 adds no WHERE clause; 1 and 2 compare the view's CountX and CountD
            // fields.
            if (conditionComboBox.SelectedIndex == 1)
            {
                w = " Where [CountX] > 0";
            }
            else if (conditionComboBox.SelectedIndex == 2)
            {
                w = " Where [CountD] > [CountX]";
            }

            string ag = "";

            // The Order edition reads vProductListAll and filters on PKind or PSegment. The other
            // editions read vProductList and filter on KindCode or SegmentCode. A segment filter
            // takes precedence only when a kind is also set.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                if (kindCode == 0)
                {
                    ag = "vProductListAll";
                }
                else if (segmentCode == 0)
                {
                    ag = "(SELECT * FROM vProductListAll WHERE PKind=" + kindCode.ToString() + ")";
                }
                else
                {
                    ag = "(SELECT * FROM vProductListAll WHERE PSegment=" + segmentCode.ToString() + ")";
                }
            }
            else
            {
                if (kindCode == 0)
                {
                    ag = "vProductList";
                }
                else if (segmentCode == 0)
                {
                    ag = "(SELECT * FROM vProductList WHERE KindCode=" + kindCode.ToString() + ")";
                }
                else
                {
                    ag = "(SELECT * FROM vProductList WHERE SegmentCode=" + segmentCode.ToString() + ")";
                }
            }

            // The Inventory and AccountingPlus/AS branches below build the same string as this
            // default.
            string s = "SELECT * FROM " + ag + w + GetOrderByClause();

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                s = "SELECT * FROM " + ag + w + GetOrderByClause();
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                s = "SELECT * FROM " + ag + w + GetOrderByClause();
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                // For Order, "PKind" is rewritten to "PrKind" in the source, so a kind filter
                // becomes "WHERE PrKind=5". "PSegment" and the view name do not contain "PKind"
                // and are unchanged.
                s = "SELECT * FROM " + ag.Replace("PKind", "PrKind") + w + GetOrderByClause();
            }

            return s;
        }

        /// <summary>
        /// Re-reads one product and puts it into the list. A code of 0 means a product was just
        /// added or copied: the highest Code is fetched and its row is appended. A non-zero code
        /// replaces the currently selected row. The query keeps the current kind/segment filter, so
        /// a product outside the selected node returns no row and the list is left as it was.
        /// </summary>
        private void RefreshProduct(int code)
        {
            bool t = true;

            Utils.OpenConnection();

            OleDbCommand cm;

            if (code == 0)
            {
                t = false;

                // Taken as the newest product, which is the one the add or copy dialog has just
                // saved.
                cm = new OleDbCommand("select max([Code]) from [Product]", DatabaseHelper.MainConnection);

                // If the scalar cannot be cast to int, for example a DBNull on an empty table, the
                // exception is swallowed and code stays 0.
                try
                {
                    code = (int)cm.ExecuteScalar();
                }
                catch
                {
                }
            }

            // Cells are built with the same header-to-field rules as LoadProducts, so a refreshed
            // row matches a loaded one.
            cm = new OleDbCommand(BuildProductQuery(code), DatabaseHelper.MainConnection);
            OleDbDataReader rd = cm.ExecuteReader();

            while (rd.Read())
            {
                string[] s = new string[productListView.Columns.Count];

                int k = 0;

                for (int i = 0; i < productListView.Columns.Count; i++)
                {
                    string h = productListView.Columns[i].Text;

                    if (h.Contains("("))
                    {
                        int len = h.IndexOf('(');

                        h = h.Substring(0, len).Trim();
                    }

                    string d = GetFieldName(h);

                    if (h == "شماره\tردیف")
                    {
                        s[k++] = rd["Code"].ToString();
                    }
                    else if (h == "توضیحات")
                    {
                        s[k++] = rd[d].ToString().Replace(Environment.NewLine, " ");
                    }
                    else if (h == "موجودی" || h == "توليد" || h == "مصرف" || h == "مانده")
                    {
                        s[k++] = Utils.ToNumberStringList(double.Parse(rd[d].ToString()), false);
                    }
                    else if (productListView.Columns[i].Text.Contains("("))
                    {
                        s[k++] = Utils.ToNumberStringList(double.Parse(rd[d].ToString()), true);
                    }
                    else
                    {
                        s[k++] = rd[d].ToString();
                    }
                }

                ListViewItem lvi = new ListViewItem(s);
                lvi.Tag = int.Parse(rd["Code"].ToString());

                if (bool.Parse(rd["Show"].ToString()) == false)
                {
                    lvi.BackColor = Color.Silver;
                }

                // The selected item is replaced where it stands in allItems and in the view, which
                // differ in order while a search filter or a column sort is on.
                if (t)
                {
                    // The selected item's position in allItems is found by reference, so the
                    // replacement lands in the right slot.
                    int j = productListView.SelectedItems[0].Index;
                    allItems[allItems.IndexOf(productListView.Items[j])] = lvi;

                    productListView.Items[j] = lvi;
                    productListView.Items[j].Selected = true;
                }
                else
                {
                    // Appended at the end of both collections; the search filter is not rerun for
                    // it.
                    allItems.Add(lvi);
                    productListView.Items.Add(lvi);
                }
            }

            rd.Close();

            DatabaseHelper.MainConnection.Close();

            // The balance filter and the search filter are not applied in this method.
            countLabel.Text = productListView.Items.Count.ToString();
            editButton.Enabled = deleteButton.Enabled = fullReportButton.Enabled = profitReportButton.Enabled = stepPriceButton.Enabled = copyButton.Enabled = lockButton.Enabled = false;

            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                searchHintLabel.Visible = searchButton.Visible = true;
            }
            else
            {
                searchHintLabel.Visible = searchButton.Visible = false;
            }

            if (Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(productListView);
            }
        }

        /// <summary>
        /// Same source selection as BuildListQuery, but filtered to one Code, for example "SELECT *
        /// FROM vProductList where [Code] = 12" plus the order clause. Order again has PKind
        /// rewritten to PrKind.
        /// </summary>
        private string BuildProductQuery(int code)
        {
            string ag = "";

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                if (kindCode == 0)
                {
                    ag = "vProductListAll";
                }
                else if (segmentCode == 0)
                {
                    ag = "(SELECT * FROM vProductListAll WHERE PKind=" + kindCode.ToString() + ")";
                }
                else
                {
                    ag = "(SELECT * FROM vProductListAll WHERE PSegment=" + segmentCode.ToString() + ")";
                }
            }
            else
            {
                if (kindCode == 0)
                {
                    ag = "vProductList";
                }
                else if (segmentCode == 0)
                {
                    ag = "(SELECT * FROM vProductList WHERE KindCode=" + kindCode.ToString() + ")";
                }
                else
                {
                    ag = "(SELECT * FROM vProductList WHERE SegmentCode=" + segmentCode.ToString() + ")";
                }
            }

            string s = "SELECT * FROM " + ag + " where [Code] = " + code + GetOrderByClause();

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory)
            {
                s = "SELECT * FROM " + ag + " where [Code] = " + code + GetOrderByClause();
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                s = "SELECT * FROM " + ag + " where [Code] = " + code + GetOrderByClause();
            }
            else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                s = "SELECT * FROM " + ag.Replace("PKind", "PrKind") + " where [Code] = " + code + GetOrderByClause();
            }

            return s;
        }

        /// <summary>
        /// Tree level decides the filter: the root clears both codes, a kind node sets only
        /// kindCode, and a segment node takes kindCode from its parent and segmentCode from itself.
        /// Each case reloads the list.
        /// </summary>
        private void groupTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                kindCode = 0;
                kindName = "";
                segmentCode = 0;
                segmentName = "";
                LoadProducts();
            }
            else if (e.Node.Level == 1)
            {
                // The Tag is read from SelectedNode, which at this point is the same node as
                // e.Node.
                kindCode = (int)groupTreeView.SelectedNode.Tag;
                kindName = groupTreeView.SelectedNode.Text;
                segmentCode = 0;
                segmentName = "";
                LoadProducts();
            }
            else if (e.Node.Level == 2)
            {
                kindCode = (int)groupTreeView.SelectedNode.Parent.Tag;
                kindName = groupTreeView.SelectedNode.Parent.Text;
                segmentCode = (int)groupTreeView.SelectedNode.Tag;
                segmentName = groupTreeView.SelectedNode.Text;
                LoadProducts();
            }
        }

        /// <summary>
        /// The seven buttons that act on one product are enabled exactly while something is
        /// selected. MultiSelect is off, so that is at most one row.
        /// </summary>
        private void productListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (productListView.SelectedItems.Count > 0)
            {
                editButton.Enabled = deleteButton.Enabled = fullReportButton.Enabled = profitReportButton.Enabled = stepPriceButton.Enabled = copyButton.Enabled = lockButton.Enabled = true;
            }
            else
            {
                editButton.Enabled = deleteButton.Enabled = fullReportButton.Enabled = profitReportButton.Enabled = stepPriceButton.Enabled = copyButton.Enabled = lockButton.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the selected product after the rights check, a requirements check on its code
        /// and a Yes on the warning dialog. On success the row leaves both allItems and the view.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Delete, true) == false)
            {
                return;
            }

            // The Delete shortcut checks for a selection first, and the button is only enabled
            // with one, so index 0 exists here.
            int k = (int)productListView.SelectedItems[0].Tag;

            // A false result stops the delete before any prompt is shown.
            if (SoftwareValidator.ValidateSoftwareRequirements(k) == false)
            {
                return;
            }

            if (MessageBoxFa.Show(" این عملیات قابل برگشت نمی باشد", "m0wn6vnaD4ET1y4Httbt", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();

                // The product code is appended to the end of the statement text.
                DatabaseHelper.ExecuteMainNonQuery("&d2WSa+s-.cpY<ri.5cpg2%5WQZvKg5e*Tp000Gb9cpU9w*UI&JVXi*UWQ<CdPG@2HfGi.<d2P45v<WwvGbakf4XFvJ7GHBWibti2,kd@<4ZaagG2<b5CwYWUdVGpZoWZWqukGuFK0gu" + k);

                // These three editions run a second statement for the same code.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    DatabaseHelper.ExecuteMainNonQuery("&Vyi0e9WWQAeNvyK+uqj&66ukjPckjP&6PiY66ukjf&6CPEww7tXZq87qe7WWWU9I&JVXi+uod2LObsaSRc8eOLH?@XAypmkg88n@3H7,JugSTh-UZ@O2God47Mk37wQll7v2mg11GG0vdu396WWqUtaGG296WuwW1" + k);
                }

                DatabaseHelper.MainConnection.Close();

                // Removed from allItems first, while SelectedItems[0] still refers to the row
                // being deleted.
                allItems.Remove(productListView.SelectedItems[0]);
                productListView.SelectedItems[0].Remove();
            }
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Add, true) == false)
            {
                return;
            }

            // Code 0 opens the dialog for a new product, prefilled with the selected segment and
            // kind names. On OK, RefreshProduct(0) appends the newest row.
            if (new ProductAddForm(0, segmentCode, segmentName, kindName, false, "Koc26e+u-&cp*<I&JL.i2Tbr2c4LbHCg57Sk37owmiSd1,g98bw00b5QOvebhG,").ShowDialog() == DialogResult.OK)
            {
                RefreshProduct(0);
            }
        }

        /// <summary>
        /// Also wired to the list's DoubleClick. It opens the dialog on the selected code and, on
        /// OK, replaces that row in place.
        /// </summary>
        private void editButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            int code = (int)productListView.SelectedItems[0].Tag;

            if (new ProductAddForm(code, segmentCode, segmentName, kindName, false, "Koc26e+0t1o00ttttttttttttttttttttttttt0gGqDctc34ebrIk,k,k,").ShowDialog() == DialogResult.OK)
            {
                RefreshProduct(code);
            }
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the box first means LoadProducts skips its refilter and shows every row;
            // the clear can itself raise TextChanged on the old list.
            searchTextBox.Text = "";
            LoadProducts();
        }

        /// <summary>
        /// Live filtering runs on every keystroke only while the list size is within SearchCount;
        /// larger lists wait for searchButton.
        /// </summary>
        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && allItems.Count > Utils.DisplayData.SearchCount)
            {
                return;
            }

            FilterItems();
        }

        /// <summary>
        /// One comparer is kept on the list view. Later clicks hand it the new column through
        /// UpdateComparer instead of replacing it.
        /// </summary>
        private void productListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (productListView.ListViewItemSorter == null)
            {
                productListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer)productListView.ListViewItemSorter).UpdateComparer(e.Column);
            }

            // Only the view is sorted; allItems keeps load order, which is why RefreshProduct
            // looks items up by reference.
            productListView.Sort();
        }

        private void treeRefreshButton_Click(object sender, EventArgs e)
        {
            LoadGroupTree(false);
        }

        /// <summary>
        /// On OK the whole list is reloaded, since the price dialog is not tied to the selected
        /// row.
        /// </summary>
        private void priceButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            if (new ProductPriceForm().ShowDialog() == DialogResult.OK)
            {
                LoadProducts();
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true) == false)
            {
                return;
            }

            // The import can add kinds and segments, so the tree is rebuilt; the root selection
            // then reloads the list.
            ExcelImportLauncher.ShowImportWizard();
            LoadGroupTree(false);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. The first
        /// chain does not need a selection; the second runs only when a row is selected. Each
        /// shortcut calls the same handler as its button, so the rights checks still apply.
        /// </summary>
        private void ProductListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Same effect as refreshButton.
            if (e.KeyCode == Keys.F5)
            {
                searchTextBox.Text = "";
                LoadProducts();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                newButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.I)
            {
                // Inventory hides the price button, so its shortcut is ignored there as well.
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
                {
                    priceButton_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode == Keys.X && !searchTextBox.Focused && !treeSearchTextBox.Focused)
            {
                // Skipped while a search box has focus, so Ctrl+X still cuts text there. Ctrl+C
                // and Ctrl+V below follow the same rule.
                importButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S)
            {
                serialButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.B)
            {
                barcodeButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                printButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                searchTextBox.Focus();
            }

            // Every handler in this block reads SelectedItems[0], so the count is checked once
            // here.
            if (productListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    editButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.Y)
                {
                    lockButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C && !searchTextBox.Focused && !treeSearchTextBox.Focused)
                {
                    copyButton_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.J)
                {
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
                    {
                        stepPriceButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.V && !searchTextBox.Focused && !treeSearchTextBox.Focused)
                {
                    if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
                    {
                        profitReportButton_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    // The tax report shortcut works only in the editions listed, independent of
                    // whether the button is visible.
                    if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
                    {
                        fullReportButton_Click(sender, e);
                    }
                }
            }
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            new CalcHelpForm().ShowDialog();
        }

        /// <summary>
        /// Flips the selected product's lock. The silver colour is changed on screen first and then
        /// a statement for the code is run. The row stays in place, and its Tag is unchanged.
        /// </summary>
        private void lockButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            int code = (int)productListView.SelectedItems[0].Tag;

            // Silver is the colour LoadProducts gives rows whose Show is false, so it is the
            // on-screen lock state.
            if (productListView.SelectedItems[0].BackColor == Color.Silver)
            {
                productListView.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                productListView.SelectedItems[0].BackColor = Color.Silver;
            }

            Utils.OpenConnection();

            DatabaseHelper.ExecuteMainNonQuery("fVEi2EmW3,,,,-5kVJt" + code);

            DatabaseHelper.MainConnection.Close();

            // Clearing the selection fires SelectedIndexChanged, which disables the per-row
            // buttons.
            productListView.SelectedItems.Clear();
        }

        /// <summary>
        /// Collapses or restores the tree panel and swaps the arrow image so it points the way the
        /// panel will move next.
        /// </summary>
        private void togglePanelButton_Click(object sender, EventArgs e)
        {
            if (splitContainer.Panel1Collapsed)
            {
                splitContainer.Panel1Collapsed = false;
                splitContainer.Panel1.Show();
                togglePanelButton.Image = Properties.Resources.Right_1_16;
            }
            else
            {
                splitContainer.Panel1Collapsed = true;
                splitContainer.Panel1.Hide();
                togglePanelButton.Image = Properties.Resources.Left_1_16;
            }
        }

        /// <summary>
        /// Used when the list is larger than SearchCount and live filtering is off. The view is
        /// hidden while FilterItems rebuilds it.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
            productListView.Visible = false;

            FilterItems();

            productListView.Visible = true;
        }

        /// <summary>
        /// Rebuilds the view from allItems. Empty search text restores every row. Otherwise a row
        /// is kept when any of its cells contains the search text, with both sides run through
        /// NormalizePersianLetters.
        /// </summary>
        private void FilterItems()
        {
            productListView.Items.Clear();

            // Normalising both the query and every cell makes letter variants that the helper
            // unifies match each other.
            string fi = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);

            if (string.IsNullOrEmpty(fi))
            {
                productListView.Items.AddRange(allItems.ToArray());
            }
            else
            {
                // Example: of three rows, only the second has a cell containing the text, so the
                // view holds one row and the count shows 1. The break stops a row from being added
                // twice when several cells match.
                foreach (ListViewItem lvi in allItems)
                {
                    for (int k = 0; k < lvi.SubItems.Count; k++)
                    {
                        if (PersianDateHelper.NormalizePersianLetters(lvi.SubItems[k].Text).Contains(fi))
                        {
                            productListView.Items.Add(lvi);
                            break;
                        }
                    }
                }
            }

            // The count shows visible rows, not allItems. The selection is gone, so the per-row
            // buttons are disabled.
            countLabel.Text = productListView.Items.Count.ToString();
            deleteButton.Enabled = fullReportButton.Enabled = profitReportButton.Enabled = stepPriceButton.Enabled = copyButton.Enabled = lockButton.Enabled = editButton.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the large toolbar and swaps the arrow image to match.
        /// </summary>
        private void toggleToolbarButton_Click(object sender, EventArgs e)
        {
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                toggleToolbarButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                toggleToolbarButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void autoSizeButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(productListView);
        }

        /// <summary>
        /// Returns true when a balance should be hidden under the balance combo choice. The value
        /// is first run through the list number format with commas removed, and d is negated when
        /// the raw balance is negative. Index 1 keeps only d &lt; 0, 2 keeps d &lt;= 0, 3 keeps d
        /// == 0, 4 keeps d &gt;= 0, and 5 keeps d &gt; 0. Any other index hides nothing.
        /// </summary>
        private bool IsExcludedByBalance(double balance)
        {
            // Uses the same formatting as the quantity cells.
            double d = double.Parse(Utils.ToNumberStringList(balance, false).Replace(",", ""));

            if (balance < 0)
            {
                d *= -1;
            }

            if (balanceComboBox.SelectedIndex == 1)
            {
                if (d >= 0)
                {
                    return true;
                }
            }
            else if (balanceComboBox.SelectedIndex == 2)
            {
                if (d > 0)
                {
                    return true;
                }
            }
            else if (balanceComboBox.SelectedIndex == 3)
            {
                if (d != 0)
                {
                    return true;
                }
            }
            else if (balanceComboBox.SelectedIndex == 4)
            {
                if (d < 0)
                {
                    return true;
                }
            }
            else if (balanceComboBox.SelectedIndex == 5)
            {
                if (d <= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Opens the print form non-modally as an MDI child of this form's parent. It is given the
        /// selected code, or 0 with no selection.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            int code = 0;

            if (productListView.SelectedItems.Count > 0)
            {
                code = (int)productListView.SelectedItems[0].Tag;
            }

            new ProductPrintForm(code) { MdiParent = ParentForm }.Show();
        }

        /// <summary>
        /// On OK the list is reloaded, since the dialog is not tied to one product.
        /// </summary>
        private void serialButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            if (new CreateSerialForm().ShowDialog() == DialogResult.OK)
            {
                LoadProducts();
            }
        }

        private void barcodeButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Edit, true) == false)
            {
                return;
            }

            if (new CreateBarcodeForm().ShowDialog() == DialogResult.OK)
            {
                LoadProducts();
            }
        }

        /// <summary>
        /// On OK, rebuilds the full column set for the edition, removes the columns now marked
        /// hidden, and reloads the rows, because cells are built per column.
        /// </summary>
        private void columnsButton_Click(object sender, EventArgs e)
        {
            if (new ShowSettingsForm(Text, columnNames).ShowDialog() == DialogResult.OK)
            {
                // A progress window stays up until the reload ends, and the grid is hidden
                // meanwhile.
                AutoProgressForm fm = new AutoProgressForm();
                fm.Show();

                productListView.Visible = false;
                ResetColumns();

                // Same hidden-column rule as Load, removing from the end so indexes stay valid.
                List<CustomShow> l = CustomShow.GetList(Text);

                for (int k = productListView.Columns.Count - 1; k >= 0; k--)
                {
                    if (l.FindIndex(cs => cs.ColumnNameFa == productListView.Columns[k].Text) >= 0)
                    {
                        productListView.Columns.RemoveAt(k);
                    }
                }

                LoadProducts();

                fm.Close();
            }
        }

        /// <summary>
        /// Recreates this edition's columns from scratch. Inventory gets row through coefficient
        /// plus description. Order replaces production and consumption with one balance column and
        /// gets last-change and sale prices before description. The other editions get all four
        /// prices, plus bill code and tax percent.
        /// </summary>
        private void ResetColumns()
        {
            // Removes columns from the last one down to clear the list.
            for (int k = productListView.Columns.Count - 1; k >= 0; k--)
            {
                productListView.Columns.RemoveAt(k);
            }

            productListView.Columns.Add("شماره\tردیف", 50);
            productListView.Columns.Add("نوع\tکالا");
            productListView.Columns.Add("گروه");
            productListView.Columns.Add("نام\tکالا", 130);
            productListView.Columns.Add("کد\tشخصی");

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                productListView.Columns.Add("موجودی", 80);
            }
            else
            {
                productListView.Columns.Add("توليد", 80);
            }

            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
            {
                productListView.Columns.Add("مصرف", 80);
            }

            productListView.Columns.Add("واحد", 70);
            productListView.Columns.Add("واحد فرعی", 70);
            productListView.Columns.Add("ضریب", 70);

            // Price headers carry "(currency)", which LoadProducts strips before the field lookup.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory)
            {
                productListView.Columns.Add("قيمت\tاخرين تغییر" + "(" + CurrencyLabel.Currency + ")", 105);

                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    productListView.Columns.Add("قیمت\tخريد" + "(" + CurrencyLabel.Currency + ")", 105);
                }

                productListView.Columns.Add("قیمت\tفروش" + "(" + CurrencyLabel.Currency + ")", 105);

                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
                {
                    productListView.Columns.Add("قیمت\tتمام شده" + "(" + CurrencyLabel.Currency + ")", 105);
                }
            }

            productListView.Columns.Add("توضیحات", 120);

            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Inventory && SoftwareSetup.SelectedSoftware != Constants.Softwares.Order)
            {
                productListView.Columns.Add("کد\tقبض", 90);
                productListView.Columns.Add("درصد\tعوارض", 80);
            }
        }

        /// <summary>
        /// Maps a base column header to the result field the grid reads for it. The switch computes
        /// a hash of the header and then compares the exact text, so an unknown header returns "".
        /// Some choices depend on the edition, for example the group header reads KindName in Order
        /// and SegmentName elsewhere.
        /// </summary>
        private string GetFieldName(string header)
        {
            string c = "";

            switch (StringHasher.ComputeStringHash(header))
            {
                case 214812057:
                    if (header == "نام\tکالا")
                    {
                        c = "Name";
                    }

                    break;
                case 4206265151u:
                    if (header == "موجودی")
                    {
                        c = "PrBalance";
                    }

                    break;
                case 1328585865:
                    if (header == "شماره\tردیف")
                    {
                        // The row header maps to Code, Row or R by edition, but LoadProducts and
                        // RefreshProduct read Code for that column instead.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "Code";
                        }
                        else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        {
                            c = "Row";
                        }
                        else
                        {
                            c = "R";
                        }
                    }

                    break;
                case 966255116:
                    if (header == "ضریب")
                    {
                        c = "SubArzesh";
                    }

                    break;
                case 1811944024:
                    if (header == "واحد")
                    {
                        c = "Unit";
                    }

                    break;
                case 1410147537:
                    if (header == "درصد\tعوارض")
                    {
                        c = "TaxPer";
                    }

                    break;
                case 2858602077u:
                    if (header == "قیمت\tخريد")
                    {
                        c = "SBuyPriceRial";
                    }

                    break;
                case 3554237463u:
                    if (header == "کد\tشخصی")
                    {
                        c = "Id";
                    }

                    break;
                case 532469048:
                    if (header == "قیمت\tتمام شده")
                    {
                        c = "FinCostRial";
                    }

                    break;
                case 4083552796u:
                    if (header == "کد\tقبض")
                    {
                        c = "TaxPayId";
                    }

                    break;
                case 3592989002u:
                    if (header == "توليد")
                    {
                        c = "SSalePrice";
                    }

                    break;
                case 1946093537:
                    if (header == "مصرف")
                    {
                        c = "Balance";
                    }

                    break;
                case 1184177371:
                    if (header == "واحد فرعی")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "PrSubUnit";
                        }
                        else
                        {
                            c = "SubUnit";
                        }
                    }

                    break;
                case 1194361888:
                    if (header == "نوع\tکالا")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "PrKindName";
                        }
                        else
                        {
                            c = "KindName";
                        }
                    }

                    break;
                case 3170907713u:
                    if (header == "قیمت\tفروش")
                    {
                        c = "SSalePriceRial";
                    }

                    break;
                case 3337752248u:
                    if (header == "گروه")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "KindName";
                        }
                        else
                        {
                            c = "SegmentName";
                        }
                    }

                    break;
                case 3679326316u:
                    if (header == "قيمت\tاخرين تغییر")
                    {
                        c = "LastChangePriceRial";
                    }

                    break;
                case 4227574197u:
                    if (header == "توضیحات")
                    {
                        c = "Des";
                    }

                    break;
            }

            return c;
        }

        /// <summary>
        /// Like GetFieldName, but gives the field used in the saved sort's ORDER BY. Several
        /// headers map to different fields here, such as SArzeshKol for the coefficient header and
        /// SDes for the description header. An unknown header returns "" and is left out of the
        /// clause.
        /// </summary>
        private string GetSortFieldName(string header)
        {
            string c = "";

            switch (StringHasher.ComputeStringHash(header))
            {
                case 156880474:
                    if (header == "نام\tکالا")
                    {
                        c = "Name";
                    }

                    break;
                case 397505996:
                    if (header == "موجودی")
                    {
                        c = "PrBalance";
                    }

                    break;
                case 464274622:
                    if (header == "شماره\tردیف")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "Code";
                        }
                        else if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        {
                            c = "Row";
                        }
                        else
                        {
                            c = "R";
                        }
                    }

                    break;
                case 742986225:
                    if (header == "ضریب")
                    {
                        c = "SArzeshKol";
                    }

                    break;
                case 1034237700:
                    if (header == "واحد")
                    {
                        c = "Unit";
                    }

                    break;
                case 1135834146:
                    if (header == "درصد\tعوارض")
                    {
                        c = "TaxPer";
                    }

                    break;
                case 1662926184:
                    if (header == "قیمت\tخريد")
                    {
                        c = "SBuyPriceRial";
                    }

                    break;
                case 1811944024:
                    if (header == "کد\tشخصی")
                    {
                        c = "Id";
                    }

                    break;
                case 2060995921:
                    if (header == "قیمت\tتمام شده")
                    {
                        c = "FinCostRial";
                    }

                    break;
                case 2763373801:
                    if (header == "کد\tقبض")
                    {
                        c = "TaxPayId";
                    }

                    break;
                case 2811118599:
                    if (header == "توليد")
                    {
                        // For the production header the sort field is SSalePrice20 in Inventory,
                        // AccountingPlus and AS, and SSalePrice elsewhere.
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                        {
                            c = "SSalePrice20";
                        }
                        else
                        {
                            c = "SSalePrice";
                        }
                    }

                    break;
                case 2856413752:
                    if (header == "مصرف")
                    {
                        c = "Balance20";
                    }

                    break;
                case 2889597587u:
                    if (header == "واحد فرعی")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "PrSubUnit";
                        }
                        else
                        {
                            c = "SSubUnit";
                        }
                    }

                    break;
                case 3337752248u:
                    if (header == "نوع\tکالا")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "PrKindName";
                        }
                        else
                        {
                            c = "KindName";
                        }
                    }

                    break;
                case 3856214458u:
                    if (header == "قیمت\tفروش")
                    {
                        c = "SSalePriceRial";
                    }

                    break;
                case 4057091079u:
                    if (header == "گروه")
                    {
                        if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
                        {
                            c = "KindName";
                        }
                        else
                        {
                            c = "SegmentName";
                        }
                    }

                    break;
                case 4179070155u:
                    if (header == "قيمت\tاخرين تغییر")
                    {
                        c = "LastChangePriceRial";
                    }

                    break;
                case 4227574197u:
                    if (header == "توضیحات")
                    {
                        c = "SDes";
                    }

                    break;
            }

            return c;
        }

        /// <summary>
        /// Opens the product dialog on the selected code. On OK it calls RefreshProduct(0), so the
        /// saved copy, taken as the highest Code, is appended rather than replacing the source row.
        /// </summary>
        private void copyButton_Click(object sender, EventArgs e)
        {
            if (userAccess.HasAccess(AccessRules.Add, true) == false)
            {
                return;
            }

            int code = (int)productListView.SelectedItems[0].Tag;

            if (new ProductAddForm(code, segmentCode, segmentName, kindName, false, "Koc26e+0t1o00jc>&0?31&JuZezaw750LbLbLm29twl,").ShowDialog() == DialogResult.OK)
            {
                RefreshProduct(0);
            }
        }

        /// <summary>
        /// The button and its shortcut are only reachable with a selection, so SelectedItems[0]
        /// exists.
        /// </summary>
        private void stepPriceButton_Click(object sender, EventArgs e)
        {
            int code = (int)productListView.SelectedItems[0].Tag;

            new ShowPriceForm(code).ShowDialog();
        }

        /// <summary>
        /// Opens the report non-modally as an MDI child for the selected product.
        /// </summary>
        private void profitReportButton_Click(object sender, EventArgs e)
        {
            int code = (int)productListView.SelectedItems[0].Tag;

            new ProfitFactorReportForm(code) { MdiParent = ParentForm }.Show();
        }

        /// <summary>
        /// Opens the tax report non-modally as an MDI child for the selected product.
        /// </summary>
        private void fullReportButton_Click(object sender, EventArgs e)
        {
            int code = (int)productListView.SelectedItems[0].Tag;

            new FullEXReportForm(code) { MdiParent = ParentForm }.Show();
        }

        /// <summary>
        /// Collapses every kind node but leaves the root expanded, so the kinds stay visible.
        /// </summary>
        private void collapseButton_Click(object sender, EventArgs e)
        {
            foreach (TreeNode tn in groupTreeView.Nodes[0].Nodes)
            {
                tn.Collapse();
            }
        }

        private void expandButton_Click(object sender, EventArgs e)
        {
            groupTreeView.Nodes[0].ExpandAll();
        }

        /// <summary>
        /// Blank text does nothing. To clear a tree filter, use treeRefreshButton, which rebuilds
        /// the tree unfiltered.
        /// </summary>
        private void treeSearchButton_Click(object sender, EventArgs e)
        {
            if (treeSearchTextBox.Text.Trim() == "")
            {
                return;
            }

            LoadGroupTree(true);
        }
    }
}
