/*
 * Shows loan files as a filterable list with balance totals, and opens the forms that add, edit,
 * delete, print, list installments for, or text the owners of those files. On load the person and
 * seller filter boxes are filled from the database, and then FillList runs two queries. It reads
 * per-file balance sums from AccFlow and the file rows from Loan joined to Person, then matches
 * them by file ID and keeps only rows fitting the balance selector. Every kept row goes to both
 * mainlist and templist, so Search can refilter by text in memory without another query. Each
 * action reads the file ID from the first selected row's Tag, and add, edit and delete reload
 * through FillList.
 */
#region Using Directives

using Core.Shared;
using TelnoVik.Report;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace TelnoVik.Loan
{
    public class LoanPersonListForm : LocalForm
    {
        #region Fields

        /// <summary>
        /// Rights for this form, looked up by the form's Name; the add, delete and edit handlers
        /// check it first and return when access is refused.
        /// </summary>
        private UserAccess ua;
        /// <summary>
        /// Every row kept by the last FillList. Search rebuilds mainlist from this list, so
        /// clearing it in FillList keeps rows of an older fill from coming back.
        /// </summary>
        List<ListViewItem> templist = new List<ListViewItem>();
        /// <summary>
        /// Messages built by SendSMSBtn_Click; it is cleared at the start of each send so earlier
        /// selections are not resent.
        /// </summary>
        private List<SMSMessage> msg = new List<SMSMessage>();

        #endregion

        public LoanPersonListForm()
        {
            InitializeComponent();
            // Name is set inside InitializeComponent, so the lookup must come after it.
            ua = UserAccess.GetFromTag(Name);
            Utils.EditListViewCurrency(ref mainlist);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(mainToolStrip);

            // Users who may not view persons lose the installments button; the Ctrl+L shortcut
            // also checks moreBtn.Visible, so it is blocked as well.
            if (!UserAccess.GetFromTag(MenuTags.Persons).HasAccess(AccessRules.View))
            {
                moreBtn.Enabled = moreBtn.Visible = false;
            }
            if (!UserAccess.GetFromTag(MenuTags.Persons).HasAccess(AccessRules.View))
            {
                moreBtn.Enabled = moreBtn.Visible = false;
            }
        }

        #region EventHandlers

        private void LoanPersonForm_Load(object sender, EventArgs e)
        {
            #region Sets

            // Index 0 is "Custom", for which dateCondCbx_SelectedIndexChanged changes nothing, so
            // the default range set next is kept.
            dateCondCbx.SelectedIndex = 0;
            fromDateEtB.Value = DateTime.Today.AddMonths(-1);
            toDateEtB.Value = DateTime.Today;
            // A DateLanguage of 1 switches both pickers off the Persian calendar format.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                fromDateEtB.UsePersianFormat = false;
                toDateEtB.UsePersianFormat = false;
            }
            // Index 1 is "With balance", so the first fill shows only files whose remaining
            // balance is above zero.
            have.SelectedIndex = 1;

            #endregion

            Utils.OpenConnection();
            string persontype = "";
            // With PersonSeparation 2 the name filter lists only rows flagged as a party.
            if (Utils.DisplayData.PersonSeparation == 2)
                persontype = " WHERE ((IsParty = True))";
            OleDbDataReader myreader;

            // The entry at index 0 has Id 0 and means no filter; FillList only builds a condition
            // for indexes above 0.
            NamefltTstCmb.Items.Add(new PersonItem() { Text = "همه", Id = 0 });
            myreader = new OleDbCommand(@"SELECT ID, LastName + ' ' + FirstName AS Name, Mobile FROM LoanPerson " + persontype + " ORDER BY FirstName, LastName",
                DatabaseHelper.MainConnection).ExecuteReader();
            while (myreader.Read())
            {
                var i = new PersonItem { Text = myreader["Name"].ToString() };
                // With ShowMobile 2 a non-empty mobile is appended after a dash, so persons with
                // the same name can be told apart.
                if (Utils.DisplayData.ShowMobile == 2 && myreader["Mobile"].ToString() !="")
                    i.Text += "-"+myreader["Mobile"].ToString();
                i.Id = (int)myreader["ID"];
                NamefltTstCmb.Items.Add(i);
            }
            myreader.Close();

            SellerTstCmb.Items.Add(new PersonItem() { Text = "همه", Id = 0 });
            // Sellers are persons flagged IsSeller or OfficeSeller, with office sellers listed
            // first.
            myreader =
                new OleDbCommand(
                    @"SELECT ID, Firstname + ' ' + LastName AS Name FROM Person WHERE IsSeller = 1 OR OfficeSeller = 1 ORDER BY OfficeSeller DESC, Sort, FirstName, LastName",
                    DatabaseHelper.MainConnection).ExecuteReader();
            while (myreader.Read())
            {
                var i = new PersonItem {Text = myreader["Name"].ToString(), Id = (int) myreader["ID"]};
                SellerTstCmb.Items.Add(i);
            }
            myreader.Close();
            DatabaseHelper.MainConnection.Close();
            // Both boxes are set to the "all" entry before FillList so its first query has no name
            // or seller condition.
            SellerTstCmb.SelectedIndex=NamefltTstCmb.SelectedIndex=0;

            FillList();
        }

        /// <summary>
        /// Rebuilds the list, totals and status labels from the database under the current filters;
        /// every reload goes through here.
        /// </summary>
        private void FillList()
        {
            // The list is hidden while rows are rebuilt and shown again near the end.
            mainlist.Visible = false;
            DateTime? from = fromDateEtB.Value;
            DateTime? to = toDateEtB.Value;
            string seller = "";
            // Only a real seller adds a condition; if the cast fails, the seller condition stays
            // empty and no seller filter applies.
            if (SellerTstCmb.SelectedIndex > 0)
            {
                try
                {
                    var i = (PersonItem)SellerTstCmb.SelectedItem;
                    seller = " and A.Seller_fk = " + i.Id + " ";
                }
                catch (Exception)
                {
                }
            }

            string name = "";
            if (NamefltTstCmb.SelectedIndex > 0)
            {
                try
                {
                    var i = (PersonItem)NamefltTstCmb.SelectedItem;
                    // The Id of the chosen name entry is compared with Loan_fk of the file rows.
                    name = " and Loan_fk = " + i.Id + " ";
                }
                catch (Exception)
                {
                }
            }

            mainlist.Items.Clear();
            templist.Clear();
            // fund and interest add up Sum and PeriodSum of the rows shown; tsum, tpsum and msum
            // add up the balance columns of files that match the balance selector.
            double fund = 0;
            double interest = 0;

            double tsum = 0;
            double tpsum = 0;
            double msum = 0;
            string rcon = "";

            Utils.OpenConnection();

            // Per-file balance rows keyed by Loan_fk. Non-old, EffectType 0 rows are summed, Type=0
            // into Debit and Type=1 into Credit, and rows dated on the earliest Date2 among all
            // non-old Type=1 rows are left out. Credit feeds both Interest and Remaining below.
            rcon =
                "SELECT Loan_fk, SUM(IIF(Type = 0, Sum, 0)) AS Debit, SUM(IIF(Type = 1, Sum, 0)) AS Credit FROM AccFlow WHERE Loan_fk > 0 AND IsOld = False AND Date2 not in (select min(Date2) from Accflow where isold=False and Type=1) AND EffectType = 0 GROUP BY Loan_fk ORDER BY Loan_fk";
            // One LoanBalance per Loan_fk is collected here and looked up for every file row
            // below.
            var dr = new OleDbCommand(rcon, DatabaseHelper.MainConnection).ExecuteReader();
            var lrecords = new List<LoanBalance>();
            while (dr.Read())
            {
                // Each of the four struct fields is set before Add, and the list stores a copy of
                // the struct.
                LoanBalance ls;
                // This holds Loan_fk and is later compared with the file's FolderID, not with the
                // person's ID.
                ls.PersonId = int.Parse(dr["Loan_fk"].ToString());
                ls.Interest = double.Parse(dr["Credit"].ToString());
                ls.Principal = double.Parse(dr["Debit"].ToString());
                ls.Remaining = double.Parse(dr["Credit"].ToString());
                lrecords.Add(ls);
            }
            dr.Close();


            // The name and seller fragments each begin with " and ", so an empty fragment leaves
            // the WHERE clause valid.
            OleDbDataReader mainreader = Utils.GetDateCmd(
            " SELECT A.ID AS FolderID, p.FirstName, p.LastName, A.ContractNumber, A.Status, A.TemporaryFund, " +
            @" A.LoanDate, A.Sum, A.PeriodSum, A.Seller_fk, A.LastPayDate, A.prin, A.interest, A.deferLoan, p.ID AS PersonID FROM Loan A, Person p " +
            " WHERE p.ID =A.Person_fk " + name + seller + Utils.AndDateCmd("A.LoanDate", from, to),
            "A.LoanDate", from, to).ExecuteReader();
            while (mainreader.Read())
            {
                // i fills cells in the same order as the designer's columns; the array has one
                // cell per column, and cells 14 to 16 (Debit, Credit, Remaining) start at zero
                // until a balance row is found.
                var i = 0;
                var thisitem = new string[mainlist.Columns.Count];
                thisitem[i++] = mainreader["FirstName"].ToString();
                thisitem[i++] = mainreader["LastName"].ToString();
                thisitem[i++] = mainreader["ContractNumber"].ToString();
                thisitem[i++] = PersianDateHelper.LocalizeDate(DateTime.Parse(mainreader["LoanDate"].ToString()));
                thisitem[i++] = double.Parse(mainreader["Sum"].ToString()).ToString();
                // The Person column shows the person's ID formatted as a number.
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["PersonID"].ToString()), true);
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["PeriodSum"].ToString()), true);
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["TemporaryFund"].ToString()), true);
                thisitem[i++] = double.Parse(mainreader["Seller_fk"].ToString()).ToString();
                thisitem[i++] = PersianDateHelper.LocalizeDate(DateTime.Parse(mainreader["LastPayDate"].ToString()));
                thisitem[i++] = mainreader["Status"].ToString();
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["prin"].ToString()), true);
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["interest"].ToString()), true);
                thisitem[i++] = Utils.ToNumberStringList(double.Parse(mainreader["deferLoan"].ToString()), true);
                thisitem[i++] = Utils.ToNumberString(0, true);
                thisitem[i++] = Utils.ToNumberString(0, true);
                thisitem[i++] = Utils.ToNumberString(0, true);

                // has means the file still carries a balance. It starts true and turns false when
                // no balance row exists or Remaining is 0 or less; for example Remaining 0 gives
                // false, so the row turns green and appears only under "All" or "Settled".
                bool has = true;
                bool found = false;
                // Because the balance query groups by Loan_fk, at most one row matches, and the
                // loop stops at it.
                foreach (LoanBalance lr in lrecords)
                {
                    if (lr.PersonId.ToString() ==
                        mainreader["FolderID"].ToString())
                    {
                        found = true;
                        thisitem[14] = Utils.ToNumberString(lr.Principal, true);
                        thisitem[15] = Utils.ToNumberString(lr.Interest, true);
                        thisitem[16] = Utils.ToNumberString(lr.Remaining, true);
                        if (lr.Remaining <= 0)
                            has = false;
                        // Totals follow the selector: index 1 adds only files with a balance,
                        // index 2 only settled ones, and index 0 adds every file that has a
                        // balance row. Files without a balance row add nothing.
                        if (have.SelectedIndex == 1)
                        {
                            if (has)
                            {
                                tsum += lr.Principal;
                                tpsum += lr.Interest;
                                msum += lr.Remaining;
                            }
                        }
                        else if (have.SelectedIndex == 2)
                        {
                            if (!has)
                            {
                                tsum += lr.Principal;
                                tpsum += lr.Interest;
                                msum += lr.Remaining;
                            }
                        }
                        else
                        {
                            tsum += lr.Principal;
                            tpsum += lr.Interest;
                            msum += lr.Remaining;
                        }
                        break;
                    }
                }
                // A file with no balance row counts as settled.
                if (!found)
                    has = false;

                // Rows that don't match the selector are skipped here, after the totals step,
                // which uses the same rule, so totals and shown rows agree.
                if (have.SelectedIndex == 1)
                {
                    if (!has)
                        continue;
                }
                if (have.SelectedIndex == 2)
                {
                    if (has)
                        continue;
                }


                var mitem = new ListViewItem(thisitem);
                // The file ID in Tag is what every toolbar action, shortcut and the SMS query
                // read.
                mitem.Tag = (int)mainreader["FolderID"];
                if (!has)
                    mitem.BackColor = Color.LightGreen;
                templist.Add(mitem);
                mainlist.Items.Add(mitem);
                // These two sums count only rows that passed the selector.
                fund += double.Parse(mainreader["Sum"].ToString());
                interest += double.Parse(mainreader["PeriodSum"].ToString());
            }
            mainreader.Close();
            DatabaseHelper.MainConnection.Close();
            // tsum (Debit) goes to the first label, tpsum (Credit) to the second and msum (Credit)
            // to the net label.
            ppsumSLbl.Text = "کل بستانکاری : " + Utils.ToNumberStringList(tsum, true) + " " +
                             CurrencyLabel.Currency;
            psumSLbl.Text = "کل بدهکاری : " + Utils.ToNumberStringList(tpsum, true) + " " +
                            CurrencyLabel.Currency;
            fundSLbl.Text = "خالص مانده : " + Utils.ToNumberStringList(msum, true) +
                            " " + CurrencyLabel.Currency;
            mSumSLbl.Text = Utils.ToNumberStringList(fund, true) + " " +
                            CurrencyLabel.Currency;
            interestSLbl.Text = Utils.ToNumberStringList(interest, true) + " " +
                                CurrencyLabel.Currency;
            countSLbl.Text = mainlist.Items.Count.ToString();
            // The rebuild drops any selection, so the action buttons stay off until
            // mainlist_SelectedIndexChanged turns them on.
            deleteBtn.Enabled = docBtn.Enabled = detailBtn.Enabled = moreBtn.Enabled = printfolderBtn.Enabled = smsBtn.Enabled = false;
            mainlist.Visible = true;
            // A SearchCount above 0 is a row limit for live search. With a limit of 500 and 800
            // rows, for example, typing no longer filters and the Show button does it instead.
            if (Utils.DisplayData.SearchCount > 0 && templist.Count > Utils.DisplayData.SearchCount)
            {
                fetchLaBl.Visible = fetchAllBtn.Visible = true;
            }
            else
            {
                fetchLaBl.Visible = fetchAllBtn.Visible = false;
            }
            // Search text already typed is applied to the new rows.
            if (!string.IsNullOrEmpty(searchbox.Text))
            {
                Search();
            }
            // An AutoSizeList of 2 keeps the current column widths.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(mainlist);
        }

        private void mainlist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1.
            if (mainlist.SelectedItems.Count > 0)
            {
                deleteBtn.Enabled = docBtn.Enabled = detailBtn.Enabled = moreBtn.Enabled = printfolderBtn.Enabled = smsBtn.Enabled = true;
            }
            else
            {
                deleteBtn.Enabled = docBtn.Enabled = detailBtn.Enabled = moreBtn.Enabled = printfolderBtn.Enabled = smsBtn.Enabled = false;
            }
        }

        private void mainlist_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The first header click creates the comparer; later clicks pass the new column to the
            // same comparer before sorting again.
            if (mainlist.ListViewItemSorter == null)
            {
                mainlist.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) mainlist.ListViewItemSorter).UpdateComparer(e.Column);
            }
            mainlist.Sort();
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Add, true)) return;

            // An ID of 0 opens the add form for a new file, while docBtn_Click passes the selected
            // file's ID to edit it.
            var lpa = new LoanPersonAddForm(0);
            if (lpa.ShowDialog() == DialogResult.OK)
            {

                FillList();
            }
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (!ua.HasAccess(AccessRules.Delete, true)) return;

            int id = (int) mainlist.SelectedItems[0].Tag;
            // A file with an Acc_Reception entry carrying the given note value cannot be deleted.
            if (DatabaseHelper.HasEntryWithNote("Acc_Reception", "Reception_ID", id, "8"))
            {
                MessageBoxFa.Show("خطا", "این سند قابلیت حذف ندارد ", MessageBoxFaButtons.OK,
                    MessageBoxFaIcon.Information);
                return;
            }
            if (
                MessageBoxFa.Show("حذف", "در صورت حذف این پرونده تمام اطلاعات مربوط ، حذف خواهد شد. ",
                    MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The LoanFlow rows of the file go first, then the Loan row itself.
                DatabaseHelper.ExecuteMainNonQuery(@"DELETE * FROM [LoanFlow] WHERE LoanID =" + id);
                DatabaseHelper.ExecuteMainNonQuery(@"DELETE * FROM [Loan] WHERE ID =" + id);
                DatabaseHelper.MainConnection.Close();
                FillList();
            }
        }

        private void fetchAllBtn_Click(object sender, EventArgs e)
        {
            // Runs the search no matter how many rows there are; this is the path used when live
            // search is off.
            mainlist.Visible = false;
            Search();
            mainlist.Visible = true;
        }

        private void refreshBtn_Click(object sender, EventArgs e)
        {
            // Clearing the text first means FillList doesn't apply an old search to the new rows.
            searchbox.Text = "";
            FillList();
        }

        private void dateCondCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only named periods change the pickers, and Utils.SetDates fills both ends. The list
            // itself updates only on the next refresh.
            if (dateCondCbx.SelectedIndex > 0)
            {
                DateTime? from = DateTime.Today;
                DateTime? to = DateTime.Today;
                Utils.SetDates(dateCondCbx.SelectedIndex, ref from, ref to);
                fromDateEtB.Value = from;
                toDateEtB.Value = to;
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before the focused
        /// control.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                searchbox.Text = "";
                FillList();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                addBtn_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                searchbox.Focus();
            }

            // Row shortcuts call the handlers directly and act on SelectedItems[0], so they run
            // only while a row is selected.
            if (mainlist.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.D)
                {
                    deleteBtn_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    detailBtn_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.L && moreBtn.Visible)
                {
                    moreBtn_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.R)
                {
                    printfolderBtn_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.M)
                {
                    SendSMSBtn_Click(sender, e);
                }
            }
        }

        private void moreBtn_Click(object sender, EventArgs e)
        {
            // Opens the installments form as an MDI child, passing the file ID and the first and
            // last name from columns 0 and 1.
            var ldlf =
                new LoanDetailListForm((int) mainlist.SelectedItems[0].Tag, mainlist.SelectedItems[0].SubItems[0].Text,
                    mainlist.SelectedItems[0].SubItems[1].Text) {MdiParent = ParentForm};
            ldlf.Show();
        }

        private void SendSMSBtn_Click(object sender, EventArgs e)
        {
            string rsmstext, id;
            SMSSection sms;
            // The message template is the SMS section whose ID is 22.
            sms = Array.Find(SoftwareSetup.SmsSections, s => s.ID == 22);
            msg.Clear();
            id = "";
            // Builds one OR condition over the selected files. For example, ids 5 and 7 give
            // "(LoanID=5) or(LoanID=7) or", and the trailing " or" is then cut off.
            for (int i = 0; i < mainlist.SelectedItems.Count; i++)
            {
                id = id + "(LoanID=" + mainlist.SelectedItems[i].Tag + ") or";
            }

            id = id.Substring(0, id.Length - 3);


            Utils.OpenConnection();
            // Every LoanFlow row of the chosen files becomes one message, so a file with several
            // installments yields several messages.
            OleDbDataReader mainreader = new OleDbCommand("Select * from LoanFlow where "
                + id, DatabaseHelper.MainConnection).ExecuteReader();
            while (mainreader.Read())
            {

                // Each row starts from a fresh copy of the template before its placeholders are
                // replaced.
                rsmstext = sms.Text;
                rsmstext = rsmstext.Replace("#Name", mainreader["MemberName"].ToString());
                rsmstext = rsmstext.Replace("#Lastname", mainreader["MemberName"].ToString());
                rsmstext = rsmstext.Replace("#Contractno", mainreader["LoanNumber"].ToString());
                rsmstext = rsmstext.Replace("#Contractdate", PersianDateHelper.LocalizeDate((DateTime)mainreader["LoanDate"]));
                rsmstext = rsmstext.Replace("#Amount", mainreader["Pay"].ToString());
                rsmstext = rsmstext.Replace("#PayDate", PersianDateHelper.LocalizeDate((DateTime)mainreader["PayDate"]));
                rsmstext = rsmstext.Replace("#Today", PersianDateHelper.LocalizeDate(DateTime.Today));
                // The mobile is trimmed so padding from the database doesn't reach the send form.
                msg.Add(new SMSMessage(mainreader["MemberName"].ToString(), mainreader["MemberMobile"].ToString().Trim(), rsmstext));
            }
            mainreader.Close();
            DatabaseHelper.MainConnection.Close();

            // The send form is shown modally with the full batch.
            new SMSSendingForm(msg).ShowDialog();
        }

        #endregion

        /// <summary>
        /// Filters templist into mainlist by text. Letters are normalized on both sides so variant
        /// Persian letters still match, and a row matches when any column contains the text.
        /// </summary>
        private void Search()
        {
            mainlist.Items.Clear();
            string sre = PersianDateHelper.NormalizePersianLetters(searchbox.Text);
            if (string.IsNullOrEmpty(sre))
            {
                // Empty text brings back every row of the last fill.
                mainlist.Items.AddRange(templist.ToArray());
            }
            else
            {
                foreach (ListViewItem li in templist)
                {
                    for (int i = 0; i < li.SubItems.Count; i++)
                    {
                        string li3 = PersianDateHelper.NormalizePersianLetters(li.SubItems[i].Text);
                        if (li3.Contains(sre))
                        {
                            mainlist.Items.Add(li);
                            // The break stops at the first matching column so a row is added only
                            // once.
                            break;
                        }
                    }
                }
            }
            countSLbl.Text = mainlist.Items.Count.ToString();
            // The list was rebuilt, so the selection is gone and the action buttons are turned
            // off.
            deleteBtn.Enabled = docBtn.Enabled = detailBtn.Enabled = moreBtn.Enabled = printfolderBtn.Enabled = smsBtn.Enabled = false;

        }
        private void searchbox_TextChanged(object sender, EventArgs e)
        {
            // Above the row limit, typing only changes the text and the Show button runs the
            // search.
            if (Utils.DisplayData.SearchCount > 0 && templist.Count > Utils.DisplayData.SearchCount) return;
            Search();
        }
        private void detailBtn_Click(object sender, EventArgs e)
        {
            // Opens the notebook form for the selected file as an MDI child.
            var bnf =
                new LoanNotebookForm(
                    (int) mainlist.SelectedItems[0].Tag)
                {MdiParent = ParentForm};
            bnf.Show();
        }

        private void printfolderBtn_Click(object sender, EventArgs e)
        {
      // Prints the selected file as an A5 loan document in a modal dialog.
      new DocPrintForm((int)mainlist.SelectedItems[0].Tag, DocTypes.Loan, PrintTypes.A5).ShowDialog();
        }

        private void docBtn_Click(object sender, EventArgs e)
        {
            // Editing needs Edit access, and the list is reloaded only when the form returns OK.
            if (!ua.HasAccess(AccessRules.Edit, true)) return;

            var ldf = new LoanPersonAddForm((int) mainlist.SelectedItems[0].Tag);
            if (ldf.ShowDialog() == DialogResult.OK)
            {
                FillList();
            }
        }

        private void hideBtn_Click(object sender, EventArgs e)
        {
            // Toggles the main toolbar and swaps the arrow icon to match the new state.
            if (mainToolStrip.Visible)
            {
                mainToolStrip.Visible = false;
                hideBtn.Image= Properties.Resources.down_1_16;
            }
            else
            {
                mainToolStrip.Visible = true;
                hideBtn.Image = Properties.Resources.up_1_16;
            }
        }

        private void resizeBtn_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(mainlist);
        }

        /// <summary>
        /// A combo entry whose ToString returns Text, so the box shows the name while Id carries
        /// the database ID; an Id of 0 means "all".
        /// </summary>
        private class PersonItem
        {
            public int Id;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>
        /// Sums from the balance query for one file. Principal comes from Debit, and Interest and
        /// Remaining are both read from Credit.
        /// </summary>
        private struct LoanBalance
        {
            public int PersonId;
            public double Interest;
            public double Principal;
            public double Remaining;
        }

        #region Designer

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStrip mainToolStrip;
        private ToolStripButton addBtn;
        private ToolStripButton deleteBtn;
        private ListView mainlist;
        private ColumnHeader lastNameCol;
        private ColumnHeader prinCol;
        private ColumnHeader sumCol;
        private ToolStripStatusLabel countTitleLbl;
        private ToolStripStatusLabel countSLbl;
        private ToolStrip filterToolStrip;
        private ToolStripLabel searchLbl;
        private ToolStripTextBox searchbox;
        private ToolStripButton refreshBtn;
        private ColumnHeader firstNameCol;
        private ColumnHeader personCol;
        private ColumnHeader deferCol;
        private ColumnHeader periodSumCol;
        private ColumnHeader fundCol;
        private ColumnHeader sellerCol;
        private ColumnHeader lastPayDateCol;
        private ColumnHeader loanDateCol;
        private ToolStripButton detailBtn;
        private ToolStripLabel fromLbl;
        private ToolStripLabel toLbl;
        private ToolStripLabel dateCondLbl;
        private ToolStripComboBox dateCondCbx;
        private ToolStripEasyDateTime fromDateEtB;
        private ToolStripEasyDateTime toDateEtB;
        private ToolStripStatusLabel separator1Lbl;
        private ToolStripStatusLabel interestSLbl;
        private ToolStripStatusLabel mSumSLbl;
        private ToolStripStatusLabel separator2Lbl;
        private ToolStripLabel nameLbl;
        private EasyCompletionToolStripComboBox NamefltTstCmb;
        private ToolStripLabel sellerLbl;
        private EasyCompletionToolStripComboBox SellerTstCmb;
        private ToolStripButton moreBtn;
        private ToolStripButton smsBtn;
        private ColumnHeader statusCol;
        private ToolStripButton fetchAllBtn;
        private ToolStripLabel fetchLaBl;
        private ToolStripButton printfolderBtn;
        private ColumnHeader contractCol;
        private ToolStripButton resizeBtn;
        private ToolStripButton hideBtn;
        private ColumnHeader interestCol;
        private ColumnHeader debitCol;
        private ColumnHeader creditCol;
        private ColumnHeader remainCol;
        private ToolStripStatusLabel separator3Lbl;
        private ToolStripStatusLabel ppsumSLbl;
        private ToolStripStatusLabel separator4Lbl;
        private ToolStripStatusLabel psumSLbl;
        private ToolStripStatusLabel separator5Lbl;
        private ToolStripStatusLabel fundSLbl;
        private ToolStripComboBox have;
        private ToolStripButton docBtn;

        /// <summary>
        /// The components container is released only on an explicit dispose, before the base form.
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
        /// Builds and wires the controls. The column order here fixes the cell positions FillList
        /// writes, including the fixed cells 14 to 16, and the order of the have items matches the
        /// 0, 1 and 2 checks in FillList.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoanPersonListForm));
            mainlist = new ListView();
            firstNameCol = new ColumnHeader();
            lastNameCol = new ColumnHeader();
            contractCol = new ColumnHeader();
            loanDateCol = new ColumnHeader();
            sumCol = new ColumnHeader();
            personCol = new ColumnHeader();
            periodSumCol = new ColumnHeader();
            fundCol = new ColumnHeader();
            sellerCol = new ColumnHeader();
            lastPayDateCol = new ColumnHeader();
            statusCol = new ColumnHeader();
            prinCol = new ColumnHeader();
            interestCol = new ColumnHeader();
            deferCol = new ColumnHeader();
            debitCol = new ColumnHeader();
            creditCol = new ColumnHeader();
            remainCol = new ColumnHeader();
            filterToolStrip = new ToolStrip();
            searchLbl = new ToolStripLabel();
            searchbox = new ToolStripTextBox();
            fetchAllBtn = new ToolStripButton();
            fetchLaBl = new ToolStripLabel();
            have = new ToolStripComboBox();
            nameLbl = new ToolStripLabel();
            NamefltTstCmb = new EasyCompletionToolStripComboBox();
            sellerLbl = new ToolStripLabel();
            SellerTstCmb = new EasyCompletionToolStripComboBox();
            fromLbl = new ToolStripLabel();
            fromDateEtB = new ToolStripEasyDateTime();
            toLbl = new ToolStripLabel();
            toDateEtB = new ToolStripEasyDateTime();
            dateCondLbl = new ToolStripLabel();
            dateCondCbx = new ToolStripComboBox();
            refreshBtn = new ToolStripButton();
            hideBtn = new ToolStripButton();
            resizeBtn = new ToolStripButton();
            mainToolStrip = new ToolStrip();
            addBtn = new ToolStripButton();
            docBtn = new ToolStripButton();
            deleteBtn = new ToolStripButton();
            moreBtn = new ToolStripButton();
            detailBtn = new ToolStripButton();
            printfolderBtn = new ToolStripButton();
            smsBtn = new ToolStripButton();
            statusStrip = new StatusStrip();
            countTitleLbl = new ToolStripStatusLabel();
            countSLbl = new ToolStripStatusLabel();
            separator1Lbl = new ToolStripStatusLabel();
            mSumSLbl = new ToolStripStatusLabel();
            separator2Lbl = new ToolStripStatusLabel();
            interestSLbl = new ToolStripStatusLabel();
            separator3Lbl = new ToolStripStatusLabel();
            ppsumSLbl = new ToolStripStatusLabel();
            separator4Lbl = new ToolStripStatusLabel();
            psumSLbl = new ToolStripStatusLabel();
            separator5Lbl = new ToolStripStatusLabel();
            fundSLbl = new ToolStripStatusLabel();
            filterToolStrip.SuspendLayout();
            mainToolStrip.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // mainlist
            // 
            mainlist.Columns.AddRange(new ColumnHeader[]
            {
                firstNameCol, lastNameCol, contractCol, loanDateCol, sumCol, personCol, periodSumCol, fundCol,
                sellerCol, lastPayDateCol, statusCol, prinCol, interestCol, deferCol, debitCol, creditCol, remainCol
            });
            mainlist.Dock = DockStyle.Fill;
            mainlist.FullRowSelect = true;
            mainlist.GridLines = true;
            mainlist.HideSelection = false;
            mainlist.Location = new Point(0, 94);
            mainlist.MultiSelect = false;
            mainlist.Name = "mainlist";
            mainlist.RightToLeftLayout = true;
            mainlist.Size = new Size(1213, 260);
            mainlist.TabIndex = 2;
            mainlist.UseCompatibleStateImageBehavior = false;
            mainlist.View = View.Details;
            mainlist.ColumnClick += new ColumnClickEventHandler(mainlist_ColumnClick);
            mainlist.SelectedIndexChanged += new EventHandler(mainlist_SelectedIndexChanged);
            // 
            // columns
            // 
            firstNameCol.Text = "First name";
            firstNameCol.Width = 120;
            lastNameCol.Text = "Last name";
            lastNameCol.Width = 120;
            contractCol.Text = "Contract no.";
            contractCol.Width = 100;
            loanDateCol.Text = "Loan date";
            loanDateCol.Width = 90;
            sumCol.Text = "Amount";
            sumCol.Width = 65;
            personCol.Text = "Person";
            personCol.Width = 85;
            periodSumCol.Text = "Installment";
            periodSumCol.Width = 110;
            fundCol.Text = "Temporary fund";
            fundCol.Width = 110;
            sellerCol.Text = "Seller";
            sellerCol.Width = 125;
            lastPayDateCol.Text = "Last payment";
            lastPayDateCol.Width = 100;
            statusCol.Text = "Status";
            statusCol.Width = 100;
            prinCol.Text = "Principal";
            prinCol.Width = 100;
            interestCol.Text = "Interest";
            deferCol.Text = "Deferred";
            deferCol.Width = 100;
            debitCol.Text = "Debit";
            creditCol.Text = "Credit";
            remainCol.Text = "Remaining";
            // 
            // filterToolStrip
            // 
            filterToolStrip.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            filterToolStrip.Items.AddRange(new ToolStripItem[]
            {
                searchLbl, searchbox, fetchAllBtn, fetchLaBl, have, nameLbl, NamefltTstCmb, sellerLbl, SellerTstCmb,
                fromLbl, fromDateEtB, toLbl, toDateEtB, dateCondLbl, dateCondCbx, refreshBtn, hideBtn, resizeBtn
            });
            filterToolStrip.Location = new Point(0, 69);
            filterToolStrip.Name = "filterToolStrip";
            filterToolStrip.Size = new Size(1213, 25);
            filterToolStrip.TabIndex = 4;
            filterToolStrip.Text = "filterToolStrip";
            // 
            // searchLbl
            // 
            searchLbl.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            searchLbl.Name = "searchLbl";
            searchLbl.Size = new Size(49, 22);
            searchLbl.Text = "Search:";
            // 
            // searchbox
            // 
            searchbox.BorderStyle = BorderStyle.FixedSingle;
            searchbox.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            searchbox.Name = "searchbox";
            searchbox.Size = new Size(100, 25);
            searchbox.TextChanged += new EventHandler(searchbox_TextChanged);
            // 
            // fetchAllBtn
            // 
            fetchAllBtn.Image = Properties.Resources.Search_16;
            fetchAllBtn.ImageTransparentColor = Color.Magenta;
            fetchAllBtn.Name = "fetchAllBtn";
            fetchAllBtn.Size = new Size(65, 22);
            fetchAllBtn.Text = "Show";
            fetchAllBtn.Visible = false;
            fetchAllBtn.Click += new EventHandler(fetchAllBtn_Click);
            // 
            // fetchLaBl
            // 
            fetchLaBl.Name = "fetchLaBl";
            fetchLaBl.Size = new Size(20, 22);
            fetchLaBl.Text = "...";
            fetchLaBl.Visible = false;
            // 
            // have
            // 
            have.AutoSize = false;
            have.DropDownStyle = ComboBoxStyle.DropDownList;
            have.FlatStyle = FlatStyle.Standard;
            have.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F);
            have.Items.AddRange(new object[] { "All", "With balance", "Settled" });
            have.Name = "have";
            have.Size = new Size(100, 22);
            // 
            // nameLbl
            // 
            nameLbl.Name = "nameLbl";
            nameLbl.Size = new Size(45, 22);
            nameLbl.Text = "Person";
            // 
            // NamefltTstCmb
            // 
            NamefltTstCmb.DropDownHeight = 300;
            NamefltTstCmb.DropDownWidth = 250;
            NamefltTstCmb.FlatStyle = FlatStyle.Standard;
            NamefltTstCmb.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            NamefltTstCmb.HighlightMatches = false;
            NamefltTstCmb.IntegralHeight = false;
            NamefltTstCmb.MatchingMethod = StringMatchingMethod.UseRegexs;
            NamefltTstCmb.Name = "NamefltTstCmb";
            NamefltTstCmb.Size = new Size(121, 25);
            // 
            // sellerLbl
            // 
            sellerLbl.Name = "sellerLbl";
            sellerLbl.Size = new Size(26, 22);
            sellerLbl.Text = "Seller";
            // 
            // SellerTstCmb
            // 
            SellerTstCmb.DropDownHeight = 300;
            SellerTstCmb.FlatStyle = FlatStyle.Standard;
            SellerTstCmb.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            SellerTstCmb.HighlightMatches = false;
            SellerTstCmb.IntegralHeight = false;
            SellerTstCmb.MatchingMethod = StringMatchingMethod.UseRegexs;
            SellerTstCmb.Name = "SellerTstCmb";
            SellerTstCmb.Size = new Size(121, 25);
            // 
            // fromLbl
            // 
            fromLbl.Name = "fromLbl";
            fromLbl.Size = new Size(44, 22);
            fromLbl.Text = "From";
            // 
            // fromDateEtB
            // 
            fromDateEtB.BackColor = SystemColors.Window;
            fromDateEtB.CalendarRightToLeft = RightToLeft.Yes;
            fromDateEtB.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            fromDateEtB.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            fromDateEtB.ForeColor = SystemColors.WindowText;
            fromDateEtB.Name = "fromDateEtB";
            fromDateEtB.RightToLeft = RightToLeft.No;
            fromDateEtB.Size = new Size(100, 22);
            fromDateEtB.UsePersianFormat = true;
            // 
            // toLbl
            // 
            toLbl.Name = "toLbl";
            toLbl.Size = new Size(44, 22);
            toLbl.Text = "To";
            // 
            // toDateEtB
            // 
            toDateEtB.BackColor = SystemColors.Window;
            toDateEtB.CalendarRightToLeft = RightToLeft.Yes;
            toDateEtB.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            toDateEtB.Font = new Font(SystemFonts.DefaultFont.FontFamily, 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            toDateEtB.ForeColor = SystemColors.WindowText;
            toDateEtB.Name = "toDateEtB";
            toDateEtB.RightToLeft = RightToLeft.No;
            toDateEtB.Size = new Size(100, 22);
            toDateEtB.UsePersianFormat = true;
            // 
            // dateCondLbl
            // 
            dateCondLbl.Name = "dateCondLbl";
            dateCondLbl.Size = new Size(61, 22);
            dateCondLbl.Text = "Period";
            // 
            // dateCondCbx
            // 
            dateCondCbx.AutoSize = false;
            dateCondCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            dateCondCbx.FlatStyle = FlatStyle.Standard;
            dateCondCbx.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F);
            dateCondCbx.Items.AddRange(new object[]
            {
                "Custom", "Today", "Yesterday", "This week", "This month", "Last month", "This year", "Last year"
            });
            dateCondCbx.Name = "dateCondCbx";
            dateCondCbx.Size = new Size(80, 22);
            dateCondCbx.SelectedIndexChanged += new EventHandler(dateCondCbx_SelectedIndexChanged);
            // 
            // refreshBtn
            // 
            refreshBtn.Image = Properties.Resources.Refresh_16;
            refreshBtn.ImageTransparentColor = Color.Magenta;
            refreshBtn.Name = "refreshBtn";
            refreshBtn.Size = new Size(91, 22);
            refreshBtn.Text = "Refresh";
            refreshBtn.ToolTipText = "Refresh (F5)";
            refreshBtn.Click += new EventHandler(refreshBtn_Click);
            // 
            // hideBtn
            // 
            hideBtn.Alignment = ToolStripItemAlignment.Right;
            hideBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            hideBtn.Image = Properties.Resources.up_1_16;
            hideBtn.ImageScaling = ToolStripItemImageScaling.None;
            hideBtn.ImageTransparentColor = Color.Magenta;
            hideBtn.Name = "hideBtn";
            hideBtn.Size = new Size(23, 22);
            hideBtn.Click += new EventHandler(hideBtn_Click);
            // 
            // resizeBtn
            // 
            resizeBtn.Alignment = ToolStripItemAlignment.Right;
            resizeBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resizeBtn.Image = Properties.Resources.Resize_16;
            resizeBtn.ImageScaling = ToolStripItemImageScaling.None;
            resizeBtn.ImageTransparentColor = Color.Magenta;
            resizeBtn.Name = "resizeBtn";
            resizeBtn.Size = new Size(23, 22);
            resizeBtn.Text = "Resize columns";
            resizeBtn.Click += new EventHandler(resizeBtn_Click);
            // 
            // mainToolStrip
            // 
            mainToolStrip.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            mainToolStrip.ImageScalingSize = new Size(48, 48);
            mainToolStrip.Items.AddRange(new ToolStripItem[]
            {
                addBtn, docBtn, deleteBtn, moreBtn, detailBtn, printfolderBtn, smsBtn
            });
            mainToolStrip.Location = new Point(0, 0);
            mainToolStrip.Name = "mainToolStrip";
            mainToolStrip.Size = new Size(1213, 69);
            mainToolStrip.TabIndex = 1;
            mainToolStrip.Text = "mainToolStrip";
            // 
            // addBtn
            // 
            addBtn.Image = Properties.Resources.FolderAdd_48;
            addBtn.ImageScaling = ToolStripItemImageScaling.None;
            addBtn.ImageTransparentColor = Color.Magenta;
            addBtn.Name = "addBtn";
            addBtn.Size = new Size(52, 66);
            addBtn.Text = "New";
            addBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            addBtn.ToolTipText = "New (Ctrl+N)";
            addBtn.Click += new EventHandler(addBtn_Click);
            // 
            // docBtn
            // 
            docBtn.Enabled = false;
            docBtn.Image = Properties.Resources.FolderEdit_48;
            docBtn.ImageScaling = ToolStripItemImageScaling.None;
            docBtn.ImageTransparentColor = Color.Magenta;
            docBtn.Name = "docBtn";
            docBtn.Size = new Size(52, 66);
            docBtn.Text = "Edit";
            docBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            docBtn.ToolTipText = "Edit";
            docBtn.Click += new EventHandler(docBtn_Click);
            // 
            // deleteBtn
            // 
            deleteBtn.Enabled = false;
            deleteBtn.Image = Properties.Resources.FolderDelete_48;
            deleteBtn.ImageScaling = ToolStripItemImageScaling.None;
            deleteBtn.ImageTransparentColor = Color.Magenta;
            deleteBtn.Name = "deleteBtn";
            deleteBtn.Size = new Size(52, 66);
            deleteBtn.Text = "Delete";
            deleteBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            deleteBtn.ToolTipText = "Delete (Ctrl+D)";
            deleteBtn.Click += new EventHandler(deleteBtn_Click);
            // 
            // moreBtn
            // 
            moreBtn.Enabled = false;
            moreBtn.Image = Properties.Resources.FolderLoan_48;
            moreBtn.ImageScaling = ToolStripItemImageScaling.None;
            moreBtn.ImageTransparentColor = Color.Magenta;
            moreBtn.Name = "moreBtn";
            moreBtn.Size = new Size(80, 66);
            moreBtn.Text = "Installments";
            moreBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            moreBtn.ToolTipText = "Installments (Ctrl+L)";
            moreBtn.Click += new EventHandler(moreBtn_Click);
            // 
            // detailBtn
            // 
            detailBtn.Enabled = false;
            detailBtn.Image = Properties.Resources.FolderPrint_48;
            detailBtn.ImageScaling = ToolStripItemImageScaling.None;
            detailBtn.ImageTransparentColor = Color.Magenta;
            detailBtn.Name = "detailBtn";
            detailBtn.Size = new Size(83, 66);
            detailBtn.Text = "Notebook";
            detailBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            detailBtn.ToolTipText = "Notebook (Ctrl+P)";
            detailBtn.Click += new EventHandler(detailBtn_Click);
            // 
            // printfolderBtn
            // 
            printfolderBtn.Enabled = false;
            printfolderBtn.Image = Properties.Resources.FolderPrintGreen_48;
            printfolderBtn.ImageScaling = ToolStripItemImageScaling.None;
            printfolderBtn.ImageTransparentColor = Color.Magenta;
            printfolderBtn.Name = "printfolderBtn";
            printfolderBtn.Size = new Size(60, 66);
            printfolderBtn.Text = "Print";
            printfolderBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            printfolderBtn.ToolTipText = "Print (Ctrl+R)";
            printfolderBtn.Click += new EventHandler(printfolderBtn_Click);
            // 
            // smsBtn
            // 
            smsBtn.Enabled = false;
            smsBtn.Image = Properties.Resources.FolderSMS_48;
            smsBtn.ImageScaling = ToolStripItemImageScaling.None;
            smsBtn.ImageTransparentColor = Color.Magenta;
            smsBtn.Name = "smsBtn";
            smsBtn.Size = new Size(75, 66);
            smsBtn.Text = "Send SMS";
            smsBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            smsBtn.ToolTipText = "Send SMS (Ctrl+M)";
            smsBtn.Click += new EventHandler(SendSMSBtn_Click);
            // 
            // statusStrip
            // 
            statusStrip.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            statusStrip.Items.AddRange(new ToolStripItem[]
            {
                countTitleLbl, countSLbl, separator1Lbl, mSumSLbl, separator2Lbl, interestSLbl,
                separator3Lbl, ppsumSLbl, separator4Lbl, psumSLbl, separator5Lbl, fundSLbl
            });
            statusStrip.Location = new Point(0, 354);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1213, 22);
            statusStrip.TabIndex = 0;
            statusStrip.Text = "statusStrip";
            // 
            // countTitleLbl
            // 
            countTitleLbl.Name = "countTitleLbl";
            countTitleLbl.Size = new Size(77, 17);
            countTitleLbl.Text = "Count:";
            // 
            // countSLbl
            // 
            countSLbl.Name = "countSLbl";
            countSLbl.Size = new Size(0, 17);
            // 
            // separator1Lbl
            // 
            separator1Lbl.Name = "separator1Lbl";
            separator1Lbl.Size = new Size(12, 17);
            separator1Lbl.Text = "|";
            // 
            // mSumSLbl
            // 
            mSumSLbl.Name = "mSumSLbl";
            mSumSLbl.Size = new Size(52, 17);
            mSumSLbl.Text = "0";
            // 
            // separator2Lbl
            // 
            separator2Lbl.Name = "separator2Lbl";
            separator2Lbl.Size = new Size(12, 17);
            separator2Lbl.Text = "|";
            // 
            // interestSLbl
            // 
            interestSLbl.Name = "interestSLbl";
            interestSLbl.Size = new Size(52, 17);
            interestSLbl.Text = "0";
            // 
            // separator3Lbl
            // 
            separator3Lbl.Name = "separator3Lbl";
            separator3Lbl.Size = new Size(12, 17);
            separator3Lbl.Text = "|";
            // 
            // ppsumSLbl
            // 
            ppsumSLbl.Name = "ppsumSLbl";
            ppsumSLbl.Size = new Size(52, 17);
            ppsumSLbl.Text = "0";
            // 
            // separator4Lbl
            // 
            separator4Lbl.Name = "separator4Lbl";
            separator4Lbl.Size = new Size(12, 17);
            separator4Lbl.Text = "|";
            // 
            // psumSLbl
            // 
            psumSLbl.Name = "psumSLbl";
            psumSLbl.Size = new Size(52, 17);
            psumSLbl.Text = "0";
            // 
            // separator5Lbl
            // 
            separator5Lbl.Name = "separator5Lbl";
            separator5Lbl.Size = new Size(12, 17);
            separator5Lbl.Text = "|";
            // 
            // fundSLbl
            // 
            fundSLbl.Name = "fundSLbl";
            fundSLbl.Size = new Size(52, 17);
            fundSLbl.Text = "0";
            // 
            // LoanPersonListForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1213, 376);
            Controls.Add(mainlist);
            Controls.Add(filterToolStrip);
            Controls.Add(mainToolStrip);
            Controls.Add(statusStrip);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "LoanPersonListForm";
            Text = "Loan files";
            Load += new EventHandler(LoanPersonForm_Load);
            KeyDown += new KeyEventHandler(MainForm_KeyDown);
            filterToolStrip.ResumeLayout(false);
            filterToolStrip.PerformLayout();
            mainToolStrip.ResumeLayout(false);
            mainToolStrip.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
