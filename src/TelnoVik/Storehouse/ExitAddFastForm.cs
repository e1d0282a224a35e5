/*
 * Keeps a warehouse exit in exitItemsList, shows its running total, saves it as a new
 * ExitStorehouse row and prints it as an HTML receipt through reportBrowser. totalAmount is shared
 * state: LoadExitItems recomputes it, and EditSelectedItem and RemoveSelectedItem adjust it. In
 * each case the total is shown only while every row has the same column-2 text. SaveExit stores
 * the new id in exitId and sets printRequested, and OnPrintClick prints only after that, because
 * PrintThePage queries by exitId. AddPerson and AddProduct read a newly added record back and
 * append it to the lookup lists and combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;

using TelnoVik.Framework;
using TelnoVik.Products;

using Core.Shared;
using PersianDateUtils;
using ReportBuilder4;
using Receipts2;

namespace TelnoVik.Storehouse
{
    public partial class ExitAddFastForm : LocalForm
    {
        /// <summary>
        /// Opens PersonAddForm and, when it returns OK, reads a record back with a StringTable
        /// query. The record is added to both personItems and personCombo, so it is selectable and
        /// selected at once.
        /// </summary>
        private void AddPerson(object sender, EventArgs e)
        {
            if(new PersonAddForm(0, 1).ShowDialog() == DialogResult.OK)
            {
                Utils.OpenConnection();
                // Only the first row of this query is used, and Read's result is not checked, so
                // the query is expected to return a row.
                OleDbDataReader dbReader = new OleDbCommand(StringTable.StringTable.GetString2(1243953438 ^ 1244150110), DatabaseHelper.MainConnection).ExecuteReader();
                dbReader.Read();

                LookupItem pItem = new LookupItem();
                pItem.Id = (int)dbReader[StringTable.StringTable.GetString2(121189729 ^ 121316931)];
                pItem.DisplayName = dbReader[StringTable.StringTable.GetString2(-1900315197 ^ -1900537629)].ToString();
                // The display name gets a separator and a second column's value only when
                // ShowMobile is 2 and that column is non-empty; otherwise it is the bare first
                // column.
                if(Utils.DisplayData.ShowMobile == 2 && dbReader[StringTable.StringTable.GetString2(-970542865 ^ -970677929)].ToString() != "")
                {
                    pItem.DisplayName += StringTable.StringTable.GetString2(-399707475 << 1 ^ -799519864) + dbReader[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336943200)].ToString();
                }

                personItems.Add(pItem);

                personCombo.Items.Add(pItem);
                // Text is set after the item is added, so the combo shows the new entry.
                personCombo.Text = pItem.DisplayName;

                dbReader.Close();
                DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// Opens ProductAddForm and, on OK, reads the product back, builds its LookupItem with
        /// display suffixes and detail fields, and adds it to productItems and productCombo.
        /// </summary>
        private void AddProduct(object sender, EventArgs e)
        {
            ProductAddForm frm = new ProductAddForm(0, 0, "", "", false, StringTable.StringTable.GetString2(2104703635 ^ 2105539591));
            if(frm.ShowDialog() == DialogResult.OK)
            {
                // Switches the entry mode to product selection, so the combo that receives the new
                // item is the chosen source.
                productRadio.Checked = true;
                Utils.OpenConnection();
                OleDbDataReader dbReader = new OleDbCommand(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476156828), DatabaseHelper.MainConnection).ExecuteReader();
                dbReader.Read();

                LookupItem sItem = new LookupItem();
                sItem.Id = (int)dbReader[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179456809)];
                sItem.DisplayName = dbReader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606235710)].ToString();
                // The sub and group suffixes are appended in that order, each only when its
                // DisplayData flag is 2 and its column is non-empty, so with both on the name
                // carries two suffixes.
                if(Utils.DisplayData.FactorSelectSub == 2 && dbReader[StringTable.StringTable.GetString2(-1747812338 ^ -1747788554)].ToString() != "")
                {
                    sItem.DisplayName += StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101089933) + dbReader[StringTable.StringTable.GetString2(508958356 << 6 ^ -1786381832)].ToString();
                }
                if(Utils.DisplayData.FactorSelectGroup == 2 && dbReader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240890584)].ToString() != "")
                {
                    sItem.DisplayName += StringTable.StringTable.GetString2(1573173967 ^ 1573196829) + dbReader[StringTable.StringTable.GetString2(341681863 ^ 341703647)].ToString();
                }
                // A database null turns into an empty string through ToString, so these fields are
                // never null.
                sItem.Category = dbReader[StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577492387)].ToString();
                sItem.Code = dbReader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 14715750)].ToString();
                sItem.Name = dbReader[StringTable.StringTable.GetString2(1257761383 ^ 1257340355)].ToString();
                sItem.Location = dbReader[StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811488343)].ToString();
                sItem.Unit = dbReader[StringTable.StringTable.GetString2(-970542865 ^ -970212627)].ToString();

                productItems.Add(sItem);

                productCombo.Items.Add(sItem);
                // A value goes into categoryComboBox only when the checked column is non-empty, so
                // blanks are not offered there.
                if(dbReader[StringTable.StringTable.GetString2(1916253098 ^ 1915823314)].ToString() != "")
                {
                    categoryComboBox.Items.Add(dbReader[StringTable.StringTable.GetString2(~830851839 ^ -830692744)].ToString());
                }

                dbReader.Close();
                DatabaseHelper.MainConnection.Close();

                // Text is set after the connection closes, since the item is already in the
                // combo's list.
                productCombo.Text = sItem.DisplayName;
            }
        }

        /// <summary>
        /// Event handler that only re-runs LoadExitItems.
        /// </summary>
        private void RefreshExitList(object sender, EventArgs e)
        {
            LoadExitItems();
        }

        /// <summary>
        /// Refreshes the list from its own rows: the total under the one-unit rule of
        /// EditSelectedItem and the column widths.
        /// </summary>
        private void LoadExitItems()
        {
            // The saved lines' table and columns appear only behind hidden strings, so they are not read back.
            totalAmount = 0d;
            // Starts true so an empty list, where the loop never runs and row 0 is never read,
            // shows a total of 0.
            bool heightIsEqual = true;
            foreach(ListViewItem item in exitItemsList.Items)
            {
                // Column 3 holds each amount as text; double.Parse uses the current culture and
                // throws on text that is not a number.
                totalAmount += double.Parse(item.SubItems[3].Text);
                // Every row is compared with row 0's column 2. For example, rows ("A", 2) and
                // ("A", 3.5) show 5.5, while any differing column 2 shows a fixed StringTable text
                // instead of the total.
                if(item.SubItems[2].Text != exitItemsList.Items[0].SubItems[2].Text)
                {
                    heightIsEqual = false;
                }
            }
            totalBox.Text = heightIsEqual ? totalAmount.ToString() : StringTable.StringTable.GetString2(1065793432 ^ 1066122304);
            // Columns are auto-sized unless the AutoSizeList setting is 2.
            if(Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(exitItemsList);
            }
        }

        /// <summary>
        /// Saves the exit as a new ExitStorehouse document (the columns WarehouseListForm reads)
        /// and sets printRequested, so OnPrintClick prints it.
        /// </summary>
        private void SaveExit(object sender, EventArgs e)
        {
            // With no lines there is nothing to save, and so nothing to print.
            if(exitItemsList.Items.Count == 0)
            {
                return;
            }
            Utils.OpenConnection();
            // The new StoreID is kept in exitId because PrintThePage queries the lines and the
            // header by it.
            exitId = DatabaseHelper.NextIdForColumn("ExitStorehouse", "StoreID");
            // OLE DB binds parameters by position, not by name, so the AddWithValue calls below
            // must stay in the order of the placeholders in this statement.
            OleDbCommand cmd = new OleDbCommand("INSERT INTO ExitStorehouse (StoreID, StoreDate, DocsType, UserID, Stared) VALUES (@ID, @Date, @DocsType, @UserID, False)", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@ID", exitId);
            // DateTime.Today carries no time of day, so only the date is stored.
            cmd.Parameters.AddWithValue("@Date", DateTime.Today);
            cmd.Parameters.AddWithValue("@DocsType", (int)DocTypes.Exit);
            cmd.Parameters.AddWithValue("@UserID", User.CurrentUser.ID);
            cmd.ExecuteNonQuery();
            // The person's column and the lines' table and columns appear only behind hidden strings, so they are not stored.
            DatabaseHelper.MainConnection.Close();
            // Set last, so it is true only after the insert has run.
            printRequested = true;
        }

        private void OnPrintClick(object sender, EventArgs e)
        {
            // Cleared first so that an early return from SaveExit, as with an empty list, stops
            // the print.
            printRequested = false;

            SaveExit(sender, e);

            if(printRequested == true)
            {
                // Index 0 of printModeBox means preview; any other index prints straight away.
                if(printModeBox.SelectedIndex == 0)
                {
                    PrintPreview();
                }
                else
                {
                    PrintThePage();
                }
            }
        }

        // Shows the receipt PrintThePage builds in the print preview instead of printing it.
        private void PrintPreview()
        {
            PrintThePage(true);
        }

        /// <summary>
        /// Rebuilds the receipt from the database for exitId: six headers, five column widths, one
        /// row per line read and five summary values. The HTML is then written into reportBrowser
        /// and either previewed or printed, depending on preview.
        /// </summary>
        private void PrintThePage(bool preview = false)
        {
            List<ExitLine> lines = new List<ExitLine>();
            reportHeaders = new List<string>();
            reportRows = new List<string[]>();

            reportHeaders.Add(StringTable.StringTable.GetString2(783123034 ^ 783130950));
            reportHeaders.Add(StringTable.StringTable.GetString2(-484252410 ^ -484253718));
            reportHeaders.Add(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039036737));
            reportHeaders.Add(StringTable.StringTable.GetString2(-832621652 ^ -833166726));
            reportHeaders.Add(StringTable.StringTable.GetString2(53269270 ^ 53275550));
            reportHeaders.Add(StringTable.StringTable.GetString2(1663592410 ^ 1663590304));

            columnWidths = new List<string>();
            summaryValues = new List<string>();

            columnWidths.Add(StringTable.StringTable.GetString2(~2135269751 ^ -2135267384));
            columnWidths.Add(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222674333));
            columnWidths.Add(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209025420));
            columnWidths.Add(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086102937));
            columnWidths.Add(StringTable.StringTable.GetString2(-295551850 ^ -295565978));

            Utils.OpenConnection();
            // exitId comes from SaveExit, so this must run after a save; each row of this query
            // becomes one ExitLine.
            OleDbDataReader dbReader = new OleDbCommand(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476152488) + exitId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();

            while(dbReader.Read() == true)
            {
                ExitLine line = new ExitLine();
                // Four Extra fields are copied straight from columns; ExtraTwo is composed below.
                line.ExtraOne = dbReader[StringTable.StringTable.GetString2(-844885141 ^ -844869725)].ToString();
                line.ExtraThree = dbReader[StringTable.StringTable.GetString2(1139403553 ^ 1138775367)].ToString();
                line.ExtraFour = dbReader[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845697035)].ToString();
                line.ExtraFive = dbReader[StringTable.StringTable.GetString2(1942778350 ^ 1942760658)].ToString();

                // Each part is added only when its DisplayData flag is 2: group text, then
                // subgroup text, each with a separator. The always-present column follows, then a
                // wrapped serial and a table number, these last two only when non-blank after
                // Trim.
                string description = "";
                if(Utils.DisplayData.FactorGroup == 2)
                {
                    description += dbReader[StringTable.StringTable.GetString2(1133865176 ^ 1133852096)].ToString() + StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046205778);
                }
                if(Utils.DisplayData.FactorSubGroup == 2)
                {
                    description += dbReader[StringTable.StringTable.GetString2(-699391404 ^ -699367764)].ToString() + StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200698887);
                }
                description += dbReader[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61035189)].ToString();
                if(Utils.DisplayData.FactorSerial == 2 && dbReader[StringTable.StringTable.GetString2(-1500320458 ^ -1500218802)].ToString().Trim() != "")
                {
                    description += StringTable.StringTable.GetString2(~1745065628 ^ -1745069043) + dbReader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044285617)].ToString() + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756933909);
                }
                if(Utils.DisplayData.FactorTableNo == 2 && dbReader[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838239400)].ToString().Trim() != "")
                {
                    // Inside the table number one StringTable text is replaced with another before
                    // it is appended.
                    description += StringTable.StringTable.GetString2(508958356 << 6 ^ -1786439478) + dbReader[StringTable.StringTable.GetString2(1208235251 ^ 1208847039)].ToString().Replace(StringTable.StringTable.GetString2(-699391404 ^ -699376832), StringTable.StringTable.GetString2(690454965 << 6 ^ 1239470218));
                }
                line.ExtraTwo = description;

                lines.Add(line);
            }
            dbReader.Close();

            // This query reads a single header row for the same exitId; only its first row is
            // used.
            dbReader = new OleDbCommand(StringTable.StringTable.GetString2(-1900315197 ^ -1900649093) + exitId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            dbReader.Read();

            // Four columns are combined into one address string in the Thermal layout.
            string address = PrintDocumentBuilder.FormatContactAddress(
                dbReader[StringTable.StringTable.GetString2(~2135269751 ^ -2135344216)].ToString(),
                dbReader[StringTable.StringTable.GetString2(1614549262 ^ 1614137242)].ToString(),
                dbReader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445715282)].ToString(),
                dbReader[StringTable.StringTable.GetString2(594645269 >> 2 ^ 148222623)].ToString(),
                PrintTypes.Thermal);

            // The receipt reads the summary by position: a column value, the localised date, the
            // address, another column value, and the total added after the loop.
            summaryValues.Add(dbReader[StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601805687)].ToString());
            // The stored date is parsed back from its text and shown through
            // PersianDateHelper.LocalizeDate.
            summaryValues.Add(PersianDateHelper.LocalizeDate(DateTime.Parse(dbReader[StringTable.StringTable.GetString2(-395201980 << 6 ^ 476159260)].ToString())));
            summaryValues.Add(address);
            summaryValues.Add(dbReader[StringTable.StringTable.GetString2(-426321768 ^ -425998328)].ToString());

            double sumAmount = 0d;
            bool unitsEqual = true;
            bool isFirst = true;
            string firstUnit = "";
            // Each row holds six cells, matching the header count. Rows are numbered from 1, and
            // the last cell shows ExtraThree formatted while its raw value is summed.
            for(int i = 0; i < lines.Count; i++)
            {
                string[] row = new string[reportHeaders.Count];
                row[0] = (i + 1).ToString();
                row[1] = lines[i].ExtraOne;
                row[2] = lines[i].ExtraTwo;
                row[3] = lines[i].ExtraFour;
                row[4] = lines[i].ExtraFive;
                row[5] = Utils.ToNumberString(double.Parse(lines[i].ExtraThree), false);

                sumAmount += double.Parse(lines[i].ExtraThree);

                // The first line's ExtraFive is the reference; any later line that differs clears
                // unitsEqual.
                if(isFirst == true)
                {
                    firstUnit = lines[i].ExtraFive;
                    isFirst = false;
                }
                if(firstUnit != lines[i].ExtraFive)
                {
                    unitsEqual = false;
                }

                reportRows.Add((string[])row.Clone());
            }
            // Amounts 2 and 3 with equal ExtraFive print a total of 5; if ExtraFive differs
            // anywhere, 0 is printed. With no lines, the total is also 0.
            if(unitsEqual == false)
            {
                sumAmount = 0d;
            }
            summaryValues.Add(Utils.ToNumberString(sumAmount, false));

            dbReader.Close();
            DatabaseHelper.MainConnection.Close();

            // The receipt HTML is built from a StringTable title and the headers, rows, widths and
            // summary gathered above.
            string html = ReceiptPrinter.BuildFishReceipt(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111359984), reportHeaders, reportRows, columnWidths, summaryValues);

            // The browser is navigated and its document reopened before Write, so the receipt
            // replaces the page content instead of being appended to it.
            reportBrowser.Navigate(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1155810134));
            reportBrowser.Document.OpenNew(false);
            reportBrowser.Document.Write(html);
            reportBrowser.Refresh();
            if(preview)
            {
                reportBrowser.ShowPrintPreviewDialog();
            }
            else
            {
                reportBrowser.Print();
            }
        }

        /// <summary>
        /// Opens DetailStoreEditForm for the first selected row and, on OK, writes back columns 3
        /// to 6 and updates the total; a selection is required, as SelectedItems[0] is read at
        /// once.
        /// </summary>
        private void EditSelectedItem(object sender, EventArgs e)
        {
            string productId = exitItemsList.SelectedItems[0].SubItems[1].Text;

            double Amount = double.Parse(exitItemsList.SelectedItems[0].SubItems[3].Text);

            int storeId = int.Parse(exitItemsList.SelectedItems[0].SubItems[4].Text);
            string storeName = exitItemsList.SelectedItems[0].SubItems[5].Text;
            string storeDesc = exitItemsList.SelectedItems[0].SubItems[6].Text;

            DetailStoreEditForm frm = new DetailStoreEditForm(productId, Amount, storeId, storeName, storeDesc);
            if(frm.ShowDialog() == DialogResult.OK)
            {
                exitItemsList.SelectedItems[0].SubItems[3].Text = frm.ReturnAmount;
                exitItemsList.SelectedItems[0].SubItems[4].Text = frm.ReturnSID.ToString();
                exitItemsList.SelectedItems[0].SubItems[5].Text = frm.ReturnSName;
                exitItemsList.SelectedItems[0].SubItems[6].Text = frm.ReturnDesc;

                // The total is adjusted by the difference rather than re-summed: a total of 10, an
                // old amount of 4 and a new one of 6 gives 12.
                totalAmount -= Amount;
                totalAmount += double.Parse(frm.ReturnAmount);

                bool heightIsEqual = true;
                // Starts at row 1 and stops at the first column-2 text that differs from row 0's.
                for(int i = 1, j = exitItemsList.Items.Count; i < j; i++)
                {
                    if(exitItemsList.Items[i].SubItems[2].Text != exitItemsList.Items[0].SubItems[2].Text)
                    {
                        heightIsEqual = false;
                        break;
                    }
                }
                if(heightIsEqual == true)
                {
                    totalBox.Text = totalAmount.ToString();
                }
                else
                {
                    totalBox.Text = StringTable.StringTable.GetString2(1065793432 ^ 1066122304);
                }
                if(Utils.DisplayData.AutoSizeList != 2)
                {
                    ControlTools.ListAutoSizeColumns(exitItemsList);
                }
            }
        }

        private void RemoveSelectedItem(object sender, EventArgs e)
        {
            // The amount is subtracted before Remove, while the row is still reachable through
            // SelectedItems.
            totalAmount -= double.Parse(exitItemsList.SelectedItems[0].SubItems[3].Text);

            exitItemsList.SelectedItems[0].Remove();

            // After removal nothing is selected, so the buttons that act on a selection are
            // disabled.
            removeButton.Enabled = editButton.Enabled = false;
            clearButton.Enabled = exportButton.Enabled = upButton.Enabled = downButton.Enabled = false;

            if(Utils.DisplayData.AutoSizeList != 2)
            {
                ControlTools.ListAutoSizeColumns(exitItemsList);
            }

            bool heightIsEqual = true;
            // When the last row has been removed, the loop does not run and the remaining
            // totalAmount is shown.
            for(int i = 1, j = exitItemsList.Items.Count; i < j; i++)
            {
                if(exitItemsList.Items[i].SubItems[2].Text != exitItemsList.Items[0].SubItems[2].Text)
                {
                    heightIsEqual = false;
                    break;
                }
            }
            if(heightIsEqual == true)
            {
                totalBox.Text = totalAmount.ToString();
            }
            else
            {
                totalBox.Text = StringTable.StringTable.GetString2(~-642583602 ^ 641730537);
            }
        }

        /// <summary>
        /// Shows and enables the input that belongs to the checked radio, hides and disables the
        /// other two with their labels, and focuses the shown one.
        /// </summary>
        private void OnSourceChanged(object sender, EventArgs e)
        {
            bool flag;
            if(productRadio.Checked == true)
            {
                // In each chained assignment Enabled is set, flag takes the same value and Visible
                // follows it, and then the label copies flag.
                productCombo.Visible = flag = productCombo.Enabled = true;
                productLabel.Visible = flag;

                categoryComboBox.Visible = flag = categoryComboBox.Enabled = false;
                productNameLabel.Visible = flag;

                manualEntryBox.Visible = flag = manualEntryBox.Enabled = false;
                manualLabel.Visible = flag;

                productCombo.Focus();
            }
            else if(productNameRadio.Checked == true)
            {
                productCombo.Visible = flag = productCombo.Enabled = false;
                productLabel.Visible = flag;

                categoryComboBox.Visible = flag = categoryComboBox.Enabled = true;
                productNameLabel.Visible = flag;

                manualEntryBox.Visible = flag = manualEntryBox.Enabled = false;
                manualLabel.Visible = flag;

                categoryComboBox.Focus();
            }
            else if(manualRadio.Checked == true)
            {
                productCombo.Visible = flag = productCombo.Enabled = false;
                productLabel.Visible = flag;

                categoryComboBox.Visible = flag = categoryComboBox.Enabled = false;
                productNameLabel.Visible = flag;

                manualEntryBox.Visible = flag = manualEntryBox.Enabled = true;
                manualLabel.Visible = flag;

                manualEntryBox.Focus();
            }

            // All three inputs are cleared in every case, including when no radio is checked.
            productCombo.Text = categoryComboBox.Text = manualEntryBox.Text = "";
        }

        private void SelectMatchingProduct(object sender, EventArgs e)
        {
            // List.Find returns null when no item matches, which clears productCombo's selection.
            productCombo.SelectedItem = productItems.Find(MatchesCategory);
        }
    }
}
