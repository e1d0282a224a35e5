/*
 * Builds and saves a quick sell invoice. ResetForm clears the entry and payment controls, draws a
 * fresh invoice number and fills up to five quick buttons from the database. SaveFactor checks the
 * input, writes one header row, then one row per list item, then the payments, and ends by
 * resetting the form. PrintButtonClick runs SaveFactor first and prints only when the factorSaved
 * flag shows that the save finished. Database work runs on the shared MainConnection, which is
 * opened through Utils.OpenConnection and closed again at the end of each path.
 */
using System;
using System.Web;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Newtonsoft.Json;
namespace TelnoVik.Factor
{
	public partial class SellAddFastForm : LocalForm
	{
		/// <summary>
		/// Set to false at the start of SaveFactor and to true only after every write, the number
		/// update and the SMS step have finished. PrintButtonClick reads it to decide whether to
		/// print.
		/// </summary>
		private bool factorSaved;
		/// <summary>
		/// Hides and disables all five buttons first, so any button left without a row stays
		/// hidden. It needs MainConnection to be open already, which is why ResetForm calls it
		/// between OpenConnection and Close.
		/// </summary>
		private void LoadQuickButtons()
		{
			this.QuickButton1.Visible = (this.QuickButton1.Enabled = false);
			this.QuickButton2.Visible = (this.QuickButton2.Enabled = false);
			this.QuickButton3.Visible = (this.QuickButton3.Enabled = false);
			this.QuickButton4.Visible = (this.QuickButton4.Enabled = false);
			this.QuickButton5.Visible = (this.QuickButton5.Enabled = false);
			int buttonIndex = 1;
			// buttonIndex counts the rows from 1, and row n fills QuickButton n. Rows after the
			// fifth are read but match no branch, so they are ignored.
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1139403553 ^ 1140030693), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				bool isFirst = buttonIndex == 1;
				if (isFirst)
				{
					this.QuickButton1.Visible = (this.QuickButton1.Enabled = true);
					// Tag keeps a column value as a string for later use. Text joins a prefix, the
					// numeric column formatted by ToNumberStringList, a separator and the current
					// currency name.
					this.QuickButton1.Tag = reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200290733)].ToString();
					this.QuickButton1.Text = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486297961) + ValdaLor.Code.Utils.ToNumberStringList((double)Numeral.ToDouble(reader[StringTable.StringTable.GetString2(-395201980 << 6 ^ 477004684)].ToString()), true) + StringTable.StringTable.GetString2(-832621652 ^ -832627762) + ValdaLor.Controls.CurrencyLabel.Currency;
				}
				else
				{
					bool isSecond = buttonIndex == 2;
					if (isSecond)
					{
						this.QuickButton2.Visible = (this.QuickButton2.Enabled = true);
						this.QuickButton2.Tag = reader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156791038)].ToString();
						this.QuickButton2.Text = StringTable.StringTable.GetString2(1844724841 ^ 1844370487) + ValdaLor.Code.Utils.ToNumberStringList((double)Numeral.ToDouble(reader[StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601602507)].ToString()), true) + StringTable.StringTable.GetString2(-715086434 ^ -715092484) + ValdaLor.Controls.CurrencyLabel.Currency;
					}
					else
					{
						bool isThird = buttonIndex == 3;
						if (isThird)
						{
							this.QuickButton3.Visible = (this.QuickButton3.Enabled = true);
							this.QuickButton3.Tag = reader[StringTable.StringTable.GetString2(206248768 ^ 206665784)].ToString();
							this.QuickButton3.Text = StringTable.StringTable.GetString2(1051817594 << 4 ^ -351404034) + ValdaLor.Code.Utils.ToNumberStringList((double)Numeral.ToDouble(reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613390804)].ToString()), true) + StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110651682) + ValdaLor.Controls.CurrencyLabel.Currency;
						}
						else
						{
							bool isFourth = buttonIndex == 4;
							if (isFourth)
							{
								this.QuickButton4.Visible = (this.QuickButton4.Enabled = true);
								this.QuickButton4.Tag = reader[StringTable.StringTable.GetString2(1358075176 ^ 1357444688)].ToString();
								this.QuickButton4.Text = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1084636829) + ValdaLor.Code.Utils.ToNumberStringList((double)Numeral.ToDouble(reader[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336942956)].ToString()), true) + StringTable.StringTable.GetString2(-1747812338 ^ -1747802004) + ValdaLor.Controls.CurrencyLabel.Currency;
							}
							else
							{
								bool isFifth = buttonIndex == 5;
								if (isFifth)
								{
									this.QuickButton5.Visible = (this.QuickButton5.Enabled = true);
									this.QuickButton5.Tag = reader[StringTable.StringTable.GetString2(1314539880 ^ 1312827920)].ToString();
									this.QuickButton5.Text = StringTable.StringTable.GetString2(890639164 >> 2 ^ 224337041) + ValdaLor.Code.Utils.ToNumberStringList((double)Numeral.ToDouble(reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123409684)].ToString()), true) + StringTable.StringTable.GetString2(-1707147642 ^ -1707157788) + ValdaLor.Controls.CurrencyLabel.Currency;
								}
							}
						}
					}
				}
				// Increases for every row, so a sixth row gets 6 and changes no button.
				buttonIndex++;
			}
			// Closes the reader before ResetForm closes the connection it runs on.
			reader.Close();
		}
		/// <summary>
		/// Puts the form back into a state for a new invoice: fields, totals, lists, payments and
		/// buttons are cleared, a new number is drawn and the quick buttons are reloaded.
		/// </summary>
		private void ResetForm()
		{
			this.DateBox.Value = new DateTime?(DateTime.Today);
			this.QuantityBox.Text = StringTable.StringTable.GetString2(~1745065628 ^ -1745061071);
			// The chained assignment sets all six text fields to the empty string in one
			// statement.
			this.BarcodeTextBox.Text = (this.DescriptionTextBox.Text = (this.ProductComboBox.Text = (this.ClassComboBox.Text = (this.ItemCodeTextBox.Text = (this.ItemUnitTextBox.Text = "")))));
			this.DiscountAmountBox.Text = (this.DiscountPercentBox.Text = (this.CommissionPercentBox.Text = (this.StockBox.Text = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469257371))));
			this.LimitBox.Text = (this.UnitPriceBox.Text = (this.LineTotalBox.Text = (this.DiscountBox.Text = (this.AmountBox.Text = (this.RateBox.Text = StringTable.StringTable.GetString2(523185688 ^ 523184610))))));
			this.ItemListView.Items.Clear();
			this.TotalButton.Text = ValdaLor.Code.Utils.ToNumberStringList(0.0, true) + StringTable.StringTable.GetString2(1314539880 ^ 1314545930) + ValdaLor.Controls.CurrencyLabel.Currency;
			this.Text = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1755447491);
			this.FilterTextBox.Text = "";
			// Sets both running values to zero, which matches the total button that now shows a
			// formatted 0.
			this.NetTotal = (this.MaxPrice = 0.0);
			// Setting SelectedIndex to 0 needs at least one customer in the combo; on an empty
			// combo WinForms throws ArgumentOutOfRangeException.
			this.CustomerComboBox.SelectedIndex = 0;
			// Focus goes to the control for the entry mode the user picked. If none of the three
			// radios is checked, focus does not move.
			bool productSelected = this.NewProductRadio.Checked;
			if (productSelected)
			{
				this.ProductComboBox.Focus();
			}
			else
			{
				bool classSelected = this.ClassRadio.Checked;
				if (classSelected)
				{
					this.ClassComboBox.Focus();
				}
				else
				{
					bool barcodeSelected = this.BarcodeRadio.Checked;
					if (barcodeSelected)
					{
						this.BarcodeTextBox.Focus();
					}
				}
			}
			this.EditButton.Enabled = (this.DeleteButton.Enabled = false);
			this.MoveToTopButton.Enabled = (this.MoveUpButton.Enabled = (this.MoveDownButton.Enabled = (this.MoveToBottomButton.Enabled = false)));
			// Payments are cleared together with their list and labels, so the payments of one
			// invoice cannot be carried over to the next.
			this.Finances.Clear();
			this.PaymentListView.Items.Clear();
			this.PaidTotalLabel.Text = StringTable.StringTable.GetString2(1663592410 ^ 1664286540) + ValdaLor.Controls.CurrencyLabel.Currency;
			this.RemainingLabel.Text = StringTable.StringTable.GetString2(872718484 ^ 874395706) + ValdaLor.Controls.CurrencyLabel.Currency;
			this.PaymentCountLabel.Text = this.PaymentListView.Items.Count.ToString();
			this.DeleteButton.Enabled = false;
			// Opens the connection for GenerateFactorNumber and LoadQuickButtons, and the
			// connection is closed right after them.
			ValdaLor.Code.Utils.OpenConnection();
			this.CommentTextBox.Text = Core.Shared.DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(1984767224 ^ 1985431452), StringTable.StringTable.GetString2(1614549262 ^ 1613132406), StringTable.StringTable.GetString2(973781915 ^ 973646323), StringTable.StringTable.GetString2(-357058059 ^ -357192905), ValdaLor.Classes.Constants.FactorPatterns.Sell);
			this.LoadQuickButtons();
			Core.Shared.DatabaseHelper.MainConnection.Close();
			// A setting of 2 skips column auto-sizing. Any other value resizes the item list
			// columns.
			bool autoSizeEnabled = ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2;
			if (autoSizeEnabled)
			{
				ControlTools.ListAutoSizeColumns(this.ItemListView);
			}
		}
		private void SaveButtonClick(object sender, EventArgs e)
		{
			this.SaveFactor();
		}
		/// <summary>
		/// Saves first. If the list is empty, validation fails or the user refuses a future date,
		/// factorSaved stays false and nothing is printed.
		/// </summary>
		private void PrintButtonClick(object sender, EventArgs e)
		{
			this.SaveFactor();
			if (!this.factorSaved)
			{
				return;
			}
			// The template combo index is shifted by one, so the first entry asks for template 1.
			FactorPrintForm printForm = new FactorPrintForm(this.FactorId, this.PrintTemplateComboBox.SelectedIndex + 1, ValdaLor.Code.DocTypes.SellFactor);
			string html = printForm.PrintMethod();
			// After navigating, the browser document is replaced with the generated HTML,
			// refreshed and sent to the printer.
			this.PrintBrowser.Navigate(StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240579856));
			this.PrintBrowser.Document.OpenNew(false);
			this.PrintBrowser.Document.Write(html);
			this.PrintBrowser.Refresh();
			this.PrintBrowser.Print();
		}
		/// <summary>
		/// Runs in this order: check the input, write the header, write the items, write the
		/// payments, close the connection, update the number pattern, send SMS, then reset the
		/// form. factorSaved is cleared first so that a failed or cancelled save never counts as
		/// saved.
		/// </summary>
		private void SaveFactor()
		{
			this.factorSaved = false;
			// With an empty item list it only shows a message, and nothing is written.
			bool noItems = this.ItemListView.Items.Count == 0;
			if (noItems)
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364859487), StringTable.StringTable.GetString2(1893170179 ^ 1893201189), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			else
			{
				// If validation fails, nothing further runs and the flag stays false.
				bool invalid = !this.FormValidator.Validate();
				if (!invalid)
				{
					DateTime? value = this.DateBox.Value;
					DateTime today = DateTime.Today;
					// A date later than today asks for confirmation, and answering No stops the
					// save. A null date never counts as future.
					bool isFutureDate = value.HasValue ? (value.GetValueOrDefault() > today) : false;
					bool cancelled = isFutureDate && MessageBoxFa.Show(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494172547), StringTable.StringTable.GetString2(2104703635 ^ 2104704385), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No;
					if (!cancelled)
					{
						ValdaLor.Code.Utils.OpenConnection();
						// Draws the number again at save time and stores it in CommentTextBox.
						// That text is then the value passed for the header's second parameter.
						this.CommentTextBox.Text = Core.Shared.DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(1139403553 ^ 1140033605), StringTable.StringTable.GetString2(1133865176 ^ 1133448096), StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838867084), StringTable.StringTable.GetString2(-2060120776 ^ -2059984902), ValdaLor.Classes.Constants.FactorPatterns.Sell);
						int factorId = 0;
						int referenceType = 0;
						// Index 0 means no reference, so the type stays 0. Any index k above 0 is
						// stored as k + 1; for example, index 1 gives 2.
						bool hasReference = this.ReferenceTypeComboBox.SelectedIndex > 0;
						if (hasReference)
						{
							referenceType = this.ReferenceTypeComboBox.SelectedIndex + 1;
						}
						int referenceId = -1;
						string referenceName = "";
						// Only when the selected software is not one of those three and the
						// reference combo is on index 1, the selected item is read as a FactorRow.
						// An Id of 0 changes the reference type to 1.
						bool isReferenceFactor = Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Asset && this.ReferenceTypeComboBox.SelectedIndex == 1;
						if (isReferenceFactor)
						{
							SellAddFastForm.FactorRow factorRow = (SellAddFastForm.FactorRow)this.ReferenceNumberComboBox.SelectedItem;
							referenceId = factorRow.Id;
							referenceName = factorRow.Name;
							bool noReferenceId = factorRow.Id == 0;
							if (noReferenceId)
							{
								referenceType = 1;
							}
						}
						try
						{
							// The new id is the scalar result plus one. If the query or the cast
							// to int throws, factorId stays 0 and the first id becomes 1.
							factorId = (int)Core.Shared.DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51722832));
						}
						catch
						{
						}
						factorId++;
						// The setting is stored one higher, so a setting of 0 becomes 1.
						int billType = ValdaLor.Code.Utils.DisplayData.BillType + 1;
						int billPattern = 1;
						int patternSetting = ValdaLor.Code.Utils.DisplayData.BillPattern;
						// Maps setting 0 to 1, 1 to 4, 2 to 5 and 3 to 6. Any other value keeps
						// the default of 1.
						switch (patternSetting)
						{
						case 0:
							billPattern = 1;
							break;
						case 1:
							billPattern = 4;
							break;
						case 2:
							billPattern = 5;
							break;
						case 3:
							billPattern = 6;
							break;
						}
						double cashAmount = 0.0;
						double creditAmount = 0.0;
						// When paying is enabled, the whole NetTotal goes to cash if BillPay is 0
						// and to credit otherwise. When it is disabled, both amounts stay 0.
						bool payEnabled = ValdaLor.Code.Utils.DisplayData.BillPayEnable;
						if (payEnabled)
						{
							bool payCash = ValdaLor.Code.Utils.DisplayData.BillPay == 0;
							if (payCash)
							{
								cashAmount = this.NetTotal;
							}
							else
							{
								creditAmount = this.NetTotal;
							}
						}
						// Uses the same software test as the reference parameters below, so the
						// chosen query text and the parameter list always come from one condition.
						string insertQuery = StringTable.StringTable.GetString2(867080685 ^ 867434785);
						bool hasReferenceColumns = Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Asset;
						if (hasReferenceColumns)
						{
							insertQuery = StringTable.StringTable.GetString2(1485183426 ^ 1486652056);
						}
						OleDbCommand factorCommand = new OleDbCommand(insertQuery, Core.Shared.DatabaseHelper.MainConnection);
						// OleDb binds parameters by position, not by name, so the order of
						// AddWithValue calls must match the order of placeholders in the query
						// text.
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1845211294), factorId);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2028967695), this.CommentTextBox.Text);
						// CustomerList is indexed by the combo position, so the two must stay in
						// the same order.
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156273962), this.CustomerList[this.CustomerComboBox.SelectedIndex].Id);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123301016), this.CustomerList[this.CustomerComboBox.SelectedIndex].Name);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1243953438 ^ 1245663746), this.DateBox.Value);
						// double.Parse uses the current culture and throws FormatException on
						// empty or non-numeric text.
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571137033), double.Parse(this.DiscountAmountBox.Text));
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1604780468), double.Parse(this.DiscountBox.Text));
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(341681863 ^ 340250019), this.NetTotal);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1749757769 ^ -1750156341), this.DescriptionTextBox.Text);
						bool addReferenceParameters = Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Factor && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Taxpayer && Launcher2.SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Asset;
						if (addReferenceParameters)
						{
							// These three values sit in the middle of the parameter list and are
							// added only for the longer query.
							factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200288583), referenceType);
							factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-484252410 ^ -484213514), referenceId);
							factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613651852), referenceName);
						}
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-699391404 ^ -699001966), ValdaLor.Classes.User.CurrentUser.ID);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685083426), billType);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601108625), cashAmount);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-357058059 ^ -357707235), creditAmount);
						factorCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18408116), billPattern);
						factorCommand.ExecuteNonQuery();
						// FactorId is set before SaveItemsToDatabase and the item loop, and both
						// of them use it.
						this.FactorId = factorId;
						this.SaveItemsToDatabase();
						OleDbCommand maxIdCommand = new OleDbCommand(StringTable.StringTable.GetString2(1139403553 ^ 1140032949), Core.Shared.DatabaseHelper.MainConnection);
						// Item ids follow the same rule as the header id: the highest existing id
						// plus one, or 1 if the scalar query throws.
						int itemId = 0;
						try
						{
							itemId = (int)maxIdCommand.ExecuteScalar();
						}
						catch
						{
						}
						for (int i = 0; i < this.ItemListView.Items.Count; i++)
						{
							itemId++;
							OleDbCommand itemCommand = new OleDbCommand(StringTable.StringTable.GetString2(718239629 ^ 718608765), Core.Shared.DatabaseHelper.MainConnection);
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1604787152), itemId);
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~797863334 ^ -798230359), this.FactorId);
							// The row Tag must hold an integer string. The sub-item indexes are
							// fixed, and index 9 is added before index 7 because OleDb binds by
							// position.
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(867080685 ^ 867131805), int.Parse(this.ItemListView.Items[i].Tag.ToString()));
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1314539880 ^ 1314709034), this.ItemListView.Items[i].SubItems[1].Text);
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1065793432 ^ 1066027896), double.Parse(this.ItemListView.Items[i].SubItems[3].Text));
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1233484896), double.Parse(this.ItemListView.Items[i].SubItems[4].Text));
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043004129), double.Parse(this.ItemListView.Items[i].SubItems[6].Text));
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1663343308), this.ItemListView.Items[i].SubItems[9].Text);
							itemCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(740378338 ^ 742082478), double.Parse(this.ItemListView.Items[i].SubItems[7].Text));
							itemCommand.ExecuteNonQuery();
							// Waits 10 ms per item, so a 50-item list adds about half a second to
							// the save.
							Thread.Sleep(10);
						}
						// Payments are written while the connection is still open, just before it
						// is closed.
						this.SaveFinances();
						Core.Shared.DatabaseHelper.MainConnection.Close();
						// Runs after the connection is closed. It updates the sell pattern number
						// and then sends SMS notifications for the new invoice id.
						ValdaLor.Code.Pattern.UpdateNumber(ValdaLor.Classes.Constants.FactorPatterns.Sell);
						this.SendSmsNotifications(factorId);
						this.factorSaved = true;
						MessageBoxFa.Show(StringTable.StringTable.GetString2(53269270 ^ 53890376), StringTable.StringTable.GetString2(1208235251 ^ 1208234977), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						// Resetting draws the next invoice number and clears the form for the next
						// sale.
						this.ResetForm();
					}
				}
			}
		}
	}
}
