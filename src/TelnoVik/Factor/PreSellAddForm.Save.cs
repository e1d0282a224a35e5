/*
 * Saves a pre-sale bill from the form and closes it. SaveClick first stops on an empty item list
 * or on failed validation, and asks the user to confirm a duplicate bill number or a future date.
 * It then either inserts a new header whose code is one more than a scalar query result, or
 * updates the header identified by saleId and runs a second command built with it. After that,
 * every list row is inserted as a line record, with ids counted up from another scalar query.
 * saleId is the shared state: zero means a new bill, and after an insert it holds the new code.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ValdaLor;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System.Data.OleDb;
using Core.Shared;

namespace TelnoVik.Factor
{
	public partial class PreSellAddForm : LocalForm
	{
		/// <summary>
		/// SaveClick مت "ثبت" بسته شدن فرم
		/// </summary>
		void SaveClick(object sender , EventArgs e)
		{
			// An empty item list stops the save before any other check or database work, so a bill
			// without lines is never written.
			if (itemsList.Items.Count == 0) {
				MessageBoxFa.Show(global::StringTable.StringTable.GetString2(1663592410 ^ 1663341682), global::StringTable.StringTable.GetString2(-1500320458 ^ -1500355568), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
				return;
			}
			if (!saveValidator.Validate())
				return;
			// ExistsRecord gets the trimmed bill number and saleId; when it reports a match the
			// user may still go on, and only a No answer cancels.
			if (DatabaseHelper.ExistsRecord(global::StringTable.StringTable.GetString2(973781915 ^ 974182655), global::StringTable.StringTable.GetString2(1473887095 ^ 1474013621), billNumberBox.Text.Trim(), global::StringTable.StringTable.GetString2(-157420375 ^ -158885935), saleId) && MessageBoxFa.Show(global::StringTable.StringTable.GetString2(120645507 >> 3 ^ 16773106), global::StringTable.StringTable.GetString2(-970542865 ^ -970541059), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				return;
			// A null date skips this prompt; a date after today needs a Yes to continue, while
			// today itself passes without asking.
			if (billDatePicker.Value != null && billDatePicker.Value > DateTime.Today && MessageBoxFa.Show(global::StringTable.StringTable.GetString2(~-642583602 ^ 643104581), global::StringTable.StringTable.GetString2(~2135269751 ^ -2135271014), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
				return;
			// Opened before any command runs; MainConnection is closed after the item rows are
			// written.
			Utils.OpenConnection();
			int code2 = 0;
			bool newCode = false;
			// newCode and fromAdd are set only in the insert branch: newCode later advances the
			// sell pattern number, and fromAdd sends the SMS after the form closes.
			bool fromAdd = false;
			if (saleId == 0) {
				fromAdd = true;
				newCode = true;
				try {
					// If the scalar query throws, including when its result is not an int, the
					// exception is swallowed and code2 stays 0, so the increment gives 1; a result
					// of 57 gives code 58.
					code2 = (int)DatabaseHelper.ExecuteMainScalar(global::StringTable.StringTable.GetString2(2104703635 ^ 2104057313));
				}
				catch {
				}
				code2++;
				// BillType is written shifted by one, so a setting of 0 is stored as 1.
				int billtype = Utils.DisplayData.BillType + 1;
				int pattrn = 1;
				// BillPattern values 0 to 3 map to 1, 4, 5 and 6; any other value keeps the
				// default 1.
				switch (Utils.DisplayData.BillPattern) {
					case 0:
						pattrn = 1;
						break;
					case 1:
						pattrn = 4;
						break;
					case 2:
						pattrn = 5;
						break;
					case 3:
						pattrn = 6;
						break;
				}
				double showsi_pay = 0, showsi_non_cash = 0;
				// When BillPayEnable is set, the whole amount goes to one of the two values:
				// BillPay 0 puts it in showsi_pay and any other value in showsi_non_cash. When it
				// is disabled, both stay 0.
				if (Utils.DisplayData.BillPayEnable) {
					if (Utils.DisplayData.BillPay == 0)
						showsi_pay = amount;
					else
						showsi_non_cash = amount;
				}
				OleDbCommand oc;
				// OleDb binds parameters by position, so the order of the AddWithValue calls below
				// must match the placeholders in the command text.
				oc = new OleDbCommand(global::StringTable.StringTable.GetString2(-58935414 ^ -60370884), DatabaseHelper.MainConnection);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810049435), code2);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1747812338 ^ -1748440308), billNumberBox.Text);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(740378338 ^ 740509774), customerList[customerCombo.SelectedIndex].Id);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046235862), customerList[customerCombo.SelectedIndex].GroupID);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1073899485 ^ -1075317953), billDatePicker.Value);
				// double.Parse throws on text that is not a number; ValidateInput's TryParse
				// checks on the paid and discount text reject such input when they run for those
				// controls.
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-58935414 ^ -60367688), double.Parse(paidBox.Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-395201980 << 6 ^ 477559376), double.Parse(discountBox.Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1358075176 ^ 1357446732), amount);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -847173355), noteBox.Text);
				// These four values are constants for every new bill and are not taken from the
				// form.
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1080837847 ^ 1081486661), 0);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613359280), -1);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201059329), "");
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239174760), true);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(867080685 ^ 866691115), User.CurrentUser.ID);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-399707475 << 1 ^ -800878946), billtype);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(690454965 << 6 ^ 1241122454), showsi_pay);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-144061167 ^ -143415559), showsi_non_cash);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-2060120776 ^ -2060491066), pattrn);
				oc.ExecuteNonQuery();
				// From here saleId holds the new code, so the item rows below attach to this
				// header, and a later save from this form would take the update branch.
				saleId = code2;
			} else {
				OleDbCommand oc;
				oc = new OleDbCommand(global::StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1837276402), DatabaseHelper.MainConnection);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -643427118), billNumberBox.Text);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045984556), customerList[customerCombo.SelectedIndex].Id);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-484252410 ^ -484125616), customerList[customerCombo.SelectedIndex].GroupID);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(~388814184 ^ -389463669), billDatePicker.Value);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(341681863 ^ 340250101), double.Parse(paidBox.Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(973781915 ^ 974180555), double.Parse(discountBox.Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(594645269 >> 2 ^ 147197729), amount);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(872718484 ^ 874433512), noteBox.Text);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209754070), User.CurrentUser.ID);
				// saleId is added last, so its placeholder must be the last one in the command
				// text.
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -643427040), saleId);
				oc.ExecuteNonQuery();
				// The text is a fixed string with saleId's decimal digits appended; for saleId 58
				// it ends in "58".
				oc = new OleDbCommand(global::StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 819686689) + saleId.ToString(), DatabaseHelper.MainConnection);
				oc.ExecuteNonQuery();
			}
			OleDbCommand oc0 = new OleDbCommand(global::StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2028966553), DatabaseHelper.MainConnection);
			int id = 0;
			try {
				// As with code2, a failed or non-int result leaves id at 0, so the first item row
				// gets id 1.
				id = (int)oc0.ExecuteScalar();
			}
			catch {
			}
			// Each row gets the next id: with a starting result of 200 and three rows, the ids are
			// 201, 202 and 203.
			for (int c = 0; c < itemsList.Items.Count; c++) {
				id++;
				OleDbCommand oc;
				oc = new OleDbCommand(global::StringTable.StringTable.GetString2(1985665206 ^ 1983952454), DatabaseHelper.MainConnection);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1073899485 ^ -1075320561), id);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1276160137), saleId);
				// The row's Tag must hold integer text, or int.Parse throws.
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17002810), int.Parse(itemsList.Items[c].Tag.ToString()));
				// Sub-item columns 1, 3, 4, 6, 9 and 7 are read by index, so the list must keep
				// this column layout; columns 3, 4, 6 and 7 must parse as numbers.
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(~2135269751 ^ -2135111222), itemsList.Items[c].SubItems[1].Text);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1716354657 ^ 1715569281), double.Parse(itemsList.Items[c].SubItems[3].Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(1297863508 ^ 1296159318), double.Parse(itemsList.Items[c].SubItems[4].Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61926791), double.Parse(itemsList.Items[c].SubItems[6].Text));
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(172830038 ^ 172085312), itemsList.Items[c].SubItems[9].Text);
				oc.Parameters.AddWithValue(global::StringTable.StringTable.GetString2(-1073899485 ^ -1075340945), double.Parse(itemsList.Items[c].SubItems[7].Text));
				oc.ExecuteNonQuery();
				// Each insert is followed by a 10 ms pause, so a bill with 50 rows waits about
				// half a second in total.
				Thread.Sleep(10);
			}
			DatabaseHelper.MainConnection.Close();
			// The sell pattern number is advanced only for a newly added bill, and only after the
			// connection is closed.
			if (newCode)
				Pattern.UpdateNumber(Constants.FactorPatterns.Sell);
			// DialogResult is set before Close so the caller sees OK.
			DialogResult = DialogResult.OK;
			Close();
			// The SMS goes out after the form has closed and carries code2, the code just
			// inserted; in the update branch code2 stays 0, and fromAdd keeps the SMS from being
			// sent.
			if (fromAdd)
				SendSmsNotification(code2);
		}

		void SendSmsNotification(int code) {
			// The customer comes from customerCombo's current selection; an empty mobile text or
			// disabled SMS returns without sending.
			if (customerList[customerCombo.SelectedIndex].Mobile == "")
				return;
			if (!SMS.Enable)
				return;
			string s = "";
			string messages = "";
			// Array.Find returns the first configured section whose AutoSend is set.
			SMSSection sms = Array.Find(Launcher2.SoftwareSetup.SmsSections, delegate(SMSSection item) { return item.AutoSend; });
			if (sms.AutoSend) {
				// Eight fixed texts go out as parameters, together with section number 40 and s,
				// which is a fixed prefix followed by the bill code.
				string[] parameters = unchecked(new string[] {
					global::StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044580911),
					global::StringTable.StringTable.GetString2(-(-817955613) ^ 818090723),
					global::StringTable.StringTable.GetString2(~-642583602 ^ 642719239),
					global::StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045981672),
					global::StringTable.StringTable.GetString2(-(2029386765) ^ -2029514369),
					global::StringTable.StringTable.GetString2(-2104748461 ^ -2104621935),
					global::StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240778544),
					global::StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635001405)
				});
				s = global::StringTable.StringTable.GetString2(-566376396 ^ -567821954) + code.ToString();
				messages = "";
				SMS.SendAutoSectionSMS(40, s, parameters, out messages);
			}
		}

		/// <summary>
		/// CancelClick مت "انصراف" بسته شدن فرم
		/// </summary>
		void CancelClick(object sender , EventArgs e)
		{
			// Cancelling closes the form without touching the database.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// ValidateInput مت اعتبار سنجی یک ویرایشگر فرم
		/// </summary>
		void ValidateInput(object sender , ValidateProEventArgs e)
		{
			// Each branch matches one control by its Name and sets PerformDefault to false, so
			// only the checks written here apply to that control; a name that matches no branch
			// leaves e unchanged.
			if (e.Control.Name == global::StringTable.StringTable.GetString2(443561907 ^ 444385365)) {
				e.PerformDefault = false;
				if (billNumberBox.Text == "") {
					e.ErrorString = global::StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684134846);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == global::StringTable.StringTable.GetString2(172830038 ^ 172073672)) {
				e.PerformDefault = false;
				// Empty text and typed text that matches no list item (SelectedIndex -1) get
				// separate errors; the save code indexes customerList with SelectedIndex, so -1
				// has to be refused here.
				if (customerCombo.Text == "") {
					e.ErrorString = global::StringTable.StringTable.GetString2(718239629 ^ 717525717);
					e.ValidateOK = false;
					return;
				}
				if (customerCombo.SelectedIndex == -1) {
					e.ErrorString = global::StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101391641);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == global::StringTable.StringTable.GetString2(867080685 ^ 867081521)) {
				e.PerformDefault = false;
				// The picker's Value can be null, meaning no date was chosen, and that case is
				// refused.
				if (billDatePicker.Value == null) {
					e.ErrorString = global::StringTable.StringTable.GetString2(-395201980 << 6 ^ 476534246);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == global::StringTable.StringTable.GetString2(172830038 ^ 173483368)) {
				e.PerformDefault = false;
				if (paidBox.Text == "") {
					e.ErrorString = global::StringTable.StringTable.GetString2(594645269 >> 2 ^ 148341021);
					e.ValidateOK = false;
					return;
				}
				double db;
				// TryParse rejects text that double.Parse would throw on during the save.
				if (!double.TryParse(paidBox.Text, out db)) {
					e.ErrorString = global::StringTable.StringTable.GetString2(-426321768 ^ -426322714);
					e.ValidateOK = false;
					return;
				}
				// A payment equal to itemsTotal is accepted. Only amounts strictly greater are
				// refused.
				if (double.Parse(paidBox.Text) > itemsTotal) {
					e.ErrorString = global::StringTable.StringTable.GetString2(1409158987 ^ 1409155893);
					e.ValidateOK = false;
					return;
				}
			}
			else if (e.Control.Name == global::StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174530490)) {
				e.PerformDefault = false;
				// Discount text must be non-empty and numeric but, unlike the paid amount, has no
				// upper bound here.
				if (discountBox.Text == "") {
					e.ErrorString = global::StringTable.StringTable.GetString2(872718484 ^ 873416140);
					e.ValidateOK = false;
					return;
				}
				double db;
				if (!double.TryParse(discountBox.Text, out db)) {
					e.ErrorString = global::StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364097417);
					e.ValidateOK = false;
					return;
				}
			}
		}
	}
}
