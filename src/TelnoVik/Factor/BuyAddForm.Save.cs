/*
 * Saves a purchase entry from this form into the main database and handles validation of its input
 * controls. The save first checks that items exist, that validation passes, and asks for
 * confirmation on a duplicate number or a future date. It then inserts a new header row or updates
 * the existing one, writes one detail row per list view item, and closes the shared main
 * connection. For a new record it also advances the buy numbering pattern and, after the form
 * closes, sends SMS notifications. Relation and bank values are stored only when the selected
 * software is neither Factor nor Taxpayer.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Factor
{
	public partial class BuyAddForm : LocalForm
	{
		/// <summary>
		/// Every early return happens before the connection is opened, so leaving at a prompt
		/// writes nothing.
		/// </summary>
		private void OnSaveClick(object sender, EventArgs e)
		{
			// An empty item list only shows an information message. Nothing is validated or saved.
			if (this.itemsView.Items.Count == 0)
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(-58935414 ^ -59751390), StringTable.StringTable.GetString2(~2135269751 ^ -2135238738), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
			}
			else
			{
				if (!this.validator.Validate())
				{
					return;
				}
				// If a record with the same trimmed number is found, the user can still go on by
				// answering Yes. Answering No stops the save.
				if (DatabaseHelper.ExistsRecord(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634064971), StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -643404904), this.numberBox.Text.Trim(), StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200262383), this.FactorId) && MessageBoxFa.Show(StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -235529636), StringTable.StringTable.GetString2(~1478348767 ^ -1478346958), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				{
					return;
				}
				// A date after today also needs confirmation. A date of today or earlier goes
				// through without a prompt.
				if (this.dateBox.Value > DateTime.Today && MessageBoxFa.Show(StringTable.StringTable.GetString2(443561907 ^ 443139271), StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046117522), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				{
					return;
				}
				// The connection opened here is used by every command below and is closed only
				// after all detail rows are written.
				Utils.OpenConnection();
				int newId = 0;
				int associatedWithRelation = 0;
				// Maps the combo index to the stored relation value. Index 0 gives 0, and any
				// higher index n gives n + 1, so index 1 gives 2 and index 2 gives 3.
				if (this.kindCombo.SelectedIndex > 0)
				{
					associatedWithRelation = this.kindCombo.SelectedIndex + 1;
				}
				int bankID = -1;
				string bankName = "";
				// The bank is read only for relation index 1 in the other software types, and
				// otherwise keeps -1 and an empty name. A bank with Id 0 resets the relation value
				// from 2 to 1.
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && this.kindCombo.SelectedIndex == 1)
				{
					LookupRow bank = (LookupRow)this.bankCombo.SelectedItem;
					bankID = bank.Id;
					bankName = bank.Name;
					if (bank.Id == 0)
					{
						associatedWithRelation = 1;
					}
				}
				bool sendSms = false;
				bool updateNumber = false;
				// A FactorId of 0 means the form holds a new record. Only new records advance the
				// number pattern and send SMS.
				if (this.FactorId == 0)
				{
					sendSms = true;
					updateNumber = true;
					try
					{
						// If the query fails or its result can't be cast to int, the empty catch
						// leaves newId at 0, so the first record gets id 1.
						newId = (int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-715086434 ^ -713376480));
					}
					catch
					{
					}
					newId++;
					string sqlText = StringTable.StringTable.GetString2(718239629 ^ 718630771);
					// This software check must match the one that adds the three extra parameters.
					// OleDb binds parameters by position, so the command text and the order of the
					// AddWithValue calls must agree.
					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
					{
						sqlText = StringTable.StringTable.GetString2(-1500320458 ^ -1500973084);
					}
					OleDbCommand oleDbCommand = new OleDbCommand(sqlText, DatabaseHelper.MainConnection);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(508958356 << 6 ^ -1784694760), newId);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180128457), this.numberBox.Text);
					// The account list is indexed by the combo's SelectedIndex. The validation
					// handler rejects index -1 for the account combo.
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51205006), this.accounts[this.accountComboBox.SelectedIndex].Id);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1485183426 ^ 1484794004), this.accounts[this.accountComboBox.SelectedIndex].Name);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1663592410 ^ 1664252570), this.dateBox.Value);
					// double.Parse throws on text that is not a number. The validation handler
					// checks amount and quantity with TryParse before save gets here.
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(960977845 ^ 962414305), double.Parse(this.amountBox.Text));
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486331463), double.Parse(this.quantityBox.Text));
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1358075176 ^ 1357416618), this.netAmount);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-399707475 << 1 ^ -800851774), this.descriptionBox.Text);
					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
					{
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2136980700), associatedWithRelation);
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029282813), bankID);
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1139403553 ^ 1139787253), bankName);
					}
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799026020), User.CurrentUser.ID);
					oleDbCommand.ExecuteNonQuery();
					// FactorId is set to the inserted id so that the detail rows below refer to
					// the new header.
					this.FactorId = newId;
					this.SaveStoreEntries();
				}
				else
				{
					// In the update branch the record id is bound last, after all the field
					// values, to match its position in the command text.
					string sqlText = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1276174265);
					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
					{
						sqlText = StringTable.StringTable.GetString2(-295551850 ^ -294116528);
					}
					OleDbCommand oleDbCommand = new OleDbCommand(sqlText, DatabaseHelper.MainConnection);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 819666485), this.numberBox.Text);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-844885141 ^ -844751417), this.accounts[this.accountComboBox.SelectedIndex].Id);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1314539880 ^ 1314682942), this.accounts[this.accountComboBox.SelectedIndex].Name);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(523185688 ^ 523580248), this.dateBox.Value);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-130134246 >> 4 ^ -6686299), double.Parse(this.amountBox.Text));
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1409158987 ^ 1407455803), double.Parse(this.quantityBox.Text));
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1486331573), this.netAmount);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-625316183 ^ -627018959), this.descriptionBox.Text);
					if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
					{
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1571737620), associatedWithRelation);
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571551435), bankID);
						oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201059329), bankName);
					}
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-702945589 ^ -702556403), User.CurrentUser.ID);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(890639164 >> 2 ^ 224369111), this.FactorId);
					oleDbCommand.ExecuteNonQuery();
					// Runs a statement made by appending the record id to a fixed text. It runs
					// before the loop below writes the detail rows.
					DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180134309) + this.FactorId.ToString());
					this.SaveFactorEntries();
				}
				// The scalar result sets the starting detail id, and it stays 0 if the query
				// fails. Each item adds one, so a result of 40 with three items gives ids 41, 42
				// and 43.
				string sqlText2 = StringTable.StringTable.GetString2(650809123 >> 3 ^ 79917948);
				OleDbCommand oleDbCommand2 = new OleDbCommand(sqlText2, DatabaseHelper.MainConnection);
				int detailId = 0;
				try
				{
					detailId = (int)oleDbCommand2.ExecuteScalar();
				}
				catch
				{
				}
				for (int i = 0; i < this.itemsView.Items.Count; i++)
				{
					detailId++;
					sqlText2 = StringTable.StringTable.GetString2(-484252410 ^ -482818058);
					oleDbCommand2 = new OleDbCommand(sqlText2, DatabaseHelper.MainConnection);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(594645269 >> 2 ^ 147210599), detailId);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(690454965 << 6 ^ 1241149528), this.FactorId);
					// The item's Tag must hold an integer id, and sub-items 1, 3, 4, 6, 9 and 7
					// are bound in this order. Numeric sub-items must parse as double or the save
					// throws partway through the loop.
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(973781915 ^ 973816811), int.Parse(this.itemsView.Items[i].Tag.ToString()));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(783123034 ^ 782963992), this.itemsView.Items[i].SubItems[1].Text);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838418948), double.Parse(this.itemsView.Items[i].SubItems[3].Text));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1080837847 ^ 1081493461), double.Parse(this.itemsView.Items[i].SubItems[4].Text));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1314539880 ^ 1312835648), double.Parse(this.itemsView.Items[i].SubItems[6].Text));
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(443561907 ^ 444385957), this.itemsView.Items[i].SubItems[9].Text);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1076887155 ^ 1077280575), double.Parse(this.itemsView.Items[i].SubItems[7].Text));
					oleDbCommand2.ExecuteNonQuery();
					// Pauses 10 ms per item, so 50 items add about half a second to the save.
					System.Threading.Thread.Sleep(10);
				}
				this.DeleteCsh();
				DatabaseHelper.MainConnection.Close();
				// Only new records advance the buy pattern number. This happens after the
				// connection is closed.
				if (updateNumber)
				{
					Pattern.UpdateNumber(Constants.FactorPatterns.Buy);
				}
				// The dialog result is set and the form closed before SMS sending, so slow sending
				// does not delay the caller reading OK.
				base.DialogResult = DialogResult.OK;
				base.Close();
				if (sendSms)
				{
					this.SendSmsNotifications(newId);
				}
			}
		}

		/// <summary>
		/// Sends nothing when the chosen account has an empty phone or SMS is disabled. Each
		/// message is sent only when its SMS section, found by ID, has AutoSend on.
		/// </summary>
		private void SendSmsNotifications(int fm_id)
		{
			if (this.accounts[this.accountComboBox.SelectedIndex].Phone == "" || !SMS.Enable)
			{
				return;
			}
			string text = "";
			string result;
			// Section 17 controls the message for the saved record. That message is sent with code
			// 37 and carries the new id.
			SMSSection section = Array.Find(SoftwareSetup.SmsSections, (SMSSection C) => C.ID == 17);
			if (section.AutoSend)
			{
				string[] mainPhones = new string[]{
					StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210008054),
					StringTable.StringTable.GetString2(-484252410 ^ -484379400),
					StringTable.StringTable.GetString2(1208235251 ^ 1208362693),
					StringTable.StringTable.GetString2(121189729 ^ 120968785),
					StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -847161613),
					StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2122887128),
					StringTable.StringTable.GetString2(844479089 ^ 844082937),
					StringTable.StringTable.GetString2(-295551850 ^ -295053624)
				};
				text = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579282417) + fm_id.ToString();
				result = "";
				// The send result comes back through result and is not checked.
				SMS.SendAutoSectionSMS(37, text, mainPhones, out result);
			}
			// Section 1 controls one message per finance in existingFinances, sent with code 1.
			// Section 2 controls one message per check of each finance, sent with code 41.
			SMSSection financeSection = Array.Find(SoftwareSetup.SmsSections, (SMSSection C) => C.ID == 1);
			section = Array.Find(SoftwareSetup.SmsSections, (SMSSection C) => C.ID == 2);
			foreach (Finance finance in this.existingFinances)
			{
				if (financeSection.AutoSend)
				{
					string[] mainPhones = new string[]{
						StringTable.StringTable.GetString2(1942778350 ^ 1942904840),
						StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61406545),
						StringTable.StringTable.GetString2(-2104748461 ^ -2104621979),
						StringTable.StringTable.GetString2(-(1438627681) ^ -1437898565),
						StringTable.StringTable.GetString2(~797863334 ^ -797265297),
						StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355135020),
						StringTable.StringTable.GetString2(1133865176 ^ 1134461574),
						StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572859364),
						StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275700547)
					};
					text = StringTable.StringTable.GetString2(~1745065628 ^ -1746557661) + finance.FinanceID.ToString();
					result = "";
					SMS.SendAutoSectionSMS(1, text, mainPhones, out result);
				}
				// Finances whose CheckList is null send no check messages.
				if (finance.CheckList != null && section.AutoSend)
				{
					foreach (Check check in finance.CheckList)
					{
						string[] mainPhones = new string[]{
							StringTable.StringTable.GetString2(1984767224 ^ 1984902430),
							StringTable.StringTable.GetString2(-844885141 ^ -844758379),
							StringTable.StringTable.GetString2(-1283141262 ^ -1283013820),
							StringTable.StringTable.GetString2(960977845 ^ 961303091),
							StringTable.StringTable.GetString2(-(-1163050068) ^ 1163506948),
							StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110971060),
							StringTable.StringTable.GetString2(1496851848 ^ 1496526072),
							StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1603299024),
							StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2124001832),
							StringTable.StringTable.GetString2(960977845 ^ 961327595),
							StringTable.StringTable.GetString2(1483675461 ^ 1482956145)
						};
						text = StringTable.StringTable.GetString2(1984767224 ^ 1985421532) + check.CheckID.ToString();
						result = "";
						SMS.SendAutoSectionSMS(41, text, mainPhones, out result);
					}
				}
			}
		}

		/// <summary>
		/// Closes with Cancel and writes nothing to the database.
		/// </summary>
		private void OnCancelClick(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Picks a rule by the control's Name. Each matched branch turns off the default check, and
		/// a failing rule sets ErrorString and clears ValidateOK. Controls with other names keep
		/// the default behaviour.
		/// </summary>
		private void OnControlValidating(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364862481))
			{
				e.PerformDefault = false;
				if (this.numberBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350453000);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(-1707147642 ^ -1707970280))
			{
				e.PerformDefault = false;
				if (this.accountComboBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350453000);
					e.ValidateOK = false;
					return;
				}
				// Text typed into the combo that matches no list entry leaves SelectedIndex at -1.
				// Rejecting it here keeps save from indexing the account list with -1.
				if (this.accountComboBox.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringTable.GetString2(-357058059 ^ -356808525);
					e.ValidateOK = false;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(-715086434 ^ -715087550))
			{
				e.PerformDefault = false;
				// The date box value is nullable, and an empty value fails validation.
				if (!this.dateBox.Value.HasValue)
				{
					e.ErrorString = StringTable.StringTable.GetString2(-844885141 ^ -844114035);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(-1749757769 ^ -1750148983))
			{
				e.PerformDefault = false;
				if (this.amountBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7863895);
					e.ValidateOK = false;
					return;
				}
				double value;
				// A value that parses passes this step and is then compared with maxAmount. If
				// maxAmount is 1000, then 1000 passes and 1000.5 fails.
				if (!double.TryParse(this.amountBox.Text, out value))
				{
					e.ErrorString = StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086106301);
					e.ValidateOK = false;
					return;
				}
				if (double.Parse(this.amountBox.Text) > this.maxAmount)
				{
					e.ErrorString = StringTable.StringTable.GetString2(1614549262 ^ 1614552432);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(2104703635 ^ 2104693885))
			{
				e.PerformDefault = false;
				if (this.quantityBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437880889);
					e.ValidateOK = false;
					return;
				}
				double value;
				if (!double.TryParse(this.quantityBox.Text, out value))
				{
					e.ErrorString = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572127170);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(-1900315197 ^ -1900318689))
			{
				e.PerformDefault = false;
				// Validation fails only when no bank is selected. Which bank is chosen is handled
				// later in save.
				if (this.bankCombo.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringTable.GetString2(~830851839 ^ -831126458);
					e.ValidateOK = false;
				}
			}
		}
	}
}
