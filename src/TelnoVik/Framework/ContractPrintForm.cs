/*
 * Builds a printable contract preview for one customer. The editable template in TextInput holds
 * tokens of the form {#...ü#}, and Review replaces them with that customer's database row, the
 * company settings in DisplayData and today's date, then renders the result in the embedded
 * browser. The constructor loads the saved template, or the built-in default when it is blank, and
 * then picks the page-height option, which itself triggers the first Review. The print, preview,
 * page-setup and PDF actions all act on whatever the browser currently shows, so they reflect the
 * last Review. Double-clicking a code list inserts a token at the caret, and the save button
 * writes the template back both to DisplayData and to the Settings table.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;
using PersianDateUtils;
using Reporting;

namespace TelnoVik.Framework
{
	public partial class ContractPrintForm : LocalForm
	{
		/// <summary>
		/// Key of the Customers row that Review reads; set once in the constructor and never
		/// changed afterwards.
		/// </summary>
		private int CustomerID;
		public ContractPrintForm(int id)
		{
			InitializeComponent();
			ApplyButtonControl.Font = ControlTools.GetSoftwareFont();
			CustomerID = id;
			
			
			// Starts from the template held in DisplayData; a template made only of whitespace
			// counts as blank and is replaced by the default text.
			TextInput.Text = ValdaLor.Code.Utils.DisplayData.ContractText;
			if (TextInput.Text.Trim()==""){
				// The handler ignores its sender, so passing 0 here has no effect beyond filling
				// the default template.
				TimeDidNum_Click(0,EventArgs.Empty);
			}
			
			// Must stay after CustomerID and TextInput are set, because assigning SelectedIndex
			// raises SelectedIndexChanged, which calls Review and renders the first preview.
			// PaperSize 1 selects index 1, which turns the A4 height off, and 2 selects index 0.
			// Any other value leaves no selection, so no preview is built here and Review later
			// keeps the A4 height.
			if (ValdaLor.Code.Utils.DisplayData.PaperSize==1){
				Font.SelectedIndex = 1;
			} else {
				if (ValdaLor.Code.Utils.DisplayData.PaperSize==2){
					Font.SelectedIndex = 0;
				}
			}
		}

        void Printing_Load(object sender, EventArgs e)
        {
        	// Shortcuts are handled only when the browser control receives the key press, not when
        	// focus is in the editor or the lists.
        	OldWebBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(Printing_PreviewKeyDown);
        }
        
        void Printing_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        	// Each shortcut is an independent check; Ctrl+T reuses the PDF handler, including its
        	// empty-document check.
        	if (e.KeyCode == Keys.Escape){
        		Close();
        	}
            if (e.Control && e.KeyCode.Equals(Keys.P))
            {
                OldWebBrowser.ShowPrintDialog();
            }
            if (e.Control && e.KeyCode.Equals(Keys.Q))
            {
                OldWebBrowser.ShowPrintPreviewDialog();
            }
            if (e.Control && e.KeyCode.Equals(Keys.T))
            {
        		ExportToPdf_Click(sender,e);
            }
        }
        /// <summary>
        /// Rebuilds the preview from the current editor text, so unsaved edits are included. Both
        /// show buttons and the page-option list call it.
        /// </summary>
        void Review(){
            string htmlContents = TextInput.Text;
            // Only index 1 of the page-option list turns the A4 height off; index 0 or no
            // selection keeps it on.
            bool HeightOfA4 = true;

            if (Font.SelectedIndex==1){
                HeightOfA4 = false;
            }

            ValdaLor.Code.Utils.OpenConnection();
            // Expects the row for CustomerID to exist. Read is called once, and every column below
            // comes from that single row.
            OleDbDataReader MyReader = new OleDbCommand("Select * from Customers WHERE CustomerID="+ CustomerID , DatabaseHelper.MainConnection).ExecuteReader();
            MyReader.Read();

            // Gender is kept for the suffix rewrite at the end, and it is also inserted as the
            // customer title token a few lines below.
            string Gender = MyReader["Gender"].ToString();
            htmlContents = htmlContents.Replace("{#نام_مشتری_ü#}",MyReader["Name"].ToString());
            htmlContents = htmlContents.Replace("{#آدرس_مشتری_ü#}",MyReader["Address"].ToString());
            htmlContents = htmlContents.Replace("{#تلفن_ثابت_مشتری_ü#}",MyReader["TelephoneNumber"].ToString());
            htmlContents = htmlContents.Replace("{#تلفن_همراه_ü#}",MyReader["CellNumber"].ToString());
            
            htmlContents = htmlContents.Replace("{#کد_ملی_مشتری_ü#}",MyReader["NationalCode"].ToString());
            htmlContents = htmlContents.Replace("{#کد_پستی_مشتری_ü#}",MyReader["PostalCode"].ToString());
            htmlContents = htmlContents.Replace("{#عنوان_مشتری_ü#}",MyReader["Gender"].ToString());
            
            htmlContents = htmlContents.Replace("{#شماره_قرارداد_ü#}",MyReader["ContractID"].ToString());
            htmlContents = htmlContents.Replace("{#شماره_شروع_قرارداد_ü#}",MyReader["ContractIDFormat"].ToString());

            // StringTools combines three columns here; the result fills the start-number token in
            // the next replacement.
            string ShShComm = ValdaLor.Classes.StringTools.GetShenasnamehSerial(MyReader["ContractIDFormat"].ToString(), MyReader["MarketingCode"].ToString(), MyReader["MarketingYear"].ToString());

            htmlContents = htmlContents.Replace("{#شماره_شروع_قرارداد_آغازین_ü#}",ShShComm);
            htmlContents = htmlContents.Replace("{#شماره_فاکتور_آغازین_ü#}",MyReader["FactorID"].ToString());
            htmlContents = htmlContents.Replace("{#شماره_فاکتور_انقضاء_ü#}",MyReader["FactorIDExpiration"].ToString());

            htmlContents = htmlContents.Replace("{#قیمت_تجهیزات_ü#}",MyReader["EquipmentCost"].ToString());

            htmlContents = htmlContents.Replace("{#عنوان_فاکتور_آغازین_ü#}",MyReader["FactorName"].ToString());
            htmlContents = htmlContents.Replace("{#مبلغ_فاکتور_قرارداد_آغازین_ü#}",MyReader["FactorMoney"].ToString());
            htmlContents = htmlContents.Replace("{#تخفیف_فاکتور_آغازین_ü#}",MyReader["FactorPayDesconut"].ToString());
            htmlContents = htmlContents.Replace("{#جمع_کل_فاکتور_قرارداد_آغازین_ü#}",MyReader["FactorPrice"].ToString());
            htmlContents = htmlContents.Replace("{#تعداد_اقساط_قرارداد_آغازین_ü#}",MyReader["PayCount"].ToString());
            htmlContents = htmlContents.Replace("{#مبلغ_کل_اقساط_قرارداد_آغازین_ü#}",MyReader["PayMoney"].ToString());
            htmlContents = htmlContents.Replace("{#بازه_زمانی_قسط_قرارداد_آغازین_ü#}",MyReader["PayTimer"].ToString());

            htmlContents = htmlContents.Replace("{#عنوان_فاکتور_انقضاء_ü#}",MyReader["FactorNameExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#مبلغ_فاکتور_قرارداد_انقضاء_ü#}",MyReader["FactorMoneyExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#تخفیف_فاکتور_انقضاء_ü#}",MyReader["FactorPayDesconutExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#جمع_کل_فاکتور_قرارداد_انقضاء_ü#}",MyReader["FactorPriceExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#تعداد_اقساط_قرارداد_انقضاء_ü#}",MyReader["PayCountExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#مبلغ_کل_اقساط_قرارداد_انقضاء_ü#}",MyReader["PayMoneyExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#بازه_زمانی_قسط_قرارداد_انقضاء_ü#}",MyReader["PayTimerExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#تاریخ_پایان_قرارداد_آغازین_ü#}",MyReader["DateTimeExpiration"].ToString());
            htmlContents = htmlContents.Replace("{#تاریخ_پایان_قرارداد_انقضاء_ü#}",MyReader["DateTimeExpirationExpiration"].ToString());

            // Dates at or before the threshold count as unset and empty the token. A stored value
            // equal to the threshold itself also gives an empty token, since the test is strictly
            // greater. The same rule applies to the two dates that follow.
            if (((DateTime)MyReader["DateTimeFactor"]) > new DateTime(1900,01,02))
            {
                htmlContents = htmlContents.Replace("{#تاریخ_فاکتور_آغازین_ü#}",PersianDateHelper.LocalizeDate((DateTime)MyReader["DateTimeFactor"]));
            } else {
                htmlContents = htmlContents.Replace("{#تاریخ_فاکتور_آغازین_ü#}","");
            }

            if (((DateTime)MyReader["DateTimeFactorExpiration"]) > new DateTime(1900,01,02))
            {
                htmlContents = htmlContents.Replace("{#تاریخ_فاکتور_انقضاء_ü#}",PersianDateHelper.LocalizeDate((DateTime)MyReader["DateTimeFactorExpiration"]));
            } else {
                htmlContents = htmlContents.Replace("{#تاریخ_فاکتور_انقضاء_ü#}","");
            }

            if (((DateTime)MyReader["DateTimeContract"]) > new DateTime(1900,01,02))
            {
                htmlContents = htmlContents.Replace("{#تاریخ_انقضاء_قرارداد_ü#}",PersianDateHelper.LocalizeDate((DateTime)MyReader["DateTimeContract"]));
            } else {
                htmlContents = htmlContents.Replace("{#تاریخ_انقضاء_قرارداد_ü#}","");
            }
            
            // The reader is closed before the shared connection. The remaining values come from
            // DisplayData and the clock, which need no database access.
            MyReader.Close();
            DatabaseHelper.MainConnection.Close();

            // The date token gets today's date, not any date stored for the contract.
            htmlContents = htmlContents.Replace("{#تاریخ_ü#}",PersianDateHelper.LocalizeDate( DateTime.Today));

            htmlContents = htmlContents.Replace("{#نام_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.NameText);
            htmlContents = htmlContents.Replace("{#تلفن_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.TelText);
            htmlContents = htmlContents.Replace("{#آدرس_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.AddressText);
            htmlContents = htmlContents.Replace("{#نوع_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.CompanyType);
            htmlContents = htmlContents.Replace("{#نام_شرکت_فروشنده_ü#}",ValdaLor.Code.Utils.DisplayData.SellerText);
            htmlContents = htmlContents.Replace("{#کد_پستی_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.PostalCodeText);
            htmlContents = htmlContents.Replace("{#کد_ملی_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.NationalCodeText);
            htmlContents = htmlContents.Replace("{#کد_شعبه_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.ShShText);
            htmlContents = htmlContents.Replace("{#کد_اقتصادی_شرکت_ü#}",ValdaLor.Code.Utils.DisplayData.EconomicalCodeText);

            // Every "ü#}" marker ending left in the template is rewritten according to Gender after
            // all field replacements above have run. "خانم" and "آقای" get their own suffixes, and any
            // other value strips the ending.
            if (Gender=="خانم")
            {
                htmlContents = htmlContents.Replace("ü#}","_Preg#}");
            }
            else
            {
                if (Gender=="آقای")
                {
                    htmlContents = htmlContents.Replace("ü#}","_Male#}");
                }
                else
                {
                    htmlContents = htmlContents.Replace("ü#}","");
                }
            }

            // Wraps the filled text through ReportPrinter with the page-height flag and loads it
            // into the browser. The print, preview and PDF actions then use this document.
            OldWebBrowser.DocumentText = ReportPrinter.BuildSingleReport("Document", htmlContents , HeightOfA4);
        }

        /// <summary>
        /// Print, preview and page setup act on the browser's current document, so they show the
        /// contract only after a Review has run.
        /// </summary>
        void PrintToolbarClick(object sender, EventArgs e)
        {
            OldWebBrowser.ShowPrintDialog();
        }

        void ViewToolbarClick(object sender, EventArgs e)
        {
            OldWebBrowser.ShowPrintPreviewDialog();
        }

        void PageSetupToolbarClick(object sender, EventArgs e)
        {
            OldWebBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by the toolbar show button and the large show button in the left panel.
        /// </summary>
        void ApplyButtonControlClick(object sender, EventArgs e)
        {
            Review();
        }
        private void ExportToPdf_Click(object sender, EventArgs e){
			// An empty DocumentText means no preview has been built yet; otherwise the browser
			// control itself is handed to the PDF exporter.
			if (OldWebBrowser.DocumentText == ""){
				MessageBoxFa.Show("برای ایجاد فایل پی دی اف باید یک فایل جستجو شده وجود داشته باشد.","خطایابی" , MessageBoxFaButtons.OK , MessageBoxFaIcon.Error);
			}else{
				ValdaLor.Code.Utils.ExportPdf(OldWebBrowser);
			}
        }
        /// <summary>
        /// Changing the page option re-renders at once, which also reloads the customer row from
        /// the database.
        /// </summary>
        private void FontSelectedIndexChanged(object sender, EventArgs e)
        {
            Review();
        }
        void listViewEx1_DoubleClick(object sender, EventArgs e)
		{
			// Wraps the item text in "{#" and "ü#}" and splices it in at the caret. With the caret
			// at 5 and an 8-character item, the token is 13 characters long and the caret moves to
			// 18, just after it. A selected item is required; MultiSelect is off, so index 0 is
			// the only one.
			string Code = "{#" + listViewEx1.SelectedItems[0].Text + "ü#}";
			int SelectionPoint = TextInput.SelectionStart;
			string FirstText = TextInput.Text.Substring(0, SelectionPoint);
			FirstText += Code;
			FirstText += TextInput.Text.Substring(SelectionPoint);
			TextInput.Text = FirstText;
			TextInput.SelectionStart = SelectionPoint + Code.Length;
			TextInput.Focus();
		}
		void listViewEx2_DoubleClick(object sender, EventArgs e)
		{
			// Same insertion as the other list, reading the selected item from listViewEx2
			// instead.
			string Code = "{#" + listViewEx2.SelectedItems[0].Text + "ü#}";
			int SelectionPoint = TextInput.SelectionStart;
			string FirstText = TextInput.Text.Substring(0, SelectionPoint);
			FirstText += Code;
			FirstText += TextInput.Text.Substring(SelectionPoint);
			TextInput.Text = FirstText;
			TextInput.SelectionStart = SelectionPoint + Code.Length;
			TextInput.Focus();
		}
		void SaveInput_Click(object sender, EventArgs e)
		{
			// The in-memory copy keeps the text as typed, while the database gets it trimmed and
			// with each single quote doubled so it stays inside the N'...' literal; for example
			// it's is stored as it''s. The UPDATE has no WHERE clause, so every Settings row
			// receives the text.
			ValdaLor.Code.Utils.DisplayData.ContractText = TextInput.Text;
			
			ValdaLor.Code.Utils.OpenConnection();
			DatabaseHelper.ExecuteMainNonQuery("UPDATE Settings SET ContractText=N'"+ TextInput.Text.Trim().Replace("'", "''") + "'");
			DatabaseHelper.MainConnection.Close();

			MessageBoxFa.Show("تغییرات با موفقیت ثبت شد.","پیغام" , MessageBoxFaButtons.OK , MessageBoxFaIcon.Information);
		}
		void DeSelInput_Click(object sender, EventArgs e)
		{
			// Clears the editor only; DisplayData and the database keep the last saved template
			// until SaveInput is pressed.
			TextInput.Text = "";
		}

		void TimeDidNum_Click(object sender, EventArgs e)
		{
			// Replaces the whole editor text with the built-in template. Nothing is saved until
			// SaveInput is pressed, and nothing is rendered until a show action or a page-option
			// change runs Review.
			TextInput.Text = @"در تاریخ {#روز_ü#} مورخ {#تاریخ_ü#} ما امضاء ‌کنندگان این قرارداد به شرح ذیل :

خریدار یا موسسه : {#عنوان_مشتری_ü#} {#نام_مشتری_ü#}
به شماره ملی : {#کد_ملی_مشتری_ü#}
نشانی : {#آدرس_مشتری_ü#} 
کد پستی : {#کد_پستی_مشتری_ü#}
با تلفن ثابت : {#تلفن_ثابت_مشتری_ü#}
با تلفن همراه/نمابر : {#تلفن_همراه_ü#}

فروشنده یا موسسه : {#نام_شرکت_ü#}
با شناسه ملی : {#کد_ملی_شرکت_ü#}
کد اقتصادی : {#کد_اقتصادی_شرکت_ü#}
و کد شعبه : {#کد_شعبه_شرکت_ü#}
که از این پس در این قرارداد خریدار و فروشنده نامیده می‌شوند بر مبنای خرید و فروش تجهیزات فناوری اطلاعات از 2 طریق زیر با مشخصات ذیل بعد از تایید نهایی تجهیزات جانبی و تایید توسط مسئول امر فعلی فنی و فروش‌ مبتنی بر نظر سنجی دقیق و تطبیق تجهیزات فعلی و پیشنهادی فروشنده راهکار جدید و پس از آشنایی کامل به این قرارداد به مبالغ تعیین شده توافق و موافقت می‌ گردد.

خرید نقدی تجهیزات به مبلغ :  {#عنوان_فاکتور_آغازین_ü#}  {#مبلغ_فاکتور_قرارداد_آغازین_ü#} = {#تخفیف_فاکتور_آغازین_ü#} – {#جمع_کل_فاکتور_قرارداد_آغازین_ü#} تومان

(معادل {#تعداد_اقساط_قرارداد_آغازین_ü#} بن {#مبلغ_کل_اقساط_قرارداد_آغازین_ü#} ریال) اقساط سر رسید در تاریخ {#تاریخ_پایان_قرارداد_آغازین_ü#} یا گوشی و نرم‌افزار با پرداخت{#محل_صدور_فاکتور_آغازین_ü#} شماره فاکتور:{#شماره_فاکتور_آغازین_ü#} شماره قرارداد فروشنده :{#شماره_شروع_قرارداد_آغازین_ü#} . ارزش کل تجهیزات فروخته شده طبق قرارداد فروش 15 درصد مالیات بر ارزش افزوده دارد.

{#عنوان_فاکتور_انقضاء_ü#} {#مبلغ_فاکتور_قرارداد_انقضاء_ü#} = {#تخفیف_فاکتور_انقضاء_ü#} – {#جمع_کل_فاکتور_قرارداد_انقضاء_ü#} تومان 

(معادل {#تعداد_اقساط_قرارداد_انقضاء_ü#} بن {#مبلغ_کل_اقساط_قرارداد_انقضاء_ü#} ریال)
اقساط سر رسید در تاریخ {#تاریخ_پایان_قرارداد_انقضاء_ü#} صورتحساب:{#شماره_فاکتور_انقضاء_ü#}

شماره قرارداد فروشنده :{#شماره_قرارداد_ü#} . شماره قرارداد فروشنده {#شماره_شروع_قرارداد_ü#} شماره فاکتور:{#شماره_فاکتور_انقضاء_ü#} ارزش کل تجهیزات قرارداد جدید فروخته شده طبق قرارداد فروش 15 درصد مالیات بر ارزش افزوده دارد.
";
		}
	}
}
