/*
 * Stores a return record and its item rows through OleDb when the form is confirmed, then closes
 * the form and sends automatic text messages. SaveButton_Click runs its guards, then inserts a new
 * header when ReturnNumber is 0 or updates the existing one otherwise. It then appends one line
 * row per list view item, calls SaveFinances and closes the shared MainConnection it opened.
 * SendNotifications runs only after a new return is inserted and reads this form's Accounts and
 * financeList. ValidateControl supplies per-control checks to the form validator, matching
 * controls by name against string table entries.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Factor
{
	public partial class ReturnAddForm : LocalForm
	{
		/// <summary>
		/// Every guard returns before Utils.OpenConnection, so a rejected or declined save writes
		/// nothing and leaves the form open.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			// A return with no item rows is refused at once, before the validator or any
			// confirmation prompt runs.
			if (this.itemsListView.Items.Count == 0)
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(1893170179 ^ 1893437355), StringTable.StringTable.GetString2(1243953438 ^ 1243983928), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			// formValidator.Validate drives ValidateControl below, and any failed control stops
			// the save here.
			if (!this.formValidator.Validate())
			{
				return;
			}
			// When a record with the same trimmed title already exists, the user is asked to
			// confirm: No cancels and Yes continues. The current ReturnNumber is passed along with
			// the title.
			if (DatabaseHelper.ExistsRecord(StringTable.StringTable.GetString2(1314539880 ^ 1312832548), StringTable.StringTable.GetString2(~2135269751 ^ -2136986640), this.patternTitleBox.Text.Trim(), StringTable.StringTable.GetString2(1757446115 ^ 1759120007), this.ReturnNumber) && MessageBoxFa.Show(StringTable.StringTable.GetString2(1163050068 ^ 1162563414), StringTable.StringTable.GetString2(1984767224 ^ 1984766954), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
			{
				return;
			}
			// A date after today only needs confirmation. A null date compares false here and
			// skips the prompt, but ValidateControl already rejects it.
			if (this.ReturnDate.Value > DateTime.Today && MessageBoxFa.Show(StringTable.StringTable.GetString2(1942778350 ^ 1943372442), StringTable.StringTable.GetString2(783123034 ^ 783123784), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
			{
				return;
			}
			Utils.OpenConnection();
			int returnId = 0;
			// patternType is 0 for the first combo entry and SelectedIndex + 1 otherwise, so index
			// 1 gives 2 and index 2 gives 3.
			int patternType = 0;
			if (this.patternCombo.SelectedIndex > 0)
			{
				patternType = this.patternCombo.SelectedIndex + 1;
			}
			// bankId stays -1 unless the software is neither Factor nor Taxpayer and the second
			// pattern entry is chosen. In that case it takes the selected bank entry's ID, and an
			// ID of 0 lowers patternType from 2 to 1.
			int bankId = -1;
			if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && this.patternCombo.SelectedIndex == 1)
			{
				ReturnEntry entry = (ReturnEntry)this.bankCombo.SelectedItem;
				bankId = entry.ID;
				if (entry.ID == 0)
				{
					patternType = 1;
				}
			}
			bool updatePattern = false;
			bool sendNotifications = false;
			// A ReturnNumber of 0 marks a new return, which inserts a header, later advances the
			// pattern number and sends messages. Any other value updates the header with that
			// number.
			if (this.ReturnNumber == 0)
			{
				updatePattern = true;
				sendNotifications = true;
				try
				{
					// The scalar result seeds the new ID. If the query or the int cast throws,
					// returnId stays 0 and the return gets 1, while a result of 41 yields 42.
					returnId = (int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1051817594 << 4 ^ -351462000));
				}
				catch
				{
				}
				returnId++;
				string cmdText = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122891748);
				// Software other than Factor and Taxpayer uses a second statement, which takes two
				// extra parameters, patternType and bankId.
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
				{
					cmdText = StringTable.StringTable.GetString2(-399707475 << 1 ^ -800876254);
				}
				OleDbCommand oleDbCommand = new OleDbCommand(cmdText, DatabaseHelper.MainConnection);
				// OleDb binds parameters by position, not by name, so these AddWithValue calls
				// must follow the placeholder order of the chosen statement, including where the
				// two conditional parameters fall.
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(650809123 >> 3 ^ 79900460), returnId);
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810054581), this.patternTitleBox.Text);
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2135404508), this.Accounts[this.AccountComboBox.SelectedIndex].ID);
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1900315197 ^ -1902050497), this.ReturnDate.Value);
				// double.Parse relies on ValidateControl having accepted both boxes with
				// double.TryParse under the same culture, because text that does not parse throws
				// here.
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2029386765 ^ -2028962587), double.Parse(this.amountTextBox.Text));
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1483675461 ^ 1484089469), double.Parse(this.additionBox.Text));
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722130224), this.netAmount);
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1614549262 ^ 1613131362), this.Xol6BuylDin.Text);
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
				{
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433889241), patternType);
					oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1745065628 ^ -1744965485), bankId);
				}
				oleDbCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172694672), User.CurrentUser.ID);
				oleDbCommand.ExecuteNonQuery();
				// ReturnNumber is set before SaveReturnLines and the row loop below, so both use
				// the new ID.
				this.ReturnNumber = returnId;
				this.SaveReturnLines();
			}
			else
			{
				string cmdText2 = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200285557);
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
				{
					cmdText2 = StringTable.StringTable.GetString2(1496851848 ^ 1495442522);
				}
				OleDbCommand oleDbCommand2 = new OleDbCommand(cmdText2, DatabaseHelper.MainConnection);
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1843518062 ^ -1845208244), this.patternTitleBox.Text);
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156273962), this.Accounts[this.AccountComboBox.SelectedIndex].ID);
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-357058059 ^ -357710071), this.ReturnDate.Value);
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634054517), double.Parse(this.amountTextBox.Text));
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-2104748461 ^ -2104071829), double.Parse(this.additionBox.Text));
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446228922), this.netAmount);
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -847168251), this.Xol6BuylDin.Text);
				if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer)
				{
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(2104703635 ^ 2104050965), patternType);
					oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110606512), bankId);
				}
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(817955613 ^ 818361051), User.CurrentUser.ID);
				// The return's own number is added last, after the optional parameters, so it
				// binds to the final placeholder of the update statement.
				oleDbCommand2.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722130104), this.ReturnNumber);
				oleDbCommand2.ExecuteNonQuery();
				// Runs a table statement with ReturnNumber appended as text, after the header
				// update and before SaveReturnDocument and the row loop.
				DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1356078138) + this.ReturnNumber.ToString());
				this.SaveReturnDocument();
			}
			string cmdText3 = StringTable.StringTable.GetString2(2104703635 ^ 2104081967);
			OleDbCommand oleDbCommand3 = new OleDbCommand(cmdText3, DatabaseHelper.MainConnection);
			// lineId is seeded the same way as returnId, and a failing scalar leaves it 0. Each
			// item then takes the next value, so a seed of 10 and three items give 11, 12 and 13.
			int lineId = 0;
			try
			{
				lineId = (int)oleDbCommand3.ExecuteScalar();
			}
			catch
			{
			}
			for (int i = 0; i < this.itemsListView.Items.Count; i++)
			{
				lineId++;
				cmdText3 = StringTable.StringTable.GetString2(172830038 ^ 173516918);
				oleDbCommand3 = new OleDbCommand(cmdText3, DatabaseHelper.MainConnection);
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1617412706 ^ -1618822492), lineId);
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1356129966), this.ReturnNumber);
				// Each item's Tag must hold an integer string, and columns 3, 4, 6 and 7 must hold
				// numbers, or the parse throws. Column 9 is stored as text.
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1006833710 ^ -1006823518), int.Parse(this.itemsListView.Items[i].Tag.ToString()));
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(1614549262 ^ 1613819374), double.Parse(this.itemsListView.Items[i].SubItems[3].Text));
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787326142), double.Parse(this.itemsListView.Items[i].SubItems[4].Text));
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(-844885141 ^ -843181501), double.Parse(this.itemsListView.Items[i].SubItems[6].Text));
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(~2135269751 ^ -2135514210), this.itemsListView.Items[i].SubItems[9].Text);
				oleDbCommand3.Parameters.AddWithValue(StringTable.StringTable.GetString2(844478017 << 6 ^ -1787326196), double.Parse(this.itemsListView.Items[i].SubItems[7].Text));
				oleDbCommand3.ExecuteNonQuery();
				System.Threading.Thread.Sleep(10);
			}
			// Finances are saved after the rows while MainConnection is still open, because the
			// connection is closed on the next line.
			this.SaveFinances();
			DatabaseHelper.MainConnection.Close();
			// Only a newly inserted return advances the BuyBack pattern number.
			if (updatePattern)
			{
				Pattern.UpdateNumber(Constants.FactorPatterns.BuyBack);
			}
			// DialogResult and Close come before SendNotifications, which still receives returnId
			// and still reads this form's Accounts and financeList.
			base.DialogResult = DialogResult.OK;
			base.Close();
			if (sendNotifications)
			{
				this.SendNotifications(returnId);
			}
		}

		/// <summary>
		/// Sends automatic text messages for the return, then for each linked finance record and
		/// each of its cheques. Nothing is sent when the chosen account has an empty Phone or
		/// when messaging is disabled.
		/// </summary>
		private void SendNotifications(int returnId)
		{
			if (this.Accounts[this.AccountComboBox.SelectedIndex].Phone == "")
			{
				return;
			}
			if (!SMS.Enable)
			{
				return;
			}
			string subject = "";
			string result = "";
			// Array.Find gives null when no section has the ID, so SmsSections must contain the
			// FactorReturn section before AutoSend is read.
			SMSSection returnSection = Array.Find<SMSSection>(SoftwareSetup.SmsSections, s => s.ID == (int)SMS.SMSSections.FactorReturn);
			if (returnSection.AutoSend)
			{
				// The eight table strings go to SendAutoSectionSMS as its string array, together
				// with a section number and the subject built below.
				string[] smsTo = new string[]
				{
					StringTable.StringTable.GetString2(1942778350 ^ 1942904840),
					StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044580919),
					StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571647245),
					StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240567252),
					StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175981750),
					StringTable.StringTable.GetString2(594645269 >> 2 ^ 147198269),
					StringTable.StringTable.GetString2(~830851839 ^ -832552758),
					StringTable.StringTable.GetString2(1314539880 ^ 1313973046)
				};
				// The subject is a table string followed by the new return's ID, so a return
				// numbered 42 gets 42 appended.
				subject = StringTable.StringTable.GetString2(1065793432 ^ 1067200708) + returnId.ToString();
				result = "";
				SMS.SendAutoSectionSMS(47, subject, smsTo, out result);
			}
			// Both sections are looked up once, outside the loop. Like the return section, each
			// must exist in SmsSections before its AutoSend is read, though an empty financeList
			// never reads them.
			SMSSection financeSection = Array.Find<SMSSection>(SoftwareSetup.SmsSections, s => s.ID == (int)SMS.SMSSections.Receive);
			SMSSection checkSection = Array.Find<SMSSection>(SoftwareSetup.SmsSections, s => s.ID == (int)SMS.SMSSections.CheckReceive);
			foreach (Finance finance in this.financeList)
			{
				// Each finance gets one message with its FinanceID in the subject, but only when
				// the finance section sends automatically.
				if (financeSection.AutoSend)
				{
					string[] smsTo2 = new string[]
					{
						StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210008054),
						StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432337313),
						StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045981622),
						StringTable.StringTable.GetString2(523185688 ^ 522456356),
						StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7813209),
						StringTable.StringTable.GetString2(-357058059 ^ -356738425),
						StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201369739),
						StringTable.StringTable.GetString2(1984767224 ^ 1984300916),
						StringTable.StringTable.GetString2(1358075176 ^ 1358033426)
					};
					subject = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 18350942) + finance.FinanceID.ToString();
					result = "";
					SMS.SendAutoSectionSMS(2, subject, smsTo2, out result);
				}
				// Cheque messages need both a non-null CheckList and automatic sending for the
				// cheque section. One message goes out per cheque, with its CheckID in the
				// subject.
				if (finance.CheckList != null)
				{
					if (checkSection.AutoSend)
					{
						foreach (Check @check in finance.CheckList)
						{
							string[] smsTo3 = new string[]
							{
								StringTable.StringTable.GetString2(-844885141 ^ -844758387),
								StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123410018),
								StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635638357),
								StringTable.StringTable.GetString2(1573173967 ^ 1573892937),
								StringTable.StringTable.GetString2(-832621652 ^ -833339846),
								StringTable.StringTable.GetString2(1235189090 ^ 1234465942),
								StringTable.StringTable.GetString2(1916253098 ^ 1916582618),
								StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275185279),
								StringTable.StringTable.GetString2(844478017 << 6 ^ -1788438024),
								StringTable.StringTable.GetString2(-426321768 ^ -425905466),
								StringTable.StringTable.GetString2(1163050068 ^ 1163506108)
							};
							subject = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2122855962) + @check.CheckID.ToString();
							result = "";
							SMS.SendAutoSectionSMS(42, subject, smsTo3, out result);
						}
					}
				}
			}
		}

		/// <summary>
		/// Cancelling writes nothing, since this handler opens no connection and runs no command.
		/// </summary>
		private void CancelButton_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Each branch matches one control by Name against a table string and turns off default
		/// validation with PerformDefault = false. On failure it sets ErrorString and ValidateOK =
		/// false, and controls that match no branch keep their default handling.
		/// </summary>
		private void ValidateControl(object sender, ValidateProEventArgs e)
		{
			if (e.Control.Name == StringTable.StringTable.GetString2(960977845 ^ 961258579))
			{
				e.PerformDefault = false;
				// An empty title fails, but a title of only spaces passes here even though the
				// duplicate check trims it.
				if (this.patternTitleBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(-1843518062 ^ -1844068150);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(594645269 >> 2 ^ 147909595))
			{
				e.PerformDefault = false;
				if (this.AccountComboBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(~388814184 ^ -388444209);
					e.ValidateOK = false;
					return;
				}
				// Text that matches no list item leaves SelectedIndex at -1, and rejecting it
				// keeps SaveButton_Click from indexing Accounts with -1.
				if (this.AccountComboBox.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275523903);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(867080685 ^ 867081521))
			{
				e.PerformDefault = false;
				// ReturnDate.Value is nullable, so a cleared date is caught here rather than
				// reaching the header command.
				if (!this.ReturnDate.Value.HasValue)
				{
					e.ErrorString = StringTable.StringTable.GetString2(1076887155 ^ 1076116117);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(-484252410 ^ -482808520))
			{
				e.PerformDefault = false;
				if (this.amountTextBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(-832621652 ^ -833300748);
					e.ValidateOK = false;
					return;
				}
				double value;
				if (!double.TryParse(this.amountTextBox.Text, out value))
				{
					e.ErrorString = StringTable.StringTable.GetString2(1485183426 ^ 1485182396);
					e.ValidateOK = false;
					return;
				}
				// The bound is strict: with maxValue 500, an amount of 500 passes and 500.01
				// fails.
				if (double.Parse(this.amountTextBox.Text) > this.maxValue)
				{
					e.ErrorString = StringTable.StringTable.GetString2(890639164 >> 2 ^ 222660785);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(508958356 << 6 ^ -1786410002))
			{
				e.PerformDefault = false;
				// The addition box has no upper bound and gets only the empty and numeric checks.
				if (this.additionBox.Text == "")
				{
					e.ErrorString = StringTable.StringTable.GetString2(1496851848 ^ 1496563920);
					e.ValidateOK = false;
					return;
				}
				double value;
				if (!double.TryParse(this.additionBox.Text, out value))
				{
					e.ErrorString = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16942388);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == StringTable.StringTable.GetString2(867080685 ^ 867079217))
			{
				e.PerformDefault = false;
				// Only a missing selection fails. A selected bank entry with ID 0 passes and later
				// sets patternType to 1 in SaveButton_Click.
				if (this.bankCombo.SelectedIndex == -1)
				{
					e.ErrorString = StringTable.StringTable.GetString2(-566376396 ^ -567150222);
					e.ValidateOK = false;
				}
			}
		}
	}
}
