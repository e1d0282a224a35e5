/*
 * Prepares the buy form when it loads, reading everything from one shared main connection that is
 * opened at the start and closed only after the last query. It fills lookup lists (items, accounts
 * and, for software other than Factor, Taxpayer and Asset, banks), each kept in a private list and
 * mirrored into its combo box, then generates a buy number. When FactorId is nonzero it can also
 * read that record's header and finances to pick the payment kind, and it loads the record's lines
 * into itemsView while summing their net totals. Each reader is closed before the next command
 * runs on the same connection.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Billing.Sales;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Factor
{
	public partial class BuyAddForm : ValdaLor.Forms.LocalForm
	{
		private void HandleFormLoad(object sender, EventArgs e)
		{
			// The date defaults to today and is shown in Persian format unless EnterDateLanguage
			// is 1.
			this.dateBox.Value = new DateTime?(DateTime.Today);
			if (ValdaLor.Code.Utils.DisplayData.EnterDateLanguage == 1)
			{
				this.dateBox.UsePersianFormat = false;
			}
			// Index 0 is only the default; the edit branch below may choose another kind from the
			// payment status or the stored finances.
			this.kindCombo.SelectedIndex = 0;
			ValdaLor.Code.Utils.OpenConnection();
			OleDbCommand oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-58935414 ^ -58921292), DatabaseHelper.MainConnection);
			OleDbDataReader reader = oleDbCommand.ExecuteReader();
			while (reader.Read())
			{
				// LookupRow is a value type, since its default is assigned fields directly, so
				// each Add below stores its own copy.
				LookupRow itemRow = default(LookupRow);
				itemRow.Id = (int)reader[StringTable.StringTable.GetString2(-1900315197 ^ -1900338933)];
				// The display name joins three code columns through AppendFactorCodes, the same
				// helper used for the line rows further down.
				itemRow.Name = InvoiceService.AppendFactorCodes(reader[StringTable.StringTable.GetString2(206248768 ^ 206260126)].ToString(), reader[StringTable.StringTable.GetString2(-(1438627681) ^ -1438641049)].ToString(), reader[StringTable.StringTable.GetString2(-157420375 ^ -157439567)].ToString());
				itemRow.OqndkzTyXv8 = reader[StringTable.StringTable.GetString2(1257761383 ^ 1257340191)].ToString();
				itemRow.E85dkXdkqWN = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-566376396 ^ -567539324)].ToString());
				itemRow.fm3d6BZeb9q = reader[StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515301322)].ToString();
				itemRow.Eaxd6G6JsRw = reader[StringTable.StringTable.GetString2(-1617412706 ^ -1616991686)].ToString();
				itemRow.e7Md6TLSjrL = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-157420375 ^ -158446511)].ToString());
				itemRow.Quantity = (int)reader[StringTable.StringTable.GetString2(1409158987 ^ 1408801405)];
				itemRow.lIFd6duHU2c = reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123556712)].ToString();
				itemRow.ohyd6DvbI6R = reader[StringTable.StringTable.GetString2(1716354657 ^ 1716331385)].ToString();
				itemRow.UW4d6kKKn0i = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180488647)].ToString());
				itemRow.XDdd6A65jpV = reader[StringTable.StringTable.GetString2(-(2029386765) ^ -2029363505)].ToString();
				// itemEntries and itemCombo receive rows in the same order, so a combo index also
				// indexes the list.
				this.itemEntries.Add(itemRow);
				this.itemCombo.Items.Add(itemRow);
				// Only non-empty values reach DbCkv6DIUP9; repeated values are added again, since
				// nothing checks for duplicates.
				if (reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17047090)].ToString() != "")
				{
					this.DbCkv6DIUP9.Items.Add(reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613686312)].ToString());
				}
			}
			reader.Close();
			// The filter stays empty unless PersonSeparation is 2, and it is spliced between the
			// two fixed parts of the account query.
			string filter = "";
			if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
			{
				filter = StringTable.StringTable.GetString2(-1617412706 ^ -1617633988);
			}
			oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236779130) + filter + StringTable.StringTable.GetString2(-157420375 ^ -158263787), DatabaseHelper.MainConnection);
			reader = oleDbCommand.ExecuteReader();
			while (reader.Read())
			{
				LookupRow accountRow = default(LookupRow);
				accountRow.Id = (int)reader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174400118)];
				accountRow.Name = reader[StringTable.StringTable.GetString2(-(101133407) ^ -100944255)].ToString();
				// A separator and the mobile column are appended to the name only when ShowMobile
				// is 2 and that column is not empty.
				if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && reader[StringTable.StringTable.GetString2(~388814184 ^ -388941009)].ToString() != "")
				{
					accountRow.Name += StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684770868) + reader[StringTable.StringTable.GetString2(1716354657 ^ 1716482009)].ToString();
				}
				accountRow.Phone = reader[StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355581918)].ToString();
				this.accounts.Add(accountRow);
				this.accountComboBox.Items.Add(accountRow);
			}
			reader.Close();
			// A fresh number is generated first; when an existing record is loaded below, its
			// stored number overwrites it.
			this.numberBox.Text = DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(~388814184 ^ -389464385), StringTable.StringTable.GetString2(-2060120776 ^ -2060510974), StringTable.StringTable.GetString2(53269270 ^ 52441126), StringTable.StringTable.GetString2(-702945589 ^ -704384381), ValdaLor.Classes.Constants.FactorPatterns.Buy);
			// Banks are loaded only for software other than Factor, Taxpayer and Asset, so for
			// those three bankEntries stays empty.
			if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Asset)
			{
				oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799374338), DatabaseHelper.MainConnection);
				reader = oleDbCommand.ExecuteReader();
				while (reader.Read())
				{
					LookupRow bankRow = default(LookupRow);
					bankRow.Id = (int)reader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 15173102)];
					bankRow.Name = reader[StringTable.StringTable.GetString2(~797863334 ^ -797772445)].ToString();
					this.bankEntries.Add(bankRow);
					this.bankCombo.Items.Add(bankRow);
				}
				reader.Close();
				if (this.bankCombo.Items.Count > 0)
				{
					this.bankCombo.SelectedIndex = 0;
				}
			}
			// A nonzero FactorId means an existing record: its lines are always loaded, and its
			// header only when formMode matches the string below.
			if (this.FactorId != 0)
			{
				if (this.formMode == StringTable.StringTable.GetString2(1139403553 ^ 1139129911))
				{
					oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(341681863 ^ 340870179) + this.FactorId.ToString(), DatabaseHelper.MainConnection);
					reader = oleDbCommand.ExecuteReader();
					reader.Read();
					this.numberBox.Text = reader[StringTable.StringTable.GetString2(-1239388477 ^ -1237681525)].ToString();
					// The account is matched by Id against the list filled above, and its composed
					// Name, including any mobile suffix, becomes the combo text.
					this.accountComboBox.Text = this.accounts.Find((LookupRow account) => account.Id == (int)reader[StringTable.StringTable.GetString2(-561158376 >> 11 ^ -177008403)]).Name;
					this.dateBox.Value = new DateTime?((DateTime)reader[StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1484873735)]);
					this.amountBox.Text = reader[StringTable.StringTable.GetString2(-1073899485 ^ -1075344259)].ToString();
					this.quantityBox.Text = reader[StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208435820)].ToString();
					this.descriptionBox.Text = reader[StringTable.StringTable.GetString2(-1239388477 ^ -1237681589)].ToString();
					// The original price and date are kept so that a single stored finance can be
					// compared with them further down.
					this.recordNumber = int.Parse(reader[StringTable.StringTable.GetString2(1314539880 ^ 1314413130)].ToString());
					this.originalPrice = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-1263446301 ^ -1263844743)].ToString());
					this.originalDate = DateTime.Parse(reader[StringTable.StringTable.GetString2(~797863334 ^ -797085335)].ToString());
					// Payment status and secondary code are read only for software other than
					// Factor and Taxpayer; otherwise the fields keep whatever values they already
					// hold.
					if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer)
					{
						this.paymentStatus = int.Parse(reader[StringTable.StringTable.GetString2(1145022130 ^ 1143321116)].ToString());
						this.secondaryCode = int.Parse(reader[StringTable.StringTable.GetString2(1358075176 ^ 1358105654)].ToString());
					}
					reader.Close();
					this.LoadFinances();
					// With no finances, the kind follows paymentStatus: 0 or 4 gives 0, 1 or 2
					// gives 1 plus the bank whose Id is secondaryCode when that is above -1, and 3
					// gives 2. Any other value keeps index 0.
					if (this.existingFinances.Count == 0)
					{
						this.kindCombo.SelectedIndex = 0;
						if (this.paymentStatus == 0 || this.paymentStatus == 4)
						{
							this.kindCombo.SelectedIndex = 0;
						}
						else if (this.paymentStatus == 1 || this.paymentStatus == 2)
						{
							this.kindCombo.SelectedIndex = 1;
							if (this.secondaryCode > -1)
							{
								this.bankCombo.Text = this.bankEntries.Find((LookupRow bank) => bank.Id == this.secondaryCode).Name;
							}
						}
						else if (this.paymentStatus == 3)
						{
							this.kindCombo.SelectedIndex = 2;
						}
					}
					else if (this.existingFinances.Count == 1)
					{
						// One finance whose price and date equal the original ones exactly is
						// treated as a single payment. Without a bank and checks it becomes kind
						// 2, with a bank it becomes kind 1, and in both cases the list is cleared.
						// With checks it stays as kind 3.
						if (this.originalPrice == this.existingFinances[0].FinancePrice && this.originalDate == this.existingFinances[0].FinanceDate)
						{
							if (this.existingFinances[0].BankID == -1)
							{
								if (this.existingFinances[0].CheckList.Count == 0)
								{
									this.kindCombo.SelectedIndex = 2;
									this.existingFinances.Clear();
								}
								else
								{
									this.kindCombo.SelectedIndex = 3;
									this.NumberFinances();
								}
							}
							else if (this.existingFinances[0].BankID > -1)
							{
								this.kindCombo.SelectedIndex = 1;
								this.bankCombo.Text = this.bankEntries.Find((LookupRow bank) => bank.Id == this.existingFinances[0].BankID).Name;
								this.existingFinances.Clear();
							}
						}
						else
						{
							this.kindCombo.SelectedIndex = 3;
							this.NumberFinances();
						}
					}
					else if (this.existingFinances.Count > 1)
					{
						this.kindCombo.SelectedIndex = 3;
						this.NumberFinances();
					}
				}
				// The line query is built by placing FactorId between two fixed query parts.
				oleDbCommand = new OleDbCommand(StringTable.StringTable.GetString2(-(101133407) ^ -102578335) + this.FactorId.ToString() + StringTable.StringTable.GetString2(973781915 ^ 974168843), DatabaseHelper.MainConnection);
				reader = oleDbCommand.ExecuteReader();
				while (reader.Read())
				{
					double price = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124088826)].ToString());
					double quantity = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175017942)].ToString());
					double discount = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-1707147642 ^ -1707655136)].ToString());
					double addition = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-970542865 ^ -969994713)].ToString());
					// The array is sized to the column count, so the view needs at least ten
					// columns. Slot 0 stays null here and is filled with the row number after
					// loading.
					string[] columns = new string[this.itemsView.Columns.Count];
					columns[1] = InvoiceService.AppendFactorCodes(reader[StringTable.StringTable.GetString2(1473887095 ^ 1473250669)].ToString(), reader[StringTable.StringTable.GetString2(-(-228108386) ^ 228127898)].ToString(), reader[StringTable.StringTable.GetString2(-715086434 ^ -715065210)].ToString());
					columns[2] = reader[StringTable.StringTable.GetString2(-(-1235189090) ^ 1235165278)].ToString();
					columns[3] = price.ToString();
					columns[4] = quantity.ToString();
					columns[5] = (price * quantity).ToString();
					columns[6] = discount.ToString();
					columns[7] = addition.ToString();
					// Net line total is price times quantity minus discount plus addition. For
					// example, price 1000, quantity 3, discount 200 and addition 50 give 3000 in
					// column 5 and 2850 here, and that 2850 is what maxAmount accumulates.
					columns[8] = (price * quantity - discount + addition).ToString();
					columns[9] = reader[StringTable.StringTable.GetString2(690454965 << 6 ^ 1240060684)].ToString();
					ListViewItem listViewItem = new ListViewItem(columns);
					listViewItem.Tag = reader[StringTable.StringTable.GetString2(872718484 ^ 872741980)].ToString();
					this.itemsView.Items.Add(listViewItem);
					// paidEntries gets one row per loaded line, holding its Id and the E85dkXdkqWN
					// value read from that line.
					LookupRow paidRow = default(LookupRow);
					paidRow.Id = (int)reader[StringTable.StringTable.GetString2(960977845 ^ 960956285)];
					paidRow.E85dkXdkqWN = ValdaLor.Classes.Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-1283141262 ^ -1282576620)].ToString());
					this.paidEntries.Add(paidRow);
					this.maxAmount += price * quantity - discount + addition;
				}
				reader.Close();
				this.totalBox.Text = this.maxAmount.ToString();
				// netAmount is maxAmount minus amountBox plus quantityBox. For example, 2850 - 100
				// + 30 = 2780. double.Parse throws if either box is empty or not a number in the
				// current culture.
				this.netAmount = this.maxAmount - double.Parse(this.amountBox.Text) + double.Parse(this.quantityBox.Text);
				this.balanceBox.Text = this.netAmount.ToString();
				// For kind 3 the label shows what remains unpaid: with netAmount 2780 and finances
				// summing to 1000, it shows 1780 followed by the currency.
				if (this.kindCombo.SelectedIndex == 3)
				{
					double paidTotal = 0.0;
					foreach (ValdaLor.Classes.Finance finance in this.existingFinances)
					{
						paidTotal += finance.FinancePrice;
					}
					this.statusLabel.Text = StringTable.StringTable.GetString2(1145022130 ^ 1143362650) + ValdaLor.Code.Utils.ToNumberStringList(this.netAmount - paidTotal, true) + StringTable.StringTable.GetString2(1485183426 ^ 1485189536) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
			}
			else if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Asset)
			{
				if (this.bankEntries.Count > 0 && this.bankEntries[0].Id != 0)
				{
					this.bankCombo.Text = this.bankEntries[0].Name;
				}
				else if (this.bankCombo.Items.Count > 0)
				{
					this.bankCombo.SelectedIndex = 0;
				}
			}
			// The connection stays open across every query above and is closed only here.
			DatabaseHelper.MainConnection.Close();
			// Rows are numbered from 1 in column 0, filling the slot left empty when each row was
			// built.
			for (int i = 0; i < this.itemsView.Items.Count; i++)
			{
				this.itemsView.Items[i].SubItems[0].Text = (i + 1).ToString();
			}
			// When formMode matches this string, FactorId is reset to 0 after loading. The form
			// keeps the loaded lines but no longer holds that record's id.
			if (this.formMode == StringTable.StringTable.GetString2(-426321768 ^ -426078752))
			{
				this.FactorId = 0;
			}
			// Column widths are auto-sized unless AutoSizeList is 2.
			if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
			{
				ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.itemsView);
			}
		}
	}
}
