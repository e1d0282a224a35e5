/*
 * A Windows Forms report window that reads sale documents from an OleDb database and shows them as
 * an HTML table in a WebBrowser control. There are two report kinds: a sales report with value,
 * profit and discount per document, and a report that joins several money sources with
 * returned-goods values over date ranges. On load it fills the user and guide lookups, then
 * restores any saved sort levels and hidden columns. ShowReport_Click picks the query builder,
 * turns each row into the checked columns, adds up three totals for a footer, and keeps headers
 * and rows for Excel export. Every database step opens DatabaseHelper.MainConnection through
 * OpenConnection and closes it when it is done.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Forms;
using System.Drawing;
using Core.Shared;
using PersianDateUtils;

namespace TelnoVik.Report
{
    /// <summary>
    /// All state is held in instance fields, so each open window keeps its own filters, last report
    /// data and sort flags.
    /// </summary>
    public class ProfitFactorReportForm : LocalForm
    {


        /// <summary>
        /// A nonzero id is kept in selectedUserId. On the first customer-type selection,
        /// customerTypeComboBox_SelectedIndexChanged then preselects that user, locks the filter
        /// controls and runs the report at once.
        /// </summary>
        public ProfitFactorReportForm(int id)
        {
            // InitializeComponent must run first, because the font and list calls below use
            // controls that are null until it creates them.
            InitializeComponent();
            selectedUserId = id;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            showReportButton.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
            sortTableLayoutPanel.Font = ValdaLor.Code.Utils.DisplayData.SoftwareFont;
            // The list box is passed by ref, so the helper may assign a different instance to
            // columnsCheckedListBox. Every later use reads the field, so any such replacement is
            // what the rest of the form sees.
            ValdaLor.Code.Utils.EditCheckedListCurrency(ref columnsCheckedListBox);
        }

        #region Fields
        /// <summary>
        /// Null until the first report runs, then rebuilt on every run from the checked column
        /// names in list order. The Excel export writes these exact headers.
        /// </summary>
        List<string> columnHeaders;
        /// <summary>
        /// One array per result row, holding only the checked columns in the same order as
        /// columnHeaders, so header i always matches cell i.
        /// </summary>
        List<string[]> reportRows;
        /// <summary>
        /// The user id passed to the constructor. 0 means no user was given; IsSelectedUser
        /// compares ReportEntry.ReportId against this value.
        /// </summary>
        int selectedUserId;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripButton pageSetupButton;
        private System.Windows.Forms.ToolStripButton printPreviewButton;
        private System.Windows.Forms.ToolStripButton printButton;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripSeparator mainSeparator;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripComboBox paperSizeComboBox;
        private System.Windows.Forms.ToolStripButton excelButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStrip filterToolStrip;
        private System.Windows.Forms.ToolStripLabel fromDateLabel;
        private System.Windows.Forms.ToolStripLabel toDateLabel;
        private System.Windows.Forms.ToolStripButton pdfButton;
        private System.Windows.Forms.ToolStripLabel periodLabel;
        private System.Windows.Forms.ToolStripComboBox periodComboBox;
        private System.Windows.Forms.ToolStripLabel userLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox userComboBox;
        private System.Windows.Forms.ToolStrip optionsToolStrip;
        private System.Windows.Forms.ToolStripLabel secondFromDateLabel;
        private System.Windows.Forms.ToolStripLabel secondToDateLabel;
        private System.Windows.Forms.ToolStripLabel secondPeriodLabel;
        private System.Windows.Forms.ToolStripComboBox secondPeriodComboBox;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.WebBrowser reportBrowser;
        private ValdaLor.ToolStripEasyDateTime fromDatePicker;
        private ValdaLor.ToolStripEasyDateTime toDatePicker;
        private ValdaLor.ToolStripEasyDateTime secondFromDatePicker;
        private ValdaLor.ToolStripEasyDateTime secondToDatePicker;
        private System.Windows.Forms.StatusStrip columnsStatusStrip;
        private System.Windows.Forms.ToolStripButton selectAllButton;
        private System.Windows.Forms.ToolStripButton deselectAllButton;
        private System.Windows.Forms.ToolStripButton selectDefaultButton;
        private System.Windows.Forms.Button showReportButton;
        private System.Windows.Forms.ToolStripButton toggleFiltersButton;
        private System.Windows.Forms.ToolStripButton togglePanelButton;
        private System.Windows.Forms.ToolStripLabel customerTypeLabel;
        private System.Windows.Forms.ToolStripComboBox customerTypeComboBox;
        private System.Windows.Forms.ToolStripLabel reportTypeLabel;
        private System.Windows.Forms.ToolStripComboBox reportTypeComboBox;
        private ValdaLor.Controls.ToolStripCheckBox optionCheckBox;
        private System.Windows.Forms.ToolStripSeparator optionsSeparator;
        private System.Windows.Forms.ToolStripLabel guideLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox guideComboBox;
        private System.Windows.Forms.ToolStripLabel customerLabel;
        private ValdaLor.Controls.EasyCompletionToolStripComboBox customerComboBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton saveSettingsButton;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.TableLayoutPanel sortTableLayoutPanel;
        private System.Windows.Forms.Button sortOrder2Button;
        private System.Windows.Forms.ComboBox sortLevel1ComboBox;
        private System.Windows.Forms.ComboBox sortLevel2ComboBox;
        private System.Windows.Forms.Button sortOrder1Button;
        private System.Windows.Forms.Label sortFieldLabel;
        private System.Windows.Forms.Label sortOrderLabel;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;

        #endregion

        #region Asc Desc
        /// <summary>
        /// Backing flag for the first sort level. It is read by both ORDER BY builders, where false
        /// adds DESC after the level-1 column.
        /// </summary>
        bool level1Ascending = true;
        /// <summary>
        /// The setter keeps the flag, the arrow icon on sortOrder1Button and its tooltip in step.
        /// Assign through the property, not the field, or the button will show the wrong direction.
        /// </summary>
        protected bool Level1Ascending
        {
            get { return level1Ascending; }
            set
            {
                level1Ascending = value;
                sortOrder1Button.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(sortOrder1Button, value ? "" : "");
            }
        }


        /// <summary>
        /// Backing flag for the second sort level, used in the same way as level1Ascending.
        /// </summary>
        bool level2Ascending = true;
        /// <summary>
        /// Same pattern as Level1Ascending, applied to sortOrder2Button.
        /// </summary>
        protected bool Level2Ascending
        {
            get { return level2Ascending; }
            set
            {
                level2Ascending = value;
                sortOrder2Button.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;
                toolTip.SetToolTip(sortOrder2Button, value ? "" : "");
            }
        }
        #endregion
        /// <summary>
        /// Filled once in ProfitFactorReportForm_Load from the grouped user query.
        /// customerTypeComboBox_SelectedIndexChanged rebuilds the user combo from this list without
        /// going back to the database.
        /// </summary>
        List<ReportEntry> reportEntries = new List<ReportEntry>();

       

        /// <summary>
        /// A value type, so casting userComboBox.SelectedItem to it unboxes. When the selected item
        /// is the placeholder string, the cast throws InvalidCastException, and the report methods
        /// catch it.
        /// </summary>
        struct ReportEntry
        {
            /// <summary>
            /// Taken from Sub_User_Id. This is the id appended to the report filter and matched by
            /// IsSelectedUser.
            /// </summary>
            public int ReportId;
            public string Description;
            /// <summary>
            /// Holds Count_Customer, the row count for this user. Customer type 1 lists entries
            /// with Category &gt; 0, and type 2 lists those with Category == 0.
            /// </summary>
            public int Category;
            /// <summary>
            /// The combo box shows this text, so a null Description shows as an empty entry.
            /// </summary>
            public override string ToString()
            {
                return Description;
            }
        }
        /// <summary>
        /// Pairs a name with an integer id for the guide and customer combos. ToString supplies the
        /// display text, and Id feeds the SQL filter.
        /// </summary>
        class LookupItem
        {
            public int Id;
            public string Name;
            public override string ToString()
            {
                return Name;
            }
        }
        /// <summary>
        /// Order matters here. Setting reportTypeComboBox fires its handler, which fills the sort
        /// lists; they are then refilled below. Setting guideComboBox and customerTypeComboBox at
        /// the end fires their handlers. Those handlers need reportEntries and the guide items
        /// loaded first, and they can run a report before LoadCustomSort applies the saved sort.
        /// </summary>
        private void ProfitFactorReportForm_Load(object sender, EventArgs e)
        {
            // Index 1 selects the second report type, which enables the second date range through
            // reportTypeComboBox_SelectedIndexChanged. Index 0 on the period combos leaves the
            // dates alone, because their handlers act only for indices above 0.
            reportTypeComboBox.SelectedIndex = 1;
            periodComboBox.SelectedIndex = 0;
            secondPeriodComboBox.SelectedIndex = 0;

            // PaperSize 1 selects paper index 1, and 2 selects index 0. Any other value leaves no
            // selection. The report methods pass false as the print flag only when index 1 is
            // selected.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
            {
                paperSizeComboBox.SelectedIndex = 1;
            }
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
            {
                paperSizeComboBox.SelectedIndex = 0;
            }

            // Items.Clear also clears the selection, so both sort combos have no selected item
            // until LoadCustomSort sets the indices.
            sortLevel1ComboBox.Items.Clear();
            sortLevel2ComboBox.Items.Clear();
            // Every column starts checked, and the sort lists are built in the same pass. With the
            // twelve list items, type 0 gives 11 sort entries (all but the running-number column
            // 0). Type 1 skips 0, 7, 9 and 11 and gives 8. A sort combo index therefore does not
            // equal a column index.
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
                if (reportTypeComboBox.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                        sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9 || i == 11) continue;

                    sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }

            // The default first range runs from one month before today to today. The second range
            // below starts one year back.
            fromDatePicker.Value = DateTime.Today.AddMonths(-1);
            toDatePicker.Value = DateTime.Today;
            // A DateLanguage of 1 switches both pickers away from Persian display. Other values
            // keep the Persian format set in InitializeComponent.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }
            secondFromDatePicker.Value = DateTime.Today.AddYears(-1);
            secondToDatePicker.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                secondFromDatePicker.UsePersianFormat = false;
                secondToDatePicker.UsePersianFormat = false;
            }

            LookupItem d = new LookupItem();
            // The blank first entry makes index 0 mean "no guide". The guide handler and both
            // report methods treat SelectedIndex <= 0 as no guide filter.
            guideComboBox.Items.Add("");

            // Groups the uncancelled documents by Sub_User_Id and counts the rows in each group.
            // Each group becomes one ReportEntry.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("SELECT Count(Sub_User_Id) as Count_Customer, ds.Sub_User_Id, cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd.No_User FROM (ZvlMCKGskpN5oTSwrhMLiyK8Fx4qf8R3y4C7HkFXFQd0hL4Bsx3zUW4CmlqHvu1kGHx ds LEFT OUTER JOIN cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd ON cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd.Id_User=ds.Sub_User_Id) WHERE Cancel_Ds=false GROUP BY ds.Sub_User_Id, cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd.No_User", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                ReportEntry entry =
                    new ReportEntry();
                // The values are parsed from their string form. A DBNull field turns into an empty
                // string, and int.Parse throws FormatException on it, which would stop the load.
                entry.ReportId =
                    int.Parse(reader["Sub_User_Id"].ToString());
                entry.Description =
                    reader["No_User"].ToString();
                entry.Category =
                    int.Parse(reader["Count_Customer"].ToString());
                reportEntries.Add(entry);
            }
            reader.Close();

            // Every row of this table becomes a guide entry, following the blank one added above.
            reader = new OleDbCommand("SELECT No_Customer, Id_Customer FROM cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                d = new LookupItem();
                d.Name = reader["No_Customer"].ToString();
                // The direct (int) cast works only when the provider returns the column as Int32.
                // Any other numeric type throws InvalidCastException.
                d.Id = (int)reader["Id_Customer"];
                guideComboBox.Items.Add(d);
            }
            reader.Close();

            // The saved sort and the saved hidden-column list are both keyed by the form's Text.
            // They are fetched before the connection is closed below.
            CustomSort sort = CustomSort.Get(Text);
            List<CustomShow> shows = CustomShow.GetList(Text);

            DatabaseHelper.MainConnection.Close();

            // Index 0 fires guide handling that resets the customer combo to a single blank entry
            // and returns early.
            guideComboBox.SelectedIndex = 0;
            // Fires customerTypeComboBox_SelectedIndexChanged, which builds the user list from
            // reportEntries. When a user id was passed to the constructor, it also runs the
            // report.
            customerTypeComboBox.SelectedIndex = 0;

            // The saved sort and hidden columns are applied last, after the sort lists have been
            // rebuilt, so the saved names can be looked up by IndexOf.
            LoadCustomSort(sort, shows);
        }

        /// <summary>
        /// Restores the sort selections and hidden columns. With no saved sort, level 1 gets index
        /// 1, level 2 gets index 2, and both are ascending. A saved name that is no longer in the
        /// list keeps the default index, but its direction is still applied.
        /// </summary>
        private void LoadCustomSort(CustomSort sort, List<CustomShow> shows)
        {
            int l1 = 1, l2 = 2;
            bool asc1 = true, asc2 = true;

            if (sort != null)
            {
                // IndexOf compares the stored name with the list items by equality. The items are
                // strings, so this is an exact text match.
                int id = sortLevel1ComboBox.Items.IndexOf(sort.Level1Name);
                if (id >= 0) l1 = id;
                asc1 = sort.Level1Asc;
                id = sortLevel2ComboBox.Items.IndexOf(sort.Level2Name);
                if (id >= 0) l2 = id;
                asc2 = sort.Level2Asc;
                // Each saved CustomShow names a column that was unchecked when the settings were
                // saved, so a match is unchecked here. Names that are not found are ignored.
                if (sort.UseCustomShow)
                {
                    foreach (CustomShow item in shows)
                    {
                        id = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                        if (id >= 0)
                        {
                            columnsCheckedListBox.SetItemChecked(id, false);
                        }
                    }
                }
            }


            // Index 2 requires at least three sort items. The lists built in Load have 11 or 8,
            // depending on the report type.
            sortLevel1ComboBox.SelectedIndex = l1;
            Level1Ascending = asc1;
            sortLevel2ComboBox.SelectedIndex = l2;
            Level2Ascending = asc2;
        }

        /// <summary>
        /// Prints whatever document the browser currently holds, which is the last rendered report,
        /// if any.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintDialog();
        }

        private void printPreviewButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPrintPreviewDialog();
        }

        private void pageSetupButton_Click(object sender, EventArgs e)
        {
            reportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Index 0 runs the sales report. Any other index, including -1, runs the returns report.
        /// </summary>
        private void ShowReport_Click(object sender, EventArgs e)
        {
            if (reportTypeComboBox.SelectedIndex == 0)
            {
                Customer2(); return;
            }

            ShowReturnsReport();


        }

        /// <summary>
        /// Builds the sales report. It builds the filter text, runs BuildSalesQuery with the date
        /// range, turns each row into the checked columns, and totals discount, value and profit.
        /// It then renders the title, table and optional footer into reportBrowser.
        /// </summary>
        private void Customer2()
        {
            // c is the print flag passed to BuildTableWithFooter. It is false only when paper
            // index 1 is selected.
            bool c = true;
            if (paperSizeComboBox.SelectedIndex == 1) c = false;
            // With no checked columns, the method shows a message and returns. The previous report
            // and the export data are left unchanged.
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("     ", "",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            // Fresh lists on every run, so the export always matches the most recent report.
            columnHeaders = new List<string>();
            reportRows = new List<string[]>();
            // Nullable dates from the pickers. A null date is left out of the title.
            DateTime? d1 = fromDatePicker.Value, d2 = toDatePicker.Value;
            string a = "", d = "", appq = "";

            // The guide and customer filters apply only when the customer type is not 2 and a
            // guide is chosen. With a customer chosen, the filter is on ds.Id_Customer and both
            // names go into the title. Otherwise the filter is on ds.Sub_User_Id, using the
            // guide's id.
            if (customerTypeComboBox.SelectedIndex != 2)
                if (guideComboBox.SelectedIndex > 0)
                    if (customerComboBox.SelectedIndex > 0)
                    {
                        try
                        {
                            // A failed cast is swallowed, so the filter and title fragments stay
                            // empty and the report runs unfiltered on this criterion.
                            LookupItem b = (LookupItem)customerComboBox.SelectedItem;
                            a = " AND ds.Id_Customer=" + b.Id.ToString() + " ";
                            appq = "   " + b.Name;
                        }
                        catch { }
                        try
                        {
                            LookupItem d33 = (LookupItem)guideComboBox.SelectedItem;
                            d = " " + d33.Name;
                        }
                        catch { }

                    }
                    else
                    {
                        try
                        {
                            LookupItem b = (LookupItem)guideComboBox.SelectedItem;
                            a = " AND ds.Sub_User_Id=" + b.Id.ToString() + " ";
                            d = "  " + b.Name;
                        }
                        catch { }
                    }

            string b2 = "", c2 = "";
            // A chosen user (index above 0) puts its ReportId into b2 and its Description into the
            // title. A failed cast leaves b2 empty.
            if (userComboBox.SelectedIndex > 0)
            {
                try
                {
                    ReportEntry b = (ReportEntry)userComboBox.SelectedItem;
                    b2 = " " + b.ReportId.ToString() + " ";
                    c2 = " " + b.Description;
                }
                catch { }
            }
            // When no user is chosen, customer types 1 and 2 supply a fixed fragment in b2
            // instead. Type 0 adds nothing.
            if (b2 == "")
            {
                if (customerTypeComboBox.SelectedIndex == 1)
                {
                    b2 = "  ";
                }
                else if (customerTypeComboBox.SelectedIndex == 2)
                {
                    b2 = "   ";
                }
            }

            // The title is built from a fixed prefix, the customer type text, the guide name, the
            // customer name and the user description. The two dates are then added in local
            // calendar form with Persian digits.
            string e1 = "         " + customerTypeComboBox.Text + d + appq + c2;

            if (d1 != null) e1 += " " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(d1.Value));
            if (d2 != null) e1 += " " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(d2.Value));

            // Four footer cells. Cell 0 is a fixed label; cells 1 to 3 are filled below only when
            // the matching columns are checked.
            string[] e = new string[] { "  ", "", "", "" };

            // CheckedItems keeps list order, which is the same order the loop below uses to pick
            // cells, so headers and cells line up.
            for (int i = 0; i < columnsCheckedListBox.CheckedItems.Count; i++)
            {
                columnHeaders.Add(columnsCheckedListBox.CheckedItems[i].ToString());
            }

            // Opened just before the query. Both the reader and the connection are closed after
            // the loop, so an exception while reading leaves them open.
            ValdaLor.Code.Utils.OpenConnection();
            // The sales query takes the dates that are set on ds.dsDate, bound by GetDateCmd.
            OleDbDataReader fu = ValdaLor.Code.Utils.GetDateCmd(BuildSalesQuery(ValdaLor.Code.Utils.AndDateCmd("ds.dsDate", d1, d2) + a + b2), "dsDate", d1, d2).ExecuteReader();
            // f adds up profit, g adds up discount and h adds up value. j numbers the rows from 1.
            double f = 0, g = 0, h = 0;
            int j = 0;

            while (fu.Read())
            {
                j++;
                // Slot i holds the value for list item i. The array is sized from the list, and
                // slots 0 to 11 are filled, which matches the twelve items set in
                // InitializeComponent.
                string[] t = new string[columnsCheckedListBox.Items.Count];
                t[0] = j.ToString();
                t[1] = fu["Number_Ds"].ToString();
                t[2] = fu["No_User"].ToString();
                t[3] = fu["Name_Customer"].ToString();
                t[4] = fu["مرجوعی"].ToString();
                t[5] = fu["Customer_Series_Ds"].ToString();
                t[6] = fu["Date_Ds"].ToString();
                // double.Parse uses the current culture and throws on an empty or non-numeric
                // value, so a bad Value_Ds stops the report.
                t[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Value_Ds"].ToString()), true);
                t[8] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Profit_Ds"].ToString()), false);
                // The query adds a percent suffix to Value_Discount when dsdiscountType is set.
                // Example: "10% " fails TryParse and is shown as is, and discount is 0, so g is
                // unchanged. "2500" is formatted and added to g.
                t[9] = double.TryParse(fu["Value_Discount"].ToString(), out double discount) ? ValdaLor.Code.Utils.ToNumberString(discount, true) : fu["Value_Discount"].ToString();
                t[10] = ValdaLor.Code.Utils.ToNumberString(Numeral.ToDouble(fu["Last_Debt"].ToString()), true);
                t[11] = fu["Paid"].ToString();
                // The totals are added for every row, whether or not their columns are checked.
                // Only the footer display depends on the checks.
                f += double.Parse(fu["Profit_Ds"].ToString());
                g += discount;
                h += double.Parse(fu["Value_Ds"].ToString());
                // k counts only checked columns, so q fills with no gaps. Example: with columns 0,
                // 3 and 8 checked, q is {t[0], t[3], t[8]}.
                int k = 0;
                string[] q = new string[columnHeaders.Count];
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        q[k] = t[i];
                        k++;
                    }
                }

                reportRows.Add(q);
            }


            // The reader must be closed before the shared connection.
            fu.Close();
            DatabaseHelper.MainConnection.Close();

            // Which footer cells are filled depends on the last three list items. With twelve
            // items these are indices 9, 10 and 11, which control the discount, value and profit
            // totals in that order.
            bool r = true;
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3))
            {
                e[1] = ValdaLor.Code.Utils.ToNumberString(g, true);
                r = false;
            }

            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
            {
                e[2] = ValdaLor.Code.Utils.ToNumberString(h, true);
                r = false;
            }

            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                e[3] = ValdaLor.Code.Utils.ToNumberString(f, true);
                r = false;
            }

            // When none of those three columns is checked, the footer is passed as null, and
            // BuildTableWithFooter receives no total row.
            if (r)
            {
                e = null;
            }

            // Setting DocumentText loads the HTML that BuildTableWithFooter returns. The print and
            // PDF handlers then work on this document.
            reportBrowser.Refresh();
            reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(e1, columnHeaders, reportRows, e, c, null);
        }

        /// <summary>
        /// Returns the sales SQL: one group per document, joined to the customer, the seller user,
        /// the remaining-debt subquery and the item lines. The filter text a is appended to the
        /// WHERE clause, and GetOrderByClause supplies the ORDER BY. Doubled quotes in the verbatim
        /// string become single quote characters in the SQL.
        /// </summary>
        private string BuildSalesQuery(string a)
        {
            string g = "";
            // g depends on optionCheckBox and is joined directly after ds.Cancel_Ds=false. Any
            // condition it carries must begin with its own connector, such as AND.
            if (optionCheckBox.Checked == true)
            {
                g = "  ";
            }
            else
            {
                g = "    ";
            }
            // For each item line, Value_Ds adds count*sell - count*fixed, and Profit_Ds also
            // subtracts count*sell*discount/100. Example: count 2, sell 100, fixed 70 and discount
            // 10 give Value_Ds 60 and Profit_Ds 60 - 20 = 40. Last_Debt adds up only the
            // remainders above 0 from the two UNION ALL branches.
            return @" SELECT ds.dsDate as Date_Ds, COUNT(ds.dsId) as Number_Ds, 
                cu.No_User, cu.cuName as Name_Customer, IIF(ISNULL(ds.IdSub),"" "","" "") AS [مرجوعی], 
                ds.dsSeries as Customer_Series_Ds, SUM(ISNULL(pds.dsCountCService,0)*ISNULL(pds.dsValueSell,0) -
                ISNULL(pds.dsCountCService,0)*pds.dsCFixedPrice) as Value_Ds, SUM((pds.dsCountCService*pds.dsValueSell-pds.dsCountCService*pds.dsCFixedPrice)-((pds.dsCountCService*pds.dsValueSell)*(pds.dsdiscount/100))) as Profit_Ds,

        IIF(ISNULL(ds.dsdiscount),"""", IIF(ds.dsdiscountType, ds.dsdiscount & ""% "", ds.dsdiscount)) AS Value_Discount, v.Remain_Debt AS Last_Debt, IIF(IsNull(ds.PreFaktor),"""", IIF(ISNULL(ds.bought),"""", IIF(ds.dspaid,"" "","" "")))  AS Paid,

        ds.Express, ds.Id_Way, ds.payable_discount1, ds.payable_discount2, ds.money_wage, ds.min_buy_dis, us.No_User AS user_sale, ds.dsId FROM (((fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui  
                ds

                INNER JOIN cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd cu ON ds.Id_Customer=cu.Id_User) 

                LEFT JOIN 
                (SELECT dsId, Sum(Remain) AS Remain_Debt
                FROM (SELECT ds.dsId, ds.dsValue-ds.dsValuePaid AS Remain FROM fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui  
                 ds
                WHERE ds.Diverse_Value=false AND ds.dsBuySellType=true AND ds.Accepted_Fa=true UNION ALL SELECT dsId, dsValue-dsValuePaidBack AS Remain FROM fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui  
                 ds
                WHERE ds.Diverse_Value=false AND ds.dsBuySellType=true AND ds.Accepted_Fa=true) WHERE Remain>0 GROUP BY dsId) AS v ON v.dsId=ds.dsId) LEFT JOIN cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd us ON ds.Sub_User_Id=us.Id_User) 

                INNER JOIN

                dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG  

                pds ON pds.Id_Ds=ds.dsId
                WHERE ds.Cancel_Ds=false" + g + " " + a + @" 

                GROUP BY ds.dsDate, ds.dsId, cu.No_User, cu.cuName, ds.dsSeries, v.Remain_Debt, ds.Express, ds.Id_Way, ds.bought, ds.Sub_User_Id, ds.dsdiscount, ds.dsdiscountType, ds.PreFaktor, ds.dspaid, ds.payable_discount1, ds.payable_discount2, ds.diverse, ds.dsIdSaz, ds.dsstatick, ds.ValueFactor, ds.dsIdSale, ds.money_wage, ds.min_buy_dis, us.No_User" + GetOrderByClause();
        }

        /// <summary>
        /// Builds the second report type. The flow is the same as Customer2, but it uses
        /// BuildReturnsQuery with both date ranges, different column guards and different footer
        /// totals.
        /// </summary>
        private void ShowReturnsReport()
        {
            bool c = true;
            if (paperSizeComboBox.SelectedIndex == 1) c = false;
            if (columnsCheckedListBox.CheckedItems.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("     ", "",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return;
            }

            columnHeaders = new List<string>();
            reportRows = new List<string[]>();
            DateTime? d1 = fromDatePicker.Value, d2 = toDatePicker.Value;
            // The second date range is used only in this report. GetDateCmd receives it as the
            // pair named y.Sal.
            DateTime? d3 = secondFromDatePicker.Value, d4 = secondToDatePicker.Value;
            string a = "", d = "", appq = "";

            if (customerTypeComboBox.SelectedIndex != 2)
                if (guideComboBox.SelectedIndex > 0)
                    if (customerComboBox.SelectedIndex > 0)
                    {
                        try
                        {
                            LookupItem b = (LookupItem)customerComboBox.SelectedItem;
                            a = " AND ds.Id_Customer=" + b.Id.ToString() + " ";
                            appq = "   " + b.Name;
                        }
                        catch { }
                        try
                        {
                            LookupItem d33 = (LookupItem)guideComboBox.SelectedItem;
                            d = " " + d33.Name;
                        }
                        catch { }

                    }
                    else
                    {
                        try
                        {
                            LookupItem b = (LookupItem)guideComboBox.SelectedItem;
                            a = " AND ds.Sub_User_Id=" + b.Id.ToString() + " ";
                            d = "   " + b.Name;
                        }
                        catch { }
                    }

            string b2 = "", c2 = "";
            if (userComboBox.SelectedIndex > 0)
            {
                try
                {
                    ReportEntry b = (ReportEntry)userComboBox.SelectedItem;
                    b2 = "    " + b.ReportId.ToString() + " ";
                    c2 = "   " + b.Description;
                }
                catch { }
            }
            if (b2 == "")
            {
                if (customerTypeComboBox.SelectedIndex == 1)
                {
                    b2 = "   ";
                }
                else if (customerTypeComboBox.SelectedIndex == 2)
                {
                    b2 = "    ";
                }
            }

            string e1 = "           " + customerTypeComboBox.Text + d + appq + c2;

            if (d1 != null) e1 += " " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(d1.Value));
            if (d2 != null) e1 += " " + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(d2.Value));


            // A fixed label in cell 0 and three total cells, filled after the loop according to
            // the same last-three-column checks.
            string[] e = new string[] { "      ", "", "", "" };

            for (int i = 0; i < columnsCheckedListBox.CheckedItems.Count; i++)
            {
                columnHeaders.Add(columnsCheckedListBox.CheckedItems[i].ToString());
            }

            ValdaLor.Code.Utils.OpenConnection();
            // The query text uses [@dsDate1] and [@dsDate2] directly. GetDateCmd gets the first
            // pair under dsDate and the second pair under y.Sal.
            OleDbDataReader fu = ValdaLor.Code.Utils.GetDateCmd(BuildReturnsQuery(a + b2), "dsDate", d1, d2, "y.Sal", d3, d4).ExecuteReader();
            // In this report, f adds up Paid, g adds up profit and h adds up returned value
            // (Value_Bargasht).
            double f = 0, g = 0, h = 0;
            int j = 0;

            while (fu.Read())
            {
                j++;
                string[] t = new string[columnsCheckedListBox.Items.Count];
                t[0] = j.ToString();
                t[1] = fu["Number_Ds"].ToString();
                t[2] = fu["No_User"].ToString();
                t[3] = fu["Name_Customer"].ToString();
                // Slots 4 and 5 are filled in the opposite order to the sales report, so the same
                // list position shows different fields in the two reports.
                t[4] = fu["Customer_Series_Ds"].ToString();
                t[5] = fu["مرجوعی"].ToString();
                t[6] = fu["Date_Ds"].ToString();
                // An empty Value_Ds shows as a formatted 0. A value that fails to parse shows a
                // fixed marker text instead of stopping the report. The same rule applies to
                // Value_Discount below.
                if (fu["Value_Ds"].ToString() == "") t[7] = ValdaLor.Code.Utils.ToNumberString(0, true);
                else
                {
                    try
                    {
                        if (fu["Value_Ds"].ToString() != "")
                            t[7] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Value_Ds"].ToString()), true);
                        else t[7] = "";
                    }
                    catch { t[7] = "(غیر عددی)"; }
                }

                // Profit_Ds has no guard: an empty or non-numeric value throws here and ends the
                // report.
                t[8] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Profit_Ds"].ToString()), false);
                // Value_Discount is shown only; it is not added to any total in this report.
                if (fu["Value_Discount"].ToString() == "") t[9] = ValdaLor.Code.Utils.ToNumberString(0, true);
                else
                {
                    try
                    {
                        if (fu["Value_Discount"].ToString() != "")
                            t[9] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Value_Discount"].ToString()), true);
                        else t[9] = "";

                    }
                    catch
                    { t[9] = "(غیر عددی)"; }
                }
                t[10] = ValdaLor.Code.Utils.ToNumberString(Numeral.ToDouble(fu["Last_Debt"].ToString()), true);
                // When Paid is empty, slot 11 shows the returned value instead, and only h grows.
                // Example: Paid "500" and Value_Bargasht "300" show 500, with h += 300 and f +=
                // 500. If either parse fails, the marker is shown and neither total changes for
                // that row.
                if (fu["Paid"].ToString() == "")
                {
                    t[11] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Value_Bargasht"].ToString()), true);
                    h += double.Parse(fu["Value_Bargasht"].ToString());
                }
                else
                {
                    try
                    {
                        if (fu["Paid"].ToString() != "")
                        {
                            t[11] = ValdaLor.Code.Utils.ToNumberString(double.Parse(fu["Paid"].ToString()), true);
                            h += double.Parse(fu["Value_Bargasht"].ToString());
                            f += double.Parse(fu["Paid"].ToString());
                        }
                        else t[11] = "";

                    }
                    catch { t[11] = "(غیر عددی)"; }
                }
                // The profit total grows for every row, whatever the Paid case.
                g += double.Parse(fu["Profit_Ds"].ToString());
                int k = 0;
                string[] q = new string[columnHeaders.Count];
                for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
                {
                    if (columnsCheckedListBox.GetItemChecked(i))
                    {
                        q[k] = t[i];
                        k++;
                    }
                }
                reportRows.Add(q);
            }


            fu.Close();
            DatabaseHelper.MainConnection.Close();

            // Here the last three columns control Paid (f), profit (g) and returned value (h),
            // which differs from the sales footer.
            bool r = true;
            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 3))
            {
                e[1] = ValdaLor.Code.Utils.ToNumberString(f, true);
                r = false;
            }

            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 2))
            {
                e[2] = ValdaLor.Code.Utils.ToNumberString(g, true);
                r = false;
            }

            if (columnsCheckedListBox.GetItemChecked(columnsCheckedListBox.Items.Count - 1))
            {
                e[3] = ValdaLor.Code.Utils.ToNumberString(h, true);
                r = false;
            }

            if (r)
            {
                e = null;
            }

            reportBrowser.Refresh();
            // Renders the same way as the sales report, so print, PDF and export all act on this
            // result.
            reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(e1, columnHeaders, reportRows, e, c, null);
        }


        /// <summary>
        /// Returns the SQL for the second report type. The derived table y unions several sources,
        /// each giving an id, a date and an amount. It is joined to the document, the customer, the
        /// paid sums (csh), the returned-value sums (fshm), the remaining debt (v) and the item
        /// lines.
        /// </summary>
        private string BuildReturnsQuery(string a)
        {
            string g = "";
            if (optionCheckBox.Checked == true)
            {
                g = "   ";
            }
            else
            {
                g = "   ";
            }
            // The WHERE clause keeps only the y dates inside [@dsDate1]..[@dsDate2] and requires
            // fshm.Value_Bargasht to be non-null. A document with no returned value in that range
            // is therefore left out. a and g come after these conditions, and the ORDER BY comes
            // from GetReturnsOrderByClause.
            return @" SELECT y.dsId , y.dsDate as Date_Ds, HCOUNT(y.dsId) as Number_Ds, 
                cu.No_User, cu.cuName as Name_Customer, IIF(IsNull(ds.PreFaktor),"""",IIF(IsNull(ds.lNoFaktor),"""",IIF(ISNULL(ds.lYearFactor),"""","""","""","""") & ""-"" & ds.lNoFaktor)) AS """", IIF(IsNull(ds.PreFaktor),"""",ds.ValueFactor) AS """", ds.dsSeries as Customer_Series_Ds, ds.bought, ds.dspaid,
                v.Remain_Debt AS Last_Debt, SUM((pds.dsCountCService*pds.dsValueSell-pds.dsCountCService*pds.dsCFixedPrice)-((pds.dsCountCService*pds.dsValueSell)*(pds.dsdiscount/100))) as Profit_Ds, 
                SUM(pds.dsCountCService*pds.dsValueSell-pds.dsCountCService*pds.dsCFixedPrice) as Value_Ds, Sum(y.Money) AS Value_Discount, ds.dsdiscount, ds.dsdiscountType,csh.Paid AS Paid, fshm.Value_Bargasht, ds.Express, ds.Id_Way FROM (SELECT diss.Id_Filing AS y_dsId, diss.Date_Filing as y_dsDate, 0 AS Money FROM qkMPAJOa4ovdVjuG1Yq1cDlZ8U226Rvs diss UNION SELECT dis2.Id_Discount AS y2_dsId, dis2.Date_Discount AS y2_dsDate, dis2.Value_Discount AS Money FROM seAiUH5FUucyPyVAU0Xq9OHCeqJwmfF3 dis2 UNION SELECT cid2.How_Add AS y3_dsId, IIF(IsNull(cid2.Date_Act),cid2.Plan_Date,cid2.Date_Act) AS y3_dsDate, IIF(IsNull(cid2.Value_Add),0,IIF(cid2.Value_Add<=0,0,cid2.Value_Add)) + IIF(IsNull(cid2.Tax_Add),0,IIF(cid2.Tax_Add<=0,0,cid2.Tax_Add)) + IIF(IsNull(cid2.Value_Tozin),0,IIF(cid2.Value_Tozin<=0,0,cid2.Value_Tozin)) AS Money FROM bv5G8C636ZkWMbaXYC9Qe4mbPHFsRIsAkZx cid2 UNION SELECT csh2.Id_Do AS y4_dsId, csh2.Date_Cash AS y4_dsDate, csh2.Cash_Value AS Money2 FROM ctd4Dftao7hOqLtDcor0vuLZ7L cshd UNION SELECT dClr2.dsId AS y6_dsId, dClr2.dsDate AS y6_dsDate, dClr2.dsValue AS Money2 FROM WIRrbbvkhu5y86WJFkulVBLzlRj6a0uHHP60q7fnnoNGm dClr2 WHERE dClr2.Accepted_Fa=true) y 

                INNER JOIN fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui   
                ds ON y.y_dsId=ds.dsId 

                INNER JOIN cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd cu ON ds.Id_Customer=cu.Id_User 

                LEFT JOIN 
                (SELECT y3_dsId, y3_dsDate, Sum(Money2) AS Paid FROM (SELECT cid.How_Add AS y3_dsId, IIF(IsNull(cid.Date_Act),cid.Plan_Date,cid.Date_Act) AS y3_dsDate, IIF(IsNull(cid.Value_Add),0,IIF(cid.Value_Add<=0,0,cid.Value_Add)) + IIF(IsNull(cid.Tax_Add),0,IIF(cid.Tax_Add<=0,0,cid.Tax_Add)) + IIF(IsNull(cid.Value_Tozin),0,IIF(cid.Value_Tozin<=0,0,cid.Value_Tozin)) AS Money2 FROM bv5G8C636ZkWMbaXYC9Qe4mbPHFsRIsAkZx cid UNION SELECT csh.Id_Do AS y4_dsId, csh.Date_Cash AS y4_dsDate, csh.Cash_Value AS Money2 FROM ctd4Dftao7hOqLtDcor0vuLZ7L cshd  UNION SELECT dChe3.dsId AS y6_dsId, dChe3.dsDate AS y6_dsDate, dChe3.dsValue AS Money2 FROM WIRrbbvkhu5y86WJFkulVBLzlRj6a0uHHP60q7fnnoNGm dChe3 WHERE dChe3.Accepted_Fa=true) GROUP BY y3_dsId, y3_dsDate) csh ON csh.y3_dsId=y.y_dsId 

                LEFT JOIN   
                (SELECT IdFaktor_Back, dhdate, Sum(VakshBargasht) AS Value_Bargasht FROM ( SELECT p.IdFaktor_Back, p.Tarikh AS dhdate, p.Due_Date AS dhDue_Date, (p.hCountPurchase*ds.dsValueSell) AS VakshBargasht, cu.cuType FROM((p4D9WmtS0WVKRt2N1tgZ1cbeAtBI70SN  
                 p INNER JOIN fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui  
                 ds ON ds.Noe_Sanad LIKE """"+[MmJl2XGKALmufisQ4REcIUHdI][fLg5hqJSgufqST271GvCBmTB5]k4Hr76vnND4nsEsZha30wruNNNyEfnzAg3Ep5RzickFeK1MfmM58G7ULyDIUHxrRpVSKYU5Var26ZvIdtKTYV3"""" AND ds.dsId=p.IdFaktor_Back)INNER JOIN cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd cu ON ds.Id_Supplier=cu.Id_User))  WHERE cuType=2e951CcVPnOWXXeUNgV7QXiQfjYQQWecJvdYwJ6hSdT0hE2SYqB6uuSrYbLMOLH0z4VYDfh6ZWPAlQjHhQQyoXiyGviVo1sCfp8QlCDcHgXTMb3A43O2D9pPYIHmoNEk7m30FFi9BnpTKOym2Q6rxaa6dqV8b9iCKyaYAmhSz0C7jyra75PE0 AND dhdate>= [@dsDate1] AND dhdate<= [@dsDate2] GROUP BY IdFaktor_Back, dhdate) fshm ON fshm.IdFaktor_Back=y.y_dsId  

                LEFT JOIN  
                (SELECT dsId, Sum(Remain) AS Remain_Debt FROM (SELECT ds.dsId, ds.dsValue-ds.dsValuePaid AS Remain FROM fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui   
                 ds WHERE ds.Diverse_Value=false AND ds.dsBuySellType=true AND ds.Accepted_Fa=true), (SELECT dsId, dsValue-dsValuePaidBack AS Remain FROM fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui  
                 ds  WHERE ds.Diverse_Value=false AND ds.dsBuySellType=true AND ds.Accepted_Fa=true) WHERE Remain>0 GROUP BY dsId) AS v ON v.dsId=y.y_dsId 

                INNER JOIN  

                dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG pds ON pds.Id_Ds=y.y_dsId
                WHERE ds.Cancel_Ds=false AND y.y_dsDate >= [@dsDate1] AND y.y_dsDate<= [@dsDate2] " + a + " " + g + @" AND fshm.Value_Bargasht is NOT NULL

                GROUP BY y.dsId, y.dsDate, cu.No_User, cu.cuName, v.Remain_Debt, fshm.Value_Bargasht, ds.PreFaktor, ds.lNoFaktor, ds.lYearFactor, ds.ValueFactor, ds.dsSeries, ds.Id_Supplier, ds.Express, ds.Id_Way, ds.bought, ds.dspaid, ds.Sub_User_Id, ds.dsdiscount, ds.dsdiscountType, ds.dsIdSaz, ds.dsstatick, ds.ValueFactor, ds.dsIdSale, ds.money_wage, ds.min_buy_dis, ds.payable_discount1, ds.payable_discount2, ds.diverse" + GetReturnsOrderByClause();
        }

        /// <summary>
        /// Builds the ORDER BY for the sales query from the two sort combos. An empty string means
        /// no ordering is appended.
        /// </summary>
        private string GetOrderByClause()
        {
            string a = sortLevel1ComboBox.Text;
            string g = sortLevel2ComboBox.Text;
            // When the text has a dot past position 0, everything from the character just before
            // the dot onward is dropped. Example: "AB.C" gives f = 2, and Substring(0, 1) keeps
            // "A".
            int f = a.IndexOf(".");
            if (f > 0)
            {
                a = a.Substring(0, f - 1);
            }
            f = g.IndexOf(".");
            if (f > 0)
            {
                g = g.Substring(0, f - 1);
            }

            string z1 = GetSortColumn(a), z2 = GetSortColumn(g);
            // With optionCheckBox checked, the alternate mapping replaces the standard one for
            // both levels.
            if (optionCheckBox.Checked == true)
            {
                z1 = GetAlternateSortColumn(a);
                z2 = GetAlternateSortColumn(g);
            }
            // When neither level maps to a column, no ORDER BY is added at all.
            if (z1 == "" && z2 == "")
            {
                return "";
            }

            string h = " ORDER BY ";


            // Example: z1 "ds.dsSeries ", z2 "v.Remain_Debt " and level 1 descending give " ORDER
            // BY ds.dsSeries  DESC , v.Remain_Debt ". When only one level maps, no comma is added.
            if (z1 != "")
            {
                h += z1;
                if (!Level1Ascending)
                {
                    h += " DESC ";
                }
            }
            if (z1 != "" && z2 != "")
            {
                h += ", ";
            }

            if (z2 != "")
            {
                h += z2;
                if (!Level2Ascending)
                {
                    h += " DESC ";
                }
            }

            return h;
        }

        /// <summary>
        /// Same construction as GetOrderByClause, except that it always uses GetReturnsSortColumn
        /// and ignores optionCheckBox.
        /// </summary>
        string GetReturnsOrderByClause()
        {
            string a = sortLevel1ComboBox.Text;
            string i = sortLevel2ComboBox.Text;
            int g = a.IndexOf(".");
            if (g > 0)
            {
                a = a.Substring(0, g - 1);
            }
            g = i.IndexOf(".");
            if (g > 0)
            {
                i = i.Substring(0, g - 1);
            }

            string b1 = GetReturnsSortColumn(a), b2 = GetReturnsSortColumn(i);
            if (b1 == "" && b2 == "")
            {
                return "";
            }
            string c = " ORDER BY ";


            if (b1 != "")
            {
                c += b1;
                if (!Level1Ascending)
                {
                    c += " DESC ";
                }
            }
            if (b1 != "" && b2 != "")
            {
                c += ", ";
            }

            if (b2 != "")
            {
                c += b2;
                if (!Level2Ascending)
                {
                    c += " DESC ";
                }
            }

            return c;
        }



        /// <summary>
        /// Index 0 leaves the dates as typed. Any other index goes to SetDates, starting from today
        /// for both ends, and the results are written back to the first-range pickers.
        /// </summary>
        private void periodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (periodComboBox.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today, d2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(periodComboBox.SelectedIndex, ref d1, ref d2);
                fromDatePicker.Value = d1;
                toDatePicker.Value = d2;
            }
        }

        /// <summary>
        /// Same as the first period handler, but it updates the second-range pickers.
        /// </summary>
        private void secondPeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (secondPeriodComboBox.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today, d2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(secondPeriodComboBox.SelectedIndex, ref d1, ref d2);
                secondFromDatePicker.Value = d1;
                secondToDatePicker.Value = d2;
            }
        }

        /// <summary>
        /// Enables the second date range only for report type 1. It then rebuilds both sort lists
        /// with the same exclusions used in Load and selects items 0 and 3, ignoring any saved
        /// sort.
        /// </summary>
        private void reportTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (reportTypeComboBox.SelectedIndex == 1)
            {
                secondFromDateLabel.Enabled = secondToDateLabel.Enabled = secondFromDatePicker.Enabled =
                                                         secondToDatePicker.Enabled = secondPeriodComboBox.Enabled = true;
            }
            else
            {
                secondFromDateLabel.Enabled = secondToDateLabel.Enabled = secondFromDatePicker.Enabled =
                                                 secondToDatePicker.Enabled = secondPeriodComboBox.Enabled = false;
            }

            sortLevel1ComboBox.Items.Clear();
            sortLevel2ComboBox.Items.Clear();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (reportTypeComboBox.SelectedIndex == 0)
                {
                    if (i != 0)
                    {
                        sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                        sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    }
                }
                else
                {
                    if (i == 0 || i == 7 || i == 9 || i == 11) continue;

                    sortLevel1ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                    sortLevel2ComboBox.Items.Add(columnsCheckedListBox.Items[i]);
                }
            }

            // Index 3 needs at least four items. The lists built here have 11 or 8.
            sortLevel1ComboBox.SelectedIndex = 0;
            sortLevel2ComboBox.SelectedIndex = 3;
        }

        /// <summary>
        /// Both Panel1Collapsed and the panel's visibility are set, and the icon is swapped so it
        /// shows the direction of the next toggle.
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
        /// KeyPreview is true, so the form gets these keys before the focused control does. Ctrl+R
        /// runs the report, P prints, Q previews, X exports to Excel and T exports to PDF.
        /// </summary>
        private void ProfitFactorReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                ShowReport_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                reportBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                excelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                pdfButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Exports the stored headers and rows from the last run, not the browser contents. Columns
        /// checked after that run are not reflected until the report is run again.
        /// </summary>
        private void excelButton_Click(object sender, EventArgs e)
        {
            // Because || short-circuits, columnHeaders.Count is read only when DocumentText is not
            // empty.
            if (reportBrowser.DocumentText == "" || columnHeaders.Count == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show("         ", "",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog.FileName, columnHeaders, reportRows);
            }
        }

        /// <summary>
        /// Refuses to export when the browser has no document; otherwise the browser control itself
        /// is passed to ExportPdf.
        /// </summary>
        private void pdfButton_Click(object sender, EventArgs e)
        {
            if (reportBrowser.DocumentText == "")
            {
                ValdaLor.Controls.MessageBoxFa.Show("     ", "",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                return;
            }

            ValdaLor.Code.Utils.ExportPdf(reportBrowser);

        }

        /// <summary>
        /// The filter and options strips are shown and hidden together. The icon shows the
        /// direction of the next toggle.
        /// </summary>
        private void toggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (filterToolStrip.Visible)
            {
                filterToolStrip.Visible = optionsToolStrip.Visible = false;
                toggleFiltersButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                filterToolStrip.Visible = optionsToolStrip.Visible = true;
                toggleFiltersButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void selectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }
        }

        private void deselectAllButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Returns the columns to the saved layout: everything is checked, then each saved hidden
        /// column is unchecked. Unlike LoadCustomSort, it does not check UseCustomShow and leaves
        /// the sort untouched.
        /// </summary>
        private void selectDefaultButton_Click(object sender, EventArgs e)
        {
            List<ValdaLor.Classes.CustomShow> customShow = ValdaLor.Classes.CustomShow.GetList(this.Text);

            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                columnsCheckedListBox.SetItemChecked(i, true);
            }

            foreach (ValdaLor.Classes.CustomShow item in customShow)
            {
                int id = columnsCheckedListBox.Items.IndexOf(item.ColumnNameFa);
                if (id >= 0)
                {
                    columnsCheckedListBox.SetItemChecked(id, false);
                }
            }
        }

        /// <summary>
        /// Reloads the customer combo for the chosen guide. It always starts with a blank entry at
        /// index 0 so the report methods can tell that no customer is chosen.
        /// </summary>
        private void guideComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            customerComboBox.Items.Clear();
            customerComboBox.Items.Add("");
            customerComboBox.SelectedIndex = 0;
            if (guideComboBox.SelectedIndex <= 0)
            {
                return;
            }

            LookupItem item = (LookupItem)guideComboBox.SelectedItem;
            ValdaLor.Code.Utils.OpenConnection();
            // Lists customers whose id appears in the linked table with Id_Guide equal to the
            // guide's Id. The id is an int, so it is added to the SQL as digits.
            OleDbDataReader reader = new OleDbCommand("SELECT No_Customer, Id_Customer FROM cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd WHERE Id_Customer IN (SELECT t.Id_User FROM t08rhMsahjBTXphrpHsGYhzVMrtSDAN436m t WHERE t.Id_Guide=" + item.Id.ToString() + ")", DatabaseHelper.MainConnection).ExecuteReader();
            while (reader.Read())
            {
                LookupItem item2 = new LookupItem();
                item2.Name = reader["No_Customer"].ToString();
                item2.Id = (int)reader["Id_Customer"];
                customerComboBox.Items.Add(item2);
            }
            reader.Close();
            DatabaseHelper.MainConnection.Close();
        }

        /// <summary>
        /// Rebuilds the user combo from reportEntries for the chosen customer type. Guide and
        /// customer are re-enabled first, so only type 2 leaves them disabled.
        /// </summary>
        private void customerTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            guideLabel.Enabled = guideComboBox.Enabled = customerLabel.Enabled = customerComboBox.Enabled = true;
            userComboBox.Items.Clear();

            // Type 0 lists every entry, type 1 those with Category > 0, and type 2 those with
            // Category == 0. Each list starts with a placeholder string, so index 0 means no user.
            if (customerTypeComboBox.SelectedIndex == 0)
            {
                userComboBox.Items.Add("   ");
                foreach (ReportEntry item in reportEntries)
                {
                    userComboBox.Items.Add(item);
                }
            }
            else if (customerTypeComboBox.SelectedIndex == 1)
            {
                userComboBox.Items.Add("  ");
                foreach (ReportEntry item in reportEntries)
                {
                    if (item.Category > 0) userComboBox.Items.Add(item);
                }
            }
            else if (customerTypeComboBox.SelectedIndex == 2)
            {
                // Type 2 disables the guide and customer controls, and both report methods also
                // skip those filters for type 2.
                guideLabel.Enabled = guideComboBox.Enabled = customerLabel.Enabled = customerComboBox.Enabled = false;

                userComboBox.Items.Add("  ");
                foreach (ReportEntry item in reportEntries)
                {
                    if (item.Category == 0) userComboBox.Items.Add(item);
                }
            }

            userComboBox.SelectedIndex = 0;


            // With a constructor id, the matching entry is selected, all filter controls are
            // locked and the report runs at once. Because customerTypeComboBox is disabled, this
            // path runs only on the first selection.
            if (selectedUserId != 0)
            {
                // When no entry matches, Find returns default(ReportEntry), whose ReportId is 0.
                userComboBox.SelectedItem = reportEntries.Find(IsSelectedUser);
                guideLabel.Enabled = guideComboBox.Enabled =
                    userLabel.Enabled = customerTypeLabel.Enabled =
                    customerLabel.Enabled = customerComboBox.Enabled =
                    customerTypeComboBox.Enabled = userComboBox.Enabled = false;
                ShowReport_Click(sender, e);
            }
        }

        /// <summary>
        /// Toggles through the property so the icon and tooltip follow. The new direction takes
        /// effect on the next report.
        /// </summary>
        private void sortOrder1Button_Click(object sender, EventArgs e)
        {
            Level1Ascending = !Level1Ascending;
        }

        private void sortOrder2Button_Click(object sender, EventArgs e)
        {
            Level2Ascending = !Level2Ascending;
        }

        /// <summary>
        /// Saves the current sort and hidden columns under the form's Text. A new CustomSort is
        /// inserted when none exists; otherwise the existing ID is reused and updated.
        /// UseCustomShow is always set true, so LoadCustomSort will apply the hidden columns.
        /// </summary>
        private void saveSettingsButton_Click(object sender, EventArgs e)
        {
            CustomSort sort = CustomSort.Get(Text);
            CustomSort newSort = new CustomSort(0, Text);
            newSort.Level1Name = sortLevel1ComboBox.Text;
            newSort.Level1Asc = Level1Ascending;
            newSort.Level2Name = sortLevel2ComboBox.Text;
            newSort.Level2Asc = Level2Ascending;
            newSort.UseCustomShow = true;
            if (sort == null)
            {
                newSort.ID = CustomSort.Insert(newSort);
            }
            else
            {
                newSort.ID = sort.ID;
                CustomSort.Update(newSort);
            }

            // Only unchecked columns are stored. An empty list means every column is shown, and
            // InsertGroup receives it under the same Text key.
            List<CustomShow> shows = new List<CustomShow>();
            for (int i = 0; i < columnsCheckedListBox.Items.Count; i++)
            {
                if (!columnsCheckedListBox.GetItemChecked(i))
                {
                    CustomShow newShow = new CustomShow();
                    newShow.FormName = Text;
                    // The (string) cast relies on the list items being strings, as
                    // InitializeComponent adds them.
                    newShow.ColumnNameFa = (string)columnsCheckedListBox.Items[i];
                    shows.Add(newShow);
                }
            }
            CustomShow.InsertGroup(Text, shows);

            MessageBoxFa.Show("    ", "",
                    ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }




        #region Sort columns

        /// <summary>
        /// Maps a sort name to a column expression with a trailing space. A name that matches no
        /// branch returns an empty string, and GetOrderByClause then leaves that level out.
        /// </summary>
        string GetSortColumn(string r)
        {
            string e = "";
            if (r == "")
            {
                e = "p.Id_Product ";
            }
            else if (r == "")
            {
                e = "pcat.NamePCat ";
            }
            else if (r == "")
            {
                e = "p.Nick_Product ";
            }
            else if (r == "")
            {
                e = "fw.Express ";
            }
            else if (r == "")
            {
                e = "pcatx.Number_PCat ";
            }
            else if (r == "")
            {
                e = "v.Remain_Debt ";
            }
            else if (r == "")
            {
                e = "ds.dsSeries ";
            }
            else if (r == "")
            {
                e = "fw.Id_Way ";
            }
            else if (r == "")
            {
                e = "p.Ncheck ";
            }
            else if (r == "")
            {
                e = "pcatz.ShortName_PCat ";
            }
            else if (r == "")
            {
                e = "k.index_Product ";
            }
            return e;
        }

        /// <summary>
        /// Used only when optionCheckBox is checked. It maps the name to another expression and
        /// returns an empty string when nothing matches.
        /// </summary>
        string GetAlternateSortColumn(string a)
        {
            string column = "";

            if (a == "  ")
                column = "";
            else if (a == "     ")
                column = "  ";
            else if (a == "    ")
                column = "    ";
            else if (a == " ")
                column = "  ";
            else if (a == "  ")
                column = "  ";
            else if (a == " ")
                column = " ";
            else if (a == "  ")
                column = " ";
            else if (a == "   ")
                column = " ";
            else if (a == "   ")
                column = " ";
            else if (a == "  ")
                column = " ";
            else if (a == "    ")
                column = " ";

            return column;
        }

        /// <summary>
        /// Returns mapping for sort names. As in GetSortColumn, these values carry no direction of
        /// their own; the direction comes only from the ascending flags.
        /// </summary>
        string GetReturnsSortColumn(string r)
        {
            // An unmatched name leaves e empty, and GetReturnsOrderByClause drops that level. If
            // both levels are empty, no ORDER BY is appended.
            string e = "";
            if (r == "")
            {
                e = "p.Id_Product ";
            }
            else if (r == "")
            {
                e = "pcat.NamePCat ";
            }
            else if (r == "")
            {
                e = "p.Nick_Product ";
            }
            else if (r == "")
            {
                e = "fw.Express ";
            }
            else if (r == "")
            {
                e = "pcatx.Number_PCat ";
            }
            else if (r == "")
            {
                e = "v.Remain_Debt ";
            }
            else if (r == "")
            {
                e = "fw.Id_Way ";
            }
            else if (r == "")
            {
                e = "pcatz.ShortName_PCat ";
            }
            return e;
        }
        #endregion

        /// <summary>
        /// The predicate used by reportEntries.Find to pick the constructor's user.
        /// </summary>
        private bool IsSelectedUser(ReportEntry entry)
        {
            return entry.ReportId == selectedUserId;
        }

        /// <summary>
        /// components holds the tooltip. The child controls are disposed by base.Dispose through
        /// the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used above. Both
        /// reportButton and showReportButton call ShowReport_Click. KeyPreview is set to true,
        /// optionCheckBox starts checked, and the column list gets twelve items, which fixes the
        /// slot indices used when reading rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitFactorReportForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sortOrder2Button = new System.Windows.Forms.Button();
            this.sortLevel1ComboBox = new System.Windows.Forms.ComboBox();
            this.sortLevel2ComboBox = new System.Windows.Forms.ComboBox();
            this.sortOrder1Button = new System.Windows.Forms.Button();
            this.sortFieldLabel = new System.Windows.Forms.Label();
            this.sortOrderLabel = new System.Windows.Forms.Label();
            this.showReportButton = new System.Windows.Forms.Button();
            this.columnsStatusStrip = new System.Windows.Forms.StatusStrip();
            this.selectAllButton = new System.Windows.Forms.ToolStripButton();
            this.deselectAllButton = new System.Windows.Forms.ToolStripButton();
            this.selectDefaultButton = new System.Windows.Forms.ToolStripButton();
            this.saveSettingsButton = new System.Windows.Forms.ToolStripButton();
            this.reportBrowser = new System.Windows.Forms.WebBrowser();
            this.optionsToolStrip = new System.Windows.Forms.ToolStrip();
            this.togglePanelButton = new System.Windows.Forms.ToolStripButton();
            this.reportTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.reportTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.optionCheckBox = new ValdaLor.Controls.ToolStripCheckBox();
            this.optionsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.secondFromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.secondFromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.secondToDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.secondToDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.secondPeriodLabel = new System.Windows.Forms.ToolStripLabel();
            this.secondPeriodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.filterToolStrip = new System.Windows.Forms.ToolStrip();
            this.customerTypeLabel = new System.Windows.Forms.ToolStripLabel();
            this.customerTypeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.guideLabel = new System.Windows.Forms.ToolStripLabel();
            this.guideComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.customerLabel = new System.Windows.Forms.ToolStripLabel();
            this.customerComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.userLabel = new System.Windows.Forms.ToolStripLabel();
            this.userComboBox = new ValdaLor.Controls.EasyCompletionToolStripComboBox();
            this.fromDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.fromDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.toDateLabel = new System.Windows.Forms.ToolStripLabel();
            this.toDatePicker = new ValdaLor.ToolStripEasyDateTime();
            this.periodLabel = new System.Windows.Forms.ToolStripLabel();
            this.periodComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.printPreviewButton = new System.Windows.Forms.ToolStripButton();
            this.pageSetupButton = new System.Windows.Forms.ToolStripButton();
            this.mainSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.paperSizeComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.excelButton = new System.Windows.Forms.ToolStripButton();
            this.pdfButton = new System.Windows.Forms.ToolStripButton();
            this.toggleFiltersButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.sortTableLayoutPanel.SuspendLayout();
            this.columnsStatusStrip.SuspendLayout();
            this.optionsToolStrip.SuspendLayout();
            this.filterToolStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = "";
            this.saveFileDialog.Filter = "";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 75);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.columnsCheckedListBox);
            this.splitContainer.Panel1.Controls.Add(this.sortGroupBox);
            this.splitContainer.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer.Panel1.Controls.Add(this.columnsStatusStrip);
            this.splitContainer.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Panel2.Controls.Add(this.reportBrowser);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer.Size = new System.Drawing.Size(1170, 325);
            this.splitContainer.SplitterDistance = 192;
            this.splitContainer.TabIndex = 14;
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.columnsCheckedListBox.FormattingEnabled = true;
            this.columnsCheckedListBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.columnsCheckedListBox.Location = new System.Drawing.Point(0, 171);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(192, 132);
            this.columnsCheckedListBox.TabIndex = 14;
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.AutoSize = true;
            this.sortGroupBox.Controls.Add(this.sortTableLayoutPanel);
            this.sortGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.sortGroupBox.Location = new System.Drawing.Point(0, 60);
            this.sortGroupBox.Name = "sortGroupBox";
            this.sortGroupBox.Size = new System.Drawing.Size(192, 111);
            this.sortGroupBox.TabIndex = 35;
            this.sortGroupBox.TabStop = false;
            this.sortGroupBox.Text = "";
            // 
            // sortTableLayoutPanel
            // 
            this.sortTableLayoutPanel.AutoSize = true;
            this.sortTableLayoutPanel.ColumnCount = 2;
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.sortTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.sortTableLayoutPanel.Controls.Add(this.sortOrder2Button, 1, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sortLevel1ComboBox, 0, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortLevel2ComboBox, 0, 2);
            this.sortTableLayoutPanel.Controls.Add(this.sortOrder1Button, 1, 1);
            this.sortTableLayoutPanel.Controls.Add(this.sortFieldLabel, 0, 0);
            this.sortTableLayoutPanel.Controls.Add(this.sortOrderLabel, 1, 0);
            this.sortTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortTableLayoutPanel.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sortTableLayoutPanel.Location = new System.Drawing.Point(3, 17);
            this.sortTableLayoutPanel.Margin = new System.Windows.Forms.Padding(1);
            this.sortTableLayoutPanel.Name = "sortTableLayoutPanel";
            this.sortTableLayoutPanel.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sortTableLayoutPanel.RowCount = 3;
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.sortTableLayoutPanel.Size = new System.Drawing.Size(186, 91);
            this.sortTableLayoutPanel.TabIndex = 23;
            // 
            // sortOrder2Button
            // 
            this.sortOrder2Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrder2Button.Image = Properties.Resources.up_1_16;
            this.sortOrder2Button.Location = new System.Drawing.Point(1, 59);
            this.sortOrder2Button.Margin = new System.Windows.Forms.Padding(1);
            this.sortOrder2Button.Name = "sortOrder2Button";
            this.sortOrder2Button.Size = new System.Drawing.Size(48, 28);
            this.sortOrder2Button.TabIndex = 32;
            this.sortOrder2Button.UseVisualStyleBackColor = true;
            this.sortOrder2Button.Click += new System.EventHandler(this.sortOrder2Button_Click);
            // 
            // sortLevel1ComboBox
            // 
            this.sortLevel1ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortLevel1ComboBox.DropDownHeight = 300;
            this.sortLevel1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortLevel1ComboBox.DropDownWidth = 142;
            this.sortLevel1ComboBox.FormattingEnabled = true;
            this.sortLevel1ComboBox.IntegralHeight = false;
            this.sortLevel1ComboBox.Location = new System.Drawing.Point(51, 29);
            this.sortLevel1ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sortLevel1ComboBox.Name = "sortLevel1ComboBox";
            this.sortLevel1ComboBox.Size = new System.Drawing.Size(134, 22);
            this.sortLevel1ComboBox.TabIndex = 30;
            // 
            // sortLevel2ComboBox
            // 
            this.sortLevel2ComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortLevel2ComboBox.DropDownHeight = 300;
            this.sortLevel2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortLevel2ComboBox.FormattingEnabled = true;
            this.sortLevel2ComboBox.IntegralHeight = false;
            this.sortLevel2ComboBox.Location = new System.Drawing.Point(51, 59);
            this.sortLevel2ComboBox.Margin = new System.Windows.Forms.Padding(1);
            this.sortLevel2ComboBox.Name = "sortLevel2ComboBox";
            this.sortLevel2ComboBox.Size = new System.Drawing.Size(134, 22);
            this.sortLevel2ComboBox.TabIndex = 29;
            // 
            // sortOrder1Button
            // 
            this.sortOrder1Button.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrder1Button.Image = Properties.Resources.up_1_16;
            this.sortOrder1Button.Location = new System.Drawing.Point(1, 29);
            this.sortOrder1Button.Margin = new System.Windows.Forms.Padding(1);
            this.sortOrder1Button.Name = "sortOrder1Button";
            this.sortOrder1Button.Size = new System.Drawing.Size(48, 28);
            this.sortOrder1Button.TabIndex = 31;
            this.sortOrder1Button.UseVisualStyleBackColor = true;
            this.sortOrder1Button.Click += new System.EventHandler(this.sortOrder1Button_Click);
            // 
            // sortFieldLabel
            // 
            this.sortFieldLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortFieldLabel.Location = new System.Drawing.Point(53, 3);
            this.sortFieldLabel.Name = "sortFieldLabel";
            this.sortFieldLabel.Size = new System.Drawing.Size(130, 25);
            this.sortFieldLabel.TabIndex = 34;
            this.sortFieldLabel.Text = "";
            this.sortFieldLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sortOrderLabel
            // 
            this.sortOrderLabel.AutoSize = true;
            this.sortOrderLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrderLabel.Location = new System.Drawing.Point(1, 4);
            this.sortOrderLabel.Margin = new System.Windows.Forms.Padding(1);
            this.sortOrderLabel.Name = "sortOrderLabel";
            this.sortOrderLabel.Size = new System.Drawing.Size(48, 23);
            this.sortOrderLabel.TabIndex = 35;
            this.sortOrderLabel.Text = "";
            this.sortOrderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // showReportButton
            // 
            this.showReportButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.showReportButton.Image = Properties.Resources.Report_48;
            this.showReportButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showReportButton.Location = new System.Drawing.Point(0, 0);
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new System.Drawing.Size(192, 60);
            this.showReportButton.TabIndex = 27;
            this.showReportButton.Text = "";
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new System.EventHandler(this.ShowReport_Click);
            // 
            // columnsStatusStrip
            // 
            this.columnsStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllButton,
            this.deselectAllButton,
            this.selectDefaultButton,
            this.saveSettingsButton});
            this.columnsStatusStrip.Location = new System.Drawing.Point(0, 303);
            this.columnsStatusStrip.Name = "columnsStatusStrip";
            this.columnsStatusStrip.ShowItemToolTips = true;
            this.columnsStatusStrip.Size = new System.Drawing.Size(192, 22);
            this.columnsStatusStrip.TabIndex = 21;
            this.columnsStatusStrip.Text = "";
            // 
            // selectAllButton
            // 
            this.selectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectAllButton.Image = Properties.Resources.SelectAll_16;
            this.selectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectAllButton.Name = "selectAllButton";
            this.selectAllButton.Size = new System.Drawing.Size(23, 20);
            this.selectAllButton.ToolTipText = "";
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            // 
            // deselectAllButton
            // 
            this.deselectAllButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deselectAllButton.Image = Properties.Resources.DeselectAll_16;
            this.deselectAllButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deselectAllButton.Name = "deselectAllButton";
            this.deselectAllButton.Size = new System.Drawing.Size(23, 20);
            this.deselectAllButton.ToolTipText = "";
            this.deselectAllButton.Click += new System.EventHandler(this.deselectAllButton_Click);
            // 
            // selectDefaultButton
            // 
            this.selectDefaultButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.selectDefaultButton.Image = Properties.Resources.SelectDefault_16;
            this.selectDefaultButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.selectDefaultButton.Name = "selectDefaultButton";
            this.selectDefaultButton.Size = new System.Drawing.Size(23, 20);
            this.selectDefaultButton.ToolTipText = "";
            this.selectDefaultButton.Click += new System.EventHandler(this.selectDefaultButton_Click);
            // 
            // saveSettingsButton
            // 
            this.saveSettingsButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.saveSettingsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveSettingsButton.Image = Properties.Resources.Save_16;
            this.saveSettingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveSettingsButton.Name = "saveSettingsButton";
            this.saveSettingsButton.Size = new System.Drawing.Size(23, 20);
            this.saveSettingsButton.ToolTipText = "";
            this.saveSettingsButton.Click += new System.EventHandler(this.saveSettingsButton_Click);
            // 
            // reportBrowser
            // 
            this.reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportBrowser.Location = new System.Drawing.Point(0, 0);
            this.reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.reportBrowser.Name = "reportBrowser";
            this.reportBrowser.Size = new System.Drawing.Size(974, 325);
            this.reportBrowser.TabIndex = 9;
            // 
            // optionsToolStrip
            // 
            this.optionsToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.togglePanelButton,
            this.reportTypeLabel,
            this.reportTypeComboBox,
            this.optionCheckBox,
            this.optionsSeparator,
            this.secondFromDateLabel,
            this.secondFromDatePicker,
            this.secondToDateLabel,
            this.secondToDatePicker,
            this.secondPeriodLabel,
            this.secondPeriodComboBox});
            this.optionsToolStrip.Location = new System.Drawing.Point(0, 50);
            this.optionsToolStrip.Name = "optionsToolStrip";
            this.optionsToolStrip.Size = new System.Drawing.Size(1170, 25);
            this.optionsToolStrip.TabIndex = 10;
            this.optionsToolStrip.Text = "";
            // 
            // togglePanelButton
            // 
            this.togglePanelButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.togglePanelButton.Image = Properties.Resources.Right_1_16;
            this.togglePanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.togglePanelButton.Name = "togglePanelButton";
            this.togglePanelButton.Size = new System.Drawing.Size(23, 22);
            this.togglePanelButton.Click += new System.EventHandler(this.togglePanelButton_Click);
            // 
            // reportTypeLabel
            // 
            this.reportTypeLabel.Name = "reportTypeLabel";
            this.reportTypeLabel.Size = new System.Drawing.Size(78, 22);
            this.reportTypeLabel.Text = "";
            // 
            // reportTypeComboBox
            // 
            this.reportTypeComboBox.AutoSize = false;
            this.reportTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.reportTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.reportTypeComboBox.Font = new System.Drawing.Font("", 9F);
            this.reportTypeComboBox.Items.AddRange(new object[] {
            "",
            ""});
            this.reportTypeComboBox.Name = "reportTypeComboBox";
            this.reportTypeComboBox.Size = new System.Drawing.Size(130, 22);
            this.reportTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.reportTypeComboBox_SelectedIndexChanged);
            // 
            // optionCheckBox
            // 
            this.optionCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.optionCheckBox.Checked = true;
            this.optionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optionCheckBox.Font = new System.Drawing.Font("", 9F);
            this.optionCheckBox.Name = "optionCheckBox";
            this.optionCheckBox.Size = new System.Drawing.Size(83, 22);
            this.optionCheckBox.Text = "";
            // 
            // optionsSeparator
            // 
            this.optionsSeparator.Name = "optionsSeparator";
            this.optionsSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // secondFromDateLabel
            // 
            this.secondFromDateLabel.Name = "secondFromDateLabel";
            this.secondFromDateLabel.Size = new System.Drawing.Size(168, 22);
            this.secondFromDateLabel.Text = "";
            // 
            // secondFromDatePicker
            // 
            this.secondFromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.secondFromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.secondFromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.secondFromDatePicker.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondFromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.secondFromDatePicker.Name = "secondFromDatePicker";
            this.secondFromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.secondFromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.secondFromDatePicker.UsePersianFormat = true;
            // 
            // secondToDateLabel
            // 
            this.secondToDateLabel.Name = "secondToDateLabel";
            this.secondToDateLabel.Size = new System.Drawing.Size(44, 22);
            this.secondToDateLabel.Text = "";
            // 
            // secondToDatePicker
            // 
            this.secondToDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.secondToDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.secondToDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.secondToDatePicker.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondToDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.secondToDatePicker.Name = "secondToDatePicker";
            this.secondToDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.secondToDatePicker.Size = new System.Drawing.Size(100, 22);
            this.secondToDatePicker.UsePersianFormat = true;
            // 
            // secondPeriodLabel
            // 
            this.secondPeriodLabel.Name = "secondPeriodLabel";
            this.secondPeriodLabel.Size = new System.Drawing.Size(61, 22);
            this.secondPeriodLabel.Text = "";
            // 
            // secondPeriodComboBox
            // 
            this.secondPeriodComboBox.AutoSize = false;
            this.secondPeriodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondPeriodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.secondPeriodComboBox.Font = new System.Drawing.Font("", 9F);
            this.secondPeriodComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.secondPeriodComboBox.Name = "secondPeriodComboBox";
            this.secondPeriodComboBox.Size = new System.Drawing.Size(80, 22);
            this.secondPeriodComboBox.SelectedIndexChanged += new System.EventHandler(this.secondPeriodComboBox_SelectedIndexChanged);
            // 
            // filterToolStrip
            // 
            this.filterToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customerTypeLabel,
            this.customerTypeComboBox,
            this.guideLabel,
            this.guideComboBox,
            this.customerLabel,
            this.customerComboBox,
            this.userLabel,
            this.userComboBox,
            this.fromDateLabel,
            this.fromDatePicker,
            this.toDateLabel,
            this.toDatePicker,
            this.periodLabel,
            this.periodComboBox});
            this.filterToolStrip.Location = new System.Drawing.Point(0, 25);
            this.filterToolStrip.Name = "filterToolStrip";
            this.filterToolStrip.Size = new System.Drawing.Size(1170, 25);
            this.filterToolStrip.TabIndex = 9;
            this.filterToolStrip.Text = "";
            // 
            // customerTypeLabel
            // 
            this.customerTypeLabel.Name = "customerTypeLabel";
            this.customerTypeLabel.Size = new System.Drawing.Size(63, 22);
            this.customerTypeLabel.Text = "";
            // 
            // customerTypeComboBox
            // 
            this.customerTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.customerTypeComboBox.DropDownWidth = 125;
            this.customerTypeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.customerTypeComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerTypeComboBox.Items.AddRange(new object[] {
            "",
            "",
            ""});
            this.customerTypeComboBox.Name = "customerTypeComboBox";
            this.customerTypeComboBox.Size = new System.Drawing.Size(110, 25);
            this.customerTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.customerTypeComboBox_SelectedIndexChanged);
            // 
            // guideLabel
            // 
            this.guideLabel.Name = "guideLabel";
            this.guideLabel.Size = new System.Drawing.Size(33, 22);
            this.guideLabel.Text = "";
            // 
            // guideComboBox
            // 
            this.guideComboBox.AccessibleName = "";
            this.guideComboBox.DropDownHeight = 300;
            this.guideComboBox.DropDownWidth = 150;
            this.guideComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.guideComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guideComboBox.HighlightMatches = false;
            this.guideComboBox.IntegralHeight = false;
            this.guideComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.guideComboBox.Name = "guideComboBox";
            this.guideComboBox.Size = new System.Drawing.Size(110, 25);
            this.guideComboBox.SelectedIndexChanged += new System.EventHandler(this.guideComboBox_SelectedIndexChanged);
            // 
            // customerLabel
            // 
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.Size = new System.Drawing.Size(45, 22);
            this.customerLabel.Text = "";
            // 
            // customerComboBox
            // 
            this.customerComboBox.AccessibleName = "";
            this.customerComboBox.DropDownHeight = 300;
            this.customerComboBox.DropDownWidth = 150;
            this.customerComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.customerComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customerComboBox.HighlightMatches = false;
            this.customerComboBox.IntegralHeight = false;
            this.customerComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.customerComboBox.Name = "customerComboBox";
            this.customerComboBox.Size = new System.Drawing.Size(110, 25);
            // 
            // userLabel
            // 
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(90, 22);
            this.userLabel.Text = "";
            // 
            // userComboBox
            // 
            this.userComboBox.DropDownHeight = 300;
            this.userComboBox.DropDownWidth = 300;
            this.userComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.userComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userComboBox.HighlightMatches = false;
            this.userComboBox.IntegralHeight = false;
            this.userComboBox.MatchingMethod = ValdaLor.Controls.StringMatchingMethod.UseRegexs;
            this.userComboBox.Name = "userComboBox";
            this.userComboBox.Size = new System.Drawing.Size(150, 25);
            // 
            // fromDateLabel
            // 
            this.fromDateLabel.Name = "fromDateLabel";
            this.fromDateLabel.Size = new System.Drawing.Size(44, 22);
            this.fromDateLabel.Text = "";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.fromDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fromDatePicker.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromDatePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDatePicker.UsePersianFormat = true;
            // 
            // toDateLabel
            // 
            this.toDateLabel.Name = "toDateLabel";
            this.toDateLabel.Size = new System.Drawing.Size(44, 22);
            this.toDateLabel.Text = "";
            // 
            // toDatePicker
            // 
            this.toDatePicker.BackColor = System.Drawing.SystemColors.Window;
            this.toDatePicker.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toDatePicker.CalendarTitleBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.toDatePicker.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toDatePicker.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toDatePicker.Size = new System.Drawing.Size(100, 22);
            this.toDatePicker.UsePersianFormat = true;
            // 
            // periodLabel
            // 
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Size = new System.Drawing.Size(61, 22);
            this.periodLabel.Text = "";
            // 
            // periodComboBox
            // 
            this.periodComboBox.AutoSize = false;
            this.periodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.periodComboBox.Font = new System.Drawing.Font("", 9F);
            this.periodComboBox.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.periodComboBox.Name = "periodComboBox";
            this.periodComboBox.Size = new System.Drawing.Size(80, 22);
            this.periodComboBox.SelectedIndexChanged += new System.EventHandler(this.periodComboBox_SelectedIndexChanged);
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printButton,
            this.printPreviewButton,
            this.pageSetupButton,
            this.mainSeparator,
            this.paperSizeComboBox,
            this.reportButton,
            this.excelButton,
            this.pdfButton,
            this.toggleFiltersButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(1170, 25);
            this.mainToolStrip.TabIndex = 7;
            this.mainToolStrip.Text = "";
            // 
            // printButton
            // 
            this.printButton.Image = Properties.Resources.Print_16;
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(49, 22);
            this.printButton.Text = "";
            this.printButton.ToolTipText = "";
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // printPreviewButton
            // 
            this.printPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.printPreviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printPreviewButton.Name = "printPreviewButton";
            this.printPreviewButton.Size = new System.Drawing.Size(87, 22);
            this.printPreviewButton.Text = "";
            this.printPreviewButton.ToolTipText = "";
            this.printPreviewButton.Click += new System.EventHandler(this.printPreviewButton_Click);
            // 
            // pageSetupButton
            // 
            this.pageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.pageSetupButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pageSetupButton.Name = "pageSetupButton";
            this.pageSetupButton.Size = new System.Drawing.Size(101, 22);
            this.pageSetupButton.Text = "";
            this.pageSetupButton.Click += new System.EventHandler(this.pageSetupButton_Click);
            // 
            // mainSeparator
            // 
            this.mainSeparator.Name = "mainSeparator";
            this.mainSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // paperSizeComboBox
            // 
            this.paperSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.paperSizeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.paperSizeComboBox.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperSizeComboBox.Items.AddRange(new object[] {
            "",
            ""});
            this.paperSizeComboBox.Name = "paperSizeComboBox";
            this.paperSizeComboBox.Size = new System.Drawing.Size(75, 25);
            // 
            // reportButton
            // 
            this.reportButton.Image = Properties.Resources.Report_16;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(60, 22);
            this.reportButton.Text = "";
            this.reportButton.ToolTipText = "";
            this.reportButton.Click += new System.EventHandler(this.ShowReport_Click);
            // 
            // excelButton
            // 
            this.excelButton.Image = Properties.Resources.Excel_16;
            this.excelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.excelButton.Name = "excelButton";
            this.excelButton.Size = new System.Drawing.Size(102, 22);
            this.excelButton.Text = "";
            this.excelButton.ToolTipText = "";
            this.excelButton.Click += new System.EventHandler(this.excelButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Image = Properties.Resources.Pdf_16;
            this.pdfButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(92, 22);
            this.pdfButton.Text = "";
            this.pdfButton.ToolTipText = "";
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // toggleFiltersButton
            // 
            this.toggleFiltersButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toggleFiltersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toggleFiltersButton.Image = Properties.Resources.up_1_16;
            this.toggleFiltersButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toggleFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toggleFiltersButton.Name = "toggleFiltersButton";
            this.toggleFiltersButton.Size = new System.Drawing.Size(23, 22);
            this.toggleFiltersButton.Click += new System.EventHandler(this.toggleFiltersButton_Click);
            // 
            // ProfitFactorReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 400);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.optionsToolStrip);
            this.Controls.Add(this.filterToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitFactorReportForm";
            this.Text = "";
            this.Load += new System.EventHandler(this.ProfitFactorReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitFactorReportForm_KeyDown);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.sortGroupBox.PerformLayout();
            this.sortTableLayoutPanel.ResumeLayout(false);
            this.sortTableLayoutPanel.PerformLayout();
            this.columnsStatusStrip.ResumeLayout(false);
            this.columnsStatusStrip.PerformLayout();
            this.optionsToolStrip.ResumeLayout(false);
            this.optionsToolStrip.PerformLayout();
            this.filterToolStrip.ResumeLayout(false);
            this.filterToolStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }







}
