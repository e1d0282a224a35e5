 /*
  * Fills a return-voucher form from the database when it loads. It reads persons, accounts and,
  * outside the Factor, Taxpayer and Asset editions, banks into parallel lists and combo boxes.
  * When ReturnNumber is set, it then reloads that voucher's line items, and in "Update" mode also
  * its header and finance rows, which decide the payment option shown. One shared connection is
  * opened first and closed near the end, and one reader variable is reused after each Close.
  */
 using Billing.Sales;
 using Core.Shared;
 using ValdaLor.Classes;
 using ValdaLor.Code;
 using ValdaLor.Controls;
 using ValdaLor.Forms;
 using Launcher2;
 using System;
 using System.Data.OleDb;
 using System.Windows.Forms;
 
 namespace TelnoVik.Factor
 {
 	public partial class ReturnAddForm: LocalForm
 	{
 		/// <summary>
 		/// The lists must be filled before the Update branch, because its Find calls turn stored
 		/// account and bank IDs back into display text taken from Accounts and bankItems.
 		/// </summary>
 		private void OnFormLoad(object sender, EventArgs e)
 		{
 			ReturnDate.Value = DateTime.Today;
 			// With EnterDateLanguage equal to 1 the date picker drops the Persian format.
 			if (Utils.DisplayData.EnterDateLanguage == 1)
 			{
 				ReturnDate.UsePersianFormat = false;
 			}
 			patternCombo.SelectedIndex = 0;
 			// The active terminals, the default first: RequestPosAmount sends to the first.
 			PosTerminals = Pos.GetList(true, true);
 			Utils.OpenConnection();
 			// Each Person row is added to both TaxRates and TaxRateComboBox in the same order, so
 			// a combo index matches the list index.
 			OleDbCommand oleDbCommand = new OleDbCommand("SELECT * FROM Person  ORDER BY PersonName, PersonFamily", DatabaseHelper.MainConnection);
 			OleDbDataReader reader = oleDbCommand.ExecuteReader();
 			while (reader.Read())
 			{
 				ReturnEntry entry = default(ReturnEntry);
 				entry.ID = (int)reader[0];
 				entry.TurnID = InvoiceService.AppendFactorCodes(reader[1].ToString(), reader[2].ToString(), reader[3].ToString());
 				entry.w1sddwo3vTx = reader[4].ToString();
 				entry.HjSdd0xfjRR = Numeral.ToDouble(reader[19].ToString());
 				entry.flodd7fobR5 = reader[7].ToString();
 				entry.FXJddlKqCoi = reader[8].ToString();
 				entry.YS0ddCy6HY7 = Numeral.ToDouble(reader[22].ToString());
 				entry.Quantity = (int)reader[6];
 				entry.DXsddcgGQJi = reader[21].ToString();
 				entry.OvLddaH45SQ = reader[20].ToString();
 				entry.MAmount = Numeral.ToDouble(reader[24].ToString());
 				entry.Io5ddVPcxdt = reader[25].ToString();
 				TaxRates.Add(entry);
 				TaxRateComboBox.Items.Add(entry);
 				// Only persons with a non-empty column 23 have their column-4 text offered in
 				// noteCombo.
 				if (reader[23].ToString() != "")
 				{
 					noteCombo.Items.Add(reader[4].ToString());
 				}
 			}
 			reader.Close();
 			string text = "";
 			// With PersonSeparation equal to 2, service entries are left out of the account list.
 			if (Utils.DisplayData.PersonSeparation == 2)
 			{
 				text = " WHERE psIsService = FALSE";
 			}
 			oleDbCommand = new OleDbCommand("SELECT * FROM PersonLast" + text + " ORDER BY pLastPersonName, pLastPersonFamily", DatabaseHelper.MainConnection);
 			reader = oleDbCommand.ExecuteReader();
 			while (reader.Read())
 			{
 				ReturnEntry lastEntry = default(ReturnEntry);
 				lastEntry.ID = (int)reader[0];
 				lastEntry.TurnID = reader[1].ToString();
 				if (Utils.DisplayData.ShowMobile == 2 && reader[4].ToString() != "")
 				{
 					lastEntry.TurnID += " - " + reader[4].ToString();
 				}
 				lastEntry.Phone = reader[5].ToString();
 				Accounts.Add(lastEntry);
 				AccountComboBox.Items.Add(lastEntry);
 			}
 			reader.Close();
 			patternTitleBox.Text = DatabaseHelper.GenerateFactorNumber("VoucherForPersonItem", "ITNumber", "DF_ReturnBackPattern", "ITID", Constants.FactorPatterns.BuyBack);
 			if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset)
 			{
 				oleDbCommand = new OleDbCommand("SELECT BankID, BankName FROM Banks", DatabaseHelper.MainConnection);
 				reader = oleDbCommand.ExecuteReader();
 				while (reader.Read())
 				{
 					ReturnEntry bankEntry = default(ReturnEntry);
 					bankEntry.ID = (int)reader[0];
 					bankEntry.TurnID = reader[1].ToString();
 					bankItems.Add(bankEntry);
 					bankCombo.Items.Add(bankEntry);
 				}
 				reader.Close();
 				if (bankCombo.Items.Count > 0)
 				{
 					bankCombo.SelectedIndex = 0;
 				}
 			}
 			// A nonzero ReturnNumber means an existing voucher. Its items load in any mode, but
 			// its header loads only in "Update".
 			if (ReturnNumber != 0)
 			{
 				if (lookupMode == "Update")
 				{
 					oleDbCommand = new OleDbCommand("SELECT * FROM VoucherForPersonItem WHERE ITID = " + ReturnNumber.ToString(), DatabaseHelper.MainConnection);
 					reader = oleDbCommand.ExecuteReader();
 					// A row with this ITID must exist, because the result of Read is not checked
 					// before the fields are used.
 					reader.Read();
 					patternTitleBox.Text = reader[1].ToString();
 					AccountComboBox.Text = Accounts.Find((ReturnEntry item) => item.ID == (int)reader[2]).TurnID;
 					ReturnDate.Value = (DateTime)reader[3];
 					amountTextBox.Text = reader[4].ToString();
 					additionBox.Text = reader[5].ToString();
 					Xol6BuylDin.Text = reader[6].ToString();
 					returnNumber = int.Parse(reader[15].ToString());
 					financePrice = Numeral.ToDouble(reader[16].ToString());
 					financeDate = DateTime.Parse(reader[18].ToString());
 					// In the Factor and Taxpayer editions, returnPatternType and secondaryBankId
 					// keep their earlier values.
 					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
 					{
 						returnPatternType = int.Parse(reader[17].ToString());
 						secondaryBankId = int.Parse(reader[26].ToString());
 					}
 					reader.Close();
 					LoadFinances();
 					// With no finance rows, the stored pattern type picks the combo index. Types 0
 					// or 4 give 0, types 1 or 2 give 1 and select the bank if the ID is above -1,
 					// and type 3 gives 2.
 					if (financeList.Count == 0)
 					{
 						patternCombo.SelectedIndex = 0;
 						if (returnPatternType == 0 || returnPatternType == 4)
 						{
 							patternCombo.SelectedIndex = 0;
 						}
 						else
 						{
 							if (returnPatternType == 1 || returnPatternType == 2)
 							{
 								patternCombo.SelectedIndex = 1;
 								if (secondaryBankId > -1)
 								{
 									bankCombo.Text = bankItems.Find((ReturnEntry item) => item.ID == secondaryBankId).TurnID;
 								}
 							}
 							else
 							{
 								if (returnPatternType == 3)
 								{
 									patternCombo.SelectedIndex = 2;
 								}
 							}
 						}
 					}
 					else
 					{
 						if (financeList.Count == 1)
 						{
 							// A single finance row whose price and date equal the header's counts
 							// as a simple payment. With no bank and no checks it gives index 2,
 							// and with a bank it gives index 1. The list is then cleared because
 							// the combo alone holds the choice.
 							if (financePrice == financeList[0].FinancePrice && financeDate == financeList[0].FinanceDate)
 							{
 								if (financeList[0].BankID == -1)
 								{
 									if (financeList[0].CheckList.Count == 0)
 									{
 										patternCombo.SelectedIndex = 2;
 										financeList.Clear();
 									}
 									else
 									{
 										patternCombo.SelectedIndex = 3;
 										ShowLoadedFinances();
 									}
 								}
 								else
 								{
 									if (financeList[0].BankID > -1)
 									{
 										patternCombo.SelectedIndex = 1;
 										bankCombo.Text = bankItems.Find((ReturnEntry item) => item.ID == financeList[0].BankID).TurnID;
 										financeList.Clear();
 									}
 								}
 							}
 							else
 							{
 								// A mismatched single row, a row with checks, or several rows give
 								// index 3, and the rows are shown.
 								patternCombo.SelectedIndex = 3;
 								ShowLoadedFinances();
 							}
 						}
 						else
 						{
 							if (financeList.Count > 1)
 							{
 								patternCombo.SelectedIndex = 3;
 								ShowLoadedFinances();
 							}
 						}
 					}
 				}
 				// Only items with VFPID above 0 are read, ordered by vfIndex.
 				oleDbCommand = new OleDbCommand("SELECT * FROM VoucherForPersonItemDesc WHERE VFPITID = " + ReturnNumber.ToString() + " AND VFPID > 0 ORDER BY vfIndex", DatabaseHelper.MainConnection);
 				reader = oleDbCommand.ExecuteReader();
 				while (reader.Read())
 				{
 					double dbl = Numeral.ToDouble(reader[4].ToString());
 					double dbl2 = Numeral.ToDouble(reader[5].ToString());
 					double dbl3 = Numeral.ToDouble(reader[6].ToString());
 					double dbl4 = Numeral.ToDouble(reader[7].ToString());
 					// Column 0 is left empty here and numbered after all readers finish.
 					string[] items = new string[itemsListView.Columns.Count];
 					items[1] = InvoiceService.AppendFactorCodes(reader[2].ToString(), reader[17].ToString(), reader[18].ToString());
 					items[2] = reader[8].ToString();
 					items[3] = dbl.ToString();
 					items[4] = dbl2.ToString();
 					items[5] = (dbl * dbl2).ToString();
 					items[6] = dbl3.ToString();
 					items[7] = dbl4.ToString();
 					// Line total = col4 × col5 − col6 + col7. For example, 3 × 100 − 20 + 5 = 285,
 					// which is also added to maxValue.
 					items[8] = (dbl * dbl2 - dbl3 + dbl4).ToString();
 					items[9] = reader[21].ToString();
 					ListViewItem listViewItem = new ListViewItem(items);
 					listViewItem.Tag = reader[1].ToString();
 					itemsListView.Items.Add(listViewItem);
 					ReturnEntry itemEntry = default(ReturnEntry);
 					itemEntry.ID = (int)reader[1];
 					itemEntry.HjSdd0xfjRR = Numeral.ToDouble(reader[19].ToString());
 					returnItems.Add(itemEntry);
 					maxValue += dbl * dbl2 - dbl3 + dbl4;
 				}
 				reader.Close();
 				sumBox.Text = maxValue.ToString();
 				// Net = item sum − amountTextBox + additionBox. For example, 285 − 35 + 10 = 260.
 				// Both boxes must hold text that double.Parse accepts.
 				netAmount = maxValue - double.Parse(amountTextBox.Text) + double.Parse(additionBox.Text);
 				PosAmountBox.Text = netAmount.ToString();
 				// For index 3, the status shows net minus the loaded finance prices. For example,
 				// 260 − 200 leaves 60.
 				if (patternCombo.SelectedIndex == 3)
 				{
 					double num = 0.0;
 					foreach (Finance current in financeList)
 					{
 						num += current.FinancePrice;
 					}
 					statusLabel.Text = "مبلغ باقيمانده: " + Utils.ToNumberStringList(netAmount - num, true) + " " + CurrencyLabel.Currency;
 				}
 			}
 			else
 			{
 				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset)
 				{
 					// For a new voucher the first bank is chosen. It is picked by text if its ID
 					// is not 0, otherwise by index.
 					if (bankItems.Count > 0 && bankItems[0].ID != 0)
 					{
 						bankCombo.Text = bankItems[0].TurnID;
 					}
 					else
 					{
 						if (bankCombo.Items.Count > 0)
 						{
 							bankCombo.SelectedIndex = 0;
 						}
 					}
 				}
 			}
 			DatabaseHelper.MainConnection.Close();
 			// Rows are numbered from 1 in list order.
 			for (int i = 0; i < itemsListView.Items.Count; i++)
 			{
 				itemsListView.Items[i].SubItems[0].Text = (i + 1).ToString();
 			}
 			// In "Save" mode ReturnNumber is reset to 0 after loading, so later code sees no
 			// existing voucher even though its items were loaded above.
 			if (lookupMode == "Save")
 			{
 				ReturnNumber = 0;
 			}
 			// Columns are auto-sized unless AutoSizeList is 2.
 			if (Utils.DisplayData.AutoSizeList != 2)
 			{
 				ControlTools.ListAutoSizeColumns(itemsListView);
 			}
 		}
 
 	}
 }
