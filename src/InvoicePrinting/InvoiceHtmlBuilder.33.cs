/*
 * Builds an HTML table of one document's item lines for printing, with derived unit cost and
 * margin per line and totals underneath. BuildReportHtml picks an item table by documentType and
 * reads each row into a CheckRow. It turns each row into an array of formatted cells while summing
 * count, sales amount, cost and profit, then runs a second query for the document's tax, amount
 * and total sums. The display flags in Utils.DisplayData decide which columns appear, and the same
 * tests are repeated for the header row, every data row and the totals row, so they must change
 * together. Both queries run one after the other on the shared DatabaseConfig.Connection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Controls;
using Helpers;
namespace InvoicePrinting
{
    partial class InvoiceHtmlBuilder : App.Printing.ReceiptBuilder
    {
        /// <summary>
        /// Returns the whole table markup as one string. documentType 1, 2, 3 and 19 each select
        /// one item table, keyed by documentId. Any other value leaves both sql and tableName
        /// empty. CheckRow fields are reused for other data: Index holds Code, Identifier the built
        /// name, Payee the Unit, Label the Count, Date the Price and Amount the KCJ cost. The flag
        /// value 2 means a column is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildReportHtml(int documentId, int documentType)
        {
            // Header positions are the cell positions: cells[k] of each row is matched to
            // headers[k] when the table is written.
            List<string> headers = new List<string>();
            List<string[]> rows = new List<string[]>();
            List<string> totals = new List<string>();
            headers.Add(("编号"));
            headers.Add(("编码"));
            headers.Add(("物品名称"));
            headers.Add(("规格型号"));
            headers.Add(("数量"));
            headers.Add(("金额(含税)"));
            headers.Add(("成本价"));
            headers.Add(("成本额"));
            headers.Add(("开始时间"));
            headers.Add(("结束时间"));
            headers.Add(("当地货币") + CurrencyLabel.Currency + ("(含税)"));
            string sql = "";
            string tableName = "";
            if (documentType == 1)
            {
                sql = ("select * from [Sell_Contract_Item] where Sell_ContractID=") + documentId.ToString();
                tableName = ("Sell_Contract_Item");
            }
            else if (documentType == 2)
            {
                sql = ("select * from [Purchase_Agreement_Item] where Purchase_AgreementID=") + documentId.ToString();
                tableName = ("Purchase_Agreement_Item");
            }
            else if (documentType == 3)
            {
                sql = ("select * from [Sell_Blank_Item] where Sell_BlankID=") + documentId.ToString();
                tableName = ("Sell_Blank_Item");
            }
            else if (documentType == 19)
            {
                sql = ("select * from [Sell_PackList_Item] where Sell_PackListID=") + documentId.ToString();
                tableName = ("Sell_PackList_Item");
            }
            // Rows are read in full and the reader is closed before the sums query, so only one
            // reader is open on the shared connection at a time.
            List<CheckRow> items = new List<CheckRow>();
            OleDbDataReader dr = new OleDbCommand(sql, DatabaseConfig.Connection).ExecuteReader();
            while (dr.Read())
            {
                CheckRow item = new CheckRow();
                item.Index = dr["Code"].ToString();
                string productId = "";
                // Pack list items (type 19) keep the product key in ProductID, while the other
                // item tables use ProductNameID.
                if (documentType == 19)
                {
                    productId = dr["ProductID"].ToString();
                }
                else
                {
                    productId = dr["ProductNameID"].ToString();
                }
                string packingRequirements = dr["PackingRequirements"].ToString();
                string itemsText = dr["Items"].ToString();
                string packingId = dr["PackingID"].ToString().Trim();
                string kglTime = dr["KGLTime"].ToString().Trim();
                // The display name is composed from the product key plus the packing and item
                // columns, not read from a single column.
                item.Identifier = ItemKeyBuilder.BuildName(productId, packingRequirements, itemsText, packingId, kglTime);
                item.Payee = dr["Unit"].ToString();
                item.Label = dr["Count"].ToString();
                item.Date = dr["Price"].ToString();
                // A blank KCJ counts as zero cost, so the parses below don't fail on it. Count and
                // Price get no such default, and an empty value there makes double.Parse throw.
                item.Amount = "0";
                if (dr["KCJ"].ToString() != "")
                {
                    item.Amount = dr["KCJ"].ToString();
                }
                items.Add(item);
            }
            dr.Close();
            double totalCount = 0;
            double totalAmount = 0;
            double totalCost = 0;
            double totalProfit = 0;
            bool sameUnit = true;
            bool firstRow = true;
            string firstUnit = "";
            for (int i = 0; i < items.Count; i++)
            {
                string[] cells = new string[headers.Count];
                cells[0] = (i + 1).ToString();
                cells[1] = items[i].Index;
                cells[2] = items[i].Identifier;
                cells[3] = items[i].Payee;
                // Count is formatted with the false flag and money values with true, the same
                // split the totals use.
                cells[4] = Utils.ToNumberString(double.Parse(items[i].Label), false);
                cells[5] = Utils.ToNumberString(double.Parse(items[i].Date), true);
                cells[6] = Utils.ToNumberString(0, true);
                cells[7] = Utils.ToNumberString(0, true);
                // Unit cost (cells[6]) and margin per unit (cells[7]) are only computed for a
                // positive count. Zero or negative counts keep the zero defaults and avoid
                // dividing by the count. Example: Count 4, Price 10, KCJ 30 gives unit cost 7.5
                // and unit margin 2.5.
                if (double.Parse(items[i].Label) > 0)
                {
                    cells[6] = Utils.ToNumberString(double.Parse(items[i].Amount) / double.Parse(items[i].Label), true);
                    cells[7] = Utils.ToNumberString(double.Parse(items[i].Date) - double.Parse(items[i].Amount) / double.Parse(items[i].Label), true);
                }
                // Continuing the example, cells[8] is 4 × 10 = 40, cells[9] is the cost 30 and
                // cells[10] is the line profit 40 − 30 = 10.
                cells[8] = Utils.ToNumberString(double.Parse(items[i].Label) * double.Parse(items[i].Date), true);
                cells[9] = Utils.ToNumberString(double.Parse(items[i].Amount), true);
                cells[10] = Utils.ToNumberString(double.Parse(items[i].Label) * double.Parse(items[i].Date) - double.Parse(items[i].Amount), true);

                // The running totals use the same formulas as cells[8], cells[9] and cells[10],
                // plus the raw count.
                totalAmount += double.Parse(items[i].Label) * double.Parse(items[i].Date);
                totalCost += double.Parse(items[i].Amount);
                totalProfit += double.Parse(items[i].Label) * double.Parse(items[i].Date) - double.Parse(items[i].Amount);
                totalCount += double.Parse(items[i].Label);

                // The first row's Unit is the reference. Any later row with a different Unit
                // clears sameUnit.
                if (firstRow)
                {
                    firstUnit = items[i].Payee;
                    firstRow = false;
                }
                if (firstUnit != items[i].Payee)
                {
                    sameUnit = false;
                }

                // column always equals k, so rowCells is a plain copy of cells in the same order.
                int column = 0;
                string[] rowCells = new string[headers.Count];
                for (int k = 0; k < headers.Count; k++)
                {
                    rowCells[column] = cells[k];
                    column++;
                }
                rows.Add(rowCells);
            }
            // Counts in different units can't be added, so a mixed-unit document shows a total
            // count of zero.
            if (sameUnit == false)
            {
                totalCount = 0;
            }
            // The three sums are aliased as the table name followed by TaxAmount, Amount and
            // TotalAmount, and the reads below build the same names. A change to either side has
            // to keep the two spellings identical. The filter is on the same item foreign key
            // used above.
            sql = ("select sum(TaxAmount)") + tableName + ("TaxAmount, sum(Amount)") + tableName + ("Amount,sum(TotalAmount)") + tableName + ("TotalAmount from [") + tableName + ("] where ") + tableName.Replace(("_Item"), "") + ("ID=") + documentId.ToString();
            // Example: for tableName Sell_Contract_Item the filter becomes Sell_ContractID, and
            // the aliases are Sell_Contract_ItemTaxAmount, Sell_Contract_ItemAmount and
            // Sell_Contract_ItemTotalAmount.
            dr = new OleDbCommand(sql, DatabaseConfig.Connection).ExecuteReader();
            // An aggregate query always returns one row, so a single Read is enough. If no row
            // matches, the sums come back NULL, ToString gives an empty string, and double.Parse
            // throws. So the document must have item rows with non-null amounts.
            dr.Read();
            double taxAmount = double.Parse(dr[tableName + ("TaxAmount")].ToString());
            double amount = double.Parse(dr[tableName + ("Amount")].ToString());
            double totalPrice = double.Parse(dr[tableName + ("TotalAmount")].ToString());
            // grandTotal adds the tax and takes off Amount. Example: TotalAmount 1000, TaxAmount
            // 130 and Amount 50 give 1000 + 130 − 50 = 1080.
            double grandTotal = totalPrice + taxAmount - amount;
            dr.Close();
            double taxRate = 0;
            string taxRateText = "";
            // The tax rate is the tax as a percent of grandTotal, shown in brackets after the tax
            // sum. With the numbers above it is 130 × 100 / 1080, about 12.04. A zero tax leaves
            // the rate text empty.
            if (taxAmount != 0)
            {
                taxRate = taxAmount * 100 / grandTotal;
                taxRateText = ("(") + Utils.ToNumberString(taxRate, false) + ("%)");
            }
            double amountRate = 0;
            string amountRateText = "";
            if (amount != 0)
            {
                // grandTotal − taxAmount equals TotalAmount − Amount, so with the same numbers
                // this is 50 × 100 / 950, about 5.26.
                amountRate = amount * 100 / (grandTotal - taxAmount);
                amountRateText = ("(") + Utils.ToNumberString(amountRate, false) + ("%)");
            }

            // The totals list has 13 slots, addressed by index below. Slot 3 is profit, slot 4 tax
            // with rate, slot 5 amount with rate, slot 6 the total, slot 9 the count, slot 10 the
            // sales sum, slot 11 the cost sum and slot 12 cost plus tax. Slots 0–2, 7 and 8 stay
            // empty.
            totals.Add("");
            totals.Add("");
            totals.Add("");
            totals.Add(Utils.ToNumberString(totalProfit, true));
            totals.Add(Utils.ToNumberString(taxAmount, true) + taxRateText);
            totals.Add(Utils.ToNumberString(amount, true) + amountRateText);
            totals.Add(Utils.ToNumberString(totalPrice, true));
            totals.Add("");
            totals.Add("");
            totals.Add(Utils.ToNumberString(totalCount, false));
            totals.Add(Utils.ToNumberString(totalAmount, true));
            totals.Add(Utils.ToNumberString(totalCost, true));
            totals.Add(Utils.ToNumberString(totalCost + taxAmount, true));

            StringBuilder html = new StringBuilder();
            html.Append(("<Table border=0 cellpadding=3 cellspacing=1 bgColor=#000000 width = '100%'>"));
            var settingUtil = Utils.DisplayData;
            // The name column starts with a span of 1 and gains one for each hidden column, so the
            // row width stays the same whatever is hidden. Example: with only FactorRow and
            // FactorUnit not 2 and slot 11 non-empty, colspan is 3.
            int colspan = 1;
            if (settingUtil.FactorRow != 2) { colspan++; }
            if (settingUtil.FactorProductCode != 2) { colspan++; }
            if (settingUtil.FactorUnit != 2) { colspan++; }
            if (settingUtil.FactorCount != 2) { colspan++; }
            if (settingUtil.FactorAmountFi != 2) { colspan++; }
            // Start and end time columns also count as hidden when slot 11 is empty. This matches
            // the show tests in the header and data rows.
            if ((settingUtil.FactorStartTime != 2) || HtmlEncoder.IsEmpty(totals[11])) { colspan++; }
            if ((settingUtil.FactorEndTime != 2) || HtmlEncoder.IsEmpty(totals[11])) { colspan++; }

            html.Append(("<tr bgcolor=EFECD0>"));
            // No branch matches the sixth and seventh headers, so those columns are never written.
            // The local currency column is written whatever the settings are.
            foreach (string item in headers)
            {
                if (item == ("编号"))
                {
                    if (settingUtil.FactorRow == 2)
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("编码"))
                {
                    if (settingUtil.FactorProductCode == 2)
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("物品名称") || item == ("物料名称") || item == ("产品名称"))
                {
                    html.Append(("<td colspan=")+ colspan.ToString()+ (" align=left") + HtmlEncoder.Encode(item) + (">#</td>"));
                }
                else if (item == ("规格型号"))
                {
                    if (settingUtil.FactorUnit == 2)
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("数量"))
                {
                    if (settingUtil.FactorCount == 2)
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("金额(含税)"))
                {
                    if (settingUtil.FactorAmountFi == 2)
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("开始时间"))
                {
                    if ((settingUtil.FactorStartTime == 2) && !HtmlEncoder.IsEmpty(totals[11]))
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("结束时间"))
                {
                    if ((settingUtil.FactorEndTime == 2) && !HtmlEncoder.IsEmpty(totals[11]))
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                    }
                }
                else if (item == ("当地货币") + CurrencyLabel.Currency + ("(含税)"))
                {
                    html.Append(("<td align=")+ HtmlEncoder.Encode(item) + (">#</td>"));
                }
            }
            html.Append(("</tr>"));

            // Each data row repeats the header tests cell by cell, so the columns line up with the
            // header row. rows[0].Length is the header count. When there are no rows the loop body
            // never runs, so rows[0] is never read.
            for (int i = 0; i < rows.Count; i++)
            {
                html.Append(("<tr bgcolor=EFECD0>"));
                for (int j = 0; j < rows[0].Length; j++)
                {
                    if (headers[j] == ("编号"))
                    {
                        if (settingUtil.FactorRow == 2)
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("编码"))
                    {
                        if (settingUtil.FactorProductCode == 2)
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("物品名称") || headers[j] == ("物料名称") || headers[j] == ("产品名称"))
                    {
                        html.Append(("<td colspan=")+ colspan.ToString()+ (" align=left") + HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                    }
                    else if (headers[j] == ("规格型号"))
                    {
                        if (settingUtil.FactorUnit == 2)
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("数量"))
                    {
                        if (settingUtil.FactorCount == 2)
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("金额(含税)"))
                    {
                        if (settingUtil.FactorAmountFi == 2)
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("开始时间"))
                    {
                        if ((settingUtil.FactorStartTime == 2) && !HtmlEncoder.IsEmpty(totals[11]))
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("结束时间"))
                    {
                        if ((settingUtil.FactorEndTime == 2) && !HtmlEncoder.IsEmpty(totals[11]))
                        {
                            html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                        }
                    }
                    else if (headers[j] == ("当地货币") + CurrencyLabel.Currency + ("(含税)"))
                    {
                        html.Append(("<td align=")+ HtmlEncoder.Encode(rows[i][j]) + (">#</td>"));
                    }
                }
                html.Append(("</tr>"));
            }

            // The totals row is written when there is a tax or amount figure, when count and
            // duration are both shown, or when the end time column is shown with a non-empty slot
            // 11.
            if (!HtmlEncoder.IsEmpty(totals[4]) || !HtmlEncoder.IsEmpty(totals[5]) || ((settingUtil.FactorCount == 2 && settingUtil.FactorDuration == 2) || (settingUtil.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(totals[11]))))
            {
                string totalLabel = ("金额") + CurrencyLabel.Currency + ("(含税)");
                html.Append(("<tr bgcolor=EFECD0>"));
                // The label cell starts at a span of 8 and gives up one column for each extra cell
                // appended after it. Example: count, duration, FactorAmountFi, start and end all
                // shown with slot 11 set gives a span of 4, followed by count, a blank cell, slots
                // 10 and 11, and profit.
                colspan = 8;
                if (settingUtil.FactorCount == 2 && settingUtil.FactorDuration == 2)
                {
                    colspan--;
                    totalLabel = totalLabel.Replace(("开始时间"), ("耗量"));
                    if (settingUtil.FactorAmountFi == 2)
                    {
                        colspan--;
                    }
                }
                if (settingUtil.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(totals[11]))
                {
                    colspan--;
                }
                if (settingUtil.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(totals[11]))
                {
                    colspan--;
                }
                html.Append(("<td colspan=")+ colspan.ToString()+ (" align=right>") + totalLabel + (">#</td>"));
                // The extra cells are appended in the same order and under the same conditions as
                // the decrements above. Changing one side without the other shifts the row.
                if (settingUtil.FactorCount == 2 && settingUtil.FactorDuration == 2)
                {
                    html.Append(("<td align=")+ HtmlEncoder.EncodeAmount(totals[9]) + (">#</td>"));
                    if (settingUtil.FactorAmountFi == 2)
                    {
                        html.Append(("<td align=right>#</td>"));
                    }
                }
                if (settingUtil.FactorStartTime == 2 && !HtmlEncoder.IsEmpty(totals[11]))
                {
                    html.Append(("<td align=")+ HtmlEncoder.EncodeAmount(totals[10]) + (">#</td>"));
                }
                if (settingUtil.FactorEndTime == 2 && !HtmlEncoder.IsEmpty(totals[11]))
                {
                    html.Append(("<td align=")+ HtmlEncoder.EncodeAmount(totals[11]) + (">#</td>"));
                }
                // Profit (slot 3) always closes the totals row.
                html.Append(("<td align=")+ HtmlEncoder.EncodeAmount(totals[3]) + (">#</td>"));
                html.Append(("</tr>"));
            }

            // The footer lines are single-cell rows. The first shows slot 4, the tax sum with its
            // rate, and appears only when that slot is non-empty.
            if (!HtmlEncoder.IsEmpty(totals[4]))
            {
                html.Append(("<Tr borderColor=#d3d5ad><td align='right'>未税金额") + CurrencyLabel.Currency + (" : <span class='RoleForegroundColor'>") + HtmlEncoder.EncodeAmount(totals[4]) + ("</span></td></Tr>"));
            }
            // Slot 5 holds the Amount sum with its rate, labelled with the configured TaxText.
            if (!HtmlEncoder.IsEmpty(totals[5]))
            {
                html.Append(("<Tr borderColor=#d3d5ad><td align='right'>") + Utils.DisplayData.TaxText + ("(") + CurrencyLabel.Currency + (" : <span class='RoleForegroundColor'>") + HtmlEncoder.EncodeAmount(totals[5]) + ("</span></td></Tr>"));
            }
            // The TotalAmount sum line is always written, and it goes through Encode rather than
            // EncodeAmount.
            html.Append(("<Tr borderColor=#d3d5ad><td align='right'>含税金额") + CurrencyLabel.Currency + (" : <span class='RoleForegroundColor'>") + HtmlEncoder.Encode(totals[6]) + ("</span></td></Tr>"));
            html.Append(("</Table>"));
            return html.ToString();
        }
    }
}
