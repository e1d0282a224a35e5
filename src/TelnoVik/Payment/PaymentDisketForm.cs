/*
 * Builds bank payment files for one stored payment record, in a Windows form. On load, the form
 * reads the payment's name, date, type and period fields over the shared OleDb connection and
 * decides which output format the user may pick. On save, the numeric payment type picks one
 * body-builder method. Each builder runs its own query, checks every row's account or shaba code,
 * and either returns the text for a file or fills the two classic-table fields for an Excel
 * export. Every builder opens and closes `DatabaseHelper.MainConnection` itself, and returns an
 * empty string after showing a message when a row fails a check. `OnSaveClick` treats that empty
 * string as "stop quietly".
 */
namespace TelnoVik.Payment
{
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Globalization;
	using System.Windows.Forms;
	using ValdaLor.Controls;
	using Core.Shared;
	using Lookups;
	using PersianDateUtils;

	/// <summary>
	/// Dialog bound to a single payment id: the Load handler fills the read-only fields and
	/// `payType`, and the Save handler writes the file for that type under a new, time-stamped
	/// folder.
	/// </summary>
	public class PaymentDisketForm : ValdaLor.Forms.LocalForm
	{
		/// <summary>
		/// Key of the payment row. When it is 0, the Load handler skips the lookup entirely, so
		/// `payType` stays 0 and the other fields stay empty.
		/// </summary>
		private int paymentId;
		/// <summary>
		/// Selects both the format choices offered in Load and the builder branch in `OnSaveClick`.
		/// It is parsed with `int.Parse`, so a non-numeric value throws during Load.
		/// </summary>
		private int payType;
		/// <summary>
		/// `year`, `month` and `index` are kept as raw text from the payment row. Only the type-9
		/// path parses them with `int.Parse`, for both its file name and its header; any exception
		/// that parse raises is caught by `OnSaveClick`.
		/// </summary>
		private string year;
		private string month;
		private string index;

		/// <summary>
		/// Column titles and row cells for the two table-style exports (types 3 and 10). Each of
		/// those builders replaces both lists on every call, so a failed or repeated save never
		/// reuses rows from an earlier attempt.
		/// </summary>
		private List<string> colTitlesClassic;
		private List<string[]> excelDataClassic;

		/// <summary>
		/// Designer container, released in `Dispose`. It may remain null because
		/// `InitializeComponent` never assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private GroupBox grpOutput;
		private Button btnBrowse;
		private Button btnSave;
		private Button btnCancel;
		private TextBox txtPath;
		private Label lblPath;
		private FolderBrowserDialog folderBrowserDialog;
		private GroupBox grpPayment;
		private TextBox txtName;
		private Label lblName;
		private TextBox txtTypeName;
		private Label lblTypeName;
		private TextBox txtDateTime;
		private Label lblDateTime;
		/// <summary>
		/// The designer creates both buttons disabled, with `rbExcel` checked. Load then changes
		/// them for some payment types, and several builders read `rbClassic.Checked` or
		/// `rbExcel.Checked` to choose columns and length rules.
		/// </summary>
		private RadioButton rbClassic;
		private RadioButton rbExcel;

		/// <summary>
		/// Only stores the id. All database work waits until the Load event, so constructing the
		/// form touches no data.
		/// </summary>
		public PaymentDisketForm(int id)
			: base()
		{
			this.InitializeComponent();

			this.paymentId = id;
		}

