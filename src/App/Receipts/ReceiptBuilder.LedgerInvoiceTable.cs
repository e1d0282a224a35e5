/*
 * Builds an HTML table for a receipt. It reads the item rows for uid from factor_items through
 * DatabaseHelper.MainConnection, computes amounts for each row into ReceiptRow objects, and
 * formats them as string rows whose positions match the header key list ix. It then reads rowTop,
 * rowBottom and rowItems from header_factora4 for the same uid and gathers the item sums and those
 * values into totalRow. Settings on ValdaLor.Code.Utils.DisplayData then decide which header,
 * item, total and footer cells are written: a Factor flag equal to 2 shows its column, and
 * FactorA4 picks one of three column layouts. Positions in ix, in each formatted row and in
 * totalRow must stay in step, because every later check reads cells by fixed index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Billing.Sales;
using Core.Shared;
using PersianDateUtils;


namespace App.Receipts
{
    internal partial class ReceiptBuilder : ReportBuilder4.PrintDocumentBuilder
    {
        /// <summary>
        /// Returns the whole markup as one string. uid filters both queries, and type chooses which
        /// filter the item query uses (1, 2, 3 or 19).
        /// </summary>
        public static string BuildReceipt(int uid, int type)
        {
            // ix holds 13 column keys in display order. Position k in ix is also position k in
            // every formatted row in ixd, so header cells and data cells are chosen by the same
            // key.
            List<string> ix = new List<string>();
            List<string[]> ixd = new List<string[]>();
            // totalRow ends up with 15 entries that are read by fixed index, for example
            // totalRow[11] for the summed TaxAmount and totalRow[14] for the summed DueAmount.
            List<string> totalRow = new List<string>();

            ix.Add("Row.Index");
            ix.Add("CodeRow");
            ix.Add("ProductCode");
            ix.Add("Count");
            ix.Add("Unit");
            ix.Add("Fo");
            ix.Add("Fow");
            ix.Add("Fa");
            ix.Add("Tf");
            ix.Add("Cf");
            ix.Add("Tc");
            // The tax header and the currency total label come from settings at call time, so the
            // branches below compare against these same expressions rather than against fixed
            // literals.
            ix.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
            ix.Add("جمع کل " + ValdaLor.Controls.CurrencyLabel.Currency);

            // st is the item query and sf is the prefix placed before each column and table name
            // in the later header query. Any type other than the four handled leaves st empty, and
            // ExecuteReader then throws before any row is read.
            string st = "";
            string sf = "";
            // Type 1 filters by CodeSel, type 2 by CodeFactor and type 3 by CodeBooking, with uid
            // written into the SQL text as an integer.
            if (type == 1)
            {
                st = "select factor_items.* from factor_items where Row.CodeSel=" + uid.ToString();
                sf = " factor_items.";
            }
            else if (type == 2)
            {
                st = "select factor_items.* from factor_items where factor_items.CodeFactor=" + uid.ToString();
                sf = " factor_items.";
            }
            else if (type == 3)
            {
                st = "select factor_items.* from factor_items where booking.CodeBooking=" + uid.ToString();
                sf = " factor_items.";
            }
            else if (type == 19)
            {
                // Type 19 reads the category from r_name instead of Row, and uses a bare space as
                // the prefix so the header query names its columns without the factor_items.
                // qualifier.
                st = "select * from factor_items where h03.cfs_tank_temp.uid= " + uid.ToString();
                sf = " ";
            }

            // The reader is opened before the try block, and the finally below closes it even when
            // parsing a row throws.
            OleDbDataReader myReader71 = new OleDbCommand(st, DatabaseHelper.MainConnection).ExecuteReader();
            // The accumulators and flags are set again before the formatting loop, so the loop
            // does not rely on these first values.
            double k1 = 0, k2 = 0, k3 = 0, k4 = 0, k5 = 0, k6 = 0;
            bool aw = true;
            bool badw = true;

            // taw keeps one ReceiptRow per returned record in reader order, and that order becomes
            // the printed row order and the 1-based index.
            List<ReceiptRow> taw = new List<ReceiptRow>();
            try
            {
            while (myReader71.Read())
            {
                ReceiptRow d = new ReceiptRow();
                // A DBNull field turns into an empty string, so this int.Parse and the
                // double.Parse calls below throw FormatException on it; they also parse with the
                // current culture.
                d.RowId = int.Parse(myReader71["CodeRow"].ToString());
                if (type == 19)
                {
                    d.Category = myReader71["r_name"].ToString();
                }
                else
                {
                    d.Category = myReader71["Row"].ToString();
                }
                d.Code = myReader71["ProductCode"].ToString();
                d.Title = myReader71["StartDate"].ToString();
                // Unit and TimeCount are trimmed before they go into the key, while Title and Code
                // are passed as read.
                d.Unit = myReader71["DurationTime"].ToString().Trim();
                d.TimeCount = myReader71["CountTime"].ToString().Trim();
                // Notes is the text the ProductCode column prints; BuildFactorKey receives the
                // category, title, code, duration and count text.
                d.Notes = InvoiceService.BuildFactorKey(d.Category, d.Title, d.Code, d.Unit, d.TimeCount);
                // Reference is read from the Unit column and later decides whether the count total
                // is kept.
                d.Reference = myReader71["Unit"].ToString();
                d.TotalAmount = double.Parse(myReader71["Count"].ToString());
                d.SubtotalAmount = double.Parse(myReader71["ShopPrice"].ToString());
                d.TaxAmount = double.Parse(myReader71["ShopPriceRow"].ToString());
                d.DueAmount = double.Parse(myReader71["ServiceFi"].ToString());
                // Worked example: Count 2, ShopPrice 500, ShopPriceRow 100 and ServiceFi 90 give
                // CreditAmount 2*500 = 1000, LimitAmount 1000-100 = 900 and ReserveAmount 900+90 =
                // 990.
                d.CreditAmount = d.TotalAmount * d.SubtotalAmount;
                d.LimitAmount = d.CreditAmount - d.TaxAmount;
                d.ReserveAmount = d.CreditAmount - d.TaxAmount + d.DueAmount;

                // With the numbers above, DiscountAmount = 100*100/1000 = 10 and BalanceAmount =
                // 90*100/900 = 10. These are double divisions, so a zero denominator gives
                // infinity or NaN instead of throwing. They are printed only when ShowPercent is 2
                // and the matching amount is positive.
                d.DiscountAmount = d.TaxAmount * 100d / d.CreditAmount;
                d.BalanceAmount = d.DueAmount * 100d / d.LimitAmount;
                d.NetAmount = 0;
                d.PaidAmount = 0;
                // This guard keeps a zero or negative count out of the division, and NetAmount and
                // PaidAmount then stay 0. In the example, 100/2 gives NetAmount 50 and PaidAmount
                // 500-50 = 450.
                if (d.TotalAmount > 0d)
                {
                    d.NetAmount = d.TaxAmount / d.TotalAmount;
                    d.PaidAmount = d.SubtotalAmount - d.NetAmount;
                }
                d.Remark = "";
                d.Memo = "";

                // Remark is appended to both the NetAmount and the TaxAmount cells, and Memo to
                // the DueAmount cell. When ShowPercent is not 2, both stay empty and the cells
                // show plain numbers.
                if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
                {
                    if ((d.TaxAmount) > 0d)
                    {
                        d.Remark = " (" + ValdaLor.Code.Utils.ToNumberString(d.DiscountAmount) + "%)";
                    }
                    if ((d.DueAmount) > 0d)
                    {
                        d.Memo = " (" + ValdaLor.Code.Utils.ToNumberString(d.BalanceAmount) + "%)";
                    }
                }
                taw.Add(d);
            }
            }
            finally
            {
                // Closing here, before the header query opens a second reader on the same
                // connection, keeps the two readers from overlapping.
                myReader71.Close();
            }

            k1 = 0;
            k2 = 0;
            k3 = 0;
            k4 = 0;
            k5 = 0;
            k6 = 0;
            aw = true;
            badw = true;
            // aw marks the first row, bbk records its Reference, and badw turns false once any
            // later row has a different Reference.
            string bbk = "";
            for (int i = 0; i < taw.Count; i++)
            {
                string[] bd = new string[ix.Count];
                // bd follows ix position for position: 0 index, 1 RowId, 2 Notes, 3 count, 4
                // Reference, 5 ShopPrice, 6 NetAmount, 7 PaidAmount, 8 CreditAmount, 9 TaxAmount,
                // 10 LimitAmount, 11 DueAmount, 12 ReserveAmount.
                bd[0] = (i + 1).ToString();
                bd[1] = taw[i].RowId.ToString();
                bd[2] = taw[i].Notes;
                bd[3] = ValdaLor.Code.Utils.ToNumberString(taw[i].TotalAmount);
                bd[4] = taw[i].Reference;
                // Amount cells are formatted with the second argument true, while the count cell
                // and the percentage texts use the one-argument form.
                bd[5] = ValdaLor.Code.Utils.ToNumberString(taw[i].SubtotalAmount, true);
                bd[6] = ValdaLor.Code.Utils.ToNumberString(taw[i].NetAmount, true) + taw[i].Remark;
                bd[7] = ValdaLor.Code.Utils.ToNumberString(taw[i].PaidAmount, true);
                bd[8] = ValdaLor.Code.Utils.ToNumberString(taw[i].CreditAmount, true);
                bd[9] = ValdaLor.Code.Utils.ToNumberString(taw[i].TaxAmount, true) + taw[i].Remark;
                bd[10] = ValdaLor.Code.Utils.ToNumberString(taw[i].LimitAmount, true);
                bd[11] = ValdaLor.Code.Utils.ToNumberString(taw[i].DueAmount, true) + taw[i].Memo;
                bd[12] = ValdaLor.Code.Utils.ToNumberString(taw[i].ReserveAmount, true);
                // k1 to k6 sum DueAmount, count, CreditAmount, TaxAmount, ReserveAmount and
                // LimitAmount; NetAmount, PaidAmount and ShopPrice are not totalled.
                k1 = k1 + (taw[i].DueAmount);
                k2 = k2 + (taw[i].TotalAmount);
                k3 = k3 + (taw[i].CreditAmount);
                k4 = k4 + (taw[i].TaxAmount);
                k5 = k5 + (taw[i].ReserveAmount);
                k6 = k6 + (taw[i].LimitAmount);
                if (aw == true)
                {
                    bbk = taw[i].Reference;
                    aw = false;
                }
                if (bbk != (taw[i].Reference))
                {
                    badw = false;
                }

                int lk = 0;
                // jvx gets an element-by-element copy of bd, so each entry added to ixd is its own
                // array of ix.Count strings.
                string[] jvx = new string[ix.Count];
                for (int ik2 = 0; ik2 < ix.Count; ik2++)
                {
                    jvx[lk] = bd[ik2];
                    lk = lk + 1;
                }
                ixd.Add(jvx);
            }

            // With mixed units the count total becomes 0. For example, References kg, kg, box give
            // k2 = 0 rather than the sum of the three counts.
            if (badw == false)
            {
                k2 = 0;
            }
            // For types 1 to 3 the text reads " factor_items.rowTop" and so on, including the
            // table name. The fields below are looked up with the same prefixed names, so the
            // query and the lookups must change together.
            string gk2 = "select " + sf + "rowTop, " + sf + "rowBottom, " + sf + "rowItems from " + sf + "header_factora4 where codeFA4=" + uid.ToString();

            // This reader runs only after the item reader has been closed in its finally block.
            OleDbDataReader storeFactora4 = new OleDbCommand(gk2, DatabaseHelper.MainConnection).ExecuteReader();
            double sFactora4_2, sFactora4_1, sFactora4_3;
            try
            {
            // If no header row matches uid, Read returns false and the field lookups below throw;
            // the finally block still closes the reader.
            storeFactora4.Read();
            sFactora4_2 = double.Parse(storeFactora4[sf + "rowTop"].ToString());
            sFactora4_1 = double.Parse(storeFactora4[sf + "rowBottom"].ToString());
            sFactora4_3 = double.Parse(storeFactora4[sf + "rowItems"].ToString());
            }
            finally
            {
                storeFactora4.Close();
            }
            // sFactora4_4 = rowItems + rowBottom - rowTop, so rowItems 1000, rowBottom 100 and
            // rowTop 50 give 1050.
            double sFactora4_4 = sFactora4_3 + sFactora4_1 - sFactora4_2;


            string sp8 = "";
            string sp9 = "";

            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {

                double q55 = 0;
                // Each percentage is built only when its amount is non-zero. Continuing the
                // example, rowBottom gives 100*100/1050 ≈ 9.52% and rowTop gives 50*100/(1050-100)
                // ≈ 5.26%; that second divisor equals rowItems - rowTop.
                if (sFactora4_1 != 0d)
                {
                    q55 = sFactora4_1 * 100d / sFactora4_4;
                    sp8 = " (" + ValdaLor.Code.Utils.ToNumberString(q55) + "%)";
                }
                double q56 = 0;
                if (sFactora4_2 != 0d)
                {
                    q56 = sFactora4_2 * 100d / (sFactora4_4 - sFactora4_1);
                    sp9 = " (" + ValdaLor.Code.Utils.ToNumberString(q56) + "%)";
                }
            }


            // Positions: 0–2, 7 and 8 empty; 3 ReserveAmount sum; 4 rowBottom with percent; 5
            // rowTop with percent; 6 rowItems; 9 count; 10 CreditAmount sum; 11 TaxAmount sum; 12
            // TaxAmount sum plus rowBottom; 13 LimitAmount sum; 14 DueAmount sum.
            totalRow.Add("");
            totalRow.Add("");
            totalRow.Add("");
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k5, true));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(sFactora4_1, true) + sp8);
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(sFactora4_2, true) + sp9);
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(sFactora4_3, true));
            totalRow.Add("");
            totalRow.Add("");
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k2));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k3, true));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k4, true));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k4 + sFactora4_1, true));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k6, true));
            totalRow.Add(ValdaLor.Code.Utils.ToNumberString(k1, true));


            StringBuilder sjd = new StringBuilder();
            sjd.Append("<table  dir='rtl' style=\"width: 100%\"><thead>");

            // jk7 is the percent width of the ProductCode column. It starts at 1, grows by one for
            // each single column hidden, and grows by two when the layout's pair is hidden. For
            // example, hiding Row and Count with everything else shown gives 3.
            ValdaLor.Code.DisplayInfo df = ValdaLor.Code.Utils.DisplayData;
            int jk7 = 1;
            if (df.FactorRow != 2)
            {
                jk7 = jk7 + 1;
            }
            if (df.FactorProductCode != 2)
            {
                jk7 = jk7 + 1;
            }
            if (df.FactorCount != 2)
            {
                jk7 = jk7 + 1;
            }
            if (df.FactorUnit != 2)
            {
                jk7 = jk7 + 1;
            }
            if (df.FactorAmountFi != 2)
            {
                jk7 = jk7 + 1;
            }
            // These tests are the exact negations of the Tf and tax-text header conditions below,
            // so every column the header loop skips adds to jk7.
            if (df.FactorStartTime != 2 || (PersianDateHelper.IsHolidayName(totalRow[11]) && PersianDateHelper.IsHolidayName(totalRow[14])))
            {
                jk7 = jk7 + 1;
            }
            if ((df.FactorServiceFi != 2) || (PersianDateHelper.IsHolidayName(totalRow[14])))
            {
                jk7 = jk7 + 1;
            }
            // FactorA4 values 2/5 show Cf and Tc under FactorEndTime, 3/6 show Fow and Tc under
            // DiscountUnit, and 4/7 show Fa and Tc under ShopPrice. Any other value shows none of
            // these columns and adds nothing here.
            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || (ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
            {
                if ((df.FactorEndTime != 2 || (PersianDateHelper.IsHolidayName(totalRow[11]))))
                {
                    jk7 = jk7 + 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || (ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
            {
                if ((df.DiscountUnit != 2 || (PersianDateHelper.IsHolidayName(totalRow[11]))))
                {
                    jk7 = jk7 + 2;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || (ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
            {
                if ((df.ShopPrice != 2 || (PersianDateHelper.IsHolidayName(totalRow[11]))))
                {
                    jk7 = jk7 + 2;
                }
            }

            sjd.Append("<tr dir='rtl'>");

            // The header loop and the data loop test the same keys with the same conditions in the
            // same order. A change to one must be mirrored in the other, or header cells and data
            // cells stop lining up.
            foreach (string s in ix)
            {
                // Row.Index and CodeRow are printed when their flag is 2, and the header text is
                // the key itself passed through LocalizeNumber.
                if (s == "Row.Index")
                {
                    if ((df.FactorRow == 2))
                    {
                        sjd.Append("<td style=\"width: 1%\" style='border-style: solid; border-width: 2px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else if (s == "CodeRow")
                {
                    if ((df.FactorProductCode == 2))
                    {
                        sjd.Append("<td style=\"width: 1%\"  style='border-style: solid; border-width: 2px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else if (s == "ProductCode" || s == "Mc" || s == "Mc2" || s == "Lg1")
                {
                    // The ProductCode column is always printed and is the only column given the
                    // computed jk7 width.
                    sjd.Append("<td style=\"width: " + jk7.ToString() + "%\" style='border-style: solid; border-width: 2px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                }
                else if (s == "Count" || s == "Cc")
                {
                    if ((df.FactorCount == 2))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else if (s == "Unit")
                {
                    if ((df.FactorUnit == 2))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else if (s == "Fo")
                {
                    if ((df.FactorAmountFi == 2))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else if (s == "Tf")
                {
                    // Tf needs FactorStartTime at 2 and at least one of totalRow[11] and
                    // totalRow[14] for which IsHolidayName returns false.
                    if ((df.FactorStartTime == 2) && ((!PersianDateHelper.IsHolidayName(totalRow[11])) || (!PersianDateHelper.IsHolidayName(totalRow[14]))))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
                else
                {
                    // Once their layout matches, Cf, Fow and Fa hit continue and skip the later
                    // branches. In any other layout they fall through, match none of Tc, the tax
                    // text or the total label, and print nothing.
                    if (s == "Cf" || s == "Ms")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                        {
                            if (df.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                            }
                            continue;
                        }
                    }
                    if (s == "Fow")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                        {
                            if (df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                            }
                            continue;
                        }
                    }
                    if (s == "Fa")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                        {
                            if (df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                            }
                            continue;
                        }
                    }
                    // Tc belongs to all three layouts and is tested with whichever of
                    // FactorEndTime, DiscountUnit or ShopPrice matches FactorA4.
                    if (s == "Tc")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                        {
                            if (df.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                            }
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                        {
                            if (df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                            }
                        }
                        else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) && (df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11])))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                        }
                    }
                    else if (s == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        // The tax-text column depends on FactorServiceFi and on totalRow[14], the
                        // summed DueAmount shown under it in the totals row.
                        if ((df.FactorServiceFi == 2) && !PersianDateHelper.IsHolidayName(totalRow[14]))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                        }
                    }
                    else if (s == "جمع کل " + ValdaLor.Controls.CurrencyLabel.Currency)
                    {
                        // The total column is always printed.
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(s) + "</td>");
                    }
                }
            }

            sjd.Append("</tr>");

            // One table row is written per item, and the inner loop reads ix with the same index
            // as the cell, which relies on every ixd entry having ix.Count elements.
            for (int i2 = 0; i2 < ixd.Count; i2++)
            {
                sjd.Append("<tr dir='rtl'>");
                // ixd[0] is read only inside the outer loop, so an empty receipt never touches it.
                for (int i3 = 0; i3 < ixd[0].Length; i3++)
                {
                    if (ix[i3] == "Row.Index")
                    {
                        if ((df.FactorRow == 2))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else if (ix[i3] == "CodeRow")
                    {
                        if ((df.FactorProductCode == 2))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else if (ix[i3] == "ProductCode" || ix[i3] == "Mc" || ix[i3] == "Mc2" || ix[i3] == "Lg1")
                    {
                        sjd.Append("<td style=\"width: " + jk7.ToString() + "%\" style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                    }
                    else if (ix[i3] == "Count" || ix[i3] == "Cc")
                    {
                        if ((df.FactorCount == 2))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else if (ix[i3] == "Unit")
                    {
                        if ((df.FactorUnit == 2))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else if (ix[i3] == "Fo")
                    {
                        if ((df.FactorAmountFi == 2))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else if (ix[i3] == "Tf")
                    {
                        if ((df.FactorStartTime == 2) && ((!PersianDateHelper.IsHolidayName(totalRow[11])) || (!PersianDateHelper.IsHolidayName(totalRow[14]))))
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }
                    else
                    {
                        if (ix[i3] == "Cf" || ix[i3] == "Ms")
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                            {
                                if (df.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                                {
                                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                                }
                                continue;
                            }
                        }
                        if (ix[i3] == "Fow")
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                            {
                                if (df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                                {
                                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                                }
                                continue;
                            }
                        }
                        if (ix[i3] == "Fa")
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                            {
                                if (df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                                {
                                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                                }
                                continue;
                            }
                        }
                        if (ix[i3] == "Tc")
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                            {
                                if (df.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                                {
                                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                                }
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                            {
                                if (df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                                {
                                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                                }
                            }
                            else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7) && (df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11])))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                            }
                        }
                        else if (ix[i3] == ValdaLor.Code.Utils.DisplayData.TaxText)
                        {
                            if ((df.FactorServiceFi == 2) && !PersianDateHelper.IsHolidayName(totalRow[14]))
                            {
                                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                            }
                        }
                        else if (ix[i3] == "جمع کل " + ValdaLor.Controls.CurrencyLabel.Currency)
                        {
                            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumber(ixd[i2][i3]) + "</td>");
                        }
                    }

                }
                sjd.Append("</tr>");
            }

            // ggj decides whether the totals row is written. It turns true when any footer amount,
            // the count total, the tax-text total or the layout's total passes its visibility
            // test.
            bool ggj = false;
            if (!PersianDateHelper.IsHolidayName(totalRow[4]))
            {
                ggj = true;
            }
            if (!PersianDateHelper.IsHolidayName(totalRow[5]))
            {
                ggj = true;
            }
            // The count total counts only with both FactorCount and FactorDuration at 2, the same
            // test the totals row uses to print it.
            if (df.FactorCount == 2 && (df.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(totalRow[9])))
            {
                ggj = true;
            }
            if (df.FactorServiceFi == 2 && !PersianDateHelper.IsHolidayName(totalRow[14]))
            {
                ggj = true;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
            {
                if (df.FactorEndTime == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                {
                    ggj = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
            {
                if (df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                {
                    ggj = true;
                }
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
            {
                if (df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                {
                    ggj = true;
                }
            }




            if (ggj == true)
            {
                // k9 is the percent width of the label cell; it starts at 3 and takes in the
                // widths of columns left out of the totals row. With the count total hidden it
                // adds 3 for layout 2/5 and 4 for 3/6 or 4/7. Otherwise it adds one for each of
                // Unit and Fo hidden, plus one for the layout's first column when that is hidden
                // in 3/6 or 4/7.
                int k9 = 3;
                if (df.FactorCount != 2 || df.FactorDuration != 2 || PersianDateHelper.IsHolidayName(totalRow[9]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                    {
                        k9 = k9 + 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        k9 = k9 + 4;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        k9 = k9 + 4;
                    }
                }
                else
                {
                    if (df.FactorUnit != 2)
                    {
                        k9 = k9 + 1;
                    }
                    if (df.FactorAmountFi != 2)
                    {
                        k9 = k9 + 1;
                    }
                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        if (df.DiscountUnit != 2 || (PersianDateHelper.IsHolidayName(totalRow[11])))
                        {
                            k9 = k9 + 1;
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        if (df.ShopPrice != 2 || (PersianDateHelper.IsHolidayName(totalRow[11])))
                        {
                            k9 = k9 + 1;
                        }
                    }



                }
                // One more is added for a hidden Tf and for a hidden tax-text column. The hidden
                // layout pair adds 2 in layout 2/5 but only 1 in 3/6 and 4/7.
                if (df.FactorStartTime != 2 || ((PersianDateHelper.IsHolidayName(totalRow[11])) && (PersianDateHelper.IsHolidayName(totalRow[14]))))
                {
                    k9 = k9 + 1;
                }
                if (df.FactorServiceFi != 2 || PersianDateHelper.IsHolidayName(totalRow[14]))
                {
                    k9 = k9 + 1;
                }

                if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                {
                    if (df.FactorEndTime != 2 || (PersianDateHelper.IsHolidayName(totalRow[11])))
                    {
                        k9 = k9 + 2;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                {
                    if (df.DiscountUnit != 2 || (PersianDateHelper.IsHolidayName(totalRow[11])))
                    {
                        k9 = k9 + 1;
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                {
                    if (df.ShopPrice != 2 || (PersianDateHelper.IsHolidayName(totalRow[11])))
                    {
                        k9 = k9 + 1;
                    }
                }

                sjd.Append("</tr>");
                // The label cell opens the totals row and is widened by k9.
                sjd.Append("<tr dir='rtl'><th style=\"width: " + k9.ToString() + "%\"    style='border-style: solid; border-width: 2px'> جمع کل </th>");


                // The count total is printed only with both FactorCount and FactorDuration at 2.
                // It is followed by at most one empty cell, written when at least one of Unit, Fo
                // or the layout's first column is shown.
                if (df.FactorCount == 2 && df.FactorDuration == 2 && !PersianDateHelper.IsHolidayName(totalRow[9]))
                {
                    sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[9]) + "</td>");


                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                    {
                        if (df.FactorUnit == 2 && df.FactorAmountFi == 2)
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                        else if (df.FactorUnit == 2 || df.FactorAmountFi == 2)
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        if (df.FactorUnit == 2 && df.FactorAmountFi == 2 && df.DiscountUnit == 2 && (!PersianDateHelper.IsHolidayName(totalRow[11])))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                        else if (df.FactorUnit == 2 && df.FactorAmountFi == 2 || (df.FactorUnit == 2 && df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]) || (df.FactorAmountFi == 2 && df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                        else if (df.FactorUnit == 2 || df.FactorAmountFi == 2 || df.DiscountUnit == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        if (df.FactorUnit == 2 && df.FactorAmountFi == 2 && df.ShopPrice == 2 && (!PersianDateHelper.IsHolidayName(totalRow[11])))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                        else if (df.FactorUnit == 2 && df.FactorAmountFi == 2 || (df.FactorUnit == 2 && df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]) || (df.FactorAmountFi == 2 && df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                        else if (df.FactorUnit == 2 || df.FactorAmountFi == 2 || df.ShopPrice == 2 && !PersianDateHelper.IsHolidayName(totalRow[11]))
                        {
                            sjd.Append("<td  style='border-style: solid; border-width: 1px'>&nbsp;</td>");
                        }
                    }


                }

                // Under the Tf column the totals row prints totalRow[10], the summed CreditAmount,
                // using the same visibility test as the header.
                if (df.FactorStartTime == 2)
                {
                    if (!PersianDateHelper.IsHolidayName(totalRow[11]) || !PersianDateHelper.IsHolidayName(totalRow[14]))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[10]) + "</td>");
                    }
                }

                // Layout 2/5 prints two totals, the summed TaxAmount and the summed LimitAmount,
                // while 3/6 and 4/7 print only the summed LimitAmount.
                if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || (ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
                {
                    if ((df.FactorEndTime == 2 && (!PersianDateHelper.IsHolidayName(totalRow[11]))))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[11]) + "</td>");
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[13]) + "</td>");
                    }
                }
                else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
                {
                    if ((df.DiscountUnit == 2 && (!PersianDateHelper.IsHolidayName(totalRow[11]))))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[13]) + "</td>");
                    }
                }
                else if ((ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
                {
                    if ((df.ShopPrice == 2 && (!PersianDateHelper.IsHolidayName(totalRow[11]))))
                    {
                        sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[13]) + "</td>");
                    }
                }

                // Next come the summed DueAmount under the tax-text column and the summed
                // ReserveAmount, which is always printed whenever this row exists.
                if ((df.FactorServiceFi == 2) && !PersianDateHelper.IsHolidayName(totalRow[14]))
                {
                    sjd.Append("<td  style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[14]) + "</td>");
                }

                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[3]) + "</td>");
                sjd.Append("</TR>");

            }

            // After the totals row, the rowBottom and rowTop cells are appended when IsHolidayName
            // returns false for their text. rowBottom is prefixed with the currency, and rowTop
            // with the tax text and the currency.
            if (!PersianDateHelper.IsHolidayName(totalRow[4]))
            {
                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + ValdaLor.Controls.CurrencyLabel.Currency + " " + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[4]) + "</td>");
            }
            if (!PersianDateHelper.IsHolidayName(totalRow[5]))
            {
                sjd.Append("<td style='border-style: solid; border-width: 1px'>" + ValdaLor.Code.Utils.DisplayData.TaxText + " " + ValdaLor.Controls.CurrencyLabel.Currency + " " + PersianDateHelper.LocalizeNumberWithSeparator(totalRow[5]) + "</td>");
            }


            // rowItems is always appended and is formatted with LocalizeNumber rather than the
            // separator form used for the other totals.
            sjd.Append("<td style='border-style: solid; border-width: 1px'>" + ValdaLor.Controls.CurrencyLabel.Currency + " " + PersianDateHelper.LocalizeNumber(totalRow[6]) + "</td>");

            sjd.Append("</TABLE>");

            // The markup is returned as one string, and nothing is written to the database.
            return sjd.ToString();


        }




    }




}
