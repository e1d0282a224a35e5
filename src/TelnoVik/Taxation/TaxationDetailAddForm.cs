/*
 * Backs a taxation detail-entry form. It has a per-control validation handler, two database
 * lookups that each return one integer for a user, year and month, and a record check that returns
 * "" when a user's stored data passes or else a string-table message for the first broken rule. A
 * pair of handlers keeps a combo box of TaxNameItem entries and a code text box in step. Every
 * database method calls Utils.OpenConnection, queries through the shared
 * DatabaseHelper.MainConnection and closes it before returning. All SQL text, parameter names,
 * column names and messages come from StringTable.StringTable.GetString2.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Taxation
{
    public partial class TaxationDetailAddForm : LocalForm
    {
        #region 验证

        /// <summary>
        /// Checks one control per call by comparing e.Control.Name, in order, with string-table
        /// names, so only the first matching branch runs. For a matched control it clears
        /// e.PerformDefault whether or not the value passes. On failure it also selects the tab
        /// index for that control, sets e.ErrorString and sets e.ValidateOK to false. The tab index
        /// is 0 for the two combo boxes and the other-amount and date boxes, 1 for the amount
        /// boxes, and 2 for ExtraBox and NoteBox. A name that matches no branch leaves e untouched.
        /// Every check tests presence only: no text is parsed as a number or date.
        /// </summary>
        private void ValidateDetailInput(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17748840))
            {
                e.PerformDefault = false;
                // Index -1 means no item is selected; for an editable combo box, text typed
                // without choosing a list item also leaves the index at -1 and fails here.
                if (this.AccountComboBox.SelectedIndex == -1)
                {
                    // The tab is switched before the error is reported, so the page holding the
                    // failing control is the one showing.
                    this.DetailTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085760069);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236755264))
            {
                e.PerformDefault = false;
                if (this.ItemComboBox.SelectedIndex == -1)
                {
                    this.DetailTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(783123034 ^ 782649052);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(-2104748461 ^ -2105501201))
            {
                e.PerformDefault = false;
                // Trim makes a box holding only spaces count as empty, so "   " fails while "0"
                // passes.
                if (this.OtherAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275143969);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(-2104748461 ^ -2105501311))
            {
                e.PerformDefault = false;
                if (this.DateBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(7287340 ^ 6608756);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1208235251 ^ 1208531729))
            {
                e.PerformDefault = false;
                if (this.BaseAmountBox.Text.Trim() == "")
                {
                    // Failures from this branch through CapitalAmountBox all select tab index 1
                    // rather than 0.
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(-1073899485 ^ -1074365061);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(~2135269751 ^ -2135502474))
            {
                e.PerformDefault = false;
                if (this.TaxRateBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209447756);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(-58935414 ^ -59758702))
            {
                e.PerformDefault = false;
                if (this.RentAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(~1745065628 ^ -1745384389);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(102677060 >> 1 ^ 50580758))
            {
                e.PerformDefault = false;
                if (this.RoyaltyAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(~1967697360 ^ -1967343753);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364852135))
            {
                e.PerformDefault = false;
                if (this.DividendAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(-699391404 ^ -698628340);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1145022130 ^ 1144207060))
            {
                e.PerformDefault = false;
                if (this.DeductionBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(206248768 ^ 205585944);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(172830038 ^ 172080426))
            {
                e.PerformDefault = false;
                if (this.GrossAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1358075176 ^ 1358524528);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240615244))
            {
                e.PerformDefault = false;
                if (this.PenaltyBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209447756);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572270491))
            {
                e.PerformDefault = false;
                if (this.CreditBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(2104703635 ^ 2105073611);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723035848))
            {
                e.PerformDefault = false;
                if (this.ImportAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468954681);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(740378338 ^ 741201458))
            {
                e.PerformDefault = false;
                if (this.PaymentBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(-500968699 ^ -500681123);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1257761383 ^ 1257994889))
            {
                e.PerformDefault = false;
                if (this.AdjustmentAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337579200);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1984767224 ^ 1984017910))
            {
                e.PerformDefault = false;
                if (this.ExcludedAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788447464);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577884159))
            {
                e.PerformDefault = false;
                if (this.NonDeductibleAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(341681863 ^ 341197727);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(~1362406075 ^ -1362639758))
            {
                e.PerformDefault = false;
                if (this.ArrearsBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1297863508 ^ 1297102348);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(-2060120776 ^ -2059821976))
            {
                e.PerformDefault = false;
                if (this.AdjustmentBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(~-642583602 ^ 642181481);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1297863508 ^ 1297564216))
            {
                e.PerformDefault = false;
                if (this.DeductibleAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1320919480 ^ 1320174816);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1942778350 ^ 1942020202))
            {
                e.PerformDefault = false;
                if (this.CarryoverBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(1208235251 ^ 1208996267);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492903255))
            {
                e.PerformDefault = false;
                if (this.CapitalAmountBox.Text.Trim() == "")
                {
                    this.DetailTabControl.SelectedIndex = 1;
                    e.ErrorString = StringTable.StringTable.GetString2(~1362406075 ^ -1363103716);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155909682))
            {
                e.PerformDefault = false;
                if (this.ExtraBox.Text.Trim() == "")
                {
                    // ExtraBox and NoteBox failures select index 2, the highest tab index this
                    // handler uses.
                    this.DetailTabControl.SelectedIndex = 2;
                    e.ErrorString = StringTable.StringTable.GetString2(~2135269751 ^ -2135835696);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == StringTable.StringTable.GetString2(1916253098 ^ 1916478048))
            {
                e.PerformDefault = false;
                if (this.NoteBox.Text.Trim() == "")
                {
                    // This last branch needs no return because nothing follows the chain.
                    this.DetailTabControl.SelectedIndex = 2;
                    e.ErrorString = StringTable.StringTable.GetString2(1663592410 ^ 1663271554);
                    e.ValidateOK = false;
                }
            }
        }


        #endregion 验证

        /// <summary>
        /// Runs the string-table query with the user ID, year and month and returns an integer
        /// column from the first row, or 0 when the query yields no rows. Rows after the first are
        /// ignored.
        /// </summary>
        private int LoadAmount(int TaxationUserID, int AccountYear, int AccountMonth)
        {
            // Stays 0 when the reader has no rows, the same value a stored zero would give.
            int intEnd = 0;

            string sql = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845687885);
            Utils.OpenConnection();
            using (OleDbCommand objCmd = new OleDbCommand(sql, DatabaseHelper.MainConnection))
            {
                // OLE DB binds command-text parameters by position, not by name, so these three
                // AddWithValue calls must stay in the order their placeholders appear in the SQL.
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(1076887155 ^ 1076081173), TaxationUserID);
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787825732), AccountYear);
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1105059125 ^ -1104250203), AccountMonth);
                using (OleDbDataReader Drd = objCmd.ExecuteReader())
                {
                    // HasRows guards the single Read, so an empty result leaves intEnd at 0
                    // instead of reading a row that is not there.
                    if (Drd.HasRows)
                    {
                        Drd.Read();
                        // The value goes through ToString and int.Parse. A database NULL becomes
                        // an empty string and a fractional value keeps its decimal point, and
                        // int.Parse throws FormatException for both.
                        intEnd = int.Parse(Drd[StringTable.StringTable.GetString2(-702945589 ^ -703237057)].ToString());

                    }
                }
            }
            // Closed only after the using blocks have disposed the reader and command; each method
            // here calls Utils.OpenConnection before its own query.
            DatabaseHelper.MainConnection.Close();
            return intEnd;
        }

        /// <summary>
        /// Same pattern as LoadAmount with a different query and result column: one integer from
        /// the first row for the user, year and month, or 0 when there is no row.
        /// </summary>
        private int GetDetailNumber(int TaxationUserID, int AccountYear, int AccountMonth)
        {
            int intEnd = 0;

            string sql = StringTable.StringTable.GetString2(650809123 >> 3 ^ 81117928);
            Utils.OpenConnection();
            using (OleDbCommand objCmd = new OleDbCommand(sql, DatabaseHelper.MainConnection))
            {
                // Added in the same positional order as in LoadAmount, since OLE DB ignores the
                // names when matching placeholders.
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(7287340 ^ 7158912), TaxationUserID);
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50529654), AccountYear);
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432703751), AccountMonth);
                using (OleDbDataReader Drd = objCmd.ExecuteReader())
                {
                    if (Drd.HasRows)
                    {
                        Drd.Read();
                        intEnd = int.Parse(Drd[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605500634)].ToString());

                    }
                }
            }
            DatabaseHelper.MainConnection.Close();
            return intEnd;
        }


        /// <summary>
        /// Reads one stored record for the user and checks its fields in a fixed order. It returns
        /// the string-table message for the first rule broken, or "" when all pass, so callers test
        /// the result for emptiness. The text fields start as "" and both dates as 1 January 1900,
        /// so when the query finds no row the first check on code fails.
        /// </summary>
        private String ValidateRecord(int TaxationUserID)
        {
            // Holds only the TryParse output; the parsed number is not used afterwards.
            long myDefault = 0;
            string code = "";
            string number = "";
            // 1900-01-01 fails the date checks against eD below, so a date never read from the row
            // always fails.
            DateTime DefaultTime = new DateTime(1900, 1, 1);
            string user = "";
            string payway = "";
            string paycard = "";
            String mytaxcode = "";
            DateTime DefaultTime2 = new DateTime(1900, 1, 1);

            // The query takes one positional parameter, the user ID.
            string sql = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50579836);
            Utils.OpenConnection();
            using (OleDbCommand objCmd = new OleDbCommand(sql, DatabaseHelper.MainConnection))
            {
                objCmd.Parameters.AddWithValue(StringTable.StringTable.GetString2(206248768 ^ 206116332), TaxationUserID);
                using (OleDbDataReader Drd = objCmd.ExecuteReader())
                {
                    if (Drd.HasRows)
                    {
                        // Only the first row is read. Text columns pass through ToString and Trim,
                        // so a NULL column becomes "" and fails its emptiness check.
                        Drd.Read();
                        code = Drd[StringTable.StringTable.GetString2(890639164 >> 2 ^ 223108291)].ToString().Trim();
                        number = Drd[StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1602046121)].ToString().Trim();
                        // Dates are cast directly, so a NULL in either date column throws
                        // InvalidCastException instead of falling back to the 1900 default.
                        DefaultTime = (DateTime)Drd[StringTable.StringTable.GetString2(1893170179 ^ 1893640075)];
                        user = Drd[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178902271)].ToString().Trim();
                        payway = Drd[StringTable.StringTable.GetString2(-1105059125 ^ -1104413953)].ToString().Trim();
                        paycard = Drd[StringTable.StringTable.GetString2(844479089 ^ 844915455)].ToString().Trim();
                        mytaxcode = Drd[StringTable.StringTable.GetString2(1663592410 ^ 1663152384)].ToString().Trim();
                        DefaultTime2 = (DateTime)Drd[StringTable.StringTable.GetString2(872718484 ^ 873298210)];
                    }
                }
            }
            DatabaseHelper.MainConnection.Close();
            if (code == "") return StringTable.StringTable.GetString2(-844885141 ^ -844593247);
            // Code must parse as a long, so "12A45678" fails here. A 20-digit code overflows long
            // and also fails here, before the length rule, so it gets this message rather than the
            // length one.
            if (!long.TryParse(code, out myDefault)) return StringTable.StringTable.GetString2(960977845 ^ 961269571);
            // Length is counted after Trim. "1234567" (7 characters) fails, while any parsable
            // code of 8 to 13 characters, such as "12345678", passes.
            if (code.Length < 8 || code.Length > 13) return StringTable.StringTable.GetString2(-484252410 ^ -483495910);

            // The remaining text fields are checked only for emptiness, in the order number, user,
            // payway, paycard, mytaxcode; the first empty one decides the message.
            if (number == "") return StringTable.StringTable.GetString2(-1105059125 ^ -1104234619);
            if (user == "") return StringTable.StringTable.GetString2(1757446115 ^ 1758259863);
            if (payway == "") return StringTable.StringTable.GetString2(-484252410 ^ -483495772);
            if (paycard == "") return StringTable.StringTable.GetString2(-702945589 ^ -703237355);
            if (mytaxcode == "") return StringTable.StringTable.GetString2(172830038 ^ 172079948);

            // eD is one day after the 1900-01-01 default, so any time on 1 January 1900 fails,
            // including the default and 23:59 that day, while 1900-01-02 00:00 passes.
            System.DateTime eD = new DateTime(1900, 1, 2);
            // DefaultTime2 is checked before DefaultTime, so when both are unset this first
            // message is the one returned.
            if (DefaultTime2 < eD) return StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085288577);
            if (DefaultTime < eD) return StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101431849);


            // An empty string tells the caller that every check passed.
            return "";
        }

        /// <summary>
        /// Selects the ItemComboBox entry whose Code equals the text box content exactly, using
        /// ordinal, case-sensitive string equality. The first equal item wins, and with no match
        /// the selection is cleared to index -1.
        /// </summary>
        private void SyncSelectedName(object sender, EventArgs e)
        {


            // OK stays true only when no item matched, and that is what triggers clearing the
            // selection.
            bool OK = true;
            // The foreach casts each entry to TaxNameItem, so every item in the list must be of
            // that type or the cast throws InvalidCastException.
            foreach (TaxNameItem item in this.ItemComboBox.Items)
            {
                if (item.Code == this.TaxNameTextBox.Text)
                {
                    this.ItemComboBox.SelectedItem = item;
                    OK = false;
                    break;
                }
            }
            // Without this, a previously chosen item would stay selected after the text changes to
            // a code that is not in the list.
            if (OK)
            {
                this.ItemComboBox.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the selected item's Code into TaxNameTextBox, the reverse direction of
        /// SyncSelectedName. When nothing is selected, SelectedItem is null and the text box keeps
        /// its current text.
        /// </summary>
        private void ShowSelectedName(object sender, EventArgs e)
        {
            // Any exception, such as an InvalidCastException from an entry that is not a
            // TaxNameItem, is caught and ignored, leaving the text box unchanged.
            try
            {
                TaxNameItem item = (TaxNameItem)this.ItemComboBox.SelectedItem;
                if (item == null) return;
                this.TaxNameTextBox.Text = item.Code;
            }
            catch
            {
            }
        }


    }
}