		/// <summary>
		/// Fills the payment fields from the first row returned for `paymentId`, then sets the
		/// format radio buttons according to the loaded `payType`.
		/// </summary>
		private void OnPaymentDisketFormLoad(object sender, EventArgs e)
		{
			// The shared connection must be open before any command runs. It is closed further
			// down whether or not a lookup happened.
			ValdaLor.Code.Utils.OpenConnection();

			// جزئیات پرداخت
			if (this.paymentId != 0)
			{
				// The command text comes from the string table with the numeric id appended
				// directly. The id is an int, so the appended part is digits only.
				OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468647951) + this.paymentId.ToString(), DatabaseHelper.MainConnection);
				OleDbDataReader reader = command.ExecuteReader();
				// Only the first row is read. If there is no row, the fields stay empty and
				// `payType` stays at its default of 0.
				if (reader.Read())
				{
					this.txtName.Text = reader[StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 362950541)].ToString();
					// The stored value goes through `DateTime.Parse` and is then localized. The
					// resulting text is reused later in the file names and headers for types 2 and
					// 9.
					this.txtDateTime.Text = PersianDateHelper.LocalizeDate(DateTime.Parse(reader[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437476101)].ToString()));
					this.txtTypeName.Text = CodeLookup.TitleForIndex(int.Parse(reader[StringTable.StringTable.GetString2(1984767224 ^ 1985787494)].ToString()));
					// The same column that gave the type's display title is parsed again here. The
					// title is for display; this integer drives the save switch.
					this.payType = int.Parse(reader[StringTable.StringTable.GetString2(-1890048978 << 1 ^ 513923778)].ToString());
					this.year = reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1109666412)].ToString();
					this.month = reader[StringTable.StringTable.GetString2(-832621652 ^ -834141442)].ToString();
					this.index = reader[StringTable.StringTable.GetString2(-625316183 ^ -626171941)].ToString();
				}
				reader.Close();
			}

			DatabaseHelper.MainConnection.Close();

			// دریافت مسیر و نوع فایل خروجی
			switch (this.payType)
			{
				// Types 0 and 10 force the classic choice. The buttons stay disabled, so the user
				// cannot switch back to the designer's default of Excel.
				case 0:
				case 10:
					this.rbClassic.Checked = true;
					break;

				// Types 1 and 8 enable both buttons so the user can choose; their builders read
				// the choice. Any other type leaves both buttons disabled with Excel checked.
				case 1:
				case 8:
					this.rbExcel.Enabled = this.rbClassic.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// Copies the chosen folder into the path box and makes sure it ends with a backslash.
		/// </summary>
		private void OnBrowsePathClick(object sender, EventArgs e)
		{
			// نمایش دیالوگ اتنخاب مسیر
			if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtPath.Text = this.folderBrowserDialog.SelectedPath;
				// Looks at the last character of the chosen path. A path that already ends in a
				// backslash is left unchanged, so the separator is never doubled.
				if(this.txtPath.Text[this.txtPath.Text.Length - 1] != '\\')
					this.txtPath.Text += StringTable.StringTable.GetString2(594645269 >> 2 ^ 148644873);
			}
		}

		/// <summary>
		/// Checks the target folder, builds a new time-stamped subfolder path, runs the builder
		/// that matches `payType`, and writes its result. Any exception along the way is reported
		/// by a single message box.
		/// </summary>
		private void OnSaveClick(object sender, EventArgs e)
		{
			// Rejects a path box that does not name an existing folder, before any query runs.
			if (!Directory.Exists(this.txtPath.Text))
			{
				MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469037365), StringTable.StringTable.GetString2(740378338 ^ 740413380));
				return;
			}

			try
			{
				string context = "";
				// This timestamp makes the subfolder name unique for each save. A second save
				// within the same timestamp resolution reuses the folder and overwrites its file.
				string strPathDate = System.DateTime.Now.ToString(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50680110));
				string strPath = this.txtPath.Text;
				// Adds a separator string when the path does not already end with a given string,
				// so the typed folder and the `Path.Combine` below join cleanly.
				if (!strPath.EndsWith(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577076887)))
				{
					strPath += StringTable.StringTable.GetString2(960977845 ^ 960961529);
				}
				// `strPath` now names the new subfolder. It is only created after the builder
				// succeeds, so a failed validation leaves no empty folder behind.
				strPath = Path.Combine(strPath, StringTable.StringTable.GetString2(53269270 ^ 54239156) + strPathDate);
				// Each case joins its postfix to `strPath` by plain concatenation, not
				// `Path.Combine`. The postfix text alone therefore decides the final file name and
				// where the file lands.
				string filePostfix = "";

				switch (this.payType)
				{
					case 0:
						// بدنه فایل
						context = getMahaliBody();
						// Each builder shows its own message and returns "" when a row fails a
						// check. Returning here skips the folder creation, the file write and the
						// success message.
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(1065793432 ^ 1066531618);
						// `FileMode.Create` overwrites an existing file of the same name. The
						// writer is closed right away, so the whole body goes out in a single
						// write.
						StreamWriter swMahali = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swMahali.Write(context);
						swMahali.Close();
						break;

					case 1:
						// بدنه فایل
						context = getKeshwariBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						// Same write pattern as type 0. Here the body's columns depend on which
						// radio button Load left checked.
						filePostfix = StringTable.StringTable.GetString2(1051817594 << 4 ^ -352310406);
						StreamWriter swKeshwari = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swKeshwari.Write(context);
						swKeshwari.Close();
						break;

					case 2:
						// بدنه فایل
						context = getMahaliSandoghaziBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						// The file name includes the payment's localized date with one substring
						// removed. Two saves of different payments on the same date would
						// therefore share a name only if the other parts match.
						filePostfix = StringTable.StringTable.GetString2(-484252410 ^ -483022340) + this.txtDateTime.Text.Replace(StringTable.StringTable.GetString2(-426321768 ^ -425920066), "") + StringTable.StringTable.GetString2(-702945589 ^ -703681597);
						// The only text branch that writes with `Encoding.Unicode` (UTF-16)
						// instead of UTF-8.
						StreamWriter swMahaliSandoghazi = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.Unicode);
						swMahaliSandoghazi.Write(context);
						swMahaliSandoghazi.Close();
						break;

					case 3:
						// بدنه فایل
						context = getBankGhestBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(53269270 ^ 54238722);
						// The builder's returned string is only used for the empty check above.
						// The rows come from `colTitlesClassic` and `excelDataClassic`, which that
						// builder has just filled.
						ValdaLor.Code.Utils.ExportExcelClassic(strPath + filePostfix, this.colTitlesClassic, this.excelDataClassic);
						break;

					case 4:
						// بدنه فایل
						context = getSarmayehBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(-625316183 ^ -626187373);
						StreamWriter swSarmayeh = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swSarmayeh.Write(context);
						swSarmayeh.Close();
						break;

					case 5:
						// بدنه فایل
						context = getFaraDisBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(-295551850 ^ -294293048);
						StreamWriter swFaraDis = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swFaraDis.Write(context);
						swFaraDis.Close();
						break;

					case 6:
						// بدنه فایل
						context = getMelatBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(-1006833710 ^ -1007967572);
						StreamWriter swMelat = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swMelat.Write(context);
						swMelat.Close();
						break;

					case 7:
						// بدنه فایل
						context = getPartoFaraDisBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(-1617412706 ^ -1617989574);
						StreamWriter swPartoFaraDis = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swPartoFaraDis.Write(context);
						swPartoFaraDis.Close();
						break;

					case 8:
						// بدنه فایل
						context = getNourFaraDisBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						filePostfix = StringTable.StringTable.GetString2(-1073899485 ^ -1075128857);
						StreamWriter swNourFaraDis = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swNourFaraDis.Write(context);
						swNourFaraDis.Close();
						break;

					case 9:
						// بدنه فایل
						context = getAbRefahBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath); 

						// The file name is built from the parsed month, year and index, each
						// formatted with its own pattern. Non-numeric stored values throw here and
						// land in the catch block.
						filePostfix = StringTable.StringTable.GetString2(-144061167 ^ -144077475) + int.Parse(this.month).ToString(StringTable.StringTable.GetString2(783123034 ^ 782736886)) + int.Parse(this.year).ToString(StringTable.StringTable.GetString2(1314539880 ^ 1313887906)) + StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235096936) + int.Parse(this.index).ToString(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50676366));
						StreamWriter swAbRefah = new StreamWriter(File.Open(strPath + filePostfix, global::System.IO.FileMode.Create), System.Text.Encoding.UTF8);
						swAbRefah.Write(context);
						swAbRefah.Close();
						break;

					case 10:
						// بدنه فایل
						context = getSamanNoghrehBody();
						if (context == "") return;

						// ایجاد مسیر
						Directory.CreateDirectory(strPath);

						filePostfix = StringTable.StringTable.GetString2(~797863334 ^ -798564419);
						// Table export for type 10, fed by `getSamanNoghrehBody` in the same way
						// that type 3 is fed by `getBankGhestBody`.
						ValdaLor.Code.Utils.ExportExcelClassic(strPath + filePostfix, this.colTitlesClassic, this.excelDataClassic);
						break;
				}

				// اعلام عملیات موفق
				MessageBoxFa.Show(StringTable.StringTable.GetString2(523185688 ^ 523788296), StringTable.StringTable.GetString2(1314539880 ^ 1314570318));
			}
			catch 
			{
				// Catches every exception from parsing, queries or file I/O, shows a fixed message
				// and discards the exception. A folder created before a write failed is not
				// removed.
				MessageBoxFa.Show(StringTable.StringTable.GetString2(-970542865 ^ -969802083), StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029602645));
			}
		}

		/// <summary>
		/// Builds a document with a header, one entry per row and a footer. It validates each row's
		/// two 26-character codes first, and the header needs the totals, so it is assembled only
		/// after the loop.
		/// </summary>
		private string getMahaliBody()
		{
			string body = "";
			int rowCount = 0;
			double amount = 0;
			string shabaCode = "";
			string linkCode = "";
			ValdaLor.Code.Utils.OpenConnection();
			
			// Rows come from a command text taken from the string table with the payment id
			// appended. Column names are also taken from the string table.
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-1239388477 ^ -1237901273) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();

			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635560259)].ToString();
				// The account title is fixed for this format and is used only inside the error
				// messages.
				string accountTitle = StringTable.StringTable.GetString2(1065793432 ^ 1065720460);
				string bankShaba = reader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175040154)].ToString();
				// `shabaCode` and `linkCode` are overwritten on every row, so the header later
				// carries the values from the last row read. With no rows, both stay "" while the
				// count and total stay 0.
				shabaCode = reader[StringTable.StringTable.GetString2(1893170179 ^ 1892084467)].ToString();
				linkCode = reader[StringTable.StringTable.GetString2(-1239388477 ^ -1238244679)].ToString();
				// The checks run in order: source code empty, source code length, then the row's
				// bank code empty and its length. The first failure ends the build.
				if(shabaCode == "")
				{
					// The connection is closed before the modal message, so it is not held open
					// while the user reads.
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1356450322) + accountTitle + StringTable.StringTable.GetString2(1314539880 ^ 1313676230), StringTable.StringTable.GetString2(~830851839 ^ -830852590), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// The length must be exactly 26. A 25- or 27-character value is rejected even when
				// it is not empty.
				if(shabaCode.Length != 26)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(890639164 >> 2 ^ 223532731) + accountTitle + StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579490305), StringTable.StringTable.GetString2(-357058059 ^ -357056793), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if(bankShaba == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445293000) + personeliCode + StringTable.StringTable.GetString2(-(-1235189090) ^ 1233661504) + accountTitle + StringTable.StringTable.GetString2(1984767224 ^ 1985640022), StringTable.StringTable.GetString2(740378338 ^ 740377072), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if(bankShaba.Length != 26)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1133865176 ^ 1134153722) + personeliCode + StringTable.StringTable.GetString2(1314539880 ^ 1313675850) + accountTitle + StringTable.StringTable.GetString2(1893170179 ^ 1891643085), StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16944728), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// The entry amount is converted with `double.ToString()`, which uses the current
				// culture's number format.
				double amm = double.Parse(reader[StringTable.StringTable.GetString2(~388814184 ^ -389890869)].ToString());
				body += StringTable.StringTable.GetString2(-1617412706 ^ -1617989964) + amm.ToString()
					+ StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -643093548) + reader[StringTable.StringTable.GetString2(-1006833710 ^ -1006662926)].ToString()
					+ StringTable.StringTable.GetString2(~-642583602 ^ 643454991) + reader[StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355239336)].ToString()
					+ StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7032717) + reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1199636583)].ToString()
					+ StringTable.StringTable.GetString2(690454965 << 6 ^ 1240938898);

				rowCount++;
				// The running total is parsed again from the reader rather than reusing `amm`, so
				// it depends only on that column's value.
				amount += double.Parse(reader[StringTable.StringTable.GetString2(690454965 << 6 ^ 1240595228)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();

			// Count and total each appear twice in the header, along with the stamp, the date-time
			// and the date helpers. All three helpers read the clock separately when called here.
			string data = StringTable.StringTable.GetString2(~1478348767 ^ -1477089996) + shabaCode + getPersianStamp()
				+ StringTable.StringTable.GetString2(-1707147642 ^ -1708545842) + getPersianDateTime()
				+ StringTable.StringTable.GetString2(740378338 ^ 741740684) + rowCount.ToString()
				+ StringTable.StringTable.GetString2(-295551850 ^ -294295026) + amount.ToString()
				+ StringTable.StringTable.GetString2(1076887155 ^ 1077455025) + linkCode
				+ StringTable.StringTable.GetString2(172830038 ^ 173702048) + rowCount.ToString()
				+ StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043188049) + amount.ToString()
				+ StringTable.StringTable.GetString2(-484252410 ^ -483020124) + getPersianDate()
				+ StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846457411) + linkCode
				+ StringTable.StringTable.GetString2(1542543350 << 1 ^ -1208616988) + shabaCode
				+ StringTable.StringTable.GetString2(-357058059 ^ -358555207);
			// Fixed closing text appended after all entries.
			string footer = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223534541);

			return data + body + footer;
		}

		/// <summary>
		/// Gives today's Persian year, month and day with separators between them, followed by the
		/// current time in a table-defined format. The date parts come from `DateTime.Today` and
		/// the time part from `DateTime.Now`.
		/// </summary>
		private string getPersianDateTime()
		{
			PersianCalendar calendar = new PersianCalendar();
			string persianYear = calendar.GetYear(DateTime.Today).ToString();
			// Month and day are formatted with table-defined patterns; the year uses the default
			// `ToString`.
			string persianMonth = calendar.GetMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(1314539880 ^ 1314537784));
			string persianDay = calendar.GetDayOfMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(890639164 >> 2 ^ 222661791));
			return persianYear + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174529004) + persianMonth + StringTable.StringTable.GetString2(~830851839 ^ -830857796) + persianDay + StringTable.StringTable.GetString2(1473887095 ^ 1473176099) + DateTime.Now.ToString(StringTable.StringTable.GetString2(1145022130 ^ 1145026038));
		}

		/// <summary>
		/// Same Persian year, month and day as `getPersianDateTime`, joined with separators but
		/// with no time part.
		/// </summary>
		private string getPersianDate()
		{
			PersianCalendar calendar = new PersianCalendar();
			string persianYear = calendar.GetYear(DateTime.Today).ToString();
			string persianMonth = calendar.GetMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(-1617412706 ^ -1617414706));
			string persianDay = calendar.GetDayOfMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(-844885141 ^ -844883141));
			return persianYear + StringTable.StringTable.GetString2(-702945589 ^ -702951817) + persianMonth + StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811508183) + persianDay;
		}

		/// <summary>
		/// Year, month and day run together with no separators, followed by a time string. This
		/// forms a compact value that `getMahaliBody` appends right after the shaba code in the
		/// header.
		/// </summary>
		private string getPersianStamp()
		{
			PersianCalendar calendar = new PersianCalendar();
			string persianYear = calendar.GetYear(DateTime.Today).ToString();
			string persianMonth = calendar.GetMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723852848));
			string persianDay = calendar.GetDayOfMonth(DateTime.Today).ToString(StringTable.StringTable.GetString2(960977845 ^ 960975845));
			return persianYear + persianMonth + persianDay + DateTime.Now.ToString(StringTable.StringTable.GetString2(1614549262 ^ 1613449300));
		}

		/// <summary>
		/// Builds one line per row, with no header or totals: a field, the account code, another
		/// field, and the personnel code. With no rows it returns "", which the caller treats like
		/// a failure and writes nothing.
		/// </summary>
		private string getKeshwariBody()
		{
			string body = "";
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(973781915 ^ 975037169) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(1757446115 ^ 1757616835)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(650809123 >> 3 ^ 80611936);
				string accountCode = reader[StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61029321)].ToString();
				// In classic mode, both the column read and the title shown in messages are
				// swapped for the alternative account.
				if (this.rbClassic.Checked)
				{
					accountTitle = StringTable.StringTable.GetString2(1473887095 ^ 1473943139);
					accountCode = reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572088565)].ToString();
				}
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1707147642 ^ -1707976284) + personeliCode + StringTable.StringTable.GetString2(-1747812338 ^ -1748643028) + accountTitle + StringTable.StringTable.GetString2(1065793432 ^ 1066526006), StringTable.StringTable.GetString2(783123034 ^ 783123784), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Excel mode requires exactly 13 characters, while classic mode requires exactly
				// 26. Each check applies only to its own mode.
				if (this.rbExcel.Checked && accountCode.Length != 13)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(844479089 ^ 844701011) + personeliCode + StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363131093) + accountTitle + StringTable.StringTable.GetString2(-144061167 ^ -142698817), StringTable.StringTable.GetString2(172830038 ^ 172829252), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if (this.rbClassic.Checked && accountCode.Length != 26)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -572264473) + personeliCode + StringTable.StringTable.GetString2(867080685 ^ 867814095) + accountTitle + StringTable.StringTable.GetString2(~388814184 ^ -389777319), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039022595), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// Each line is joined with table-defined separators and ended with
				// `Environment.NewLine`, so the file ends with a line break.
				body += reader[StringTable.StringTable.GetString2(-1105059125 ^ -1103907689)].ToString() + StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613306192);
				body += accountCode + StringTable.StringTable.GetString2(844479089 ^ 844419681);
				body += reader[StringTable.StringTable.GetString2(1409158987 ^ 1408210895)].ToString() + StringTable.StringTable.GetString2(-295551850 ^ -295480186);
				body += personeliCode + System.Environment.NewLine;
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			return body;
		}

		/// <summary>
		/// Builds a fixed-width style body. The header holds the formatted row count and total, and
		/// each row starts with a line break, so the rows follow the header with no trailing
		/// newline.
		/// </summary>
		private string getMahaliSandoghaziBody()
		{
			string body = "";
			int rowCount = 0;
			double amount = 0;
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1483675461 ^ 1484279343) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438275816)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(-2060120776 ^ -2061348550);
				string accountCode = reader[StringTable.StringTable.GetString2(1483675461 ^ 1483128867)].ToString();
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~388814184 ^ -388002379) + personeliCode + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685941700) + accountTitle + StringTable.StringTable.GetString2(523185688 ^ 523795638), StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029386527), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Account codes of 6 to 16 characters are accepted. A 5- or 17-character code
				// stops the build.
				if (accountCode.Length < 6 || accountCode.Length > 16)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1745065628 ^ -1745826239) + personeliCode + StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 433173373) + accountTitle + StringTable.StringTable.GetString2(1076887155 ^ 1077453407), StringTable.StringTable.GetString2(1080837847 ^ 1080836549), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// `PadLeft(10, '0')` turns "123456" into "0000123456". Codes of 11 to 16
				// characters are longer than the width and are left unchanged.
				body += System.Environment.NewLine + accountCode.PadLeft(10, '0');
				// The amount is parsed as a double and re-formatted with a table pattern, so its
				// width is whatever that pattern produces.
				body += double.Parse(reader[StringTable.StringTable.GetString2(1051817594 << 4 ^ -351866372)].ToString()).ToString(StringTable.StringTable.GetString2(1065793432 ^ 1066182734));
				body += StringTable.StringTable.GetString2(~1967697360 ^ -1969221979);
				// Right-aligns the field in 30 characters: "ABC" becomes 27 spaces followed by
				// "ABC". Longer values are not cut.
				body += reader[StringTable.StringTable.GetString2(~2135269751 ^ -2136226246)].ToString().PadLeft(30, ' ');

				rowCount++;
				amount += double.Parse(reader[StringTable.StringTable.GetString2(1916253098 ^ 1915102710)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();

			// The header is put in front of the body only now, because the count and total are
			// known only after the last row.
			return rowCount.ToString(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163436862)) + amount.ToString(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612869258)) + body;
		}

		/// <summary>
		/// Produces one line per row: the account, then two fields, with table-defined separators.
		/// There is no header, and an empty result makes the caller stop.
		/// </summary>
		private string getMelatBody()
		{
			string body = "";
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-1707147642 ^ -1708546068) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(~1478348767 ^ -1478404864)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2040422305);
				string melatAccount = reader[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029792107)].ToString();
				if (melatAccount == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1745065628 ^ -1745826239) + personeliCode + StringTable.StringTable.GetString2(1065793432 ^ 1066525882) + accountTitle + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578588789), StringTable.StringTable.GetString2(-832621652 ^ -832621378), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Accepts 9 to 19 characters; 8 or 20 fails.
				if (melatAccount.Length < 9 || melatAccount.Length > 19)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 492907989) + personeliCode + StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514268030) + accountTitle + StringTable.StringTable.GetString2(1314539880 ^ 1313674636), StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684683252), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// Lines end in `Environment.NewLine`, so every line, including the last, is
				// terminated.
				body += melatAccount + StringTable.StringTable.GetString2(740378338 ^ 740306674);
				body += reader[StringTable.StringTable.GetString2(1663592410 ^ 1664741766)].ToString() + StringTable.StringTable.GetString2(-832621652 ^ -832676932);
				body += reader[StringTable.StringTable.GetString2(1916253098 ^ 1915104024)].ToString() + System.Environment.NewLine;
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			return body;
		}

		/// <summary>
		/// The body starts with a fixed header line, so even a payment with no rows yields a
		/// non-empty result and a file.
		/// </summary>
		private string getSarmayehBody()
		{
			string body = StringTable.StringTable.GetString2(-484252410 ^ -483018684) + System.Environment.NewLine;
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-1073899485 ^ -1075134135) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(~830851839 ^ -830910432)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(1314539880 ^ 1313674268);
				string accountCode = reader[StringTable.StringTable.GetString2(-144061167 ^ -144696713)].ToString();
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(53269270 ^ 52458548) + personeliCode + StringTable.StringTable.GetString2(1916253098 ^ 1914757256) + accountTitle + StringTable.StringTable.GetString2(-58935414 ^ -60037852), StringTable.StringTable.GetString2(1496851848 ^ 1496851098), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Accepts 5 to 13 characters.
				if (accountCode.Length < 5 || accountCode.Length > 13)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684445636) + personeliCode + StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -643093262) + accountTitle + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175140086), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148661079), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				body += accountCode;
				// The account code and the formatted amount are joined with no separator. Column
				// positions therefore rely on the amount format's width.
				body += double.Parse(reader[StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446533814)].ToString()).ToString(StringTable.StringTable.GetString2(172830038 ^ 172438080)) + System.Environment.NewLine;
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			return body;
		}

		/// <summary>
		/// Builds one line per row: an optional formatted number, the account code, the formatted
		/// amount and a fixed suffix. There is no header.
		/// </summary>
		private string getFaraDisBody()
		{
			string body = "";
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-1843518062 ^ -1844871944) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(~1449846254 ^ -1449754831)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756350129);
				string accountCode = reader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572088413)].ToString();
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045879970) + personeliCode + StringTable.StringTable.GetString2(-625316183 ^ -626180725) + accountTitle + StringTable.StringTable.GetString2(1314539880 ^ 1313676230), StringTable.StringTable.GetString2(1663592410 ^ 1663590600), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Accepts 11 to 19 characters.
				if (accountCode.Length < 11 || accountCode.Length > 19)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1942778350 ^ 1942017740) + personeliCode + StringTable.StringTable.GetString2(867080685 ^ 867814095) + accountTitle + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336241614), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174536262), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// The leading number is written only when its column is non-empty. That row's line
				// then starts with the account code instead, which shifts its layout.
				if (reader[StringTable.StringTable.GetString2(1358075176 ^ 1357057394)].ToString() != "")
				{
					body += int.Parse(reader[StringTable.StringTable.GetString2(-1843518062 ^ -1844462136)].ToString()).ToString(StringTable.StringTable.GetString2(-970542865 ^ -970150107));
				}
				body += accountCode;
				// The amount is formatted with a table pattern and followed by a fixed suffix
				// before the newline.
				body += double.Parse(reader[StringTable.StringTable.GetString2(172830038 ^ 173849354)].ToString()).ToString(StringTable.StringTable.GetString2(~1478348767 ^ -1477955820)) + StringTable.StringTable.GetString2(-1283141262 ^ -1283095656) + System.Environment.NewLine;
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			return body;
		}

		/// <summary>
		/// Header of a table prefix, the row count, a separator and the total, followed by rows
		/// that each begin with a line break. The total uses the default `double.ToString()`.
		/// </summary>
		private string getPartoFaraDisBody()
		{
			string body = "";
			int rowCount = 0;
			double amount = 0;
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-426321768 ^ -427720206) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275701081)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1446941280);
				string accountCode = reader[StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756450775)].ToString();
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1354907460) + personeliCode + StringTable.StringTable.GetString2(~797863334 ^ -798572165) + accountTitle + StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1685941320), StringTable.StringTable.GetString2(1496851848 ^ 1496851098), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Accepts 8 to 14 characters.
				if (accountCode.Length < 8 || accountCode.Length > 14)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1967697360 ^ -1967393523) + personeliCode + StringTable.StringTable.GetString2(1485183426 ^ 1485916896) + accountTitle + StringTable.StringTable.GetString2(-144061167 ^ -142699611), StringTable.StringTable.GetString2(~1967697360 ^ -1967696579), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// Each entry starts on a new line after the header, and the entry holds the
				// account code and one more field.
				body += System.Environment.NewLine + accountCode + StringTable.StringTable.GetString2(-157420375 ^ -157426485);
				body += reader[StringTable.StringTable.GetString2(1844724841 ^ 1843778101)].ToString() + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -570943529);

				rowCount ++;
				amount += double.Parse(reader[StringTable.StringTable.GetString2(1751747483 ^ 1752702407)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();

			// The count and total are known only after the loop, so the header is put in front
			// here.
			return StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085012441) + rowCount.ToString() + StringTable.StringTable.GetString2(-395201980 << 6 ^ 476887394) + amount.ToString() + body;
		}

		/// <summary>
		/// The starting text, the account column and the length rule all depend on `rbClassic`.
		/// Classic mode also writes one extra column per row.
		/// </summary>
		private string getNourFaraDisBody()
		{
			string body = StringTable.StringTable.GetString2(-58935414 ^ -60036952);
			// Classic mode replaces the initial header text before any rows are added.
			if (this.rbClassic.Checked)
			{
				body = StringTable.StringTable.GetString2(508958356 << 6 ^ -1785543244);
			}
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1076887155 ^ 1077454617) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(1483675461 ^ 1483502181)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1180314475);
				string accountCode = reader[StringTable.StringTable.GetString2(-1843518062 ^ -1843924236)].ToString();
				// Classic mode reads the alternative account column and uses its title in
				// messages.
				if (this.rbClassic.Checked)
				{
					accountTitle = StringTable.StringTable.GetString2(-395201980 << 6 ^ 477084692);
					accountCode = reader[StringTable.StringTable.GetString2(-500968699 ^ -500562741)].ToString();
				}
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111473250) + personeliCode + StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437131843) + accountTitle + StringTable.StringTable.GetString2(-1263446301 ^ -1264188339), StringTable.StringTable.GetString2(-625316183 ^ -625317445), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Excel mode accepts 8 to 18 characters; classic mode, checked next, requires
				// exactly 26.
				if (this.rbExcel.Checked)
				{
					if (accountCode.Length < 8 || accountCode.Length > 18)
					{
						DatabaseHelper.MainConnection.Close();
						ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364840149) + personeliCode + StringTable.StringTable.GetString2(-1239388477 ^ -1237893663) + accountTitle + StringTable.StringTable.GetString2(-2060120776 ^ -2061340800), StringTable.StringTable.GetString2(1844724841 ^ 1844724603), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
						return "";
					}
				}
				if (this.rbClassic.Checked && accountCode.Length != 26)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1354907460) + personeliCode + StringTable.StringTable.GetString2(-2060120776 ^ -2061345254) + accountTitle + StringTable.StringTable.GetString2(1942778350 ^ 1943741216), StringTable.StringTable.GetString2(~1745065628 ^ -1745064335), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// Each row starts with `Environment.NewLine`, so the header text ends up on its
				// own first line.
				body += System.Environment.NewLine + accountCode + StringTable.StringTable.GetString2(-1843518062 ^ -1843442302);
				// This column is written only in classic mode, placed between the account and the
				// fields shared by both modes.
				if (this.rbClassic.Checked)
				{
					body += reader[StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493809623)].ToString() + StringTable.StringTable.GetString2(1314539880 ^ 1314595192);
				}
				body += reader[StringTable.StringTable.GetString2(-1707147642 ^ -1708168998)].ToString() + StringTable.StringTable.GetString2(1409158987 ^ 1409247067);
				body += reader[StringTable.StringTable.GetString2(-699391404 ^ -700335386)].ToString() + StringTable.StringTable.GetString2(740378338 ^ 740306674);
				body += reader[StringTable.StringTable.GetString2(-144061167 ^ -143108715)].ToString();
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			return body;
		}

		/// <summary>
		/// Builds numbered rows and then a header made from the period, the payment date, the total
		/// and the count. The header, with a line break, is put in front of all rows.
		/// </summary>
		private string getAbRefahBody()
		{
			string body = "";
			int rowCount = 0;
			double amount = 0;
			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(1485183426 ^ 1485914280) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(-1073899485 ^ -1073808125)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(-144061167 ^ -142698859);
				string accountCode = reader[StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236569032)].ToString();
				// Classic mode switches the column and message title. Only the emptiness check
				// then applies, because the 13-character rule below is for Excel mode only.
				if (this.rbClassic.Checked)
				{
					accountTitle = StringTable.StringTable.GetString2(443561907 ^ 443751079);
					accountCode = reader[StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178902063)].ToString();
				}
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1449846254 ^ -1449542349) + personeliCode + StringTable.StringTable.GetString2(1483675461 ^ 1484276839) + accountTitle + StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1578588789), StringTable.StringTable.GetString2(-1239388477 ^ -1239389743), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Excel mode requires exactly 13 characters.
				if (this.rbExcel.Checked && accountCode.Length != 13)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613026942) + personeliCode + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51908096) + accountTitle + StringTable.StringTable.GetString2(~1745065628 ^ -1746193715), StringTable.StringTable.GetString2(890639164 >> 2 ^ 222659549), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// The counter is raised before it is written, so the first row is numbered 1. With
				// three rows, the numbers are 1, 2 and 3, and the header count is 3.
				rowCount++;
				body += rowCount.ToString(StringTable.StringTable.GetString2(-970542865 ^ -970150061));
				body += accountCode;
				// The row amount is parsed as a long, so a value with a fraction throws here and
				// is reported by the caller's catch block.
				body += long.Parse(reader[StringTable.StringTable.GetString2(~-642583602 ^ 643603053)].ToString()).ToString(StringTable.StringTable.GetString2(872718484 ^ 873381698));
				body += StringTable.StringTable.GetString2(1916253098 ^ 1916644476) + System.Environment.NewLine;
				// The total is added as a double from the reader, separately from the long used in
				// the row text.
				amount += double.Parse(reader[StringTable.StringTable.GetString2(960977845 ^ 961990121)].ToString());
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();

			// Parses `year`, `month` and `index` again for the header. The payment date's first
			// two characters are dropped and a substring removed: a 10-character date keeps its
			// last 8 characters before that removal.
			return int.Parse(this.year).ToString(StringTable.StringTable.GetString2(-832621652 ^ -833278874))
				+ int.Parse(this.month).ToString(StringTable.StringTable.GetString2(-1263446301 ^ -1262794417))
				+ int.Parse(this.index).ToString(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756530461))
				+ this.txtDateTime.Text.Substring(2).Replace(StringTable.StringTable.GetString2(~1478348767 ^ -1477963514), "")
				+ amount.ToString(StringTable.StringTable.GetString2(-157420375 ^ -157815937))
				+ rowCount.ToString(StringTable.StringTable.GetString2(844479089 ^ 845129165))
				+ StringTable.StringTable.GetString2(-699391404 ^ -698728968) + System.Environment.NewLine + body;
		}

		/// <summary>
		/// Prepares the five column titles and one five-cell row per payment line, for an Excel
		/// export. The returned string only signals success, since the caller writes
		/// `excelDataClassic`.
		/// </summary>
		private string getBankGhestBody()
		{
			// New lists on every call, so an earlier failed attempt never leaves stale rows
			// behind.
			this.colTitlesClassic = new List<string>();
			this.excelDataClassic = new List<string[]>();
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1277010287));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(1984767224 ^ 1985628104));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(-426321768 ^ -425885612));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494594481));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(-1500320458 ^ -1501196714));

			ValdaLor.Code.Utils.OpenConnection();

			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603014560) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(1297863508 ^ 1297659508)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(1133865176 ^ 1132596780);
				string accountCode = reader[StringTable.StringTable.GetString2(120645507 >> 3 ^ 15715222)].ToString();
				string mainAccount = reader[StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175548292)].ToString();
				// `mainAccount` must be present and exactly 13 characters on every row, although
				// it is not written into the row. A failure is reported without the personnel
				// code.
				if (mainAccount == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -643093084) + accountTitle + StringTable.StringTable.GetString2(-1749757769 ^ -1750892007), StringTable.StringTable.GetString2(~2135269751 ^ -2135271014), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if (mainAccount.Length != 13)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-484252410 ^ -483018894) + accountTitle + StringTable.StringTable.GetString2(-484252410 ^ -483017048), StringTable.StringTable.GetString2(1208235251 ^ 1208234977), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if (accountCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818783295) + personeliCode + StringTable.StringTable.GetString2(~2135269751 ^ -2136142422) + accountTitle + StringTable.StringTable.GetString2(102677060 >> 1 ^ 51908492), StringTable.StringTable.GetString2(~797863334 ^ -797862581), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				if (accountCode.Length != 13)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515698558) + personeliCode + StringTable.StringTable.GetString2(~830851839 ^ -831691230) + accountTitle + StringTable.StringTable.GetString2(1984767224 ^ 1985642326), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445579768), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// The row is sized by the title count, so adding a title without a matching cell
				// assignment leaves that cell null.
				string[] row = new string[this.colTitlesClassic.Count];
				row[0] = reader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1157156690)].ToString();
				row[1] = accountCode;
				row[2] = reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1614407428)].ToString();
				row[3] = reader[StringTable.StringTable.GetString2(1297863508 ^ 1296714726)].ToString();
				row[4] = reader[StringTable.StringTable.GetString2(~1449846254 ^ -1450933611)].ToString();

				// A row is added only after all four checks pass. If a later row fails, the rows
				// already added are discarded, because the caller returns before exporting.
				this.excelDataClassic.Add(row);
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			// The caller only checks whether this value is empty.
			return StringTable.StringTable.GetString2(~388814184 ^ -389788237);
		}

		/// <summary>
		/// Like `getBankGhestBody`, but with four columns and a single 26-character shaba check per
		/// row.
		/// </summary>
		private string getSamanNoghrehBody()
		{
			this.colTitlesClassic = new List<string>();
			this.excelDataClassic = new List<string[]>();
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -62753667));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1722320698));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(172830038 ^ 172418168));
			this.colTitlesClassic.Add(StringTable.StringTable.GetString2(1985665206 ^ 1985605462));

			ValdaLor.Code.Utils.OpenConnection();
			
			OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 436963518) + this.paymentId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
			while (reader.Read())
			{
				string personeliCode = reader[StringTable.StringTable.GetString2(-1239388477 ^ -1239217181)].ToString();
				string accountTitle = StringTable.StringTable.GetString2(594645269 >> 2 ^ 148851025);
				string shabaCode = reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612818066)].ToString();
				if (shabaCode == "")
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1716354657 ^ 1715591491) + personeliCode + StringTable.StringTable.GetString2(1751747483 ^ 1753143481) + accountTitle + StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101744369), StringTable.StringTable.GetString2(-1843518062 ^ -1843518848), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}
				// Exactly 26 characters are required.
				if (shabaCode.Length != 26)
				{
					DatabaseHelper.MainConnection.Close();
					ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(960977845 ^ 961281175) + personeliCode + StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336238278) + accountTitle + StringTable.StringTable.GetString2(650809123 >> 3 ^ 80610090), StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046117522), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
					return "";
				}

				// Cell order: a field, the shaba code, the personnel code, then another field. It
				// matches the four titles added above.
				string[] row = new string[this.colTitlesClassic.Count];
				row[0] = reader[StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -579638931)].ToString();
				row[1] = shabaCode;
				row[2] = personeliCode;
				row[3] = reader[StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1356792034)].ToString();
				this.excelDataClassic.Add(row);
			}
			reader.Close();
			DatabaseHelper.MainConnection.Close();
			// Only the caller's empty check uses this value; the data travels through the two
			// fields.
			return StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1084998119);
		}

		/// <summary>
		/// Closes the form. The button is also the form's `CancelButton`, with
		/// `DialogResult.Cancel`.
		/// </summary>
		private void OnCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Releases the designer container when it exists, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates both group boxes and wires Browse, Save, Cancel and Load to
		/// their handlers. It starts both radio buttons disabled with Excel checked, and makes Save
		/// and Cancel the Enter and Escape buttons. The payment fields are read-only, so only the
		/// path box and, when Load enables them, the radio buttons can be changed.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentDisketForm));
			this.grpOutput = new GroupBox();
			this.rbClassic = new RadioButton();
			this.txtPath = new TextBox();
			this.rbExcel = new RadioButton();
			this.lblPath = new Label();
			this.btnBrowse = new Button();
			this.btnSave = new Button();
			this.btnCancel = new Button();
			this.folderBrowserDialog = new FolderBrowserDialog();
			this.grpPayment = new GroupBox();
			this.txtTypeName = new TextBox();
			this.lblTypeName = new Label();
			this.txtDateTime = new TextBox();
			this.lblDateTime = new Label();
			this.txtName = new TextBox();
			this.lblName = new Label();
			this.grpOutput.SuspendLayout();
			this.grpPayment.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpOutput
			// 
			this.grpOutput.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.grpOutput.Controls.Add(this.rbClassic);
			this.grpOutput.Controls.Add(this.txtPath);
			this.grpOutput.Controls.Add(this.rbExcel);
			this.grpOutput.Controls.Add(this.lblPath);
			this.grpOutput.Controls.Add(this.btnBrowse);
			this.grpOutput.Location = new Point(12, 119);
			this.grpOutput.Name = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641958758);
			this.grpOutput.Size = new Size(460, 135);
			this.grpOutput.TabIndex = 1;
			this.grpOutput.TabStop = false;
			this.grpOutput.Text = StringTable.StringTable.GetString2(1080837847 ^ 1081811335);
			// 
			// rbClassic
			// 
			this.rbClassic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.rbClassic.AutoSize = true;
			this.rbClassic.Enabled = false;
			this.rbClassic.Location = new Point(121, 37);
			this.rbClassic.Name = StringTable.StringTable.GetString2(-625316183 ^ -626194141);
			this.rbClassic.Size = new Size(126, 17);
			this.rbClassic.TabIndex = 6;
			this.rbClassic.Text = StringTable.StringTable.GetString2(508958356 << 6 ^ -1785544030);
			this.rbClassic.UseVisualStyleBackColor = true;
			// 
			// txtPath
			// 
			this.txtPath.AccessibleName = StringTable.StringTable.GetString2(~1967697360 ^ -1967395515);
			this.txtPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtPath.Location = new Point(121, 93);
			this.txtPath.Name = StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604055324);
			this.txtPath.RightToLeft = RightToLeft.No;
			this.txtPath.Size = new Size(325, 21);
			this.txtPath.TabIndex = 2;
			this.txtPath.Text = StringTable.StringTable.GetString2(-699391404 ^ -698731340);
			// 
			// rbExcel
			// 
			this.rbExcel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.rbExcel.AutoSize = true;
			this.rbExcel.Checked = true;
			this.rbExcel.Enabled = false;
			this.rbExcel.Location = new Point(307, 37);
			this.rbExcel.Name = StringTable.StringTable.GetString2(-1747812338 ^ -1748637760);
			this.rbExcel.Size = new Size(139, 17);
			this.rbExcel.TabIndex = 6;
			this.rbExcel.TabStop = true;
			this.rbExcel.Text = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514273210);
			this.rbExcel.UseVisualStyleBackColor = true;
			// 
			// lblPath
			// 
			this.lblPath.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblPath.AutoSize = true;
			this.lblPath.Location = new Point(325, 67);
			this.lblPath.Name = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514868746);
			this.lblPath.Size = new Size(124, 13);
			this.lblPath.TabIndex = 1;
			this.lblPath.Text = StringTable.StringTable.GetString2(~1478348767 ^ -1477093324);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnBrowse.Location = new Point(15, 91);
			this.btnBrowse.Name = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236759362);
			this.btnBrowse.Size = new Size(100, 23);
			this.btnBrowse.TabIndex = 3;
			this.btnBrowse.Text = StringTable.StringTable.GetString2(~1745065628 ^ -1745824111);
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.OnBrowsePathClick);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSave.Location = new Point(296, 260);
			this.btnSave.Name = StringTable.StringTable.GetString2(1133865176 ^ 1133858386);
			this.btnSave.Size = new Size(85, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Text = StringTable.StringTable.GetString2(1409158987 ^ 1408421725);
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.OnSaveClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(387, 260);
			this.btnCancel.Name = StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209900404);
			this.btnCancel.Size = new Size(85, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = StringTable.StringTable.GetString2(-1617412706 ^ -1617687530);
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.OnCancelClick);
			// 
			// grpPayment
			// 
			this.grpPayment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.grpPayment.Controls.Add(this.txtTypeName);
			this.grpPayment.Controls.Add(this.lblTypeName);
			this.grpPayment.Controls.Add(this.txtDateTime);
			this.grpPayment.Controls.Add(this.lblDateTime);
			this.grpPayment.Controls.Add(this.txtName);
			this.grpPayment.Controls.Add(this.lblName);
			this.grpPayment.Location = new Point(12, 12);
			this.grpPayment.Name = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445580768);
			this.grpPayment.Size = new Size(460, 100);
			this.grpPayment.TabIndex = 0;
			this.grpPayment.TabStop = false;
			this.grpPayment.Text = StringTable.StringTable.GetString2(-970542865 ^ -969811799);
			// 
			// txtTypeName
			// 
			this.txtTypeName.AccessibleName = StringTable.StringTable.GetString2(-1006833710 ^ -1006837222);
			this.txtTypeName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtTypeName.BackColor = Color.FromArgb(255, 255, 192);
			this.txtTypeName.Location = new Point(15, 57);
			this.txtTypeName.MaxLength = 255;
			this.txtTypeName.Name = StringTable.StringTable.GetString2(-1263446301 ^ -1263450377);
			this.txtTypeName.ReadOnly = true;
			this.txtTypeName.Size = new Size(120, 21);
			this.txtTypeName.TabIndex = 5;
			// 
			// lblTypeName
			// 
			this.lblTypeName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblTypeName.AutoSize = true;
			this.lblTypeName.Location = new Point(141, 60);
			this.lblTypeName.Name = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723852286);
			this.lblTypeName.Size = new Size(47, 13);
			this.lblTypeName.TabIndex = 5;
			this.lblTypeName.Text = StringTable.StringTable.GetString2(-1900315197 ^ -1900317821);
			// 
			// txtDateTime
			// 
			this.txtDateTime.AccessibleName = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846165109);
			this.txtDateTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtDateTime.BackColor = Color.FromArgb(255, 255, 192);
			this.txtDateTime.Location = new Point(232, 57);
			this.txtDateTime.MaxLength = 255;
			this.txtDateTime.Name = StringTable.StringTable.GetString2(1985665206 ^ 1984802874);
			this.txtDateTime.ReadOnly = true;
			this.txtDateTime.RightToLeft = RightToLeft.No;
			this.txtDateTime.Size = new Size(120, 21);
			this.txtDateTime.TabIndex = 4;
			// 
			// lblDateTime
			// 
			this.lblDateTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblDateTime.AutoSize = true;
			this.lblDateTime.Location = new Point(358, 60);
			this.lblDateTime.Name = StringTable.StringTable.GetString2(1663592410 ^ 1663577832);
			this.lblDateTime.Size = new Size(32, 13);
			this.lblDateTime.TabIndex = 5;
			this.lblDateTime.Text = StringTable.StringTable.GetString2(740378338 ^ 740986624);
			// 
			// txtName
			// 
			this.txtName.AccessibleName = StringTable.StringTable.GetString2(-625316183 ^ -626264017);
			this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtName.BackColor = Color.FromArgb(255, 255, 192);
			this.txtName.Location = new Point(15, 30);
			this.txtName.MaxLength = 255;
			this.txtName.Name = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684687284);
			this.txtName.ReadOnly = true;
			this.txtName.Size = new Size(337, 21);
			this.txtName.TabIndex = 0;
			// 
			// lblName
			// 
			this.lblName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lblName.AutoSize = true;
			this.lblName.Location = new Point(357, 33);
			this.lblName.Name = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485671687);
			this.lblName.Size = new Size(71, 13);
			this.lblName.TabIndex = 0;
			this.lblName.Text = StringTable.StringTable.GetString2(1485183426 ^ 1486323908);
			// 
			// PaymentDisketForm
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(484, 295);
			this.Controls.Add(this.grpPayment);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpOutput);
			this.Icon = (Icon)resources.GetObject(StringTable.StringTable.GetString2(867080685 ^ 867056509));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(500, 334);
			this.Name = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043194711);
			this.Text = StringTable.StringTable.GetString2(1984767224 ^ 1985629244);
			this.Load += new EventHandler(this.OnPaymentDisketFormLoad);
			this.grpOutput.ResumeLayout(false);
			this.grpOutput.PerformLayout();
			this.grpPayment.ResumeLayout(false);
			this.grpPayment.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
