/*
 * Builds the summary invoice report and the caption-to-field lookups it uses. GenerateReport reads
 * the party and goods combos and the date pickers, runs one query, turns each reader row into a
 * fixed list of cells, and keeps only the cells whose ColumnList items are checked. It also sums
 * the money columns into an optional footer, and sends header text, headers, rows and footer to
 * the document builder shown in reportBrowser. CheckedHeaders and ReportRows are replaced on every
 * run. Which edition is selected, and whether DocumentType is PreSellFactor, decide the query
 * header and whether two extra cells and a wider footer are produced.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using TelnoVik.Properties;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using System.Data.Common;
using Core.Shared;
using Launcher2;
using PersianDateUtils;


namespace TelnoVik.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        /// <summary>
        /// Combines the two filter boxes into one goods condition, or returns "" when neither
        /// caption maps to a field. With code1 "X", no second code and Asc1Detail false, the result
        /// is Resources.SqlGoodsCode + "X AND SmallGoods = 0".
        /// </summary>
        private string BuildFilterLabel()
        {
            string text1 = this.FirstFilterBox.Text;
            string text2 = this.SecondFilterBox.Text;

            // Text from the OtherText marker onward is cut off. A marker at position 0 is left in
            // place, because only pos > 0 trims.
            int pos = text1.IndexOf(Resources.OtherText);
            if (pos > 0)
            {
                // pos - 1 also drops the character just before the marker, so a caption followed
                // by a separator and the marker keeps only the caption.
                text1 = text1.Substring(0, pos - 1);
            }

            pos = text2.IndexOf(Resources.OtherText);
            if (pos > 0)
            {
                text2 = text2.Substring(0, pos - 1);
            }

            // Each caption is looked up by its position in columnChecklist, so the text must match
            // a checklist caption once the marker is stripped.
            string code1 = this.ExtractCode(text1);
            string code2 = this.ExtractCode(text2);

            // When no filter applies, an empty string is returned rather than the bare
            // SqlGoodsCode prefix.
            if(code1 == "" && code2 == "")
            {
                return "";
            }

            // The prefix is written once, and each code is appended directly after it, or after
            // the " AND " joiner.
            string temp = Resources.SqlGoodsCode;
            if(code1 != "")
            {
                temp += code1;

                // When detail is off for this filter, the extra SmallGoods = 0 term restricts it
                // to rows with that flag cleared.
                if(!Asc1Detail)
                {
                    temp += " AND SmallGoods = 0";
                }
            }

            // The joiner is added only when both codes are present, so a single filter never ends
            // with a dangling AND.
            if(code1 !=  "" && code2 != "")
            {
                temp += " AND ";
            }

            if(code2 != "")
            {
                temp += code2;

                if(!Asc2Detail)
                {
                    temp += " AND SmallGoods = 0";
                }
            }

            return temp;
        }

        // Reader column keys of the detail report, in the order its rows fill columnChecklist (slot 0: row number).
        private static readonly int[] DetailFields = { 0,
            -1073899485 ^ -1074530795, 1893170179 ^ 1893272587, 1573173967 ^ 1573571305, unchecked(1490324054 + -1726259448) ^ -236873366,
            -702945589 ^ -703097099, -2104748461 ^ -2104704873, 973781915 ^ 973303295, unchecked(-1773616239 - 2088887090) ^ 432375167,
            -1087557395 ^ -215485804 ^ 1275374979, 1577060571 ^ 1578006667, 1145022130 ^ 1145043578, 1163050068 ^ 1163059532,
            -144061167 ^ -144076311, -484252410 ^ -484263464, 1297863508 ^ 1297957932, -1239388477 ^ -1238968685,
            508958356 << 6 ^ -1786563932, unchecked(1490324054 + -1726259448) ^ -236562670, unchecked(830306330 - -655362845) ^ 1485045069, -1161429406 >> 1 ^ -580738547,
            -702945589 ^ -703571895, 1577060571 ^ 1578006097, -1890048978 << 1 ^ 515782388, 1844724841 ^ 1845115527,
            1087003882 ^ -259550990 ^ -1337740588, -1707147642 ^ -1708097436, -157420375 ^ -158102599 };

        /// <summary>
        /// Sort field of a summary column caption: the reader column GenerateReport fills at the
        /// caption's place in ColumnList; "" for the row number and the computed columns.
        /// </summary>
        private string GetSortField(string text)
        {
            // Each slot matches the cell GenerateReport writes at the same index of its row list.
            // SqlQty appears at both 6 and 15 because the row carries quantity once as raw text
            // and once as a formatted number.
            string[] fields = { "", Resources.SqlInvoiceCode, Resources.SqlTime, Resources.SqlPerson, Resources.SqlGoods, Resources.SqlUnit, Resources.SqlQty, Resources.SqlPriceUnit, Resources.SqlBank, Resources.SqlDueTime, Resources.SqlCarryTime, Resources.SqlExplain, Resources.SqlTax, Resources.SqlCost, Resources.SqlDiscount, Resources.SqlQty, Resources.SqlSend, Resources.SqlPrice, Resources.SqlTotal };
            int i = SortCaptions.IndexOf(this.ColumnList, text, StringTable.StringTable.GetString2(-1283141262 ^ -1283189042));
            // Position 0 is the row-number column and has no field. Any index outside 1 to 18 also
            // yields "", so callers must treat "" as no sort.
            return i > 0 && i < fields.Length ? fields[i] : "";
        }

        /// <summary>
        /// Sort field of a detail column caption: the reader column the detail report (AllFactorReportForm.DetailReport.cs) puts at
        /// the caption's place in columnChecklist; "" for the row number or an unknown caption.
        /// </summary>
        private string ExtractCode(string text)
        {
            int i = SortCaptions.IndexOf(this.columnChecklist, text, Resources.OtherText);
            // The same bounds rule as GetSortField, applied to the 28 keys of DetailFields. The
            // key at the caption's index is turned into a column name through StringTable.
            if (i <= 0 || i >= DetailFields.Length)
                return "";
            return StringTable.StringTable.GetString2(DetailFields[i]);
        }

        /// <summary>
        /// The print, preview and page-setup handlers act on whatever document GenerateReport or
        /// BuildReport last placed in reportBrowser.
        /// </summary>
        private void OnPrintClick(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintDialog();
        }

        private void OnPrintPreviewClick(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPrintPreviewDialog();
        }

        private void OnPageSetupClick(object sender, EventArgs e)
        {
            this.reportBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Index 0 of reportTypeBox runs the summary report below; any other index runs
        /// BuildReport.
        /// </summary>
        private void RunReport(object sender, EventArgs e)
        {
            if (this.reportTypeBox.SelectedIndex == 0)
            {
                this.GenerateReport();
            }
            else
            {
                this.BuildReport();
            }
        }

        #region Functions

        /// <summary>
        /// Fills reportBrowser with a table of invoice rows for the chosen filters and dates. Each
        /// cell comes from a fixed slot in the row list, and slot i belongs to ColumnList item i.
        /// </summary>
        private void GenerateReport()
        {
            // Stops with a message before any query runs, because a report with no columns would
            // build empty rows.
            if (this.ColumnList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Resources.MessageFieldCount, TelnoVik.Properties.Resources.MessageTitle, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Either date may be null; a null date adds nothing to the header text, and both are
            // passed to Utils.GetDateCmd as they stand.
            DateTime? startDate = this.StartDatePicker.Value;
            DateTime? endDate = this.EndDatePicker.Value;

            // Fresh lists on every run, so a second run never appends to the previous report.
            this.CheckedHeaders = new List<string>();
            this.ReportRows = new List<string[]>();

            string customerCodeCondition = "";
            string customerCodeCondition1 = "";
            // Only a selection after the first entry adds a condition. The item's Index goes into
            // the SQL text, and its Title goes into the header text.
            if (FirstPartyBox.SelectedIndex > 0)
            {
                // A failed cast or lookup is swallowed, which leaves both strings empty so the
                // filter is silently dropped.
                try
                {
                    ComboItem item = (ComboItem)FirstPartyBox.SelectedItem;
                    customerCodeCondition = Resources.SqlPersonCode + item.Index.ToString() + Resources.SqlPostFix;
                    customerCodeCondition1 = Resources.SqlPersonCode1 + item.Title;
                }
                catch
                {
                }
            }

            string providerCodeCondition = "";
            string providerCodeCondition1 = "";
            if (SecondPartyBox.SelectedIndex > 0)
            {
                try
                {
                    ComboItem item = (ComboItem)SecondPartyBox.SelectedItem;
                    providerCodeCondition = Resources.SqlPersonCode + item.Index.ToString() + Resources.SqlPostFix;
                    providerCodeCondition1 = Resources.SqlPersonCode1 + item.Title;
                }
                catch
                {
                }
            }

            string goodsCodeCondition = "";
            string goodsCodeCondition1 = "";
            if (ThirdPartyBox.SelectedIndex > 0)
            {
                try
                {
                    ComboItem item = (ComboItem)ThirdPartyBox.SelectedItem;
                    goodsCodeCondition = Resources.SqlGoodsCode + item.Index.ToString() + Resources.SqlPostFix;
                    goodsCodeCondition1 = Resources.SqlGoodsCode1 + item.Title;
                }
                catch
                {
                }
            }

            // page3 is the heading passed to the document builder: the title, the chosen party and
            // goods names, then the date range in Persian digits.
            string page3 = this.GetTitle() + customerCodeCondition1 + providerCodeCondition1 + goodsCodeCondition1;
            if (startDate != null)
            {
                page3 += Resources.From + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(startDate.Value));
            }

            if (endDate != null)
            {
                page3 += Resources.To + PersianDateHelper.ToPersianDigits(PersianDateHelper.LocalizeDate(endDate.Value));
            }

            // ModeBox index 1 turns price display off in the built document; any other index keeps
            // it on.
            bool showPrice = true;
            if (this.ModeBox.SelectedIndex == 1)
            {
                showPrice = false;
            }

            // Headers are collected in checked order, which is the same order in which row cells
            // are projected further down.
            foreach (object o in this.ColumnList.CheckedItems)
            {
                this.CheckedHeaders.Add(o.ToString());
            }

            Utils.OpenConnection();
            // The " 0" to " 1" replacement flips the value inside SqlGoodsCode1 before it is used.
            // The date postfix and sort expression must come last, after all conditions.
            string query = Resources.MainQuery + this.GetSubtitle() + Resources.SqlGoodsCode1.Replace(" 0", " 1") + customerCodeCondition + providerCodeCondition + goodsCodeCondition + Utils.WhereDateCmdPostfix() + this.BuildSortExpression();
            // These three editions use GetHeader in place of GetSubtitle. They are also the
            // editions that skip the two extra cells and the wide footer.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
            {
                query = Resources.MainQuery + this.GetHeader() + Resources.SqlGoodsCode1.Replace(" 0", " 1") + customerCodeCondition + providerCodeCondition + goodsCodeCondition + Utils.WhereDateCmdPostfix() + this.BuildSortExpression();
            }
            // Utils.GetDateCmd gets the query together with the SqlTime column and both dates, so
            // the date filter depends on that column.
            OleDbDataReader reader = Utils.GetDateCmd(query, Resources.SqlTime, startDate, endDate).ExecuteReader();

            double totalPrice = 0;
            double totalTax = 0;
            double totalTR = 0;
            double totalSS = 0;
            double totalSDC = 0;
            double totalS = 0;
            double totalQty = 0;
            double totalProfit = 0;
            int row = 0;

            while (reader.Read())
            {
                row++;
                int index = 0;
                // The array is sized to every ColumnList item, not just the checked ones. Slots 0
                // to 18 are always written, so ColumnList needs at least 19 items, and 21 when the
                // two extra cells are added.
                string[] list = new string[this.ColumnList.Items.Count];

                // The order of these assignments defines the slot numbers that GetSortField and
                // the footer offsets depend on. Moving one line shifts every later column.
                list[index++] = row.ToString();
                list[index++] = reader[Resources.SqlInvoiceCode].ToString();
                list[index++] = PersianDateHelper.LocalizeDateTime(DateTime.Parse(reader[Resources.SqlTime].ToString()));
                list[index++] = reader[Resources.SqlPerson].ToString();
                list[index++] = reader[Resources.SqlGoods].ToString();
                list[index++] = reader[Resources.SqlUnit].ToString();
                list[index++] = reader[Resources.SqlQty].ToString();
                list[index++] = reader[Resources.SqlPriceUnit].ToString();
                list[index++] = reader[Resources.SqlBank].ToString();
                list[index++] = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[Resources.SqlDueTime].ToString()));
                list[index++] = PersianDateHelper.FormatDateString(DateTime.Parse(reader[Resources.SqlCarryTime].ToString()));
                list[index++] = reader[Resources.SqlExplain].ToString();
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlTax].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlCost].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlDiscount].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlQty].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlSend].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlPrice].ToString()), true);
                list[index++] = Utils.ToNumberString(double.Parse(reader[Resources.SqlTotal].ToString()), true);

                // Outside the three editions, and for documents other than PreSellFactor, the row
                // gains slot 19 (a note) and slot 20 (the SatrTufani amount).
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset && this.DocumentType != DocTypes.PreSellFactor)
                {
                    string factorType = reader[Resources.SqlType].ToString();
                    int bachant = int.Parse(reader["bachant"].ToString());
                    double amount = double.Parse(reader["SatrTufani"].ToString());
                    double remian = double.Parse(reader["Remain1"].ToString());
                    int mini = int.Parse(reader["Min1"].ToString());
                    string unit = reader["Unit1"].ToString();

                    // A purchase return with bachant 0 still takes the note path, and
                    // FormatDifferenceNote then returns Resources.Finished for it.
                    if (bachant > 0 || reader[Resources.SqlType].ToString() == DocTypes.PurchaseReturnFactor.ToString())
                    {
                        list[index++] = this.FormatDifferenceNote(bachant, amount, remian, mini, unit, factorType);
                    }
                    else
                    {
                        // Rows with no bachant that are not purchase returns get their label from
                        // ResolveTotalLabel, which is given the Unit1 value and the type.
                        list[index++] = this.ResolveTotalLabel(reader["Unit1"].ToString(), factorType);
                    }

                    list[index++] = Utils.ToNumberString(amount, true);
                }

                // Copies the cell of each checked item into the next free position of temp. If
                // items 0, 4 and 17 are checked, temp is row number, goods and price.
                index = 0;
                string[] temp = new string[this.ColumnList.CheckedItems.Count];
                for (int i = 0; i < this.ColumnList.Items.Count; i++)
                {
                    if (this.ColumnList.GetItemChecked(i))
                    {
                        temp[index] = list[i];
                        index++;
                    }
                }

                this.ReportRows.Add(temp);
                // Totals add up the raw reader values, not the formatted cell text, and every row
                // counts whether or not its column is checked.
                totalPrice += double.Parse(reader[Resources.SqlPrice].ToString());
                totalTax += double.Parse(reader[Resources.SqlTax].ToString());
                totalTR += double.Parse(reader[Resources.SqlDiscount].ToString());
                totalSS += double.Parse(reader[Resources.SqlSend].ToString());
                totalSDC += double.Parse(reader[Resources.SqlCost].ToString());
                totalS += double.Parse(reader[Resources.SqlTotal].ToString());
                totalQty += double.Parse(reader[Resources.SqlQty].ToString());
                if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset && this.DocumentType != DocTypes.PreSellFactor)
                {
                    totalProfit += double.Parse(reader["Profit"].ToString());
                }
            }

            // The reader is closed before the shared connection, so the connection is not closed
            // under an open reader.
            reader.Close();
            DatabaseHelper.MainConnection.Close();

            // Wide footer of ten cells. Cell 0 holds the Generals label, and cells 1 to 9 line up
            // with the last nine ColumnList items.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset && this.DocumentType != DocTypes.PreSellFactor)
            {
                string[] totals = new string[] { Resources.Generals, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                bool spe = true;
                // Offsets are counted from the end of the list. With 21 items, Count - 9 is 12,
                // the tax slot, and Count - 3 is 18, the total slot, matching the row layout.
                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 9))
                {
                    totals[1] = Utils.ToNumberString(totalTax, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 8))
                {
                    totals[2] = Utils.ToNumberString(totalSDC, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 7))
                {
                    totals[3] = Utils.ToNumberString(totalTR, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 6))
                {
                    totals[4] = Utils.ToNumberString(totalQty, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 5))
                {
                    totals[5] = Utils.ToNumberString(totalSS, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 4))
                {
                    totals[6] = Utils.ToNumberString(totalPrice, true);
                    spe = false;
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 3))
                {
                    totals[7] = Utils.ToNumberString(totalS, true);
                    spe = false;
                }

                // spe stays true only when none of the seven money columns is checked. In that
                // case the note cell is left blank instead of showing SpecialTotal.
                if (spe)
                {
                    if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 2))
                    {
                        totals[8] = "";
                    }

                    if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 1))
                    {
                        totals[9] = Utils.ToNumberString(totalProfit, true);
                    }
                }
                else
                {
                    if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 2))
                    {
                        totals[8] = Resources.SpecialTotal;
                    }

                    if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 1))
                    {
                        totals[9] = Utils.ToNumberString(totalProfit, true);
                    }
                }

                // If every cell apart from the label is empty, totals becomes null and the builder
                // gets no footer at all.
                if (totals[1] == "" && totals[2] == "" && totals[3] == "" && totals[4] == "" && totals[5] == "" && totals[6] == "" && totals[7] == "" && totals[8] == "" && totals[9] == "")
                {
                    totals = null;
                }

                this.reportBrowser.Refresh();
                // Refresh runs before the new text is assigned, and the whole document is replaced
                // on each run.
                this.reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(page3, this.CheckedHeaders, this.ReportRows, totals, showPrice, null);
            }
            else
            {
                // Short footer of eight cells for the rows with no extra slots. Cells 1 to 7 line
                // up with the last seven items.
                string[] totals = new string[] { Resources.Generals, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
                // With 19 items, Count - 7 is 12, the tax slot, and Count - 1 is 18, the total
                // slot. The same sums are used as in the wide footer, shifted by two.
                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 7))
                {
                    totals[1] = Utils.ToNumberString(totalTax, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 6))
                {
                    totals[2] = Utils.ToNumberString(totalSDC, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 5))
                {
                    totals[3] = Utils.ToNumberString(totalTR, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 4))
                {
                    totals[4] = Utils.ToNumberString(totalQty, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 3))
                {
                    totals[5] = Utils.ToNumberString(totalSS, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 2))
                {
                    totals[6] = Utils.ToNumberString(totalPrice, true);
                }

                if (this.ColumnList.GetItemChecked(this.ColumnList.Items.Count - 1))
                {
                    totals[7] = Utils.ToNumberString(totalS, true);
                }

                if (totals[1] == "" && totals[2] == "" && totals[3] == "" && totals[4] == "" && totals[5] == "" && totals[6] == "" && totals[7] == "")
                {
                    totals = null;
                }

                this.reportBrowser.Refresh();
                this.reportBrowser.DocumentText = ReportBuilder4.PrintDocumentBuilder.BuildTableWithFooter(page3, this.CheckedHeaders, this.ReportRows, totals, showPrice, null);
            }
        }

        #endregion

        /// <summary>
        /// Turns the bachant count and stock figures into the note text for slot 19, and decides by
        /// bachant first and by mini second.
        /// </summary>
        private string FormatDifferenceNote(int bachant, double amount, double remain, int mini, string unit, string factorType)
        {
            // With no bachant, the Factor and PreSellFactor type names get no note. Every other
            // type, such as a purchase return, is shown as Finished.
            if (bachant == 0)
            {
                if (factorType == "Factor" || factorType == "PreSellFactor")
                {
                    return "";
                }

                return Resources.Finished;
            }

            // With exactly one, the note depends on whether amount equals remain exactly as
            // doubles. Any difference returns Exclude.
            if (bachant == 1)
            {
                // Equal figures choose by mini: -1 gives BankMinus and 0 gives the text "0".
                if (amount == remain)
                {
                    if (mini == -1)
                    {
                        return Resources.BankMinus;
                    }

                    if (mini == 0)
                    {
                        return "0";
                    }

                    // For example, mini 2 with unit "Box" gives "+Box ". Negative values other
                    // than -1 fall through to BankMinus.
                    if (mini > 0)
                    {
                        return "+" + unit + " ";
                    }

                    return Resources.BankMinus;
                }

                return Resources.Exclude;
            }

            // Any count above one gives the same Zarb2 note, whatever the amounts are.
            if (bachant > 1)
            {
                return Resources.Zarb2;
            }

            // Reached only for a negative bachant. The caller passes one only on the
            // purchase-return path, since elsewhere it requires bachant > 0.
            return "";
        }
    }
}
